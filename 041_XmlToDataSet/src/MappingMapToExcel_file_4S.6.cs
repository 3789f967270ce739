/*
 * Produces a lazy stream of new elements, one per call to MoveNext, by walking a fixed chain of 43
 * source sequences in order. All of them are built from the closure's shared input sequence
 * closure.var1_filter_elements_qname. The integer field state records where the walk stands, and
 * each source uses three states: one checks that the shared input has an item and opens an
 * enumerator, one pulls the next node and wraps it in a new element, and one disposes that
 * enumerator and moves on. Every element is created with the same closure.var3_create_qname plus a
 * per-source seqNN_seq_ content object. The output is the concatenation of all 43 runs, so the
 * order of the case blocks is the order of the produced elements, and state 0 marks the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
namespace XmlToDataSet
{
	/// <summary>The main class implementing the data mapping.</summary>
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		private partial class seq47_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Returns true with the next element in current, or false once the last source has
				/// been drained or the shared input is empty. Each call resumes at the case stored
				/// in state, so the enumerator fields keep open cursors between calls. Within this
				/// method each enumerator field is set to null before the next block opens its own,
				/// so at most one of them is in use at a time. Worked example: if the shared
				/// input's first node yields 2 items and each of the 17 filter sources yields 1
				/// item, the caller sees 26×2 + 17×1 = 69 elements.
				/// </summary>
				public bool MoveNext()
				{
					// Loops without returning through the bookkeeping steps (open, dispose, skip)
					// and leaves only by a return inside a case, or falls out when state is 0. A
					// state value that has no case would make this loop run forever, so new blocks
					// must keep the numbering pattern of start k, pull k+2, dispose k+3 and next
					// start k+5.
					while (state != 0)
					{
						switch (state)
						{
							// First block. Setting state to 3 before the test means the next loop
							// pass pulls from the enumerator opened below. If the shared input has
							// no items, the block is skipped by jumping straight to state 6, the
							// next block's start.
							case 1:
								state = 3;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								// Takes only the first node of the shared input and enumerates
								// what FilterElements returns for the ITR4S qualified name under
								// it. Any further nodes in the input play no part in this block.
								// The identical expression is used again in every FilterElements
								// block below, so the same node set is walked once for each of
								// those 26 blocks.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 3:
								// Pull step: when the source is exhausted, control moves to the
								// dispose state 4 rather than straight to the next block, so the
								// enumerator is always released before the next one is opened.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 4;
									break;
								}
								// Builds the output element under var3_create_qname from a
								// seq48_seq_ content object. That object combines this block's
								// var4_create_attribute_qname, the shared
								// var5_create_attribute_qname and the current node. The node is
								// cast to IMFNode, so the source must yield nodes or the cast
								// throws.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq48_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								// pos rises by one for each element returned across all blocks, so
								// it counts the whole output so far and not only this block's
								// share. For example, if it starts at 0, two items from this block
								// and one from the next bring it to 3.
								pos++;
								// Returns while state is still 3, so the next call goes straight
								// back to pulling the following node from the same enumerator.
								return true;
							case 4:
								state = 6;
								// Releases the drained enumerator and clears the field so it
								// cannot be pulled again. State was already set to 6, so the next
								// loop pass opens the second source without returning to the
								// caller.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								break;
							// Second block. The emptiness test on the shared input is repeated at
							// the start of every block instead of being done once. When the input
							// is empty, each block fails it and jumps to the next start, and after
							// 43 tests the last block returns false.
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								// Reopens the same first-node FilterElements enumeration as the
								// first block, so the same nodes are walked again and wrapped
								// differently.
								var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 8:
								if (!var6_filter_elements_qname.MoveNext())
								{
									state = 9;
									break;
								}
								// Unlike most blocks, this one passes closure.var8_create_qname
								// instead of var5 as the second content argument, together with
								// var7. The blocks pulling at states 28 and 123 make the same
								// substitution.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq49_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								// Disposes var6 and clears it before control moves to block three
								// at state 11.
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
								var6_filter_elements_qname = null;
								break;
							// Third block, the first of 17 that draw from a seqNN_filter object
							// rather than from FilterElements.
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									break;
								}
								// The seq50_filter is built over the whole shared input sequence,
								// not just its first node, and the block enumerates whatever it
								// yields.
								var9_filter = new MappingMapToExcel_file_4S.seq50_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var9_filter.MoveNext())
								{
									state = 14;
									break;
								}
								// Wraps each filtered node with seq51_seq_,
								// var10_create_attribute_qname and the shared var5.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq51_seq_(closure.var10_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var9_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								// Releases the filter enumerator and clears var9, with the next
								// start already set to 16.
								Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
								var9_filter = null;
								break;
							// Fourth block, again filter-based: seq52_filter over the whole input,
							// with each item wrapped by seq53_seq_ and var12.
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									break;
								}
								var11_filter = new MappingMapToExcel_file_4S.seq52_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!var11_filter.MoveNext())
								{
									state = 19;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq53_seq_(closure.var12_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								break;
							// Fifth block returns to the first-node FilterElements source, with
							// items wrapped by seq54_seq_ and var14. Each block gets a fresh
							// enumerator because the one used earlier was disposed.
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									break;
								}
								var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 23:
								if (!var13_filter_elements_qname.MoveNext())
								{
									state = 24;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq54_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
								var13_filter_elements_qname = null;
								break;
							// Sixth block: first-node FilterElements source with seq55_seq_. This
							// is the second of the three blocks that pass var8_create_qname
							// instead of var5.
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									break;
								}
								var15_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 28:
								if (!var15_filter_elements_qname.MoveNext())
								{
									state = 29;
									break;
								}
								// seq55_seq_ receives var16_create_attribute_qname and
								// var8_create_qname together with the current node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq55_seq_(closure.var16_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var15_filter_elements_qname.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
								var15_filter_elements_qname = null;
								break;
							// Blocks starting at 31, 36, 41, 46 and 51 all reuse the first-node
							// FilterElements source. They differ only in the seqNN_seq_ type and
							// the attribute-name field from the closure, so their elements follow
							// one another in this fixed order.
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									break;
								}
								var17_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 33:
								if (!var17_filter_elements_qname.MoveNext())
								{
									state = 34;
									break;
								}
								// seq56_seq_ with var18; the next start is 36 after disposal.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq56_seq_(closure.var18_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var17_filter_elements_qname.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
								var17_filter_elements_qname = null;
								break;
							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									break;
								}
								var19_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 38:
								if (!var19_filter_elements_qname.MoveNext())
								{
									state = 39;
									break;
								}
								// seq57_seq_ with var20 for each node of the reopened
								// FilterElements enumeration.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq57_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var19_filter_elements_qname.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
								var19_filter_elements_qname = null;
								break;
							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									break;
								}
								var21_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 43:
								if (!var21_filter_elements_qname.MoveNext())
								{
									state = 44;
									break;
								}
								// seq58_seq_ with var22; the dispose step at 44 leads to block 46.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq58_seq_(closure.var22_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var21_filter_elements_qname.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
								var21_filter_elements_qname = null;
								break;
							case 46:
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									break;
								}
								var23_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 48:
								if (!var23_filter_elements_qname.MoveNext())
								{
									state = 49;
									break;
								}
								// seq59_seq_ with var24; exhaustion moves to dispose state 49.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq59_seq_(closure.var24_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var23_filter_elements_qname.Current));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
								var23_filter_elements_qname = null;
								break;
							case 51:
								state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									break;
								}
								var25_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 53:
								if (!var25_filter_elements_qname.MoveNext())
								{
									state = 54;
									break;
								}
								// seq60_seq_ with var26; after disposal at 54 control moves to the
								// filter block at 56.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq60_seq_(closure.var26_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var25_filter_elements_qname.Current));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var25_filter_elements_qname);
								var25_filter_elements_qname = null;
								break;
							// Block at 56 switches to seq61_filter over the whole input; its items
							// are wrapped by seq62_seq_ with var28.
							case 56:
								state = 58;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									break;
								}
								var27_filter = new MappingMapToExcel_file_4S.seq61_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								if (!var27_filter.MoveNext())
								{
									state = 59;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq62_seq_(closure.var28_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var27_filter.Current));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
								var27_filter = null;
								break;
							// Block at 61: seq63_filter over the whole input, with items wrapped
							// by seq64_seq_ and var30.
							case 61:
								state = 63;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									break;
								}
								var29_filter = new MappingMapToExcel_file_4S.seq63_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								if (!var29_filter.MoveNext())
								{
									state = 64;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq64_seq_(closure.var30_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var29_filter.Current));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
								var29_filter = null;
								break;
							// Blocks starting at 66, 71, 76 and 81 go back to the first-node
							// FilterElements source, pairing it with seq65 to seq68 and var32 to
							// var38 in turn.
							case 66:
								state = 68;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									break;
								}
								var31_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 68:
								if (!var31_filter_elements_qname.MoveNext())
								{
									state = 69;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq65_seq_(closure.var32_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var31_filter_elements_qname.Current));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var31_filter_elements_qname);
								var31_filter_elements_qname = null;
								break;
							case 71:
								state = 73;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 76;
									break;
								}
								var33_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 73:
								if (!var33_filter_elements_qname.MoveNext())
								{
									state = 74;
									break;
								}
								// seq66_seq_ with var34; the dispose step sets 76 as the next
								// start.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq66_seq_(closure.var34_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var33_filter_elements_qname.Current));
								pos++;
								return true;
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var33_filter_elements_qname);
								var33_filter_elements_qname = null;
								break;
							case 76:
								state = 78;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 81;
									break;
								}
								var35_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 78:
								if (!var35_filter_elements_qname.MoveNext())
								{
									state = 79;
									break;
								}
								// seq67_seq_ with var36 for each reopened first-node match.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq67_seq_(closure.var36_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var35_filter_elements_qname.Current));
								pos++;
								return true;
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var35_filter_elements_qname);
								var35_filter_elements_qname = null;
								break;
							case 81:
								state = 83;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 86;
									break;
								}
								var37_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 83:
								if (!var37_filter_elements_qname.MoveNext())
								{
									state = 84;
									break;
								}
								// seq68_seq_ with var38; after disposal at 84 control moves to
								// filter block 86.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq68_seq_(closure.var38_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var37_filter_elements_qname.Current));
								pos++;
								return true;
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var37_filter_elements_qname);
								var37_filter_elements_qname = null;
								break;
							// Block at 86 uses seq69_filter over the whole input and wraps each
							// item with seq70_seq_ and var40.
							case 86:
								state = 88;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 91;
									break;
								}
								var39_filter = new MappingMapToExcel_file_4S.seq69_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 88:
								if (!var39_filter.MoveNext())
								{
									state = 89;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq70_seq_(closure.var40_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var39_filter.Current));
								pos++;
								return true;
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var39_filter);
								var39_filter = null;
								break;
							// Block at 91 is a single first-node FilterElements block placed
							// between two filter blocks; it wraps with seq71_seq_ and var42.
							case 91:
								state = 93;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 96;
									break;
								}
								var41_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 93:
								if (!var41_filter_elements_qname.MoveNext())
								{
									state = 94;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq71_seq_(closure.var42_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var41_filter_elements_qname.Current));
								pos++;
								return true;
							case 94:
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(var41_filter_elements_qname);
								var41_filter_elements_qname = null;
								break;
							// Blocks at 96, 101 and 106 are consecutive filter blocks, using
							// seq72, seq74 and seq76 filters paired with seq73, seq75 and seq77
							// content types.
							case 96:
								state = 98;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 101;
									break;
								}
								var43_filter = new MappingMapToExcel_file_4S.seq72_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 98:
								if (!var43_filter.MoveNext())
								{
									state = 99;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq73_seq_(closure.var44_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var43_filter.Current));
								pos++;
								return true;
							case 99:
								state = 101;
								Altova.Mapforce.MFEnumerator.Dispose(var43_filter);
								var43_filter = null;
								break;
							case 101:
								state = 103;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 106;
									break;
								}
								// seq74_filter is built over the whole input again; its enumerator
								// is held in var45 until the dispose step at 104.
								var45_filter = new MappingMapToExcel_file_4S.seq74_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 103:
								if (!var45_filter.MoveNext())
								{
									state = 104;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq75_seq_(closure.var46_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var45_filter.Current));
								pos++;
								return true;
							case 104:
								state = 106;
								Altova.Mapforce.MFEnumerator.Dispose(var45_filter);
								var45_filter = null;
								break;
							case 106:
								state = 108;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 111;
									break;
								}
								// seq76_filter enumerator held in var47; its items are wrapped by
								// seq77_seq_ with var48.
								var47_filter = new MappingMapToExcel_file_4S.seq76_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 108:
								if (!var47_filter.MoveNext())
								{
									state = 109;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq77_seq_(closure.var48_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var47_filter.Current));
								pos++;
								return true;
							case 109:
								state = 111;
								Altova.Mapforce.MFEnumerator.Dispose(var47_filter);
								var47_filter = null;
								break;
							// Block at 111 uses the first-node FilterElements source with
							// seq78_seq_ and var50.
							case 111:
								state = 113;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 116;
									break;
								}
								var49_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 113:
								if (!var49_filter_elements_qname.MoveNext())
								{
									state = 114;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq78_seq_(closure.var50_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var49_filter_elements_qname.Current));
								pos++;
								return true;
							case 114:
								state = 116;
								Altova.Mapforce.MFEnumerator.Dispose(var49_filter_elements_qname);
								var49_filter_elements_qname = null;
								break;
							// Block at 116 uses seq79_filter over the whole input, with items
							// wrapped by seq80_seq_ and var52.
							case 116:
								state = 118;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 121;
									break;
								}
								var51_filter = new MappingMapToExcel_file_4S.seq79_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 118:
								if (!var51_filter.MoveNext())
								{
									state = 119;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq80_seq_(closure.var52_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var51_filter.Current));
								pos++;
								return true;
							case 119:
								state = 121;
								Altova.Mapforce.MFEnumerator.Dispose(var51_filter);
								var51_filter = null;
								break;
							// Block at 121 uses seq81_filter, the last of the three blocks that
							// pass var8_create_qname in place of var5.
							case 121:
								state = 123;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 126;
									break;
								}
								var53_filter = new MappingMapToExcel_file_4S.seq81_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 123:
								if (!var53_filter.MoveNext())
								{
									state = 124;
									break;
								}
								// seq82_seq_ receives var54_create_attribute_qname and
								// var8_create_qname with each filtered node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq82_seq_(closure.var54_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var53_filter.Current));
								pos++;
								return true;
							case 124:
								state = 126;
								Altova.Mapforce.MFEnumerator.Dispose(var53_filter);
								var53_filter = null;
								break;
							// Block at 126 uses the first-node FilterElements source with
							// seq83_seq_ and var56.
							case 126:
								state = 128;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 131;
									break;
								}
								var55_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 128:
								if (!var55_filter_elements_qname.MoveNext())
								{
									state = 129;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq83_seq_(closure.var56_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var55_filter_elements_qname.Current));
								pos++;
								return true;
							case 129:
								state = 131;
								Altova.Mapforce.MFEnumerator.Dispose(var55_filter_elements_qname);
								var55_filter_elements_qname = null;
								break;
							// Blocks at 131, 136 and 141 are filter blocks using seq84, seq86 and
							// seq88 filters respectively.
							case 131:
								state = 133;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 136;
									break;
								}
								var57_filter = new MappingMapToExcel_file_4S.seq84_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 133:
								if (!var57_filter.MoveNext())
								{
									state = 134;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq85_seq_(closure.var58_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var57_filter.Current));
								pos++;
								return true;
							case 134:
								state = 136;
								Altova.Mapforce.MFEnumerator.Dispose(var57_filter);
								var57_filter = null;
								break;
							case 136:
								state = 138;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 141;
									break;
								}
								var59_filter = new MappingMapToExcel_file_4S.seq86_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 138:
								if (!var59_filter.MoveNext())
								{
									state = 139;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq87_seq_(closure.var60_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var59_filter.Current));
								pos++;
								return true;
							case 139:
								state = 141;
								Altova.Mapforce.MFEnumerator.Dispose(var59_filter);
								var59_filter = null;
								break;
							case 141:
								state = 143;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 146;
									break;
								}
								var61_filter = new MappingMapToExcel_file_4S.seq88_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 143:
								if (!var61_filter.MoveNext())
								{
									state = 144;
									break;
								}
								// The seq88_filter items are wrapped by seq90_seq_ with var62;
								// this pairing is what the block produces.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq90_seq_(closure.var62_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var61_filter.Current));
								pos++;
								return true;
							case 144:
								state = 146;
								Altova.Mapforce.MFEnumerator.Dispose(var61_filter);
								var61_filter = null;
								break;
							// Blocks from 146 through 186, nine in a row, all reopen the
							// first-node FilterElements source. They wrap with seq91 through seq99
							// and var64 through var80 in step.
							case 146:
								state = 148;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 151;
									break;
								}
								var63_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 148:
								if (!var63_filter_elements_qname.MoveNext())
								{
									state = 149;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq91_seq_(closure.var64_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var63_filter_elements_qname.Current));
								pos++;
								return true;
							case 149:
								state = 151;
								Altova.Mapforce.MFEnumerator.Dispose(var63_filter_elements_qname);
								var63_filter_elements_qname = null;
								break;
							case 151:
								state = 153;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 156;
									break;
								}
								var65_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 153:
								if (!var65_filter_elements_qname.MoveNext())
								{
									state = 154;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq92_seq_(closure.var66_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var65_filter_elements_qname.Current));
								pos++;
								return true;
							case 154:
								state = 156;
								Altova.Mapforce.MFEnumerator.Dispose(var65_filter_elements_qname);
								var65_filter_elements_qname = null;
								break;
							case 156:
								state = 158;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 161;
									break;
								}
								var67_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 158:
								if (!var67_filter_elements_qname.MoveNext())
								{
									state = 159;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq93_seq_(closure.var68_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var67_filter_elements_qname.Current));
								pos++;
								return true;
							case 159:
								state = 161;
								Altova.Mapforce.MFEnumerator.Dispose(var67_filter_elements_qname);
								var67_filter_elements_qname = null;
								break;
							case 161:
								state = 163;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 166;
									break;
								}
								var69_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 163:
								if (!var69_filter_elements_qname.MoveNext())
								{
									state = 164;
									break;
								}
								// seq94_seq_ with var70; the dispose step at 164 leads to block
								// 166.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq94_seq_(closure.var70_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var69_filter_elements_qname.Current));
								pos++;
								return true;
							case 164:
								state = 166;
								Altova.Mapforce.MFEnumerator.Dispose(var69_filter_elements_qname);
								var69_filter_elements_qname = null;
								break;
							case 166:
								state = 168;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 171;
									break;
								}
								var71_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 168:
								if (!var71_filter_elements_qname.MoveNext())
								{
									state = 169;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq95_seq_(closure.var72_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var71_filter_elements_qname.Current));
								pos++;
								return true;
							case 169:
								state = 171;
								Altova.Mapforce.MFEnumerator.Dispose(var71_filter_elements_qname);
								var71_filter_elements_qname = null;
								break;
							case 171:
								state = 173;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 176;
									break;
								}
								var73_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 173:
								if (!var73_filter_elements_qname.MoveNext())
								{
									state = 174;
									break;
								}
								// seq96_seq_ with var74 for each first-node match.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq96_seq_(closure.var74_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var73_filter_elements_qname.Current));
								pos++;
								return true;
							case 174:
								state = 176;
								Altova.Mapforce.MFEnumerator.Dispose(var73_filter_elements_qname);
								var73_filter_elements_qname = null;
								break;
							case 176:
								state = 178;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 181;
									break;
								}
								var75_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 178:
								if (!var75_filter_elements_qname.MoveNext())
								{
									state = 179;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq97_seq_(closure.var76_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var75_filter_elements_qname.Current));
								pos++;
								return true;
							case 179:
								state = 181;
								Altova.Mapforce.MFEnumerator.Dispose(var75_filter_elements_qname);
								var75_filter_elements_qname = null;
								break;
							case 181:
								state = 183;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 186;
									break;
								}
								var77_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 183:
								if (!var77_filter_elements_qname.MoveNext())
								{
									state = 184;
									break;
								}
								// seq98_seq_ with var78; after disposal at 184 the last of this
								// run starts at 186.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq98_seq_(closure.var78_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var77_filter_elements_qname.Current));
								pos++;
								return true;
							case 184:
								state = 186;
								Altova.Mapforce.MFEnumerator.Dispose(var77_filter_elements_qname);
								var77_filter_elements_qname = null;
								break;
							case 186:
								state = 188;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 191;
									break;
								}
								var79_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 188:
								if (!var79_filter_elements_qname.MoveNext())
								{
									state = 189;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq99_seq_(closure.var80_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var79_filter_elements_qname.Current));
								pos++;
								return true;
							case 189:
								state = 191;
								Altova.Mapforce.MFEnumerator.Dispose(var79_filter_elements_qname);
								var79_filter_elements_qname = null;
								break;
							// Blocks at 191 and 196 are filter blocks using seq100 and seq102
							// filters, wrapped by seq101 and seq103 content types.
							case 191:
								state = 193;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 196;
									break;
								}
								var81_filter = new MappingMapToExcel_file_4S.seq100_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 193:
								if (!var81_filter.MoveNext())
								{
									state = 194;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq101_seq_(closure.var82_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var81_filter.Current));
								pos++;
								return true;
							case 194:
								state = 196;
								Altova.Mapforce.MFEnumerator.Dispose(var81_filter);
								var81_filter = null;
								break;
							case 196:
								state = 198;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 201;
									break;
								}
								var83_filter = new MappingMapToExcel_file_4S.seq102_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 198:
								if (!var83_filter.MoveNext())
								{
									state = 199;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq103_seq_(closure.var84_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var83_filter.Current));
								pos++;
								return true;
							case 199:
								state = 201;
								Altova.Mapforce.MFEnumerator.Dispose(var83_filter);
								var83_filter = null;
								break;
							// Block at 201 uses the first-node FilterElements source with
							// seq104_seq_ and var86. It is the last block of that kind.
							case 201:
								state = 203;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 206;
									break;
								}
								var85_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 203:
								if (!var85_filter_elements_qname.MoveNext())
								{
									state = 204;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq104_seq_(closure.var86_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var85_filter_elements_qname.Current));
								pos++;
								return true;
							case 204:
								state = 206;
								Altova.Mapforce.MFEnumerator.Dispose(var85_filter_elements_qname);
								var85_filter_elements_qname = null;
								break;
							// Block at 206 uses seq105_filter over the whole input, with items
							// wrapped by seq106_seq_ and var88.
							case 206:
								state = 208;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 211;
									break;
								}
								var87_filter = new MappingMapToExcel_file_4S.seq105_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 208:
								if (!var87_filter.MoveNext())
								{
									state = 209;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq106_seq_(closure.var88_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var87_filter.Current));
								pos++;
								return true;
							case 209:
								state = 211;
								Altova.Mapforce.MFEnumerator.Dispose(var87_filter);
								var87_filter = null;
								break;
							// Last block. There is no next block to skip to, so an empty shared
							// input ends the stream here. state is set to 0 and false is returned.
							case 211:
								state = 213;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// Setting state to 0 makes any later call fall past the while
									// loop and return false without touching the closure again.
									state = 0;
									return false;
								}
								// seq107_filter over the whole input is the final source; its
								// items become seq108_seq_ elements with var90.
								var89_filter = new MappingMapToExcel_file_4S.seq107_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 213:
								if (!var89_filter.MoveNext())
								{
									state = 214;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq108_seq_(closure.var90_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var89_filter.Current));
								pos++;
								return true;
							// Final dispose step: releases var89, clears it and marks the stream
							// finished with state 0 before returning false.
							case 214:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var89_filter);
								var89_filter = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, that is, after
					// the stream has finished; state is not changed here.
					return false;
				}
			}
		}
	}
}
