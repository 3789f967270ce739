/*
 * Turns one shared input sequence into a flat stream of new elements, using a resumable state
 * machine inside MoveNext. The work runs as 48 consecutive blocks. Each block checks that the
 * input held in closure.var1_filter_elements_qname is non-empty, opens one inner enumerator over
 * it, and for every item that enumerator yields it builds an element named by
 * closure.var3_create_qname, with content from a block-specific seqNNN_seq_ object. The field
 * state records where to resume, so a true return leaves the current inner enumerator open for the
 * next call. Blocks run strictly in order, pos counts the elements produced, and state 0 means the
 * sequence is finished.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using Altova.Functions;
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq203_join : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Returns true after storing one new element in current, and false once all 48
				/// blocks are exhausted. The while loop lets a single call pass through any number
				/// of set-up and tear-down states, so an empty block costs no extra call. With an
				/// empty input, the first call walks states 1, 6, 11 and so on up to 236, then
				/// returns false without ever setting current.
				/// </summary>
				public bool MoveNext() {
					// State 0 is the finished state. Once the last block sets it, every later call
					// skips the loop and falls through to the final return false.
					while (state != 0) {
						switch (state) {
							// This is block 1 of 48. Every block uses three states spaced five
							// apart: here 1 opens the block, 3 yields elements and 4 closes it,
							// and 6 is where block 2 opens.
							case 1:
								// The yield state is set first so that the non-empty path moves
								// straight into case 3 on the next loop pass. The check below
								// overrides it to 6 when there is nothing to read.
								state = 3;
								// Core.Exists is asked again at the start of every block, on the
								// same closure field, rather than once up front. Each block
								// therefore skips itself independently, and no inner enumerator is
								// created when the input is empty.
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 6;
									break;
								}
								// Only one inner enumerator is open at a time. It is created here
								// and disposed in case 4 before block 2 can create its own.
								var2_filter = new seq204_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3:
								// Worked trace for an inner sequence of two nodes. Call one goes
								// 1→3 and returns the first element. Call two stays in 3 and
								// returns the second. Call three finds MoveNext false, goes 3→4→6
								// and continues with block 2 in the same call.
								if (!var2_filter.MoveNext()) {
									state = 4;
									break;
								}
								// The cast to IMFNode throws InvalidCastException if the inner
								// item is not a node. The new element takes the shared name
								// var3_create_qname, and its content is built from this block's
								// var4 attribute qname, the shared var5 value and the current
								// node.
								current = Core.CreateElement(closure.var3_create_qname, new seq205_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								// pos rises by one for each element across all blocks. It counts
								// the elements this enumerator has emitted so far, not the items
								// within one block.
								pos++;
								// Returning here leaves state at 3, so the next call resumes the
								// same inner enumerator instead of reopening it.
								return true;
							case 4:
								// State advances before the cleanup so that the next loop pass
								// opens block 2.
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								// Clearing the field drops the finished enumerator so it is not
								// held for the rest of the run.
								var2_filter = null;
								break;
							case 6:
								state = 8;
								// Block 2 uses states 6, 8 and 9. If the input is empty, it jumps
								// to 11 without creating seq206_filter.
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 11;
									break;
								}
								var6_filter = new seq206_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!var6_filter.MoveNext()) {
									state = 9;
									break;
								}
								// Block 2 elements use var7_create_attribute_qname where block 1
								// used var4. The element name var3 and the var5 value are common
								// to every block. All of these elements follow every element of
								// block 1.
								current = Core.CreateElement(closure.var3_create_qname, new seq207_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							case 11:
								state = 13;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 16;
									break;
								}
								// Block 3 uses states 11, 13 and 14. It reads through
								// seq208_filter and pairs each node with
								// var9_create_attribute_qname inside seq209_seq_.
								var8_filter = new seq208_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var8_filter.MoveNext()) {
									state = 14;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq209_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								break;
							case 16:
								state = 18;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 21;
									break;
								}
								// Block 4 uses states 16, 18 and 19. It reads through
								// seq210_filter and pairs each node with var11.
								var10_filter = new seq210_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!var10_filter.MoveNext()) {
									state = 19;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq211_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								break;
							case 21:
								state = 23;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 26;
									break;
								}
								// Block 5 uses states 21, 23 and 24, and it draws on a different
								// kind of source than the filter-class blocks. It applies
								// Core.FilterElements with a fixed qualified name to the first
								// item of the input, cast to IMFNode. The Exists check above means
								// a first item is present to take.
								var12_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 23:
								if (!var12_filter_elements_qname.MoveNext()) {
									state = 24;
									break;
								}
								// Worked count: if the filter over the first input item yields
								// three nodes, this state returns true three times, pos rises by
								// three, and a fourth visit moves 23→24→26.
								current = Core.CreateElement(closure.var3_create_qname, new seq212_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								// The FilterElements enumerator is released the same way as the
								// filter-class ones, so both kinds are closed before the next
								// block opens.
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
								break;
							case 26:
								state = 28;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 31;
									break;
								}
								// Block 6 uses states 26, 28 and 29. It reads through
								// seq213_filter and pairs each node with var15.
								var14_filter = new seq213_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!var14_filter.MoveNext()) {
									state = 29;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq214_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								break;
							case 31:
								state = 33;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 36;
									break;
								}
								// Block 7 rebuilds the same fixed qualified name and runs
								// Core.FilterElements on the first input item afresh. Nothing from
								// block 5's enumerator is reused, and the attribute qname here is
								// var17.
								var16_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 33:
								if (!var16_filter_elements_qname.MoveNext()) {
									state = 34;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq215_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								break;
							case 36:
								state = 38;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 41;
									break;
								}
								// Block 8 uses states 36, 38 and 39. It reads through
								// seq216_filter and pairs each node with var19 in seq217_seq_.
								var18_filter = new seq216_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 38:
								if (!var18_filter.MoveNext()) {
									state = 39;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq217_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								break;
							case 41:
								state = 43;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 46;
									break;
								}
								// Block 9 is the third FilterElements block, over the first input
								// item again. Its elements carry var21.
								var20_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 43:
								if (!var20_filter_elements_qname.MoveNext()) {
									state = 44;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq218_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
								var20_filter_elements_qname = null;
								break;
							case 46:
								state = 48;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 51;
									break;
								}
								// Block 10 uses states 46, 48 and 49. It reads through
								// seq219_filter and pairs each node with var23.
								var22_filter = new seq219_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48:
								if (!var22_filter.MoveNext()) {
									state = 49;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq220_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								break;
							case 51:
								state = 53;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 56;
									break;
								}
								// Block 11 uses states 51, 53 and 54. It reads through
								// seq221_filter and pairs each node with var25.
								var24_filter = new seq221_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53:
								if (!var24_filter.MoveNext()) {
									state = 54;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq222_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								break;
							case 56:
								state = 58;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 61;
									break;
								}
								// Block 12 uses states 56, 58 and 59. It reads through
								// seq223_filter and pairs each node with var27.
								var26_filter = new seq223_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								if (!var26_filter.MoveNext()) {
									state = 59;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq224_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								break;
							case 61:
								state = 63;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 66;
									break;
								}
								// Block 13 uses states 61, 63 and 64. It reads through
								// seq225_filter and pairs each node with var29.
								var28_filter = new seq225_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								if (!var28_filter.MoveNext()) {
									state = 64;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq226_seq_(closure.var29_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								break;
							case 66:
								state = 68;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 71;
									break;
								}
								// Block 14 uses states 66, 68 and 69. It reads through
								// seq227_filter and pairs each node with var31.
								var30_filter = new seq227_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68:
								if (!var30_filter.MoveNext()) {
									state = 69;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq228_seq_(closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								break;
							case 71:
								state = 73;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 76;
									break;
								}
								// Block 15 uses states 71, 73 and 74. It reads through
								// seq229_filter and pairs each node with var33.
								var32_filter = new seq229_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 73:
								if (!var32_filter.MoveNext()) {
									state = 74;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq230_seq_(closure.var33_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
								pos++;
								return true;
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								break;
							case 76:
								state = 78;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 81;
									break;
								}
								// Block 16 uses states 76, 78 and 79. It reads through
								// seq231_filter and pairs each node with var35.
								var34_filter = new seq231_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 78:
								if (!var34_filter.MoveNext()) {
									state = 79;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq232_seq_(closure.var35_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
								pos++;
								return true;
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								break;
							case 81:
								state = 83;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 86;
									break;
								}
								// Block 17 uses states 81, 83 and 84. It reads through
								// seq233_filter and pairs each node with var37.
								var36_filter = new seq233_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 83:
								if (!var36_filter.MoveNext()) {
									state = 84;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq234_seq_(closure.var37_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
								pos++;
								return true;
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
								var36_filter = null;
								break;
							case 86:
								state = 88;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 91;
									break;
								}
								// Block 18 uses states 86, 88 and 89. It reads through
								// seq235_filter and pairs each node with var39.
								var38_filter = new seq235_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 88:
								if (!var38_filter.MoveNext()) {
									state = 89;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq236_seq_(closure.var39_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
								pos++;
								return true;
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
								var38_filter = null;
								break;
							case 91:
								state = 93;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 96;
									break;
								}
								// Block 19 uses states 91, 93 and 94. It reads through
								// seq237_filter and pairs each node with var41.
								var40_filter = new seq237_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 93:
								if (!var40_filter.MoveNext()) {
									state = 94;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq238_seq_(closure.var41_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
								pos++;
								return true;
							case 94:
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
								var40_filter = null;
								break;
							case 96:
								state = 98;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 101;
									break;
								}
								// Block 20 uses states 96, 98 and 99. It reads through
								// seq239_filter and pairs each node with var43.
								var42_filter = new seq239_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 98:
								if (!var42_filter.MoveNext()) {
									state = 99;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq240_seq_(closure.var43_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
								pos++;
								return true;
							case 99:
								state = 101;
								Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
								var42_filter = null;
								break;
							case 101:
								state = 103;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 106;
									break;
								}
								// Block 21 uses states 101, 103 and 104. It reads through
								// seq241_filter and pairs each node with var45.
								var44_filter = new seq241_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 103:
								if (!var44_filter.MoveNext()) {
									state = 104;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq242_seq_(closure.var45_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
								pos++;
								return true;
							case 104:
								state = 106;
								Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
								var44_filter = null;
								break;
							case 106:
								state = 108;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 111;
									break;
								}
								// Block 22 uses states 106, 108 and 109. It reads through
								// seq243_filter and pairs each node with var47.
								var46_filter = new seq243_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 108:
								if (!var46_filter.MoveNext()) {
									state = 109;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq244_seq_(closure.var47_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
								pos++;
								return true;
							case 109:
								state = 111;
								Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
								var46_filter = null;
								break;
							case 111:
								state = 113;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 116;
									break;
								}
								// Block 23 uses states 111, 113 and 114. It reads through
								// seq245_filter and pairs each node with var49.
								var48_filter = new seq245_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 113:
								if (!var48_filter.MoveNext()) {
									state = 114;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq246_seq_(closure.var49_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
								pos++;
								return true;
							case 114:
								state = 116;
								Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
								var48_filter = null;
								break;
							case 116:
								state = 118;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 121;
									break;
								}
								// Block 24 returns to Core.FilterElements on the first input item
								// with the fixed qualified name. Its elements carry var51.
								var50_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 118:
								if (!var50_filter_elements_qname.MoveNext()) {
									state = 119;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq247_seq_(closure.var51_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var50_filter_elements_qname.Current));
								pos++;
								return true;
							case 119:
								state = 121;
								Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname);
								var50_filter_elements_qname = null;
								break;
							case 121:
								state = 123;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 126;
									break;
								}
								// Block 25 runs FilterElements again straight after block 24. Each
								// of the two blocks opens and closes its own enumerator, and this
								// one pairs nodes with var53.
								var52_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 123:
								if (!var52_filter_elements_qname.MoveNext()) {
									state = 124;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq248_seq_(closure.var53_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var52_filter_elements_qname.Current));
								pos++;
								return true;
							case 124:
								state = 126;
								Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname);
								var52_filter_elements_qname = null;
								break;
							case 126:
								state = 128;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 131;
									break;
								}
								// Block 26 uses states 126, 128 and 129. It reads through
								// seq249_filter and pairs each node with var55.
								var54_filter = new seq249_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 128:
								if (!var54_filter.MoveNext()) {
									state = 129;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq250_seq_(closure.var55_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var54_filter.Current));
								pos++;
								return true;
							case 129:
								state = 131;
								Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
								var54_filter = null;
								break;
							case 131:
								state = 133;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 136;
									break;
								}
								// Block 27 uses states 131, 133 and 134. It reads through
								// seq251_filter and pairs each node with var57.
								var56_filter = new seq251_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 133:
								if (!var56_filter.MoveNext()) {
									state = 134;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq252_seq_(closure.var57_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var56_filter.Current));
								pos++;
								return true;
							case 134:
								state = 136;
								Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
								var56_filter = null;
								break;
							case 136:
								state = 138;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 141;
									break;
								}
								// Block 28 is the first of three FilterElements blocks in a row,
								// 28 to 30. This one pairs nodes with var59.
								var58_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 138:
								if (!var58_filter_elements_qname.MoveNext()) {
									state = 139;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq253_seq_(closure.var59_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var58_filter_elements_qname.Current));
								pos++;
								return true;
							case 139:
								state = 141;
								Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
								var58_filter_elements_qname = null;
								break;
							case 141:
								state = 143;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 146;
									break;
								}
								// Block 29 re-filters the first input item and pairs the matches
								// with var61 in seq254_seq_.
								var60_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 143:
								if (!var60_filter_elements_qname.MoveNext()) {
									state = 144;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq254_seq_(closure.var61_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var60_filter_elements_qname.Current));
								pos++;
								return true;
							case 144:
								state = 146;
								Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
								var60_filter_elements_qname = null;
								break;
							case 146:
								state = 148;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 151;
									break;
								}
								// Block 30 re-filters the first input item once more, with var63.
								// When it finishes, state 151 opens a filter-class block again.
								var62_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 148:
								if (!var62_filter_elements_qname.MoveNext()) {
									state = 149;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq255_seq_(closure.var63_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var62_filter_elements_qname.Current));
								pos++;
								return true;
							case 149:
								state = 151;
								Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
								var62_filter_elements_qname = null;
								break;
							case 151:
								state = 153;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 156;
									break;
								}
								// Block 31 reads through seq256_filter, but its content class is
								// seq258_seq_. The filter and content classes are paired only by
								// these two lines, and each node is paired with var65.
								var64_filter = new seq256_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 153:
								if (!var64_filter.MoveNext()) {
									state = 154;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq258_seq_(closure.var65_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var64_filter.Current));
								pos++;
								return true;
							case 154:
								state = 156;
								Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
								var64_filter = null;
								break;
							case 156:
								state = 158;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 161;
									break;
								}
								// Block 32 uses states 156, 158 and 159. It pairs seq259_filter
								// with seq261_seq_ and var67.
								var66_filter = new seq259_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 158:
								if (!var66_filter.MoveNext()) {
									state = 159;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq261_seq_(closure.var67_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var66_filter.Current));
								pos++;
								return true;
							case 159:
								state = 161;
								Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
								var66_filter = null;
								break;
							case 161:
								state = 163;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 166;
									break;
								}
								// Block 33 uses states 161, 163 and 164. It pairs seq262_filter
								// with seq264_seq_ and var69.
								var68_filter = new seq262_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 163:
								if (!var68_filter.MoveNext()) {
									state = 164;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq264_seq_(closure.var69_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var68_filter.Current));
								pos++;
								return true;
							case 164:
								state = 166;
								Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
								var68_filter = null;
								break;
							case 166:
								state = 168;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 171;
									break;
								}
								// Block 34 begins a run of five consecutive FilterElements blocks,
								// 34 to 38, each over the first input item. This one uses var71.
								var70_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 168:
								if (!var70_filter_elements_qname.MoveNext()) {
									state = 169;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq265_seq_(closure.var71_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var70_filter_elements_qname.Current));
								pos++;
								return true;
							case 169:
								state = 171;
								Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
								var70_filter_elements_qname = null;
								break;
							case 171:
								state = 173;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 176;
									break;
								}
								// Block 35 opens its own FilterElements enumerator and pairs the
								// matches with var73.
								var72_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 173:
								if (!var72_filter_elements_qname.MoveNext()) {
									state = 174;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq266_seq_(closure.var73_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var72_filter_elements_qname.Current));
								pos++;
								return true;
							case 174:
								state = 176;
								Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
								var72_filter_elements_qname = null;
								break;
							case 176:
								state = 178;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 181;
									break;
								}
								// Block 36 opens its own FilterElements enumerator and pairs the
								// matches with var75.
								var74_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 178:
								if (!var74_filter_elements_qname.MoveNext()) {
									state = 179;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq267_seq_(closure.var75_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var74_filter_elements_qname.Current));
								pos++;
								return true;
							case 179:
								state = 181;
								Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname);
								var74_filter_elements_qname = null;
								break;
							case 181:
								state = 183;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 186;
									break;
								}
								// Block 37 opens its own FilterElements enumerator and pairs the
								// matches with var77.
								var76_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 183:
								if (!var76_filter_elements_qname.MoveNext()) {
									state = 184;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq268_seq_(closure.var77_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var76_filter_elements_qname.Current));
								pos++;
								return true;
							case 184:
								state = 186;
								Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname);
								var76_filter_elements_qname = null;
								break;
							case 186:
								state = 188;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 191;
									break;
								}
								// Block 38 ends the FilterElements run and pairs the matches with
								// var79. The next block, at 191, goes back to a filter class.
								var78_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 188:
								if (!var78_filter_elements_qname.MoveNext()) {
									state = 189;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq269_seq_(closure.var79_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var78_filter_elements_qname.Current));
								pos++;
								return true;
							case 189:
								state = 191;
								Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname);
								var78_filter_elements_qname = null;
								break;
							case 191:
								state = 193;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 196;
									break;
								}
								// Block 39 uses states 191, 193 and 194. It reads through
								// seq270_filter and pairs each node with var81.
								var80_filter = new seq270_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 193:
								if (!var80_filter.MoveNext()) {
									state = 194;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq271_seq_(closure.var81_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var80_filter.Current));
								pos++;
								return true;
							case 194:
								state = 196;
								Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
								var80_filter = null;
								break;
							case 196:
								state = 198;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 201;
									break;
								}
								// Block 40 uses states 196, 198 and 199. It reads through
								// seq272_filter and pairs each node with var83.
								var82_filter = new seq272_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 198:
								if (!var82_filter.MoveNext()) {
									state = 199;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq273_seq_(closure.var83_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var82_filter.Current));
								pos++;
								return true;
							case 199:
								state = 201;
								Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
								var82_filter = null;
								break;
							case 201:
								state = 203;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 206;
									break;
								}
								// Block 41 uses states 201, 203 and 204. It reads through
								// seq274_filter and pairs each node with var85.
								var84_filter = new seq274_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 203:
								if (!var84_filter.MoveNext()) {
									state = 204;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq275_seq_(closure.var85_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var84_filter.Current));
								pos++;
								return true;
							case 204:
								state = 206;
								Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
								var84_filter = null;
								break;
							case 206:
								state = 208;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 211;
									break;
								}
								// Block 42 uses states 206, 208 and 209. It reads through
								// seq276_filter and pairs each node with var87.
								var86_filter = new seq276_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 208:
								if (!var86_filter.MoveNext()) {
									state = 209;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq277_seq_(closure.var87_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var86_filter.Current));
								pos++;
								return true;
							case 209:
								state = 211;
								Altova.Mapforce.MFEnumerator.Dispose(var86_filter);
								var86_filter = null;
								break;
							case 211:
								state = 213;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 216;
									break;
								}
								// Block 43 uses states 211, 213 and 214. It reads through
								// seq278_filter and pairs each node with var89.
								var88_filter = new seq278_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 213:
								if (!var88_filter.MoveNext()) {
									state = 214;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq279_seq_(closure.var89_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var88_filter.Current));
								pos++;
								return true;
							case 214:
								state = 216;
								Altova.Mapforce.MFEnumerator.Dispose(var88_filter);
								var88_filter = null;
								break;
							case 216:
								state = 218;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 221;
									break;
								}
								// Block 44 is the last of the 14 FilterElements blocks. It filters
								// the first input item once more and pairs the matches with var91.
								var90_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 218:
								if (!var90_filter_elements_qname.MoveNext()) {
									state = 219;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq280_seq_(closure.var91_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var90_filter_elements_qname.Current));
								pos++;
								return true;
							case 219:
								state = 221;
								Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname);
								var90_filter_elements_qname = null;
								break;
							case 221:
								state = 223;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 226;
									break;
								}
								// Block 45 uses states 221, 223 and 224. It pairs seq281_filter
								// with seq283_seq_ and var93.
								var92_filter = new seq281_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 223:
								if (!var92_filter.MoveNext()) {
									state = 224;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq283_seq_(closure.var93_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var92_filter.Current));
								pos++;
								return true;
							case 224:
								state = 226;
								Altova.Mapforce.MFEnumerator.Dispose(var92_filter);
								var92_filter = null;
								break;
							case 226:
								state = 228;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 231;
									break;
								}
								// Block 46 uses states 226, 228 and 229. It pairs seq284_filter
								// with seq286_seq_ and var95.
								var94_filter = new seq284_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 228:
								if (!var94_filter.MoveNext()) {
									state = 229;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq286_seq_(closure.var95_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var94_filter.Current));
								pos++;
								return true;
							case 229:
								state = 231;
								Altova.Mapforce.MFEnumerator.Dispose(var94_filter);
								var94_filter = null;
								break;
							case 231:
								state = 233;
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 236;
									break;
								}
								// Block 47 uses states 231, 233 and 234. It pairs seq287_filter
								// with seq288_seq_ and var97.
								var96_filter = new seq287_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 233:
								if (!var96_filter.MoveNext()) {
									state = 234;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq288_seq_(closure.var97_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var96_filter.Current));
								pos++;
								return true;
							case 234:
								state = 236;
								Altova.Mapforce.MFEnumerator.Dispose(var96_filter);
								var96_filter = null;
								break;
							case 236:
								state = 238;
								// The last block has no later block to skip to. On an empty input
								// it sets state 0 and returns false directly instead of breaking.
								if (!Core.Exists(closure.var1_filter_elements_qname)) {
									state = 0;
									return false;
								}
								var98_filter = new seq289_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 238:
								if (!var98_filter.MoveNext()) {
									state = 239;
									break;
								}
								// These elements use var99 and are the last this enumerator can
								// emit. All of block 47's output comes before them.
								current = Core.CreateElement(closure.var3_create_qname, new seq290_seq_(closure.var99_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var98_filter.Current));
								pos++;
								return true;
							case 239:
								// After the final inner sequence ends, state 0 marks the whole
								// enumerator as finished, and this dispose is its last cleanup.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var98_filter);
								var98_filter = null;
								return false;
							default:
								continue;
						}
					}
					// This line is reached only when MoveNext is entered with state already 0,
					// that is, on a call after the sequence has finished.
					return false;
				}
			}
		}
	}
}
