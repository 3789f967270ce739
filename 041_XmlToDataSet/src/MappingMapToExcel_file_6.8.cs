/*
 * Yields, one per MoveNext call, a fixed-order run of elements that all take their name from
 * closure.var1_create_qname, each with content from a different seq class built from qualified
 * names held by the shared closure. The integer state marks the position: a yielding case stores
 * the element in current, bumps pos, advances state and returns true, while other cases break so
 * the while loop dispatches again in the same call. Fifty-seven cases yield unconditionally;
 * twenty-seven groups first test closure.var34_filter_elements_qname with Core.Exists, then yield
 * once per enumerated item and dispose their enumerator. State 0 ends the run.
 */
using System.Collections;
using System.Xml.Serialization;
using System.Xml.Schema;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq56_join : System.Collections.IEnumerable
		{
			#region IEnumerable methods

			#region Enumerator class

			private partial class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator methods

				/// <summary>
				/// Drives the run one element per call: it returns true with current holding the
				/// next element, or false once the run is exhausted. When every Core.Exists test
				/// fails, exactly 57 elements are produced. When the sequence exists and each of
				/// the 27 guarded groups enumerates two items, the count becomes 57 + 27 × 2 = 111.
				/// A guarded group whose enumerator is empty adds nothing, so in general the total
				/// is 57 plus the item counts of all groups.
				/// </summary>
				public bool MoveNext()
				{
					// Only non-yielding steps (a guard, a skip or a cleanup) come back around this
					// loop; every yield leaves through return true. One call may therefore pass
					// through several such steps before it returns, for example guard 9, then loop
					// 11 yielding the first item. A call that starts with state already 0 never
					// enters the loop.
					while (state != 0)
					{
						// Labels are not contiguous. Each guarded group uses a guard value n, its
						// item loop at n + 2 and its cleanup at n + 3, and the next block starts
						// at n + 5; the group at 19 loops at 21, cleans up at 22 and hands on to
						// 24. Values such as 10, 13, 20 and 23 are never assigned, so renumbering
						// one group means updating every state assignment that points into or past
						// it.
						switch (state)
						{
							// Case 1 is the first of eight unconditional blocks, cases 1 to 8,
							// each of which yields exactly one element and then moves to the next
							// value.
							case 1:
								// state is advanced before the element is built, so if
								// Core.CreateElement or the seq57_seq_ constructor throws, a later
								// call resumes at case 2 instead of retrying this element. Every
								// unconditional block below keeps the same ordering.
								state = 2;
								// The name always comes from closure.var1_create_qname; only the
								// content differs between elements. seq57_seq_ receives 35 closure
								// names: var2 to var12 in order, var13, the run var14 to var33,
								// then var34, var35 and var36. Arguments are positional and later
								// blocks pass overlapping names in different orders, so each list
								// has to match its own constructor's parameter order.
								current = Core.CreateElement(closure.var1_create_qname, new seq57_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname, closure.var36_create_attribute_qname));
								// pos counts yielded elements: it rises by one on each yield and
								// is never touched by guard, skip or cleanup steps, so over a full
								// run it grows by the total element count, 57 at minimum.
								pos++;
								// Returning true with state already at 2 is what lets the next
								// call begin at the second element without repeating this one.
								return true;

							// Case 2's seq123_seq_ content takes 21 names. Compared with case 1 it
							// drops var13 and var19 to var33, adds var37, var38 and var39 after
							// var10, and moves var11 and var12 behind var34.
							case 2:
								// In the unconditional stretches the next state is simply the
								// current value plus one; only guarded groups skip values.
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname, new seq123_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var37_create_element_qname, closure.var38_create_element_qname, closure.var39_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var34_filter_elements_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;

							// Cases 3 and 4 introduce var40, var41 and var42. seq153_join receives
							// 16 names, with var8, var9 and var10 moved to the end instead of
							// following var7.
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq153_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var40_create_element_qname, closure.var41_create_element_qname, closure.var42_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var34_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;

							// seq167_join takes case 3's list with var13 slotted in after var12
							// and var36 moved to the final position, 17 names in all.
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new seq167_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var40_create_element_qname, closure.var41_create_element_qname, closure.var42_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_element_qname, closure.var34_filter_elements_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;

							// Cases 5 and 6 pass the same 16 names, with var43 to var45 taking the
							// place of var40 to var42 and var8 placed ahead of them; the two
							// elements differ only in content type, seq180_join versus
							// seq194_join.
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq180_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var43_create_element_qname, closure.var44_create_element_qname, closure.var45_create_element_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var34_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;

							// Identical argument list to case 5; an edit to either of the two
							// lists has to be checked against the other to keep them matching.
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new seq194_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var43_create_element_qname, closure.var44_create_element_qname, closure.var45_create_element_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var34_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;

							// seq208_join gets 15 names: var2 to var10, then var37 and var39 with
							// var12 between them, then var34, var11 and var36. var38, used beside
							// them in case 2, is absent here.
							case 7:
								state = 8;
								current = Core.CreateElement(closure.var1_create_qname, new seq208_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var37_create_element_qname, closure.var12_create_attribute_qname, closure.var39_create_element_qname, closure.var34_filter_elements_qname, closure.var11_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;

							// Last of the eight leading blocks. seq223_seq_ receives var2 to var12
							// in order, then var36 and var34, 13 names; afterwards state 9 opens
							// the first guarded group.
							case 8:
								state = 9;
								current = Core.CreateElement(closure.var1_create_qname, new seq223_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var34_filter_elements_qname));
								pos++;
								return true;

							// First of 27 guarded groups. state is set to 11, the item loop,
							// before the test; if the sequence is absent the branch overrides it
							// with 14, jumping past both the loop and the cleanup, so no
							// enumerator is created and none needs disposing.
							case 9:
								state = 11;
								// Every guard in this method tests the same field,
								// closure.var34_filter_elements_qname, and calls Core.Exists
								// afresh, so a full run makes 27 such calls.
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 14;
									break;
								}
								// Here, and again in the group at 143, items come from
								// Core.FilterElements run over only the first node of the sequence
								// (Core.First, cast to IMFNode) with a fixed qualified name made
								// by Core.CreateQName; the other 25 groups build a filter object
								// over the whole sequence instead. Nodes after the first are not
								// searched by this call.
								var46_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var34_filter_elements_qname)).GetEnumerator();
								// break rather than return: the while loop re-dispatches straight
								// into case 11, so this same call already yields the first item if
								// there is one.
								break;

							// state stays at 11 while items remain, and
							// var46_filter_elements_qname keeps the enumerator's position between
							// calls, because each call returns right after a yield and re-enters
							// here on the next call.
							case 11:
								// An exhausted enumerator moves to cleanup without yielding, so an
								// empty enumeration contributes zero elements.
								if (!var46_filter_elements_qname.MoveNext())
								{
									// state 12 never survives to a later call: the same call goes
									// on through cleanup and into case 14, which yields. Every
									// cleanup state except 191 is passed through this way within
									// one call.
									state = 12;
									break;
								}
								// seq240_join receives 7 arguments: var2, var4 to var8, and the
								// current item cast to IMFNode. Neither var34 nor var35 is passed;
								// the enumerated node stands in for the sequence.
								current = Core.CreateElement(closure.var1_create_qname, new seq240_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, (IMFNode)var46_filter_elements_qname.Current));
								pos++;
								return true;

							// Cleanup is reached only from case 11 after exhaustion, so each
							// opened enumerator is disposed exactly once, through
							// MFEnumerator.Dispose, before the next block runs.
							case 12:
								state = 14;
								MFEnumerator.Dispose(var46_filter_elements_qname);
								// Clearing the field drops the reference to the finished
								// enumerator; together with the skip path, this keeps at most one
								// group's enumerator open at any moment.
								var46_filter_elements_qname = null;
								break;

							// Case 14 is entered both from cleanup and directly from the guard's
							// absent branch, so it yields whether or not the group above produced
							// anything. seq247_seq_ receives 15 names: var2, var4 to var12, var36,
							// var14, var15, var34 and var35.
							case 14:
								state = 15;
								current = Core.CreateElement(closure.var1_create_qname, new seq247_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq274_seq_ gets 18 names and, unlike case 14, includes var3: var2
							// to var12, var36, var14 to var17, var34 and var35.
							case 15:
								state = 16;
								current = Core.CreateElement(closure.var1_create_qname, new seq274_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// Cases 16 to 18 pass some of the longest lists in the run.
							// seq304_seq_ takes 90 names: var2, var4 to var12, var36, var14 to
							// var33, the 57 names var47 to var103, then var34 and var35. var3 is
							// not among them.
							case 16:
								state = 17;
								current = Core.CreateElement(closure.var1_create_qname, new seq304_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname, closure.var100_create_attribute_qname, closure.var101_create_attribute_qname, closure.var102_create_attribute_qname, closure.var103_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq475_seq_ uses case 16's list extended by var104 to var114, giving
							// 101 arguments, the largest count in this method.
							case 17:
								state = 18;
								current = Core.CreateElement(closure.var1_create_qname, new seq475_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname, closure.var100_create_attribute_qname, closure.var101_create_attribute_qname, closure.var102_create_attribute_qname, closure.var103_create_attribute_qname, closure.var104_create_attribute_qname, closure.var105_create_attribute_qname, closure.var106_create_attribute_qname, closure.var107_create_attribute_qname, closure.var108_create_attribute_qname, closure.var109_create_attribute_qname, closure.var110_create_attribute_qname, closure.var111_create_attribute_qname, closure.var112_create_attribute_qname, closure.var113_create_attribute_qname, closure.var114_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq683_seq_ keeps the same prefix but ends the var47 run at var92:
							// 31 + 46 + 2 = 79 arguments.
							case 18:
								state = 19;
								current = Core.CreateElement(closure.var1_create_qname, new seq683_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// Second guarded group. With the sequence absent it goes straight to
							// 24; otherwise a seq917_filter is built over the whole sequence,
							// unlike the first group, which looked only at its first node.
							case 19:
								state = 21;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 24;
									break;
								}
								// Only the enumerator is kept, in var115_filter; the filter object
								// itself is not stored, so iteration resumes from the field on
								// each call.
								var115_filter = new seq917_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							// One element per item from var115_filter; state stays at 21 until the
							// enumerator reports no more items.
							case 21:
								if (!var115_filter.MoveNext())
								{
									state = 22;
									break;
								}
								// seq919_join gets 17 arguments: var2, var4 to var12, var36, var14
								// to var17, the current item and var35.
								current = Core.CreateElement(closure.var1_create_qname, new seq919_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, (IMFNode)var115_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							// Disposal happens before the next guard runs, so the var116_filter
							// opened at 24 never overlaps with this enumerator.
							case 22:
								state = 24;
								MFEnumerator.Dispose(var115_filter);
								var115_filter = null;
								break;

							// Third guarded group, source seq944_filter, content seq946_join; it
							// follows the group at 19 step for step, with var116_filter holding
							// the enumerator.
							case 24:
								state = 26;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 29;
									break;
								}
								var116_filter = new seq944_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 26:
								if (!var116_filter.MoveNext())
								{
									state = 27;
									break;
								}
								// The 17-argument list here matches seq919_join's in case 21, with
								// the item again in sixteenth position and var35 after it.
								current = Core.CreateElement(closure.var1_create_qname, new seq946_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, (IMFNode)var116_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 27:
								state = 29;
								MFEnumerator.Dispose(var116_filter);
								var116_filter = null;
								break;

							// Fourth guarded group. The groups at 19, 24 and 29 differ only in
							// their filter and join types and in the field that holds the
							// enumerator; all three pass the same argument list.
							case 29:
								state = 31;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 34;
									break;
								}
								var117_filter = new seq971_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 31:
								if (!var117_filter.MoveNext())
								{
									state = 32;
									break;
								}
								// seq973_join, third use of the shared 17-argument list; the item
								// comes from var117_filter.
								current = Core.CreateElement(closure.var1_create_qname, new seq973_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, (IMFNode)var117_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							// var117_filter is disposed and cleared; the run then resumes with two
							// unconditional blocks at 34 and 35.
							case 32:
								state = 34;
								MFEnumerator.Dispose(var117_filter);
								var117_filter = null;
								break;

							// seq998_seq_ receives 68 names: var2 to var12 including var3, var36,
							// var14 to var33, the 34 names var47 to var80, then var34 and var35.
							case 34:
								state = 35;
								current = Core.CreateElement(closure.var1_create_qname, new seq998_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq1151_seq_ is one of the shortest lists: var2, var4 to var10 and
							// var34, 9 arguments.
							case 35:
								state = 36;
								current = Core.CreateElement(closure.var1_create_qname, new seq1151_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var34_filter_elements_qname));
								pos++;
								return true;

							// Guarded group sourced from seq1168_filter; when the sequence is
							// absent the skip goes to 41, past the loop at 38 and the cleanup at
							// 39.
							case 36:
								state = 38;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 41;
									break;
								}
								var118_filter = new seq1168_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 38:
								if (!var118_filter.MoveNext())
								{
									state = 39;
									break;
								}
								// seq1169_join takes 32 arguments, the most for any content that
								// carries an enumerated item. It introduces var119, leaves out
								// var7, and places the item and var35 before var9, var10 and
								// var11, so the item sits at position 28 rather than near the end.
								current = Core.CreateElement(closure.var1_create_qname, new seq1169_join(closure.var2_create_qname, closure.var4_create_qname, closure.var119_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var43_create_element_qname, closure.var44_create_element_qname, closure.var45_create_element_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, (IMFNode)var118_filter.Current, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;

							case 39:
								state = 41;
								// var118_filter is released here; case 41, which follows, reuses
								// var119 without any enumerator.
								MFEnumerator.Dispose(var118_filter);
								var118_filter = null;
								break;

							// seq1210_join reuses var119 and, with no item, passes var34 whole
							// together with var35: 11 arguments.
							case 41:
								state = 42;
								current = Core.CreateElement(closure.var1_create_qname, new seq1210_join(closure.var2_create_qname, closure.var4_create_qname, closure.var119_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq1222_seq_ receives 77 names, its var47 run ending at var90; the
							// thirteen cases after it follow a shorter, shared pattern.
							case 42:
								state = 43;
								current = Core.CreateElement(closure.var1_create_qname, new seq1222_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// Cases 43 to 55 are thirteen consecutive blocks that pass the same
							// 21-name list, with var120 second and var34 fourth; var6 and var7 are
							// left out. Only the content type changes from block to block, from
							// seq1367_seq_ to seq2006_seq_.
							case 43:
								state = 44;
								current = Core.CreateElement(closure.var1_create_qname, new seq1367_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							// Second of the thirteen identical-argument blocks, content
							// seq1414_seq_; its place in the output order is fixed only by the
							// state chain 44 to 45.
							case 44:
								state = 45;
								current = Core.CreateElement(closure.var1_create_qname, new seq1414_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							// Third of the thirteen, content seq1461_seq_; inserting a new element
							// between these blocks means shifting every later state value or
							// choosing an unused one.
							case 45:
								state = 46;
								current = Core.CreateElement(closure.var1_create_qname, new seq1461_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							case 46:
								state = 47;
								current = Core.CreateElement(closure.var1_create_qname, new seq1508_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							case 47:
								state = 48;
								current = Core.CreateElement(closure.var1_create_qname, new seq1555_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							case 48:
								state = 49;
								current = Core.CreateElement(closure.var1_create_qname, new seq1602_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							// Seventh of the thirteen, content seq1649_seq_, still with var120
							// second and var34 fourth.
							case 49:
								state = 50;
								current = Core.CreateElement(closure.var1_create_qname, new seq1649_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							case 50:
								state = 51;
								current = Core.CreateElement(closure.var1_create_qname, new seq1696_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							case 51:
								state = 52;
								current = Core.CreateElement(closure.var1_create_qname, new seq1758_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							case 52:
								state = 53;
								current = Core.CreateElement(closure.var1_create_qname, new seq1820_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							case 53:
								state = 54;
								current = Core.CreateElement(closure.var1_create_qname, new seq1882_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							case 54:
								state = 55;
								current = Core.CreateElement(closure.var1_create_qname, new seq1944_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							// Last of the thirteen var120 blocks, content seq2006_seq_; case 56
							// switches to a different name set.
							case 55:
								state = 56;
								current = Core.CreateElement(closure.var1_create_qname, new seq2006_seq_(closure.var2_create_qname, closure.var120_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var8_create_attribute_qname, closure.var35_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							// Cases 56 and 57 pass the same 35-name list, which brings in var121
							// to var128 and var129 to var133 and moves var7 behind var34; the
							// contents are seq2068_seq_ and seq2121_seq_.
							case 56:
								state = 57;
								current = Core.CreateElement(closure.var1_create_qname, new seq2068_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var121_create_element_qname, closure.var122_create_element_qname, closure.var123_create_element_qname, closure.var124_create_element_qname, closure.var125_create_element_qname, closure.var126_create_element_qname, closure.var127_create_element_qname, closure.var128_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var129_create_element_qname, closure.var130_create_element_qname, closure.var131_create_element_qname, closure.var132_create_element_qname, closure.var133_create_element_qname, closure.var34_filter_elements_qname, closure.var7_create_attribute_qname, closure.var35_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							case 57:
								state = 58;
								current = Core.CreateElement(closure.var1_create_qname, new seq2121_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var121_create_element_qname, closure.var122_create_element_qname, closure.var123_create_element_qname, closure.var124_create_element_qname, closure.var125_create_element_qname, closure.var126_create_element_qname, closure.var127_create_element_qname, closure.var128_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var129_create_element_qname, closure.var130_create_element_qname, closure.var131_create_element_qname, closure.var132_create_element_qname, closure.var133_create_element_qname, closure.var34_filter_elements_qname, closure.var7_create_attribute_qname, closure.var35_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;

							// Cases 58 to 64 are seven blocks with one shared 9-name list: var2,
							// var134, var4, var34, var5, var7, var35, var8, var9. They differ only
							// in content type, seq2174_seq_ through seq2222_seq_.
							case 58:
								state = 59;
								current = Core.CreateElement(closure.var1_create_qname, new seq2174_seq_(closure.var2_create_qname, closure.var134_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var35_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;

							case 59:
								state = 60;
								current = Core.CreateElement(closure.var1_create_qname, new seq2182_seq_(closure.var2_create_qname, closure.var134_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var35_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;

							case 60:
								state = 61;
								current = Core.CreateElement(closure.var1_create_qname, new seq2190_seq_(closure.var2_create_qname, closure.var134_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var35_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;

							case 61:
								state = 62;
								current = Core.CreateElement(closure.var1_create_qname, new seq2198_seq_(closure.var2_create_qname, closure.var134_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var35_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;

							case 62:
								state = 63;
								current = Core.CreateElement(closure.var1_create_qname, new seq2206_seq_(closure.var2_create_qname, closure.var134_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var35_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;

							case 63:
								state = 64;
								current = Core.CreateElement(closure.var1_create_qname, new seq2214_seq_(closure.var2_create_qname, closure.var134_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var35_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;

							// Last of the seven var134 blocks; state 65 leads into the var135
							// pair.
							case 64:
								state = 65;
								current = Core.CreateElement(closure.var1_create_qname, new seq2222_seq_(closure.var2_create_qname, closure.var134_create_element_qname, closure.var4_create_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var35_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;

							// Cases 65 and 66 share a 37-name list in which var135 stands where
							// var12 sits in neighbouring lists and var12 itself comes last; the
							// attribute run stops at var49.
							case 65:
								state = 66;
								current = Core.CreateElement(closure.var1_create_qname, new seq2230_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var135_create_element_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;

							case 66:
								state = 67;
								current = Core.CreateElement(closure.var1_create_qname, new seq2354_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var135_create_element_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;

							// seq2480_seq_ receives 16 names: var2, var4 to var12, var36, var14 to
							// var16, var34 and var35.
							case 67:
								state = 68;
								current = Core.CreateElement(closure.var1_create_qname, new seq2480_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// Cases 68 to 70 are three wide lists that all include var3 and differ
							// in where the var47 run stops: var66 here (54 names), var60 in case
							// 69 (48 names) and var111 in case 70 (99 names).
							case 68:
								state = 69;
								current = Core.CreateElement(closure.var1_create_qname, new seq2515_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq2721_seq_ is the narrowest of the three, 46 closure names before
							// var34 and var35.
							case 69:
								state = 70;
								current = Core.CreateElement(closure.var1_create_qname, new seq2721_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// Last unconditional block before twelve guarded groups in a row, at
							// 71 through 126.
							case 70:
								state = 71;
								current = Core.CreateElement(closure.var1_create_qname, new seq2911_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname, closure.var100_create_attribute_qname, closure.var101_create_attribute_qname, closure.var102_create_attribute_qname, closure.var103_create_attribute_qname, closure.var104_create_attribute_qname, closure.var105_create_attribute_qname, closure.var106_create_attribute_qname, closure.var107_create_attribute_qname, closure.var108_create_attribute_qname, closure.var109_create_attribute_qname, closure.var110_create_attribute_qname, closure.var111_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// Groups 71, 76, 81, 86, 91, 96 and 101 share one shape: a filter
							// built over the whole sequence and a join of var2, var4 to var7, the
							// current item and var35, 7 arguments each.
							case 71:
								state = 73;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 76;
									break;
								}
								// seq3366_filter supplies the items; var136_filter holds its
								// enumerator until cleanup at 74.
								var136_filter = new seq3366_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 73:
								if (!var136_filter.MoveNext())
								{
									state = 74;
									break;
								}
								// In seq3368_join the item is the sixth of 7 arguments, followed
								// only by var35.
								current = Core.CreateElement(closure.var1_create_qname, new seq3368_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var136_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 74:
								state = 76;
								MFEnumerator.Dispose(var136_filter);
								var136_filter = null;
								break;

							// Group sourced from seq3371_filter with content seq3373_join; if the
							// sequence is absent, control reaches 81 within the same call.
							case 76:
								state = 78;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 81;
									break;
								}
								var137_filter = new seq3371_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 78:
								if (!var137_filter.MoveNext())
								{
									state = 79;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3373_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var137_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 79:
								state = 81;
								MFEnumerator.Dispose(var137_filter);
								var137_filter = null;
								break;

							// seq3376_filter group; each item it yields adds one seq3378_join
							// element.
							case 81:
								state = 83;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 86;
									break;
								}
								var138_filter = new seq3376_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 83:
								if (!var138_filter.MoveNext())
								{
									state = 84;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3378_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var138_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 84:
								state = 86;
								MFEnumerator.Dispose(var138_filter);
								var138_filter = null;
								break;

							// seq3381_filter group feeding seq3383_join; its cleanup is at 89.
							case 86:
								state = 88;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 91;
									break;
								}
								var139_filter = new seq3381_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 88:
								if (!var139_filter.MoveNext())
								{
									state = 89;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3383_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var139_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 89:
								state = 91;
								MFEnumerator.Dispose(var139_filter);
								var139_filter = null;
								break;

							// seq3386_filter group feeding seq3388_join, enumerator in
							// var140_filter.
							case 91:
								state = 93;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 96;
									break;
								}
								var140_filter = new seq3386_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 93:
								if (!var140_filter.MoveNext())
								{
									state = 94;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3388_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var140_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 94:
								state = 96;
								MFEnumerator.Dispose(var140_filter);
								var140_filter = null;
								break;

							// seq3391_filter group feeding seq3393_join, enumerator in
							// var141_filter.
							case 96:
								state = 98;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 101;
									break;
								}
								var141_filter = new seq3391_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 98:
								if (!var141_filter.MoveNext())
								{
									state = 99;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3393_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var141_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 99:
								state = 101;
								MFEnumerator.Dispose(var141_filter);
								var141_filter = null;
								break;

							// Last of the seven same-shape groups: seq3396_filter with content
							// seq3397_join.
							case 101:
								state = 103;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 106;
									break;
								}
								var142_filter = new seq3396_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 103:
								if (!var142_filter.MoveNext())
								{
									state = 104;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3397_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var142_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 104:
								state = 106;
								MFEnumerator.Dispose(var142_filter);
								var142_filter = null;
								break;

							// Group at 106, sourced from seq3400_filter, content seq3401_seq_.
							case 106:
								state = 108;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 111;
									break;
								}
								var143_filter = new seq3400_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 108:
								if (!var143_filter.MoveNext())
								{
									state = 109;
									break;
								}
								// The current item is not passed: seq3401_seq_ receives six
								// closure names only, so every item of var143_filter yields an
								// element from the same arguments and the item count alone sets
								// how many appear; three items give three such elements.
								current = Core.CreateElement(closure.var1_create_qname, new seq3401_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var35_create_qname));
								pos++;
								return true;

							case 109:
								state = 111;
								MFEnumerator.Dispose(var143_filter);
								var143_filter = null;
								break;

							// Groups 111, 116, 121 and 126 share a 19-argument join list: var2 to
							// var10 including var3, var37 to var39, var14, var15, the current item
							// fifteenth, then var11, var12, var36 and var35.
							case 111:
								state = 113;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 116;
									break;
								}
								var144_filter = new seq3404_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 113:
								if (!var144_filter.MoveNext())
								{
									state = 114;
									break;
								}
								// In seq3406_join var11, var12 and var36 come after the item,
								// whereas seq919_join receives var11 and var12 before it.
								current = Core.CreateElement(closure.var1_create_qname, new seq3406_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var37_create_element_qname, closure.var38_create_element_qname, closure.var39_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var144_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var35_create_qname));
								pos++;
								return true;

							case 114:
								state = 116;
								MFEnumerator.Dispose(var144_filter);
								var144_filter = null;
								break;

							// seq3423_filter group; an absent sequence skips straight to 121.
							case 116:
								state = 118;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 121;
									break;
								}
								var145_filter = new seq3423_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 118:
								if (!var145_filter.MoveNext())
								{
									state = 119;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3425_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var37_create_element_qname, closure.var38_create_element_qname, closure.var39_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var145_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var35_create_qname));
								pos++;
								return true;

							case 119:
								state = 121;
								MFEnumerator.Dispose(var145_filter);
								var145_filter = null;
								break;

							// seq3442_filter group, third of the four that share the 19-argument
							// list.
							case 121:
								state = 123;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 126;
									break;
								}
								var146_filter = new seq3442_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 123:
								if (!var146_filter.MoveNext())
								{
									state = 124;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3444_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var37_create_element_qname, closure.var38_create_element_qname, closure.var39_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var146_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var35_create_qname));
								pos++;
								return true;

							case 124:
								state = 126;
								MFEnumerator.Dispose(var146_filter);
								var146_filter = null;
								break;

							// seq3461_filter group, last of the twelve consecutive guarded groups;
							// the run continues at 131 with five unconditional blocks.
							case 126:
								state = 128;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 131;
									break;
								}
								var147_filter = new seq3461_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 128:
								if (!var147_filter.MoveNext())
								{
									state = 129;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3463_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var37_create_element_qname, closure.var38_create_element_qname, closure.var39_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var147_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var35_create_qname));
								pos++;
								return true;

							case 129:
								state = 131;
								MFEnumerator.Dispose(var147_filter);
								var147_filter = null;
								break;

							// Cases 131 to 135 yield unconditionally. seq3480_seq_ receives 12
							// names: var2, var4 to var12, var34 and var35.
							case 131:
								state = 132;
								current = Core.CreateElement(closure.var1_create_qname, new seq3480_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq3501_seq_ here and seq3585_seq_ in case 134 take the same 20
							// names, running var14 to var20; case 133 between them stops at var18
							// with 18 names.
							case 132:
								state = 133;
								current = Core.CreateElement(closure.var1_create_qname, new seq3501_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							case 133:
								state = 134;
								current = Core.CreateElement(closure.var1_create_qname, new seq3546_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							case 134:
								state = 135;
								current = Core.CreateElement(closure.var1_create_qname, new seq3585_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq3658_seq_ receives var2, var4 to var12 and var34, 11 names with
							// no var35.
							case 135:
								state = 136;
								current = Core.CreateElement(closure.var1_create_qname, new seq3658_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var34_filter_elements_qname));
								pos++;
								return true;

							// Guarded group over seq3679_filter, enumerator in var148_filter; an
							// absent sequence skips to 141.
							case 136:
								state = 138;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 141;
									break;
								}
								var148_filter = new seq3679_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 138:
								if (!var148_filter.MoveNext())
								{
									state = 139;
									break;
								}
								// seq3680_join receives 10 arguments: var2, var4 to var10, the
								// item and var35; the group at 153 passes the same shape to
								// seq3804_join.
								current = Core.CreateElement(closure.var1_create_qname, new seq3680_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)var148_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 139:
								state = 141;
								MFEnumerator.Dispose(var148_filter);
								var148_filter = null;
								break;

							// Two unconditional blocks, 141 and 142, sit between guarded groups.
							// seq3691_seq_ receives 13 names: var2, var4 to var12, var36, var34
							// and var35.
							case 141:
								state = 142;
								current = Core.CreateElement(closure.var1_create_qname, new seq3691_seq_(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq3721_seq_ receives 28 names including var3, with the var14 run
							// stopping at var27.
							case 142:
								state = 143;
								current = Core.CreateElement(closure.var1_create_qname, new seq3721_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var34_filter_elements_qname, closure.var35_create_qname));
								pos++;
								return true;

							// Second group that searches only the first node of the sequence with
							// Core.FilterElements and the same fixed qualified name as the group
							// at 9; its content type and arguments differ from that group's.
							case 143:
								state = 145;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 148;
									break;
								}
								var149_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var34_filter_elements_qname)).GetEnumerator();
								break;

							case 145:
								if (!var149_filter_elements_qname.MoveNext())
								{
									state = 146;
									break;
								}
								// seq3766_join takes var2 to var11 including var3, then the item
								// and var35, 12 arguments.
								current = Core.CreateElement(closure.var1_create_qname, new seq3766_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, (IMFNode)var149_filter_elements_qname.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 146:
								state = 148;
								MFEnumerator.Dispose(var149_filter_elements_qname);
								var149_filter_elements_qname = null;
								break;

							// Groups 148 to 178 are eight consecutive guarded groups, each over
							// its own seq filter, with join lists between 10 and 17 arguments.
							case 148:
								state = 150;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 153;
									break;
								}
								var150_filter = new seq3779_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 150:
								if (!var150_filter.MoveNext())
								{
									state = 151;
									break;
								}
								// seq3780_join gets 17 arguments: var2 to var12, var36, var14 to
								// var16, the item and var35.
								current = Core.CreateElement(closure.var1_create_qname, new seq3780_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, (IMFNode)var150_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 151:
								state = 153;
								MFEnumerator.Dispose(var150_filter);
								var150_filter = null;
								break;

							// seq3803_filter group; its seq3804_join uses the same 10-argument
							// shape as seq3680_join.
							case 153:
								state = 155;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 158;
									break;
								}
								var151_filter = new seq3803_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 155:
								if (!var151_filter.MoveNext())
								{
									state = 156;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3804_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)var151_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 156:
								state = 158;
								MFEnumerator.Dispose(var151_filter);
								var151_filter = null;
								break;

							// Groups 158 and 163 both pass var2, var4 to var12, the item and
							// var35, 12 arguments, to seq3816_join and seq3832_join.
							case 158:
								state = 160;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 163;
									break;
								}
								var152_filter = new seq3815_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 160:
								if (!var152_filter.MoveNext())
								{
									state = 161;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3816_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (IMFNode)var152_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 161:
								state = 163;
								MFEnumerator.Dispose(var152_filter);
								var152_filter = null;
								break;

							case 163:
								state = 165;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 168;
									break;
								}
								var153_filter = new seq3831_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 165:
								if (!var153_filter.MoveNext())
								{
									state = 166;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3832_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (IMFNode)var153_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 166:
								state = 168;
								MFEnumerator.Dispose(var153_filter);
								var153_filter = null;
								break;

							// seq3847_filter group; seq3848_join includes var3 and stops at var10,
							// 11 arguments.
							case 168:
								state = 170;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 173;
									break;
								}
								var154_filter = new seq3847_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 170:
								if (!var154_filter.MoveNext())
								{
									state = 171;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3848_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)var154_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 171:
								state = 173;
								MFEnumerator.Dispose(var154_filter);
								var154_filter = null;
								break;

							// seq3859_filter group; seq3860_join takes var2, var4 to var11, the
							// item and var35, also 11 arguments but without var3.
							case 173:
								state = 175;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 178;
									break;
								}
								var155_filter = new seq3859_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 175:
								if (!var155_filter.MoveNext())
								{
									state = 176;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3860_join(closure.var2_create_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, (IMFNode)var155_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							case 176:
								state = 178;
								MFEnumerator.Dispose(var155_filter);
								var155_filter = null;
								break;

							// Last guarded group before the closing blocks. seq3874_join
							// introduces var157 and var158 and passes var7 and var8 after the
							// item: 15 arguments.
							case 178:
								state = 180;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 183;
									break;
								}
								var156_filter = new seq3873_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							case 180:
								if (!var156_filter.MoveNext())
								{
									state = 181;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3874_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var157_create_element_qname, closure.var158_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (IMFNode)var156_filter.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var35_create_qname));
								pos++;
								return true;

							case 181:
								state = 183;
								MFEnumerator.Dispose(var156_filter);
								var156_filter = null;
								break;

							// Cases 183 to 187 yield unconditionally, and all but 187 carry var157
							// and var158. seq3887_join mirrors case 180's list with var34 in the
							// item's place and no var35, 14 arguments.
							case 183:
								state = 184;
								current = Core.CreateElement(closure.var1_create_qname, new seq3887_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var157_create_element_qname, closure.var158_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var34_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;

							// seq3901_join adds var159 after var158 and moves var9 to the end, 15
							// arguments.
							case 184:
								state = 185;
								current = Core.CreateElement(closure.var1_create_qname, new seq3901_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var157_create_element_qname, closure.var158_create_element_qname, closure.var159_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var34_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;

							// seq3914_join brings in var160 in place of var10 to var12, then
							// appends var10 at the end; 13 arguments.
							case 185:
								state = 186;
								current = Core.CreateElement(closure.var1_create_qname, new seq3914_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var157_create_element_qname, closure.var158_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var160_create_element_qname, closure.var34_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;

							// seq3923_join carries var157 to var160 together and passes var7
							// before var6; since arguments are positional, this order has to be
							// kept exactly.
							case 186:
								state = 187;
								current = Core.CreateElement(closure.var1_create_qname, new seq3923_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var157_create_element_qname, closure.var158_create_element_qname, closure.var159_create_element_qname, closure.var160_create_element_qname, closure.var34_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var35_create_qname));
								pos++;
								return true;

							// seq3931_join receives var2 to var10 and var34, 10 names, with none
							// of var157 to var160.
							case 187:
								state = 188;
								current = Core.CreateElement(closure.var1_create_qname, new seq3931_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var34_filter_elements_qname));
								pos++;
								return true;

							// The final guard departs from the others: when the sequence is absent
							// it sets state 0 and returns false at once, ending the run with no
							// enumerator opened and no cleanup step needed.
							case 188:
								state = 190;
								if (!Core.Exists(closure.var34_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								// seq3943_filter over the whole sequence; var161_filter is the
								// last enumerator field this method opens.
								var161_filter = new seq3943_filter(closure.var34_filter_elements_qname).GetEnumerator();
								break;

							// Yields one seq3944_join per item: var2 to var12 with var3, var36,
							// var14, the item and var35, 15 arguments.
							case 190:
								if (!var161_filter.MoveNext())
								{
									state = 191;
									break;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq3944_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var36_create_attribute_qname, closure.var14_create_attribute_qname, (IMFNode)var161_filter.Current, closure.var35_create_qname));
								pos++;
								return true;

							// Cleanup for the last group both disposes var161_filter and ends the
							// run, setting state 0 and returning false in the same step instead of
							// moving to another block.
							case 191:
								state = 0;
								MFEnumerator.Dispose(var161_filter);
								var161_filter = null;
								return false;

							// Every state value this method assigns has a matching case, so this
							// branch only sends the loop round again with state unchanged.
							default: continue;
						}
					}
					// Reached only when a call starts with state already 0, since every assignment
					// of 0 above returns false directly; calls made after the run has ended
					// therefore keep returning false.
					return false;
				}

				#endregion
			}
			#endregion

			#endregion
		}
	}
}
