/*
 * Two lazy sequences feed values to a generated XML mapping, and each yields a fixed, short series
 * of items through a hand-written state machine. Each sequence object holds captured values; every
 * call to GetEnumerator makes a new enumerator that reads those values one step at a time in
 * MoveNext. The first sequence yields two prebuilt attribute nodes and then the text of an element
 * reached by going three levels down from a context node. The second yields an attribute with a
 * constant value and then two elements with the same name. Their content comes from two further
 * sequences built from the same captured nodes.
 */
using System;
using System.Collections;

using Altova.Mapforce;
using Altova.Types;
using Core = Altova.Functions.Core;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq303_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// All three element lookups in MoveNext use this namespace for their local names,
				/// so changing it changes which elements match and can leave the last item without
				/// a matching element.
				/// </summary>
				private const string CorpNamespace = "http://incometaxindiaefiling.gov.in/Corpmaster";

				/// <summary>
				/// Tracks which item comes next. It starts at 1, each MoveNext moves it through 2
				/// and 3, and 0 means the sequence is done.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps a reference to the owning sequence, so its fields are read when MoveNext
				/// runs rather than when the enumerator is created.
				/// </summary>
				public Enumerator(seq303_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far. It is 0 before the first MoveNext and 3 after
				/// the third item.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Every case returns, so the while loop runs at most one switch pass per call and
				/// only acts as a guard that returns false once state reaches 0. Trace: the first
				/// three calls return true with var1, then var2, then the flag text; the fourth
				/// returns false, and Current still holds the text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first two items are attribute nodes that the owning sequence
								// already built; they are passed on unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// State is set to 0 before the lookups, so if any lookup throws,
								// later calls to MoveNext return false instead of trying this step
								// again.
								state = 0;
								// Only the first PartA_GEN1 child of the context node is used,
								// then the first FilingStatus under it, then the first flag
								// element under that. Later siblings with the same name are
								// ignored at each level.
								IMFNode partA = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", CorpNamespace), closure.var3_current));
								IMFNode filingStatus = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", CorpNamespace), partA));
								IMFNode claimFlag = (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ClaimUS9090A91Flg", CorpNamespace), filingStatus));
								// The third item is a string, not a node, so consumers of this
								// sequence get two nodes followed by one string value.
								current = Altova.CoreTypes.NodeToString(claimFlag);
								pos++;
								return true;
						}
					}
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
		/// Yields three items in a fixed order: an attribute, then two elements that share one
		/// name. The element content is built from the 90 values captured at construction.
		/// </summary>
		private class seq304_seq_ : IEnumerable
		{
			/// <summary>
			/// var1 names the attribute yielded first. var2 names both elements. var3 is passed on
			/// to both content sequences.
			/// </summary>
			private QName var1_create_qname;
			private QName var2_create_qname;
			private QName var3_create_qname;
			/// <summary>
			/// var4 through var88 are forwarded to the content sequences. var4 goes only to the
			/// first element's content; var5 through var88 go to both.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var30_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
			private IMFNode var34_create_attribute_qname;
			private IMFNode var35_create_attribute_qname;
			private IMFNode var36_create_attribute_qname;
			private IMFNode var37_create_attribute_qname;
			private IMFNode var38_create_attribute_qname;
			private IMFNode var39_create_attribute_qname;
			private IMFNode var40_create_attribute_qname;
			private IMFNode var41_create_attribute_qname;
			private IMFNode var42_create_attribute_qname;
			private IMFNode var43_create_attribute_qname;
			private IMFNode var44_create_attribute_qname;
			private IMFNode var45_create_attribute_qname;
			private IMFNode var46_create_attribute_qname;
			private IMFNode var47_create_attribute_qname;
			private IMFNode var48_create_attribute_qname;
			private IMFNode var49_create_attribute_qname;
			private IMFNode var50_create_attribute_qname;
			private IMFNode var51_create_attribute_qname;
			private IMFNode var52_create_attribute_qname;
			private IMFNode var53_create_attribute_qname;
			private IMFNode var54_create_attribute_qname;
			private IMFNode var55_create_attribute_qname;
			private IMFNode var56_create_attribute_qname;
			private IMFNode var57_create_attribute_qname;
			private IMFNode var58_create_attribute_qname;
			private IMFNode var59_create_attribute_qname;
			private IMFNode var60_create_attribute_qname;
			private IMFNode var61_create_attribute_qname;
			private IMFNode var62_create_attribute_qname;
			private IMFNode var63_create_attribute_qname;
			private IMFNode var64_create_attribute_qname;
			private IMFNode var65_create_attribute_qname;
			private IMFNode var66_create_attribute_qname;
			private IMFNode var67_create_attribute_qname;
			private IMFNode var68_create_attribute_qname;
			private IMFNode var69_create_attribute_qname;
			private IMFNode var70_create_attribute_qname;
			private IMFNode var71_create_attribute_qname;
			private IMFNode var72_create_attribute_qname;
			private IMFNode var73_create_attribute_qname;
			private IMFNode var74_create_attribute_qname;
			private IMFNode var75_create_attribute_qname;
			private IMFNode var76_create_attribute_qname;
			private IMFNode var77_create_attribute_qname;
			private IMFNode var78_create_attribute_qname;
			private IMFNode var79_create_attribute_qname;
			private IMFNode var80_create_attribute_qname;
			private IMFNode var81_create_attribute_qname;
			private IMFNode var82_create_attribute_qname;
			private IMFNode var83_create_attribute_qname;
			private IMFNode var84_create_attribute_qname;
			private IMFNode var85_create_attribute_qname;
			private IMFNode var86_create_attribute_qname;
			private IMFNode var87_create_attribute_qname;
			private IMFNode var88_create_attribute_qname;
			/// <summary>
			/// Passed only to the join that builds the second element, as its first argument.
			/// </summary>
			private IEnumerable var89_filter_elements_qname;
			/// <summary>
			/// Also used only by the join for the second element, where it is the fourth argument,
			/// placed between var5 and var6.
			/// </summary>
			private QName var90_create_qname;

			/// <summary>
			/// Stores each argument without checking it, so null values reach the nested sequences
			/// as they are.
			/// </summary>
			public seq304_seq_(QName var1_create_qname, QName var2_create_qname, QName var3_create_qname,
				IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname,
				IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname,
				IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname,
				IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname,
				IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname,
				IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname,
				IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname,
				IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname,
				IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname,
				IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname,
				IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname,
				IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname,
				IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname,
				IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname,
				IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname,
				IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname,
				IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname,
				IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname,
				IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname,
				IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname,
				IMFNode var64_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var66_create_attribute_qname,
				IMFNode var67_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var69_create_attribute_qname,
				IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname,
				IMFNode var73_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var75_create_attribute_qname,
				IMFNode var76_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var78_create_attribute_qname,
				IMFNode var79_create_attribute_qname, IMFNode var80_create_attribute_qname, IMFNode var81_create_attribute_qname,
				IMFNode var82_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var84_create_attribute_qname,
				IMFNode var85_create_attribute_qname, IMFNode var86_create_attribute_qname, IMFNode var87_create_attribute_qname,
				IMFNode var88_create_attribute_qname, IEnumerable var89_filter_elements_qname, QName var90_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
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
				this.var89_filter_elements_qname = var89_filter_elements_qname;
				this.var90_create_qname = var90_create_qname;
			}

			/// <summary>
			/// A new enumerator on each call gives separate enumerations their own state and
			/// position, while they share the stored fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Three-step state machine with the same shape as the one above; only the items it
			/// produces differ.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the last item yielded. It keeps that value after the sequence ends.
				/// </summary>
				private object current;
				private int pos;
				private seq304_seq_ closure;
				/// <summary>
				/// 1 means the attribute comes next, 2 the first element, 3 the second element, and
				/// 0 means the sequence is done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq304_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Trace: the first call yields the attribute, the second the element built from
				/// seq305_seq_, and the third the element built from seq390_join; the fourth
				/// returns false. Each element is created only when its step is reached.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The constant text is wrapped by Core.Box before it becomes the
								// attribute value. The attribute name comes from var1.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("BalanceSheet"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Arguments are matched to the seq305_seq_ constructor by
								// position. Because var4 through var88 all share the type IMFNode,
								// the compiler cannot catch a shifted or swapped argument here;
								// the output would change without any error.
								seq305_seq_ reserveContent = new seq305_seq_(closure.var3_create_qname,
									closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname,
									closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname,
									closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname,
									closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname,
									closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname,
									closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname,
									closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname,
									closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname,
									closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname,
									closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname,
									closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname,
									closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname,
									closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname,
									closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname,
									closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname,
									closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname,
									closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname,
									closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname,
									closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname,
									closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname,
									closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname,
									closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname,
									closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname,
									closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname,
									closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname,
									closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname,
									closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname,
									closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname,
									closure.var88_create_attribute_qname);
								// The first element is named by var2 and gets the items of the
								// sequence built just above as its content.
								current = Core.CreateElement(closure.var2_create_qname, (IEnumerable)reserveContent);
								pos++;
								return true;
							case 3:
								// State is set to 0 before the join is built, so an exception here
								// also ends the sequence.
								state = 0;
								// This argument order differs from the one above: var89, var3,
								// var5 and var90 come first, and var4 is not passed. Keep this
								// order in step with the seq390_join constructor. var3 and var90
								// are both QName, so swapping them still compiles.
								seq390_join joinedContent = new seq390_join(closure.var89_filter_elements_qname, closure.var3_create_qname,
									closure.var5_create_attribute_qname, closure.var90_create_qname, closure.var6_create_attribute_qname,
									closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname,
									closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname,
									closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname,
									closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname,
									closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname,
									closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname,
									closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname,
									closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname,
									closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname,
									closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname,
									closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname,
									closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname,
									closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname,
									closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname,
									closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname,
									closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname,
									closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname,
									closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname,
									closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname,
									closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname,
									closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname,
									closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname,
									closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname,
									closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname,
									closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname,
									closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname,
									closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname,
									closure.var88_create_attribute_qname);
								// This element has the same name as the one in case 2. The
								// sequence therefore yields two sibling elements named by var2,
								// told apart only by their content.
								current = Core.CreateElement(closure.var2_create_qname, (IEnumerable)joinedContent);
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources of its own, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	}
}
