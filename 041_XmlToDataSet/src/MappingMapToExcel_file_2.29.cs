/*
 * Produces a lazy sequence of new elements: thirty filtered runs over the same source value
 * closure.var1_filter_elements_qname, joined end to end in a fixed order. MoveNext walks the runs
 * block by block. Each block tests the source with Functions.Core.Exists and opens its own
 * seqNNN_filter enumerator. It then wraps every node that enumerator yields in an element named
 * closure.var3_create_qname, with content from a matching seqNNN_seq_, and disposes the
 * enumerator. The fields state, pos, current and the var*_filter enumerators carry progress
 * between calls, so the same instance must be driven until MoveNext returns false.
 */
using System.Collections;
using System.Web;
using System.Collections.Generic;
using Altova;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq286_join : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns true with the next element in current, or false once every block is
				/// done. Each block owns three state numbers: k opens it, k+2 iterates it and k+3
				/// disposes it. The next block starts at k+5, and k+1 and k+4 are never assigned.
				/// Block n opens at 5n−4. For example, the first block uses 1, 3 and 4 and hands
				/// off to 6. The tenth opens at 46, and the thirtieth uses 146, 148 and 149.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets several states run in one call. Every case ending in continue
					// goes straight to its next state. Only a produced element (return true) or
					// the end of the sequence (return false) leaves the method.
					while(true)
					{
						// Because state is a field, each call resumes where the last one stopped.
						// A case that yields an element leaves state at its own iterate number, so
						// the next call asks the same enumerator for its next node.
						switch(state)
						{
							// State 0 is terminal. Once reached, every further call returns false
							// without touching any enumerator or changing pos.
							case 0:
								return false;
							case 1:
								{
									// State moves to the iterate number before the test. When the
									// source exists, the continue below therefore lands in case 3
									// with the new enumerator ready. The test can only override it
									// to skip ahead.
									state = 3;
									// When Exists reports the source absent, this block is skipped
									// without creating an enumerator and control goes to state 6.
									// Every block tests this same closure field. If each test
									// reports it absent, a single call walks 1, 6, 11 … 146 and
									// returns false with pos unchanged.
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 6;
										continue;
									}
									// A new seq287_filter is built over the shared source, and
									// only its enumerator is kept. It stays open across calls
									// until case 4 disposes it.
									var2_filter = new seq287_filter(closure.var1_filter_elements_qname).GetEnumerator();
									// Opening a block yields nothing by itself. Continuing rather
									// than returning lets the same call fetch the first filtered
									// node in case 3.
									continue;
								}
							case 3:
								{
									// An exhausted or empty filter goes to the dispose step
									// instead of yielding. If this filter yields nothing, the call
									// runs on through 4 and 6 into the second block without
									// returning.
									if (!var2_filter.MoveNext()) {
										state = 4;
										continue;
									}
									// The element name is closure.var3_create_qname. Its content
									// comes from seq290_seq_, given this block's attribute name
									// var4_create_attribute_qname, the shared var5_create_qname
									// and the current node. The cast throws InvalidCastException
									// if the filter yields something that is not an IMFNode.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq290_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
									// pos counts elements handed out across all blocks and is not
									// reset when a new block opens. For example, two nodes from
									// the first block and one from the third leave pos three
									// higher than before the first call.
									pos++;
									return true;
								}
							// State is set to the next block's opening number before disposal.
							// Control then reaches case 6 in this same call.
							case 4:
								{
									state = 6;
									// The finished enumerator is released through
									// MFEnumerator.Dispose. Clearing var2_filter afterwards means
									// the field never holds a disposed enumerator.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									continue;
								}
							// Second block. It follows the same three steps with states 6, 8 and
							// 9, keeps its enumerator in var6_filter from seq291_filter, and hands
							// off to 11.
							case 6:
								{
									state = 8;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 11;
										continue;
									}
									var6_filter = new seq291_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 8:
								{
									// Worked trace: the first filter yields two nodes and this one
									// yields none. The third call then finds var2_filter
									// exhausted, passes through 4 and 6, gets false here, passes 9
									// and 11, and returns the first node of the third block from
									// case 13.
									if (!var6_filter.MoveNext()) {
										state = 9;
										continue;
									}
									// Against the first block, only the sequence class and the
									// attribute-name argument change (seq294_seq_ with
									// var7_create_attribute_qname). The element name,
									// var5_create_qname and the node cast are shared by all thirty
									// blocks.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq294_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
									pos++;
									return true;
								}
							case 9:
								{
									state = 11;
									Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
									var6_filter = null;
									continue;
								}
							// Third block, opening at 11 = 5·3−4. Its enumerator field is
							// var8_filter. From the second block on, block n keeps its enumerator
							// in var(2n+2)_filter and passes var(2n+3)_create_attribute_qname;
							// here that is var8 and var9.
							case 11:
								{
									state = 13;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 16;
										continue;
									}
									var8_filter = new seq295_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 13:
								{
									if (!var8_filter.MoveNext()) {
										state = 14;
										continue;
									}
									// Elements from this block appear only after every element of
									// the first two blocks, since a block opens only once the
									// previous one has been disposed or skipped.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq298_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
									pos++;
									return true;
								}
							case 14:
								{
									state = 16;
									Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
									var8_filter = null;
									continue;
								}
							// Fourth block, states 16, 18 and 19. It reads seq299_filter, and
							// through the twenty-third block the filter number is 283+4n, here
							// 283+16.
							case 16:
								{
									state = 18;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 21;
										continue;
									}
									var10_filter = new seq299_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 18:
								{
									if (!var10_filter.MoveNext()) {
										state = 19;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq302_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
									pos++;
									return true;
								}
							case 19:
								{
									state = 21;
									Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
									var10_filter = null;
									continue;
								}
							// Fifth block, states 21, 23 and 24. It pairs seq303_filter with
							// seq306_seq_ and attribute var13_create_attribute_qname.
							case 21:
								{
									state = 23;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 26;
										continue;
									}
									var12_filter = new seq303_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 23:
								{
									if (!var12_filter.MoveNext()) {
										state = 24;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq306_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
									pos++;
									return true;
								}
							case 24:
								{
									state = 26;
									Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
									var12_filter = null;
									continue;
								}
							// Sixth block, states 26, 28 and 29. Its enumerator var14_filter is
							// created here and released in case 29 before state 31 is reached.
							case 26:
								{
									state = 28;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 31;
										continue;
									}
									var14_filter = new seq307_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 28:
								{
									if (!var14_filter.MoveNext()) {
										state = 29;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq310_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
									pos++;
									return true;
								}
							case 29:
								{
									state = 31;
									Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
									var14_filter = null;
									continue;
								}
							// Seventh block, states 31, 33 and 34. It uses seq311_filter and
							// seq314_seq_, with var17_create_attribute_qname.
							case 31:
								{
									state = 33;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 36;
										continue;
									}
									var16_filter = new seq311_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 33:
								{
									if (!var16_filter.MoveNext()) {
										state = 34;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq314_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
									pos++;
									return true;
								}
							case 34:
								{
									state = 36;
									Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
									var16_filter = null;
									continue;
								}
							// Eighth block, states 36, 38 and 39. A failed Exists test here skips
							// to 41 without opening seq315_filter.
							case 36:
								{
									state = 38;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 41;
										continue;
									}
									var18_filter = new seq315_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 38:
								{
									if (!var18_filter.MoveNext()) {
										state = 39;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq318_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
									pos++;
									return true;
								}
							case 39:
								{
									state = 41;
									Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
									var18_filter = null;
									continue;
								}
							// Ninth block, states 41, 43 and 44. It reads seq319_filter into
							// var20_filter and passes var21_create_attribute_qname.
							case 41:
								{
									state = 43;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 46;
										continue;
									}
									var20_filter = new seq319_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 43:
								{
									if (!var20_filter.MoveNext()) {
										state = 44;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq322_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
									pos++;
									return true;
								}
							case 44:
								{
									state = 46;
									Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
									var20_filter = null;
									continue;
								}
							// Tenth block, opening at 46 = 5·10−4. It pairs seq323_filter with
							// seq326_seq_.
							case 46:
								{
									state = 48;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 51;
										continue;
									}
									var22_filter = new seq323_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 48:
								{
									if (!var22_filter.MoveNext()) {
										state = 49;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq326_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
									pos++;
									return true;
								}
							case 49:
								{
									state = 51;
									Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
									var22_filter = null;
									continue;
								}
							// Eleventh block, states 51, 53 and 54. Its elements carry
							// var25_create_attribute_qname through seq330_seq_.
							case 51:
								{
									state = 53;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 56;
										continue;
									}
									var24_filter = new seq327_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 53:
								{
									if (!var24_filter.MoveNext()) {
										state = 54;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq330_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
									pos++;
									return true;
								}
							case 54:
								{
									state = 56;
									Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
									var24_filter = null;
									continue;
								}
							// Twelfth block, states 56, 58 and 59. It uses enumerator var26_filter
							// from seq331_filter.
							case 56:
								{
									state = 58;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 61;
										continue;
									}
									var26_filter = new seq331_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 58:
								{
									if (!var26_filter.MoveNext()) {
										state = 59;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq334_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
									pos++;
									return true;
								}
							case 59:
								{
									state = 61;
									Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
									var26_filter = null;
									continue;
								}
							// Thirteenth block, states 61, 63 and 64. It pairs seq335_filter with
							// seq338_seq_ and var29_create_attribute_qname.
							case 61:
								{
									state = 63;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 66;
										continue;
									}
									var28_filter = new seq335_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 63:
								{
									if (!var28_filter.MoveNext()) {
										state = 64;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq338_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
									pos++;
									return true;
								}
							case 64:
								{
									state = 66;
									Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
									var28_filter = null;
									continue;
								}
							// Fourteenth block, states 66, 68 and 69. Its enumerator var30_filter
							// comes from seq339_filter.
							case 66:
								{
									state = 68;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 71;
										continue;
									}
									var30_filter = new seq339_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 68:
								{
									if (!var30_filter.MoveNext()) {
										state = 69;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq342_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
									pos++;
									return true;
								}
							case 69:
								{
									state = 71;
									Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
									var30_filter = null;
									continue;
								}
							// Fifteenth block, states 71, 73 and 74. It uses var32_filter and
							// var33_create_attribute_qname, matching 2n+2 and 2n+3 for n = 15.
							case 71:
								{
									state = 73;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 76;
										continue;
									}
									var32_filter = new seq343_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 73:
								{
									if (!var32_filter.MoveNext()) {
										state = 74;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq346_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
									pos++;
									return true;
								}
							case 74:
								{
									state = 76;
									Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
									var32_filter = null;
									continue;
								}
							// Sixteenth block, states 76, 78 and 79. It reads seq347_filter and
							// builds content with seq350_seq_.
							case 76:
								{
									state = 78;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 81;
										continue;
									}
									var34_filter = new seq347_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 78:
								{
									if (!var34_filter.MoveNext()) {
										state = 79;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq350_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
									pos++;
									return true;
								}
							case 79:
								{
									state = 81;
									Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
									var34_filter = null;
									continue;
								}
							// Seventeenth block, states 81, 83 and 84. It uses enumerator
							// var36_filter and attribute var37_create_attribute_qname.
							case 81:
								{
									state = 83;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 86;
										continue;
									}
									var36_filter = new seq351_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 83:
								{
									if (!var36_filter.MoveNext()) {
										state = 84;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq354_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
									pos++;
									return true;
								}
							case 84:
								{
									state = 86;
									Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
									var36_filter = null;
									continue;
								}
							// Eighteenth block, states 86, 88 and 89. It pairs seq355_filter with
							// seq358_seq_.
							case 86:
								{
									state = 88;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 91;
										continue;
									}
									var38_filter = new seq355_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 88:
								{
									if (!var38_filter.MoveNext()) {
										state = 89;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq358_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
									pos++;
									return true;
								}
							case 89:
								{
									state = 91;
									Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
									var38_filter = null;
									continue;
								}
							// Nineteenth block, states 91, 93 and 94. Its enumerator var40_filter
							// is released in case 94 before state 96.
							case 91:
								{
									state = 93;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 96;
										continue;
									}
									var40_filter = new seq359_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 93:
								{
									if (!var40_filter.MoveNext()) {
										state = 94;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq362_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
									pos++;
									return true;
								}
							case 94:
								{
									state = 96;
									Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
									var40_filter = null;
									continue;
								}
							// Twentieth block, opening at 96 = 5·20−4. It reads seq363_filter and
							// passes var43_create_attribute_qname.
							case 96:
								{
									state = 98;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 101;
										continue;
									}
									var42_filter = new seq363_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 98:
								{
									if (!var42_filter.MoveNext()) {
										state = 99;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq366_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
									pos++;
									return true;
								}
							case 99:
								{
									state = 101;
									Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
									var42_filter = null;
									continue;
								}
							// Twenty-first block, states 101, 103 and 104. It uses seq367_filter
							// with seq370_seq_.
							case 101:
								{
									state = 103;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 106;
										continue;
									}
									var44_filter = new seq367_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 103:
								{
									if (!var44_filter.MoveNext()) {
										state = 104;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq370_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
									pos++;
									return true;
								}
							case 104:
								{
									state = 106;
									Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
									var44_filter = null;
									continue;
								}
							// Twenty-second block, states 106, 108 and 109. It uses enumerator
							// var46_filter and attribute var47_create_attribute_qname.
							case 106:
								{
									state = 108;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 111;
										continue;
									}
									var46_filter = new seq371_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 108:
								{
									if (!var46_filter.MoveNext()) {
										state = 109;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq374_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
									pos++;
									return true;
								}
							case 109:
								{
									state = 111;
									Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
									var46_filter = null;
									continue;
								}
							// Twenty-third block, states 111, 113 and 114, with seq375_filter =
							// 283+4·23, the last to follow that rule. Its content class is
							// seq377_seq_, two numbers on rather than three.
							case 111:
								{
									state = 113;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 116;
										continue;
									}
									var48_filter = new seq375_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 113:
								{
									if (!var48_filter.MoveNext()) {
										state = 114;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq377_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
									pos++;
									return true;
								}
							case 114:
								{
									state = 116;
									Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
									var48_filter = null;
									continue;
								}
							// Twenty-fourth block, states 116, 118 and 119. From here the filter
							// and content class numbers step by three per block: seq378 with
							// seq380, then seq381 with seq383, and so on.
							case 116:
								{
									state = 118;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 121;
										continue;
									}
									var50_filter = new seq378_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 118:
								{
									if (!var50_filter.MoveNext()) {
										state = 119;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq380_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var50_filter.Current));
									pos++;
									return true;
								}
							case 119:
								{
									state = 121;
									Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
									var50_filter = null;
									continue;
								}
							// Twenty-fifth block, states 121, 123 and 124. It pairs seq381_filter
							// with seq383_seq_ and var53_create_attribute_qname.
							case 121:
								{
									state = 123;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 126;
										continue;
									}
									var52_filter = new seq381_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 123:
								{
									if (!var52_filter.MoveNext()) {
										state = 124;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq383_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var52_filter.Current));
									pos++;
									return true;
								}
							case 124:
								{
									state = 126;
									Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
									var52_filter = null;
									continue;
								}
							// Twenty-sixth block, states 126, 128 and 129. It uses enumerator
							// var54_filter and seq384_filter.
							case 126:
								{
									state = 128;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 131;
										continue;
									}
									var54_filter = new seq384_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 128:
								{
									if (!var54_filter.MoveNext()) {
										state = 129;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq386_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var54_filter.Current));
									pos++;
									return true;
								}
							case 129:
								{
									state = 131;
									Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
									var54_filter = null;
									continue;
								}
							// Twenty-seventh block, states 131, 133 and 134. It passes
							// var57_create_attribute_qname through seq389_seq_.
							case 131:
								{
									state = 133;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 136;
										continue;
									}
									var56_filter = new seq387_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 133:
								{
									if (!var56_filter.MoveNext()) {
										state = 134;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq389_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var56_filter.Current));
									pos++;
									return true;
								}
							case 134:
								{
									state = 136;
									Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
									var56_filter = null;
									continue;
								}
							// Twenty-eighth block, states 136, 138 and 139. It reads seq390_filter
							// into var58_filter.
							case 136:
								{
									state = 138;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 141;
										continue;
									}
									var58_filter = new seq390_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 138:
								{
									if (!var58_filter.MoveNext()) {
										state = 139;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq392_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var58_filter.Current));
									pos++;
									return true;
								}
							case 139:
								{
									state = 141;
									Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
									var58_filter = null;
									continue;
								}
							// Twenty-ninth block, states 141, 143 and 144. Its dispose step hands
							// off to 146, the last block.
							case 141:
								{
									state = 143;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										state = 146;
										continue;
									}
									var60_filter = new seq393_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							case 143:
								{
									if (!var60_filter.MoveNext()) {
										state = 144;
										continue;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq395_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var60_filter.Current));
									pos++;
									return true;
								}
							case 144:
								{
									state = 146;
									Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
									var60_filter = null;
									continue;
								}
							// Thirtieth and last block. With no block after it, a failed test or
							// an exhausted filter ends the whole sequence.
							case 146:
								{
									state = 148;
									if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
										// A failed Exists test here returns false directly in
										// state 0, because there is no later block to skip to. No
										// enumerator is opened.
										state = 0;
										return false;
									}
									var62_filter = new seq396_filter(closure.var1_filter_elements_qname).GetEnumerator();
									continue;
								}
							// Last iterate step. Each node from seq396_filter becomes one element
							// built with seq398_seq_ and var63_create_attribute_qname.
							case 148:
								{
									if (!var62_filter.MoveNext()) {
										state = 149;
										continue;
									}
									// As in every block, the element name and var5_create_qname
									// are shared. pos ends at its starting value plus the total
									// number of nodes all thirty filters yielded.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq398_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var62_filter.Current));
									pos++;
									return true;
								}
							case 149:
								{
									// State becomes 0 before returning, so any later call stops at
									// case 0 instead of calling MoveNext on the disposed
									// var62_filter.
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
									var62_filter = null;
									// This is the normal end of the joined sequence after the last
									// filter is exhausted and released.
									return false;
								}
						}
					}
				}
			}
		}
	}
}
