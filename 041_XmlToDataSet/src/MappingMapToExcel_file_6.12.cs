/*
 * Produces a run of new elements, one per call to MoveNext, all named by closure.var3_create_qname
 * and built in twenty-five blocks that run in a fixed order. Each block first checks that
 * closure.var1_filter_elements_qname has any item. It then opens an inner enumerator over matching
 * nodes, wraps each node with two captured qualified names in a seqNN_seq_ content sequence, and
 * yields the element built from it. The integer state field records the active block and step, so
 * a later call resumes where the last yield stopped. pos counts the yielded elements across all
 * blocks, and state 0 marks the end of the run.
 */
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Data.Common;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : TraceProvider {
		private partial class seq85_join : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Each call runs the switch until it either yields an element and returns true or
				/// reaches the end and returns false. A block uses three states. The entry state
				/// (1, 6, 11 and so on up to 121, stepping by five) opens an inner enumerator. The
				/// loop state, two above the entry, advances that enumerator. The dispose state,
				/// one above the loop state, releases it and jumps to the next entry. For example,
				/// if the first source node has two matching children, the first two calls return
				/// true from state 3 with pos at 1 and then 2, and the third call passes through
				/// state 4 into state 6.
				/// </summary>
				public bool MoveNext() {
					// A break only leaves the switch, and this loop then dispatches again on the
					// new state. Several silent transitions, such as skipping one block after
					// another whose source is empty, can therefore happen inside a single call
					// before anything is returned.
					while (state != 0) {
						// Every case sets the next state before it breaks or returns, so the value
						// left in state always says where the following call continues.
						switch (state) {
							// The loop state is set before the check so that, when the source
							// exists, the next pass goes straight to iterating the enumerator
							// opened below.
							case 1:
							state = 3;
							// Core.Exists is checked again at the start of every block rather than
							// once for the whole run. When the captured source has no item, the
							// block is skipped whole and control moves to the next entry state
							// without opening an enumerator.
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 6; break; }
							// Only the children of the first item of the source are searched,
							// using a qualified name made from the local name ITR6 and a fixed
							// namespace string. Any later items in the source are not looked at by
							// this block or the other FilterElements blocks.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							// Assigning the same state again keeps the machine here, so each later
							// call resumes by advancing the same inner enumerator.
							case 3:
							state = 3;
							// When the inner enumerator is used up, the block moves to its dispose
							// state rather than straight to the next block, so this enumerator is
							// released before the next block opens another.
							if (!var2_filter_elements_qname.MoveNext()) { state = 4; break; }
							// The element's content comes from seq86_seq_, built from two captured
							// qualified names and the matched node. The element name is the same
							// in every block; only the content sequence type and the first name
							// argument change from block to block.
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq86_seq_(
									closure.var4_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var2_filter_elements_qname.Current
								)
							);
							// pos is incremented before returning, so after the n-th element of
							// the whole run it equals n. current keeps this element until the next
							// call replaces it.
							pos++; return true;
							// Reached on the call after the last matched node of this block. The
							// field is set to null after disposal so it no longer refers to a
							// finished enumerator.
							case 4: state = 6;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; break; // end of Filter-Elements
							case 6:
							state = 8;
							// Same pattern as the first block: an empty source jumps straight to
							// state 11, the entry state of the third block.
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 11; break; }
							var6_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 8:
							state = 8;
							if (!var6_filter_elements_qname.MoveNext()) { state = 9; break; }
							// This block and the one entered at state 16 pass
							// closure.var8_create_qname as the middle argument, where the other
							// blocks pass closure.var5_create_attribute_qname.
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq87_seq_(
									closure.var7_create_attribute_qname,
									closure.var8_create_qname,
									(IMFNode)var6_filter_elements_qname.Current
								)
							);
							// pos is never reset when a new block starts, so it keeps counting
							// across the boundary from the first block's elements to this block's.
							pos++; return true;
							case 9: state = 11;
							MFEnumerator.Dispose(var6_filter_elements_qname); var6_filter_elements_qname = null; break; // end of Filter-Elements
							case 11:
							state = 13;
							// If the source became empty between blocks, this check would skip the
							// block even though earlier blocks produced elements, because the test
							// is repeated at each entry.
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 16; break; }
							var9_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 13:
							state = 13;
							if (!var9_filter_elements_qname.MoveNext()) { state = 14; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq88_seq_(
									closure.var10_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var9_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 14: state = 16;
							MFEnumerator.Dispose(var9_filter_elements_qname); var9_filter_elements_qname = null; break; // end of Filter-Elements
							case 16:
							state = 18;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 21; break; }
							var11_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 18:
							state = 18;
							if (!var11_filter_elements_qname.MoveNext()) { state = 19; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq89_seq_(
									closure.var12_create_attribute_qname,
									closure.var8_create_qname,
									(IMFNode)var11_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 19: state = 21;
							MFEnumerator.Dispose(var11_filter_elements_qname); var11_filter_elements_qname = null; break; // end of Filter-Elements
							case 21:
							state = 23;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 26; break; }
							var13_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 23:
							state = 23;
							if (!var13_filter_elements_qname.MoveNext()) { state = 24; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq90_seq_(
									closure.var14_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var13_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 24: state = 26;
							MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null; break; // end of Filter-Elements
							case 26:
							state = 28;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 31; break; }
							// Unlike the FilterElements blocks, this block hands the captured
							// source itself, not only its first item, to seq91_filter and iterates
							// whatever that object yields. The other seqNN_filter blocks work the
							// same way.
							var15_filter = new seq91_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 28:
							state = 28;
							// Exhausting the seq91_filter enumerator leads to state 29, which
							// releases it with the same dispose call the FilterElements blocks
							// use.
							if (!var15_filter.MoveNext()) { state = 29; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq92_seq_(
									closure.var16_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var15_filter.Current
								)
							);
							pos++; return true;
							case 29: state = 31;
							// The trailing note names Filter-Elements, but the enumerator released
							// here came from seq91_filter. Apart from that the step is the same as
							// in the FilterElements blocks.
							MFEnumerator.Dispose(var15_filter); var15_filter = null; break; // end of Filter-Elements
							case 31:
							state = 33;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 36; break; }
							var17_filter = new seq93_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 33:
							state = 33;
							if (!var17_filter.MoveNext()) { state = 34; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq94_seq_(
									closure.var18_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var17_filter.Current
								)
							);
							pos++; return true;
							case 34: state = 36;
							MFEnumerator.Dispose(var17_filter); var17_filter = null; break; // end of Filter-Elements
							case 36:
							state = 38;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 41; break; }
							var19_filter = new seq95_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 38:
							state = 38;
							if (!var19_filter.MoveNext()) { state = 39; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq96_seq_(
									closure.var20_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var19_filter.Current
								)
							);
							pos++; return true;
							case 39: state = 41;
							MFEnumerator.Dispose(var19_filter); var19_filter = null; break; // end of Filter-Elements
							case 41:
							state = 43;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 46; break; }
							// As in every FilterElements block, the qualified name and the child
							// filter are created anew when the block is entered. Nothing from an
							// earlier block's enumerator is reused.
							var21_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 43:
							state = 43;
							if (!var21_filter_elements_qname.MoveNext()) { state = 44; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq97_seq_(
									closure.var22_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var21_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 44: state = 46;
							MFEnumerator.Dispose(var21_filter_elements_qname); var21_filter_elements_qname = null; break; // end of Filter-Elements
							case 46:
							state = 48;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 51; break; }
							var23_filter = new seq98_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 48:
							state = 48;
							if (!var23_filter.MoveNext()) { state = 49; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq99_seq_(
									closure.var24_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var23_filter.Current
								)
							);
							pos++; return true;
							case 49: state = 51;
							MFEnumerator.Dispose(var23_filter); var23_filter = null; break; // end of Filter-Elements
							case 51:
							state = 53;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 56; break; }
							var25_filter = new seq100_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 53:
							state = 53;
							if (!var25_filter.MoveNext()) { state = 54; break; }
							// Each yielded element is built the moment its node is reached, so the
							// order of elements follows the block order first and, within a block,
							// the order the inner enumerator returns nodes.
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq101_seq_(
									closure.var26_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var25_filter.Current
								)
							);
							pos++; return true;
							case 54: state = 56;
							MFEnumerator.Dispose(var25_filter); var25_filter = null; break; // end of Filter-Elements
							case 56:
							state = 58;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 61; break; }
							var27_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 58:
							state = 58;
							if (!var27_filter_elements_qname.MoveNext()) { state = 59; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq102_seq_(
									closure.var28_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var27_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 59: state = 61;
							MFEnumerator.Dispose(var27_filter_elements_qname); var27_filter_elements_qname = null; break; // end of Filter-Elements
							case 61:
							state = 63;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 66; break; }
							var29_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 63:
							state = 63;
							if (!var29_filter_elements_qname.MoveNext()) { state = 64; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq103_seq_(
									closure.var30_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var29_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 64: state = 66;
							MFEnumerator.Dispose(var29_filter_elements_qname); var29_filter_elements_qname = null; break; // end of Filter-Elements
							case 66:
							state = 68;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 71; break; }
							// A seqNN_filter block like this one checks Core.Exists on the same
							// source as the FilterElements blocks, so an empty source skips both
							// kinds of block alike.
							var31_filter = new seq104_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 68:
							state = 68;
							if (!var31_filter.MoveNext()) { state = 69; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq105_seq_(
									closure.var32_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var31_filter.Current
								)
							);
							pos++; return true;
							case 69: state = 71;
							MFEnumerator.Dispose(var31_filter); var31_filter = null; break; // end of Filter-Elements
							case 71:
							state = 73;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 76; break; }
							var33_filter = new seq106_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 73:
							state = 73;
							if (!var33_filter.MoveNext()) { state = 74; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq107_seq_(
									closure.var34_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var33_filter.Current
								)
							);
							pos++; return true;
							case 74: state = 76;
							MFEnumerator.Dispose(var33_filter); var33_filter = null; break; // end of Filter-Elements
							case 76:
							state = 78;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 81; break; }
							var35_filter = new seq108_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 78:
							state = 78;
							if (!var35_filter.MoveNext()) { state = 79; break; }
							// The content type here is seq110_seq_ built from
							// closure.var36_create_attribute_qname; the element name is still
							// closure.var3_create_qname.
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq110_seq_(
									closure.var36_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var35_filter.Current
								)
							);
							pos++; return true;
							case 79: state = 81;
							MFEnumerator.Dispose(var35_filter); var35_filter = null; break; // end of Filter-Elements
							case 81:
							state = 83;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 86; break; }
							var37_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 83:
							state = 83;
							if (!var37_filter_elements_qname.MoveNext()) { state = 84; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq111_seq_(
									closure.var38_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var37_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 84: state = 86;
							MFEnumerator.Dispose(var37_filter_elements_qname); var37_filter_elements_qname = null; break; // end of Filter-Elements
							case 86:
							state = 88;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 91; break; }
							var39_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 88:
							state = 88;
							if (!var39_filter_elements_qname.MoveNext()) { state = 89; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq112_seq_(
									closure.var40_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var39_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 89: state = 91;
							MFEnumerator.Dispose(var39_filter_elements_qname); var39_filter_elements_qname = null; break; // end of Filter-Elements
							case 91:
							state = 93;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 96; break; }
							var41_filter = new seq113_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 93:
							state = 93;
							if (!var41_filter.MoveNext()) { state = 94; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq114_seq_(
									closure.var42_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var41_filter.Current
								)
							);
							pos++; return true;
							case 94: state = 96;
							MFEnumerator.Dispose(var41_filter); var41_filter = null; break; // end of Filter-Elements
							case 96:
							state = 98;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 101; break; }
							var43_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 98:
							state = 98;
							if (!var43_filter_elements_qname.MoveNext()) { state = 99; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq115_seq_(
									closure.var44_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var43_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 99: state = 101;
							MFEnumerator.Dispose(var43_filter_elements_qname); var43_filter_elements_qname = null; break; // end of Filter-Elements
							case 101:
							state = 103;
							// The entry check is the same one used by all earlier blocks; only the
							// jump target, state 106, and the filter object differ.
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 106; break; }
							var45_filter = new seq116_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 103:
							state = 103;
							if (!var45_filter.MoveNext()) { state = 104; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq117_seq_(
									closure.var46_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var45_filter.Current
								)
							);
							pos++; return true;
							case 104: state = 106;
							MFEnumerator.Dispose(var45_filter); var45_filter = null; break; // end of Filter-Elements
							case 106:
							state = 108;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 111; break; }
							var47_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 108:
							state = 108;
							if (!var47_filter_elements_qname.MoveNext()) { state = 109; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq118_seq_(
									closure.var48_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var47_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 109: state = 111;
							MFEnumerator.Dispose(var47_filter_elements_qname); var47_filter_elements_qname = null; break; // end of Filter-Elements
							case 111:
							state = 113;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 116; break; }
							var49_filter = new seq119_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
							case 113:
							state = 113;
							if (!var49_filter.MoveNext()) { state = 114; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq120_seq_(
									closure.var50_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var49_filter.Current
								)
							);
							pos++; return true;
							case 114: state = 116;
							MFEnumerator.Dispose(var49_filter); var49_filter = null; break; // end of Filter-Elements
							case 116:
							state = 118;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 121; break; }
							var51_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 118:
							state = 118;
							if (!var51_filter_elements_qname.MoveNext()) { state = 119; break; }
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq121_seq_(
									closure.var52_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var51_filter_elements_qname.Current
								)
							);
							pos++; return true;
							case 119: state = 121;
							MFEnumerator.Dispose(var51_filter_elements_qname); var51_filter_elements_qname = null; break; // end of Filter-Elements
							case 121:
							state = 123;
							// In the last block an empty source ends the whole run at once. state
							// becomes 0 and false is returned, since there is no later block to
							// skip to.
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
							var53_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
							case 123:
							state = 123;
							if (!var53_filter_elements_qname.MoveNext()) { state = 124; break; }
							// This is the last point where an element can be yielded; every later
							// path through the switch ends in state 0.
							current = Core.CreateElement(
							closure.var3_create_qname,
								new seq122_seq_(
									closure.var54_create_attribute_qname,
									closure.var5_create_attribute_qname,
									(IMFNode)var53_filter_elements_qname.Current
								)
							);
							pos++; return true;
							// After the last block's enumerator is used up, state is set to 0 and
							// false is returned, so every later call skips the while loop.
							case 124: state = 0;
							MFEnumerator.Dispose(var53_filter_elements_qname); var53_filter_elements_qname = null; return false; // end of Filter-Elements
						}
					}
					// Reached only when MoveNext is called with state already 0, which happens
					// once the run has finished. Repeated calls after the end keep returning false
					// and leave current and pos unchanged.
					return false;
				}
			}
		}
	}
}
