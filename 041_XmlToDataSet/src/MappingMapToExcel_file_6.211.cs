/*
 * Produces a lazily evaluated sequence of created elements by running thirty filter enumerators
 * one after another over the same input, closure.var1_filter_elements_qname. MoveNext is a
 * resumable state machine. Each block of states tests whether the input has any items, opens one
 * filter enumerator, yields one element per filtered node, then disposes that enumerator and
 * passes to the next block. Every element has the name closure.var3_create_qname, and its content
 * comes from a block-specific content object built from that block's attribute name, the shared
 * closure.var5_create_qname and the current node. The state field, current and pos persist between
 * calls, so the caller reads current after each true return and calls MoveNext again for the next
 * item.
 */
namespace XmlToDataSet {
	
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider {
		
		private partial class seq2385_join : System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next created element, returning true with it stored in current,
				/// or false once every block is done. Each block owns three states: a start state S
				/// that tests the input and opens its filter, a loop state S+2 that yields one
				/// element per filtered node, and a cleanup state S+3 that disposes the filter. The
				/// next block starts at S+5. For example, block one uses states 1, 3 and 4, and
				/// block two uses 6, 8 and 9.
				/// </summary>
				public bool MoveNext() {
					// State 0 marks the finished sequence. Every other handled state either
					// returns or moves state forward, so one call can pass through any number of
					// empty blocks without returning until it finds an item or reaches the end.
					while (state != 0)
					{
						// Only start, loop and cleanup states appear as cases. A break leaves the
						// switch and re-enters the while loop with the updated state.
						switch (state)
						{
							case 1:
								// The loop state is set before the existence test, so when the
								// input has items the next pass of the while loop goes straight to
								// reading the filter opened below.
								state = 3;
								// If the input has no items, this block is skipped entirely: state
								// jumps to 6, the next block's start, and no filter enumerator is
								// created or disposed.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 6;
									break;
								}
								// The filter enumerator is kept in a field rather than a local
								// because it must survive between MoveNext calls while its items
								// are returned one at a time.
								var2_filter = new seq2386_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3:
								// When the filter is exhausted, control goes to the cleanup state
								// rather than straight to the next block, so this enumerator is
								// released before another one is opened.
								if (!var2_filter.MoveNext()) {
									state = 4;
									break;
								}
								// Each filtered node becomes one new element named
								// closure.var3_create_qname. Its content combines this block's
								// attribute name var4_create_attribute_qname, the shared
								// closure.var5_create_qname and the node itself. The cast throws
								// if the filter yields an item that is not an IMFNode.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2388_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
								// pos counts the items returned across all blocks, not within one
								// block. For example, if the first filter yields two nodes and the
								// second yields one, pos has grown by three after the third true
								// return.
								pos++;
								// Returning here leaves state at 3, so the next call resumes by
								// asking the same filter for its next node.
								return true;
							case 4:
								// state is advanced before Dispose runs, so if Dispose throws, a
								// later call moves on to block two instead of reaching this
								// cleanup again.
								state = 6;
								// Setting the field to null after disposal drops the reference to
								// the finished enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
							
							// In the second block the input is tested again rather than reusing
							// the first block's result, so each block makes its own Exists call.
							// When the input is empty, state goes to 11.
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 11;
									break;
								}
								// seq2389_filter reads the same input as the first block's filter.
								// From block to block only the filter class, the attribute name
								// and the content class change.
								var6_filter = new seq2389_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!var6_filter.MoveNext()) {
									state = 9;
									break;
								}
								// Elements from this block share block one's element name but take
								// var7_create_attribute_qname. The output is therefore ordered by
								// block first and by filtered node second.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2391_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
								break;
							
							// Trace across blocks, with a non-empty input, a first filter yielding
							// no nodes and a second yielding one: a single call runs states 1, 3,
							// 4, 6 and 8 and returns that node's element. The next call runs 8, 9
							// and 11 and continues until another node or the end.
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 16;
									break;
								}
								var8_filter = new seq2392_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var8_filter.MoveNext()) {
									state = 14;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2394_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
								break;
							
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 21;
									break;
								}
								// Like every block, this one constructs its filter only after
								// Exists reports items, so no filter object is built for an empty
								// input.
								var10_filter = new seq2395_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!var10_filter.MoveNext()) {
									state = 19;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2397_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
								break;
							
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 26;
									break;
								}
								var12_filter = new seq2398_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23:
								if (!var12_filter.MoveNext()) {
									state = 24;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2400_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var12_filter.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
								break;
							
							// Every block repeats the same three-state shape. When changing one
							// block, keep its start, loop and cleanup numbers and its jump to the
							// next start aligned, or blocks will be skipped or entered twice.
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 31;
									break;
								}
								var14_filter = new seq2401_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!var14_filter.MoveNext()) {
									state = 29;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2403_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var14_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
								break;
							
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 36;
									break;
								}
								// This is block seven of thirty. State 33 reads var16_filter, and
								// state 34 disposes it before state 36 starts block eight.
								var16_filter = new seq2404_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33:
								if (!var16_filter.MoveNext()) {
									state = 34;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2406_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var16_filter.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
								break;
							
							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 41;
									break;
								}
								var18_filter = new seq2407_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 38:
								if (!var18_filter.MoveNext()) {
									state = 39;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2409_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var18_filter.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
								break;
							
							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 46;
									break;
								}
								var20_filter = new seq2410_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 43:
								if (!var20_filter.MoveNext()) {
									state = 44;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2412_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var20_filter.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
								break;
							
							case 46:
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 51;
									break;
								}
								var22_filter = new seq2413_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48:
								if (!var22_filter.MoveNext()) {
									state = 49;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2415_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var22_filter.Current));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
								break;
							
							case 51:
								state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 56;
									break;
								}
								var24_filter = new seq2416_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53:
								if (!var24_filter.MoveNext()) {
									state = 54;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2418_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var24_filter.Current));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
								break;
							
							case 56:
								state = 58;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 61;
									break;
								}
								// In normal progress only one filter enumerator is open at a time.
								// Each is created in its start state and disposed in its cleanup
								// state before the next block's start state runs.
								var26_filter = new seq2419_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								if (!var26_filter.MoveNext()) {
									state = 59;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2421_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var26_filter.Current));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
								break;
							
							case 61:
								state = 63;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 66;
									break;
								}
								var28_filter = new seq2422_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								if (!var28_filter.MoveNext()) {
									state = 64;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2424_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var28_filter.Current));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
								break;
							
							case 66:
								state = 68;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 71;
									break;
								}
								var30_filter = new seq2425_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68:
								if (!var30_filter.MoveNext()) {
									state = 69;
									break;
								}
								// Content class numbers do not follow the filter class numbers at
								// a fixed step here, so pair each filter with its content class as
								// written, not by arithmetic.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2428_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var30_filter.Current));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
								break;
							
							case 71:
								state = 73;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 76;
									break;
								}
								var32_filter = new seq2429_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 73:
								if (!var32_filter.MoveNext()) {
									state = 74;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2432_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var32_filter.Current));
								pos++;
								return true;
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
								break;
							
							case 76:
								state = 78;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 81;
									break;
								}
								var34_filter = new seq2433_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 78:
								if (!var34_filter.MoveNext()) {
									state = 79;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2436_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var34_filter.Current));
								pos++;
								return true;
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
								break;
							
							case 81:
								state = 83;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 86;
									break;
								}
								var36_filter = new seq2437_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 83:
								if (!var36_filter.MoveNext()) {
									state = 84;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2439_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var36_filter.Current));
								pos++;
								return true;
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var36_filter); var36_filter = null;
								break;
							
							case 86:
								state = 88;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 91;
									break;
								}
								var38_filter = new seq2440_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 88:
								if (!var38_filter.MoveNext()) {
									state = 89;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2442_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var38_filter.Current));
								pos++;
								return true;
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var38_filter); var38_filter = null;
								break;
							
							case 91:
								state = 93;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 96;
									break;
								}
								var40_filter = new seq2443_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 93:
								if (!var40_filter.MoveNext()) {
									state = 94;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2445_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var40_filter.Current));
								pos++;
								return true;
							case 94:
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(var40_filter); var40_filter = null;
								break;
							
							case 96:
								state = 98;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 101;
									break;
								}
								// Each block writes current only in its loop state. Start and
								// cleanup states change state alone, so current holds the last
								// returned element until the next true return.
								var42_filter = new seq2446_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 98:
								if (!var42_filter.MoveNext()) {
									state = 99;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2449_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var42_filter.Current));
								pos++;
								return true;
							case 99:
								state = 101;
								Altova.Mapforce.MFEnumerator.Dispose(var42_filter); var42_filter = null;
								break;
							
							case 101:
								state = 103;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 106;
									break;
								}
								var44_filter = new seq2450_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 103:
								if (!var44_filter.MoveNext()) {
									state = 104;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2452_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var44_filter.Current));
								pos++;
								return true;
							case 104:
								state = 106;
								Altova.Mapforce.MFEnumerator.Dispose(var44_filter); var44_filter = null;
								break;
							
							// If reading the filter or creating the element throws, state stays at
							// 108 and var46_filter stays set, so a later call asks the same filter
							// again.
							case 106:
								state = 108;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 111;
									break;
								}
								var46_filter = new seq2453_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 108:
								if (!var46_filter.MoveNext()) {
									state = 109;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2455_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var46_filter.Current));
								pos++;
								return true;
							case 109:
								state = 111;
								Altova.Mapforce.MFEnumerator.Dispose(var46_filter); var46_filter = null;
								break;
							
							case 111:
								state = 113;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 116;
									break;
								}
								var48_filter = new seq2456_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 113:
								if (!var48_filter.MoveNext()) {
									state = 114;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2458_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var48_filter.Current));
								pos++;
								return true;
							case 114:
								state = 116;
								Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
								break;
							
							case 116:
								state = 118;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 121;
									break;
								}
								var50_filter = new seq2459_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 118:
								if (!var50_filter.MoveNext()) {
									state = 119;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2461_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var50_filter.Current));
								pos++;
								return true;
							case 119:
								state = 121;
								Altova.Mapforce.MFEnumerator.Dispose(var50_filter); var50_filter = null;
								break;
							
							case 121:
								state = 123;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 126;
									break;
								}
								var52_filter = new seq2462_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 123:
								if (!var52_filter.MoveNext()) {
									state = 124;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2464_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var52_filter.Current));
								pos++;
								return true;
							case 124:
								state = 126;
								Altova.Mapforce.MFEnumerator.Dispose(var52_filter); var52_filter = null;
								break;
							
							case 126:
								state = 128;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 131;
									break;
								}
								var54_filter = new seq2465_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 128:
								if (!var54_filter.MoveNext()) {
									state = 129;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2467_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var54_filter.Current));
								pos++;
								return true;
							case 129:
								state = 131;
								Altova.Mapforce.MFEnumerator.Dispose(var54_filter); var54_filter = null;
								break;
							
							case 131:
								state = 133;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 136;
									break;
								}
								var56_filter = new seq2468_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 133:
								if (!var56_filter.MoveNext()) {
									state = 134;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2470_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var56_filter.Current));
								pos++;
								return true;
							case 134:
								state = 136;
								Altova.Mapforce.MFEnumerator.Dispose(var56_filter); var56_filter = null;
								break;
							
							case 136:
								state = 138;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 141;
									break;
								}
								var58_filter = new seq2471_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 138:
								if (!var58_filter.MoveNext()) {
									state = 139;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2473_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var58_filter.Current));
								pos++;
								return true;
							case 139:
								state = 141;
								Altova.Mapforce.MFEnumerator.Dispose(var58_filter); var58_filter = null;
								break;
							
							case 141:
								state = 143;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 146;
									break;
								}
								// Block twenty-nine, using var60_filter, jumps to 146, the start
								// of the last block, when its input check fails.
								var60_filter = new seq2474_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 143:
								if (!var60_filter.MoveNext()) {
									state = 144;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2476_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var60_filter.Current));
								pos++;
								return true;
							case 144:
								state = 146;
								Altova.Mapforce.MFEnumerator.Dispose(var60_filter); var60_filter = null;
								break;
							
							case 146:
								state = 148;
								// The last block has no next block. If the input is empty here,
								// the sequence ends at once: state becomes 0 and false is returned
								// directly rather than through the while loop.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 0;
									return false;
								}
								var62_filter = new seq2477_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 148:
								if (!var62_filter.MoveNext()) {
									state = 149;
									break;
								}
								// The final block builds its elements like the others, using
								// var63_create_attribute_qname as its attribute name.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2479_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var62_filter.Current));
								pos++;
								return true;
							case 149:
								// State 0 is set first, so every later call returns false through
								// the loop guard without touching the disposed enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var62_filter); var62_filter = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, that is, after
					// the sequence has ended. It then reports no further items.
					return false;
				}
			}
		}
	}
}
