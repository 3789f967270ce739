/*
 * Produces a lazily built sequence of new elements by running a fixed chain of ninety-two groups
 * in order, each driven by a filter enumerator built over the same closure value
 * var1_filter_elements_qname. MoveNext keeps its place in the state field. In each group, an entry
 * state tests Core.Exists and opens that group's enumerator, a loop state yields one element per
 * source node, and a closing state disposes the enumerator before passing on to the next group's
 * entry. Every element takes its name from var3_create_qname and passes var5_create_qname into its
 * content, while the attribute-name field and content class differ per group. Output therefore
 * follows group order first, then source order within a group. State 0 means the sequence is
 * finished.
 */
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1265_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Each call resumes at the saved state and runs until it either yields one element
				/// and returns true, or reaches the end and returns false; current and pos change
				/// only on a true result. States that yield nothing just set the next state and
				/// break, so one call can cross many groups. For example, from state 4 a call
				/// disposes var2_filter, enters state 6, opens the next enumerator and may return
				/// an element from state 8.
				/// </summary>
				public bool MoveNext()
				{
					// The loop re-dispatches after every break in the switch, so a break here
					// means "go on to the state just set", not "leave MoveNext". Once state is 0
					// the loop body is skipped and every later call falls through to the final
					// return false.
					while (this.state != 0)
					{
						// States advance in steps of five per group; only each group's entry, loop
						// and closing values appear as cases.
						switch (this.state)
						{
							// First group entry. The state is set to the loop state 3 before the
							// test, so the common path needs no else branch; when Core.Exists
							// reports nothing for the closure value, the state is overwritten with
							// 6 and the group is passed over.
							case 1:
								this.state = 3;
								// Skipping goes straight to the next entry state rather than to
								// closing state 4, because no var2_filter was opened on this path
								// and state 4 would have nothing to dispose.
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 6;
								else
									this.var2_filter = (new seq1266_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								// Nothing is yielded here; the while loop re-enters the switch at
								// the state just chosen, 3 or 6, within the same call.
								break;

							// Loop state for the first group: each call pulls one node from
							// var2_filter. An exhausted enumerator moves on to closing state 4 in
							// the same call rather than returning, so a group with no nodes never
							// shows up to the caller.
							case 3:
								if (!(this.var2_filter.MoveNext()))
								{
									this.state = 4;
									break;
								}
								// Current is typed as object on System.Collections.IEnumerator, so
								// the cast to IMFNode is needed; an item of another type throws
								// InvalidCastException here. The new element is named by
								// var3_create_qname, and its content is seq1268_seq_ built from
								// var4_create_attribute_qname, var5_create_qname and the node.
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1268_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var2_filter.Current));
								// pos counts yielded elements across all groups and is never reset
								// between them. Starting from 0, if the first group yields two
								// elements and the second yields one, pos reads 1, 2 and then 3.
								this.pos++;
								// Returning with state still 3 makes the next call go straight
								// back to var2_filter.MoveNext, so the group stays open across
								// calls until its source is drained.
								return true;

							// Closing state: the enumerator is released only after it has been
							// read to the end. Control then flows to entry 6 in the same call.
							case 4:
								this.state = 6;
								// State is set to 6 before disposal, so if Dispose threw, a later
								// call would resume at the next group instead of attempting this
								// disposal again.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								// Clearing the field means the spent enumerator is no longer
								// reachable from this object once the group is done.
								this.var2_filter = null;
								break;

							// Second group, states 6, 8 and 9: var6_filter comes from
							// seq1269_filter, and each node it yields is wrapped with
							// var7_create_attribute_qname through seq1272_seq_. When Core.Exists
							// fails, the group is skipped and state 11 is entered in the same
							// call.
							case 6:
								this.state = 8;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 11;
								else
									this.var6_filter = (new seq1269_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 8:
								if (!(this.var6_filter.MoveNext()))
								{
									this.state = 9;
									break;
								}
								// Every group passes the same var3_create_qname as the element
								// name and the same var5_create_qname into its content; only the
								// attribute-name field and the content class vary from group to
								// group.
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1272_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var6_filter.Current));
								this.pos++;
								return true;

							case 9:
								this.state = 11;
								// This state is reached only from loop state 8, which runs only
								// after var6_filter was opened at entry 6, so the field passed to
								// Dispose is set here.
								Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
								this.var6_filter = null;
								break;

							// Entry 11 tests the same closure field again instead of reusing the
							// first result; success opens var8_filter from seq1273_filter for loop
							// state 13, and failure jumps to entry 16.
							case 11:
								this.state = 13;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 16;
								else
									this.var8_filter = (new seq1273_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 13:
								if (!(this.var8_filter.MoveNext()))
								{
									this.state = 14;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1276_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var8_filter.Current));
								this.pos++;
								return true;

							case 14:
								this.state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
								this.var8_filter = null;
								break;

							// Group on states 16 to 19 uses seq1277_filter for var10_filter and
							// seq1280_seq_ with var11_create_attribute_qname for content; the
							// element name is still var3_create_qname.
							case 16:
								this.state = 18;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 21;
								else
									this.var10_filter = (new seq1277_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 18:
								if (!(this.var10_filter.MoveNext()))
								{
									this.state = 19;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1280_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var10_filter.Current));
								this.pos++;
								return true;

							case 19:
								this.state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
								this.var10_filter = null;
								break;

							// States 21, 23 and 24: var12_filter from seq1281_filter feeds
							// seq1284_seq_ paired with var13_create_attribute_qname. If the source
							// has two nodes, two calls return true from state 23, and the third
							// disposes at 24 and carries on at 26.
							case 21:
								this.state = 23;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 26;
								else
									this.var12_filter = (new seq1281_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 23:
								if (!(this.var12_filter.MoveNext()))
								{
									this.state = 24;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1284_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var12_filter.Current));
								this.pos++;
								return true;

							case 24:
								this.state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
								this.var12_filter = null;
								break;

							// Entry 26 opens var14_filter from seq1285_filter; its elements use
							// seq1288_seq_ and var15_create_attribute_qname, and a failed
							// existence test moves on to 31.
							case 26:
								this.state = 28;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 31;
								else
									this.var14_filter = (new seq1285_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 28:
								if (!(this.var14_filter.MoveNext()))
								{
									this.state = 29;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1288_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var14_filter.Current));
								this.pos++;
								return true;

							case 29:
								this.state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
								this.var14_filter = null;
								break;

							// Group 31 to 34: seq1289_filter supplies var16_filter, and
							// seq1292_seq_ combines var17_create_attribute_qname,
							// var5_create_qname and each node. During normal iteration at most one
							// group enumerator field is open at a time, since each is cleared
							// before the next is opened.
							case 31:
								this.state = 33;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 36;
								else
									this.var16_filter = (new seq1289_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 33:
								if (!(this.var16_filter.MoveNext()))
								{
									this.state = 34;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1292_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var16_filter.Current));
								this.pos++;
								return true;

							case 34:
								this.state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
								this.var16_filter = null;
								break;

							// Entry 36 leads to var18_filter from seq1293_filter and content from
							// seq1296_seq_ with var19_create_attribute_qname; skipping goes to 41.
							case 36:
								this.state = 38;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 41;
								else
									this.var18_filter = (new seq1293_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 38:
								if (!(this.var18_filter.MoveNext()))
								{
									this.state = 39;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1296_seq_(this.closure.var19_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var18_filter.Current));
								this.pos++;
								return true;

							case 39:
								this.state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter);
								this.var18_filter = null;
								break;

							// States 41, 43 and 44 handle var20_filter, created by seq1297_filter.
							// The content class here is seq1299_seq_, with
							// var21_create_attribute_qname; the class numbers do not follow a
							// fixed step, so match them by group rather than by arithmetic.
							case 41:
								this.state = 43;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 46;
								else
									this.var20_filter = (new seq1297_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 43:
								if (!(this.var20_filter.MoveNext()))
								{
									this.state = 44;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1299_seq_(this.closure.var21_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var20_filter.Current));
								this.pos++;
								return true;

							case 44:
								// A call entering state 44 after the source is drained continues
								// at 46 in the same invocation. The caller then sees the next
								// group's first element, or false only when no later group yields
								// anything.
								this.state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter);
								this.var20_filter = null;
								break;

							// Entry 46: var22_filter from seq1300_filter; yields wrap nodes
							// through seq1303_seq_ with var23_create_attribute_qname. A failed
							// test jumps to 51 without assigning var22_filter.
							case 46:
								this.state = 48;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 51;
								else
									this.var22_filter = (new seq1300_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 48:
								if (!(this.var22_filter.MoveNext()))
								{
									this.state = 49;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1303_seq_(this.closure.var23_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var22_filter.Current));
								this.pos++;
								return true;

							case 49:
								this.state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
								this.var22_filter = null;
								break;

							// Group 51 to 54 pairs seq1304_filter (var24_filter) with seq1307_seq_
							// and var25_create_attribute_qname. Its output appears only after
							// every element of the earlier groups, since groups run strictly in
							// state order.
							case 51:
								this.state = 53;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 56;
								else
									this.var24_filter = (new seq1304_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 53:
								if (!(this.var24_filter.MoveNext()))
								{
									this.state = 54;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1307_seq_(this.closure.var25_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var24_filter.Current));
								this.pos++;
								return true;

							case 54:
								this.state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(this.var24_filter);
								this.var24_filter = null;
								break;

							// Entry 56 opens var26_filter from seq1308_filter; the loop at 58
							// yields seq1311_seq_ content with var27_create_attribute_qname, and
							// 59 closes it before 61.
							case 56:
								this.state = 58;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 61;
								else
									this.var26_filter = (new seq1308_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 58:
								if (!(this.var26_filter.MoveNext()))
								{
									this.state = 59;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1311_seq_(this.closure.var27_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var26_filter.Current));
								this.pos++;
								return true;

							case 59:
								this.state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(this.var26_filter);
								this.var26_filter = null;
								break;

							// States 61 to 64: var28_filter from seq1312_filter, content
							// seq1315_seq_ and var29_create_attribute_qname. Entering here does
							// not by itself return to the caller; only a successful pull in the
							// loop state does.
							case 61:
								this.state = 63;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 66;
								else
									this.var28_filter = (new seq1312_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 63:
								if (!(this.var28_filter.MoveNext()))
								{
									this.state = 64;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1315_seq_(this.closure.var29_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var28_filter.Current));
								this.pos++;
								return true;

							case 64:
								this.state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(this.var28_filter);
								this.var28_filter = null;
								break;

							// Entry 66 builds var30_filter from seq1316_filter; each yielded
							// element uses seq1319_seq_ with var31_create_attribute_qname. If
							// Core.Exists is false, the next entry is 71.
							case 66:
								this.state = 68;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 71;
								else
									this.var30_filter = (new seq1316_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 68:
								if (!(this.var30_filter.MoveNext()))
								{
									this.state = 69;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1319_seq_(this.closure.var31_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var30_filter.Current));
								this.pos++;
								return true;

							case 69:
								this.state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(this.var30_filter);
								this.var30_filter = null;
								break;

							// Group 71 to 74: seq1320_filter into var32_filter, elements from
							// seq1323_seq_ and var33_create_attribute_qname. A new filter object
							// is constructed on each entry, so nothing from an earlier group's
							// enumerator is reused.
							case 71:
								this.state = 73;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 76;
								else
									this.var32_filter = (new seq1320_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 73:
								if (!(this.var32_filter.MoveNext()))
								{
									this.state = 74;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1323_seq_(this.closure.var33_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var32_filter.Current));
								this.pos++;
								return true;

							case 74:
								this.state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(this.var32_filter);
								this.var32_filter = null;
								break;

							// Entry 76 opens var34_filter via seq1324_filter; elements wrap nodes
							// with seq1327_seq_ and var35_create_attribute_qname, and the skip
							// target is 81.
							case 76:
								this.state = 78;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 81;
								else
									this.var34_filter = (new seq1324_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 78:
								if (!(this.var34_filter.MoveNext()))
								{
									this.state = 79;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1327_seq_(this.closure.var35_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var34_filter.Current));
								this.pos++;
								return true;

							case 79:
								this.state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(this.var34_filter);
								this.var34_filter = null;
								break;

							// States 81, 83 and 84: var36_filter from seq1328_filter, content
							// seq1330_seq_ with var37_create_attribute_qname. A call arriving at
							// 84 never returns from there; it always goes on into entry 86.
							case 81:
								this.state = 83;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 86;
								else
									this.var36_filter = (new seq1328_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 83:
								if (!(this.var36_filter.MoveNext()))
								{
									this.state = 84;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1330_seq_(this.closure.var37_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var36_filter.Current));
								this.pos++;
								return true;

							case 84:
								this.state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(this.var36_filter);
								this.var36_filter = null;
								break;

							// Entry 86 creates var38_filter from seq1331_filter; nodes become
							// elements with seq1334_seq_ and var39_create_attribute_qname, and
							// failure leads to 91.
							case 86:
								this.state = 88;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 91;
								else
									this.var38_filter = (new seq1331_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 88:
								if (!(this.var38_filter.MoveNext()))
								{
									this.state = 89;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1334_seq_(this.closure.var39_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var38_filter.Current));
								this.pos++;
								return true;

							case 89:
								this.state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(this.var38_filter);
								this.var38_filter = null;
								break;

							// Group 91 to 94: seq1335_filter supplies var40_filter; seq1338_seq_
							// combines var41_create_attribute_qname with var5_create_qname and the
							// node.
							case 91:
								this.state = 93;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 96;
								else
									this.var40_filter = (new seq1335_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 93:
								if (!(this.var40_filter.MoveNext()))
								{
									this.state = 94;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1338_seq_(this.closure.var41_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var40_filter.Current));
								this.pos++;
								return true;

							case 94:
								this.state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(this.var40_filter);
								this.var40_filter = null;
								break;

							// Entry 96: var42_filter from seq1339_filter, content seq1342_seq_
							// with var43_create_attribute_qname. When every existence test fails,
							// a single call passes through this entry and all the others down to
							// state 456 without yielding.
							case 96:
								this.state = 98;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 101;
								else
									this.var42_filter = (new seq1339_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 98:
								if (!(this.var42_filter.MoveNext()))
								{
									this.state = 99;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1342_seq_(this.closure.var43_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var42_filter.Current));
								this.pos++;
								return true;

							case 99:
								this.state = 101;
								Altova.Mapforce.MFEnumerator.Dispose(this.var42_filter);
								this.var42_filter = null;
								break;

							// States 101 to 104 use var44_filter from seq1343_filter and
							// seq1346_seq_ paired with var45_create_attribute_qname; the skip
							// target is 106.
							case 101:
								this.state = 103;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 106;
								else
									this.var44_filter = (new seq1343_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 103:
								if (!(this.var44_filter.MoveNext()))
								{
									this.state = 104;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1346_seq_(this.closure.var45_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var44_filter.Current));
								this.pos++;
								return true;

							case 104:
								this.state = 106;
								Altova.Mapforce.MFEnumerator.Dispose(this.var44_filter);
								this.var44_filter = null;
								break;

							// Entry 106 opens var46_filter (seq1347_filter); elements use
							// seq1350_seq_ and var47_create_attribute_qname, and the loop at 108
							// returns one element per call.
							case 106:
								this.state = 108;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 111;
								else
									this.var46_filter = (new seq1347_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 108:
								if (!(this.var46_filter.MoveNext()))
								{
									this.state = 109;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1350_seq_(this.closure.var47_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var46_filter.Current));
								this.pos++;
								return true;

							case 109:
								this.state = 111;
								Altova.Mapforce.MFEnumerator.Dispose(this.var46_filter);
								this.var46_filter = null;
								break;

							// Group 111 to 114: seq1351_filter into var48_filter; each node gets
							// seq1354_seq_ content with var49_create_attribute_qname. If
							// Core.Exists fails, control moves to 116.
							case 111:
								this.state = 113;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 116;
								else
									this.var48_filter = (new seq1351_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 113:
								if (!(this.var48_filter.MoveNext()))
								{
									this.state = 114;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1354_seq_(this.closure.var49_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var48_filter.Current));
								this.pos++;
								return true;

							case 114:
								this.state = 116;
								Altova.Mapforce.MFEnumerator.Dispose(this.var48_filter);
								this.var48_filter = null;
								break;

							// Entry 116 starts var50_filter from seq1355_filter, with elements
							// built from seq1358_seq_ and var51_create_attribute_qname.
							case 116:
								this.state = 118;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 121;
								else
									this.var50_filter = (new seq1355_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 118:
								if (!(this.var50_filter.MoveNext()))
								{
									this.state = 119;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1358_seq_(this.closure.var51_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var50_filter.Current));
								// pos is advanced after current is set and before returning, so
								// whenever a call returns true, pos has grown by exactly the
								// number of elements handed out so far.
								this.pos++;
								return true;

							case 119:
								this.state = 121;
								Altova.Mapforce.MFEnumerator.Dispose(this.var50_filter);
								this.var50_filter = null;
								break;

							// States 121, 123 and 124: var52_filter from seq1359_filter, content
							// seq1361_seq_ with var53_create_attribute_qname; when skipped, 126 is
							// next.
							case 121:
								this.state = 123;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 126;
								else
									this.var52_filter = (new seq1359_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 123:
								if (!(this.var52_filter.MoveNext()))
								{
									this.state = 124;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1361_seq_(this.closure.var53_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var52_filter.Current));
								this.pos++;
								return true;

							case 124:
								this.state = 126;
								Altova.Mapforce.MFEnumerator.Dispose(this.var52_filter);
								this.var52_filter = null;
								break;

							// Entry 126: seq1362_filter supplies var54_filter; seq1365_seq_ wraps
							// each node with var55_create_attribute_qname and var5_create_qname.
							case 126:
								this.state = 128;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 131;
								else
									this.var54_filter = (new seq1362_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 128:
								if (!(this.var54_filter.MoveNext()))
								{
									this.state = 129;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1365_seq_(this.closure.var55_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var54_filter.Current));
								this.pos++;
								return true;

							case 129:
								this.state = 131;
								Altova.Mapforce.MFEnumerator.Dispose(this.var54_filter);
								this.var54_filter = null;
								break;

							// Group 131 to 134 opens var56_filter from seq1366_filter and yields
							// seq1369_seq_ content with var57_create_attribute_qname; a failed
							// test jumps to 136.
							case 131:
								this.state = 133;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 136;
								else
									this.var56_filter = (new seq1366_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 133:
								if (!(this.var56_filter.MoveNext()))
								{
									this.state = 134;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1369_seq_(this.closure.var57_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var56_filter.Current));
								this.pos++;
								return true;

							case 134:
								this.state = 136;
								Altova.Mapforce.MFEnumerator.Dispose(this.var56_filter);
								this.var56_filter = null;
								break;

							// Entry 136 creates var58_filter from seq1370_filter; its elements use
							// seq1373_seq_ and var59_create_attribute_qname.
							case 136:
								this.state = 138;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 141;
								else
									this.var58_filter = (new seq1370_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 138:
								if (!(this.var58_filter.MoveNext()))
								{
									this.state = 139;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1373_seq_(this.closure.var59_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var58_filter.Current));
								this.pos++;
								return true;

							case 139:
								this.state = 141;
								Altova.Mapforce.MFEnumerator.Dispose(this.var58_filter);
								this.var58_filter = null;
								break;

							// States 141 to 144: var60_filter from seq1374_filter, content
							// seq1377_seq_ with var61_create_attribute_qname; the next entry is
							// 146.
							case 141:
								this.state = 143;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 146;
								else
									this.var60_filter = (new seq1374_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 143:
								if (!(this.var60_filter.MoveNext()))
								{
									this.state = 144;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1377_seq_(this.closure.var61_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var60_filter.Current));
								this.pos++;
								return true;

							case 144:
								this.state = 146;
								Altova.Mapforce.MFEnumerator.Dispose(this.var60_filter);
								this.var60_filter = null;
								break;

							// Entry 146 opens var62_filter via seq1378_filter; elements combine
							// seq1381_seq_ with var63_create_attribute_qname.
							case 146:
								this.state = 148;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 151;
								else
									this.var62_filter = (new seq1378_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 148:
								if (!(this.var62_filter.MoveNext()))
								{
									this.state = 149;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1381_seq_(this.closure.var63_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var62_filter.Current));
								this.pos++;
								return true;

							case 149:
								this.state = 151;
								Altova.Mapforce.MFEnumerator.Dispose(this.var62_filter);
								this.var62_filter = null;
								break;

							// Group 151 to 154: seq1382_filter feeds var64_filter, whose nodes
							// become elements through seq1385_seq_ and
							// var65_create_attribute_qname; a skip goes to 156.
							case 151:
								this.state = 153;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 156;
								else
									this.var64_filter = (new seq1382_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 153:
								if (!(this.var64_filter.MoveNext()))
								{
									this.state = 154;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1385_seq_(this.closure.var65_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var64_filter.Current));
								this.pos++;
								return true;

							case 154:
								this.state = 156;
								Altova.Mapforce.MFEnumerator.Dispose(this.var64_filter);
								this.var64_filter = null;
								break;

							// Entry 156: var66_filter from seq1386_filter; content seq1389_seq_
							// with var67_create_attribute_qname.
							case 156:
								this.state = 158;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 161;
								else
									this.var66_filter = (new seq1386_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 158:
								if (!(this.var66_filter.MoveNext()))
								{
									this.state = 159;
									break;
								}
								// Current is read from var66_filter only after its MoveNext
								// returned true, the point at which the IEnumerator contract
								// allows reading it.
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1389_seq_(this.closure.var67_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var66_filter.Current));
								this.pos++;
								return true;

							case 159:
								this.state = 161;
								Altova.Mapforce.MFEnumerator.Dispose(this.var66_filter);
								this.var66_filter = null;
								break;

							// States 161, 163 and 164 read var68_filter from seq1390_filter and
							// wrap nodes with seq1392_seq_ and var69_create_attribute_qname;
							// failure moves to 166.
							case 161:
								this.state = 163;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 166;
								else
									this.var68_filter = (new seq1390_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 163:
								if (!(this.var68_filter.MoveNext()))
								{
									this.state = 164;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1392_seq_(this.closure.var69_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var68_filter.Current));
								this.pos++;
								return true;

							case 164:
								this.state = 166;
								Altova.Mapforce.MFEnumerator.Dispose(this.var68_filter);
								this.var68_filter = null;
								break;

							// Entry 166 opens var70_filter from seq1393_filter; elements use
							// seq1396_seq_ with var71_create_attribute_qname.
							case 166:
								this.state = 168;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 171;
								else
									this.var70_filter = (new seq1393_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 168:
								if (!(this.var70_filter.MoveNext()))
								{
									this.state = 169;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1396_seq_(this.closure.var71_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var70_filter.Current));
								this.pos++;
								return true;

							case 169:
								this.state = 171;
								Altova.Mapforce.MFEnumerator.Dispose(this.var70_filter);
								this.var70_filter = null;
								break;

							// Group 171 to 174: seq1397_filter into var72_filter, content
							// seq1400_seq_ and var73_create_attribute_qname; the next entry is
							// 176.
							case 171:
								this.state = 173;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 176;
								else
									this.var72_filter = (new seq1397_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 173:
								if (!(this.var72_filter.MoveNext()))
								{
									this.state = 174;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1400_seq_(this.closure.var73_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var72_filter.Current));
								this.pos++;
								return true;

							case 174:
								this.state = 176;
								Altova.Mapforce.MFEnumerator.Dispose(this.var72_filter);
								this.var72_filter = null;
								break;

							// Entry 176: var74_filter via seq1401_filter, elements from
							// seq1404_seq_ with var75_create_attribute_qname.
							case 176:
								this.state = 178;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 181;
								else
									this.var74_filter = (new seq1401_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 178:
								if (!(this.var74_filter.MoveNext()))
								{
									this.state = 179;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1404_seq_(this.closure.var75_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var74_filter.Current));
								this.pos++;
								return true;

							case 179:
								this.state = 181;
								Altova.Mapforce.MFEnumerator.Dispose(this.var74_filter);
								this.var74_filter = null;
								break;

							// States 181 to 184 handle var76_filter from seq1405_filter, with
							// seq1408_seq_ and var77_create_attribute_qname; a failed test goes to
							// 186.
							case 181:
								this.state = 183;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 186;
								else
									this.var76_filter = (new seq1405_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 183:
								if (!(this.var76_filter.MoveNext()))
								{
									this.state = 184;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1408_seq_(this.closure.var77_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var76_filter.Current));
								this.pos++;
								return true;

							case 184:
								this.state = 186;
								Altova.Mapforce.MFEnumerator.Dispose(this.var76_filter);
								this.var76_filter = null;
								break;

							// Entry 186: seq1409_filter supplies var78_filter; seq1412_seq_ pairs
							// each node with var79_create_attribute_qname.
							case 186:
								this.state = 188;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 191;
								else
									this.var78_filter = (new seq1409_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 188:
								if (!(this.var78_filter.MoveNext()))
								{
									this.state = 189;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1412_seq_(this.closure.var79_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var78_filter.Current));
								this.pos++;
								return true;

							case 189:
								this.state = 191;
								Altova.Mapforce.MFEnumerator.Dispose(this.var78_filter);
								this.var78_filter = null;
								break;

							// Group 191 to 194 opens var80_filter from seq1413_filter and yields
							// seq1416_seq_ content with var81_create_attribute_qname; the skip
							// target is 196.
							case 191:
								this.state = 193;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 196;
								else
									this.var80_filter = (new seq1413_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 193:
								if (!(this.var80_filter.MoveNext()))
								{
									this.state = 194;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1416_seq_(this.closure.var81_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var80_filter.Current));
								this.pos++;
								return true;

							case 194:
								this.state = 196;
								Altova.Mapforce.MFEnumerator.Dispose(this.var80_filter);
								this.var80_filter = null;
								break;

							// Entry 196 creates var82_filter from seq1417_filter; elements use
							// seq1420_seq_ and var83_create_attribute_qname.
							case 196:
								this.state = 198;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 201;
								else
									this.var82_filter = (new seq1417_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 198:
								if (!(this.var82_filter.MoveNext()))
								{
									this.state = 199;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1420_seq_(this.closure.var83_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var82_filter.Current));
								this.pos++;
								return true;

							case 199:
								this.state = 201;
								Altova.Mapforce.MFEnumerator.Dispose(this.var82_filter);
								this.var82_filter = null;
								break;

							// States 201, 203 and 204: var84_filter from seq1421_filter, content
							// seq1423_seq_ with var85_create_attribute_qname; next is 206.
							case 201:
								this.state = 203;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 206;
								else
									this.var84_filter = (new seq1421_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 203:
								if (!(this.var84_filter.MoveNext()))
								{
									this.state = 204;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1423_seq_(this.closure.var85_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var84_filter.Current));
								this.pos++;
								return true;

							case 204:
								this.state = 206;
								Altova.Mapforce.MFEnumerator.Dispose(this.var84_filter);
								this.var84_filter = null;
								break;

							// Entry 206 opens var86_filter via seq1424_filter; seq1427_seq_ with
							// var87_create_attribute_qname forms each element.
							case 206:
								this.state = 208;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 211;
								else
									this.var86_filter = (new seq1424_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							// State 208 is reached either from entry 206 in the same call or from
							// an earlier call that returned an element; both paths resume with
							// var86_filter.MoveNext.
							case 208:
								if (!(this.var86_filter.MoveNext()))
								{
									this.state = 209;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1427_seq_(this.closure.var87_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var86_filter.Current));
								this.pos++;
								return true;

							case 209:
								this.state = 211;
								Altova.Mapforce.MFEnumerator.Dispose(this.var86_filter);
								this.var86_filter = null;
								break;

							// Group 211 to 214: seq1428_filter into var88_filter, elements through
							// seq1431_seq_ and var89_create_attribute_qname; a failed test leads
							// to 216.
							case 211:
								this.state = 213;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 216;
								else
									this.var88_filter = (new seq1428_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 213:
								if (!(this.var88_filter.MoveNext()))
								{
									this.state = 214;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1431_seq_(this.closure.var89_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var88_filter.Current));
								this.pos++;
								return true;

							case 214:
								this.state = 216;
								Altova.Mapforce.MFEnumerator.Dispose(this.var88_filter);
								this.var88_filter = null;
								break;

							// Entry 216: var90_filter from seq1432_filter, content seq1435_seq_
							// with var91_create_attribute_qname.
							case 216:
								this.state = 218;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 221;
								else
									this.var90_filter = (new seq1432_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 218:
								if (!(this.var90_filter.MoveNext()))
								{
									this.state = 219;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1435_seq_(this.closure.var91_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var90_filter.Current));
								this.pos++;
								return true;

							case 219:
								this.state = 221;
								Altova.Mapforce.MFEnumerator.Dispose(this.var90_filter);
								this.var90_filter = null;
								break;

							// States 221 to 224 read var92_filter from seq1436_filter and build
							// seq1439_seq_ content with var93_create_attribute_qname; the skip
							// target is 226.
							case 221:
								this.state = 223;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 226;
								else
									this.var92_filter = (new seq1436_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 223:
								if (!(this.var92_filter.MoveNext()))
								{
									this.state = 224;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1439_seq_(this.closure.var93_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var92_filter.Current));
								this.pos++;
								return true;

							case 224:
								this.state = 226;
								Altova.Mapforce.MFEnumerator.Dispose(this.var92_filter);
								this.var92_filter = null;
								break;

							// Entry 226 opens var94_filter via seq1440_filter; elements use
							// seq1443_seq_ and var95_create_attribute_qname.
							case 226:
								this.state = 228;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 231;
								else
									this.var94_filter = (new seq1440_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 228:
								if (!(this.var94_filter.MoveNext()))
								{
									this.state = 229;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1443_seq_(this.closure.var95_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var94_filter.Current));
								this.pos++;
								return true;

							case 229:
								this.state = 231;
								Altova.Mapforce.MFEnumerator.Dispose(this.var94_filter);
								this.var94_filter = null;
								break;

							// Group 231 to 234: seq1444_filter supplies var96_filter; seq1447_seq_
							// combines var97_create_attribute_qname, var5_create_qname and the
							// node; the next entry is 236.
							case 231:
								this.state = 233;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 236;
								else
									this.var96_filter = (new seq1444_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 233:
								if (!(this.var96_filter.MoveNext()))
								{
									this.state = 234;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1447_seq_(this.closure.var97_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var96_filter.Current));
								this.pos++;
								return true;

							case 234:
								this.state = 236;
								Altova.Mapforce.MFEnumerator.Dispose(this.var96_filter);
								this.var96_filter = null;
								break;

							// Entry 236 creates var98_filter from seq1448_filter; content
							// seq1451_seq_ with var99_create_attribute_qname.
							case 236:
								this.state = 238;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 241;
								else
									this.var98_filter = (new seq1448_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 238:
								if (!(this.var98_filter.MoveNext()))
								{
									this.state = 239;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1451_seq_(this.closure.var99_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var98_filter.Current));
								this.pos++;
								return true;

							case 239:
								this.state = 241;
								Altova.Mapforce.MFEnumerator.Dispose(this.var98_filter);
								this.var98_filter = null;
								break;

							// States 241, 243 and 244: var100_filter from seq1452_filter, content
							// seq1454_seq_ with var101_create_attribute_qname; failure goes to
							// 246.
							case 241:
								this.state = 243;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 246;
								else
									this.var100_filter = (new seq1452_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 243:
								if (!(this.var100_filter.MoveNext()))
								{
									this.state = 244;
									break;
								}
								// This group's element is created only when MoveNext reaches it,
								// so a caller that stops early never builds later groups' elements
								// or opens their filters.
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1454_seq_(this.closure.var101_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var100_filter.Current));
								this.pos++;
								return true;

							case 244:
								this.state = 246;
								Altova.Mapforce.MFEnumerator.Dispose(this.var100_filter);
								this.var100_filter = null;
								break;

							// Entry 246: var102_filter via seq1455_filter, elements from
							// seq1458_seq_ and var103_create_attribute_qname.
							case 246:
								this.state = 248;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 251;
								else
									this.var102_filter = (new seq1455_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 248:
								if (!(this.var102_filter.MoveNext()))
								{
									this.state = 249;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1458_seq_(this.closure.var103_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var102_filter.Current));
								this.pos++;
								return true;

							case 249:
								this.state = 251;
								Altova.Mapforce.MFEnumerator.Dispose(this.var102_filter);
								this.var102_filter = null;
								break;

							// Group 251 to 254 opens var104_filter from seq1459_filter and yields
							// seq1462_seq_ content with var105_create_attribute_qname; the skip
							// target is 256.
							case 251:
								this.state = 253;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 256;
								else
									this.var104_filter = (new seq1459_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 253:
								if (!(this.var104_filter.MoveNext()))
								{
									this.state = 254;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1462_seq_(this.closure.var105_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var104_filter.Current));
								this.pos++;
								return true;

							case 254:
								this.state = 256;
								Altova.Mapforce.MFEnumerator.Dispose(this.var104_filter);
								this.var104_filter = null;
								break;

							// Entry 256 creates var106_filter from seq1463_filter; elements use
							// seq1466_seq_ and var107_create_attribute_qname.
							case 256:
								this.state = 258;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 261;
								else
									this.var106_filter = (new seq1463_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 258:
								if (!(this.var106_filter.MoveNext()))
								{
									this.state = 259;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1466_seq_(this.closure.var107_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var106_filter.Current));
								this.pos++;
								return true;

							case 259:
								this.state = 261;
								Altova.Mapforce.MFEnumerator.Dispose(this.var106_filter);
								this.var106_filter = null;
								break;

							// States 261 to 264: var108_filter from seq1467_filter, content
							// seq1470_seq_ with var109_create_attribute_qname; next is 266.
							case 261:
								this.state = 263;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 266;
								else
									this.var108_filter = (new seq1467_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 263:
								if (!(this.var108_filter.MoveNext()))
								{
									this.state = 264;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1470_seq_(this.closure.var109_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var108_filter.Current));
								this.pos++;
								return true;

							case 264:
								this.state = 266;
								Altova.Mapforce.MFEnumerator.Dispose(this.var108_filter);
								this.var108_filter = null;
								break;

							// Entry 266 opens var110_filter via seq1471_filter; seq1474_seq_ with
							// var111_create_attribute_qname forms each element.
							case 266:
								this.state = 268;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 271;
								else
									this.var110_filter = (new seq1471_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 268:
								if (!(this.var110_filter.MoveNext()))
								{
									this.state = 269;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1474_seq_(this.closure.var111_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var110_filter.Current));
								this.pos++;
								return true;

							case 269:
								this.state = 271;
								Altova.Mapforce.MFEnumerator.Dispose(this.var110_filter);
								this.var110_filter = null;
								break;

							// Group 271 to 274: seq1475_filter into var112_filter, elements via
							// seq1478_seq_ and var113_create_attribute_qname; failure leads to
							// 276.
							case 271:
								this.state = 273;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 276;
								else
									this.var112_filter = (new seq1475_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 273:
								if (!(this.var112_filter.MoveNext()))
								{
									this.state = 274;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1478_seq_(this.closure.var113_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var112_filter.Current));
								this.pos++;
								return true;

							case 274:
								this.state = 276;
								Altova.Mapforce.MFEnumerator.Dispose(this.var112_filter);
								this.var112_filter = null;
								break;

							// Entry 276: var114_filter from seq1479_filter, content seq1482_seq_
							// with var115_create_attribute_qname.
							case 276:
								this.state = 278;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 281;
								else
									this.var114_filter = (new seq1479_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 278:
								if (!(this.var114_filter.MoveNext()))
								{
									this.state = 279;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1482_seq_(this.closure.var115_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var114_filter.Current));
								this.pos++;
								return true;

							case 279:
								this.state = 281;
								Altova.Mapforce.MFEnumerator.Dispose(this.var114_filter);
								this.var114_filter = null;
								break;

							// States 281, 283 and 284 read var116_filter from seq1483_filter and
							// build seq1485_seq_ content with var117_create_attribute_qname; the
							// skip target is 286.
							case 281:
								this.state = 283;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 286;
								else
									this.var116_filter = (new seq1483_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 283:
								if (!(this.var116_filter.MoveNext()))
								{
									this.state = 284;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1485_seq_(this.closure.var117_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var116_filter.Current));
								this.pos++;
								return true;

							case 284:
								this.state = 286;
								Altova.Mapforce.MFEnumerator.Dispose(this.var116_filter);
								this.var116_filter = null;
								break;

							// Entry 286 opens var118_filter via seq1486_filter; elements use
							// seq1489_seq_ and var119_create_attribute_qname.
							case 286:
								this.state = 288;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 291;
								else
									this.var118_filter = (new seq1486_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 288:
								if (!(this.var118_filter.MoveNext()))
								{
									this.state = 289;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1489_seq_(this.closure.var119_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var118_filter.Current));
								this.pos++;
								return true;

							case 289:
								this.state = 291;
								Altova.Mapforce.MFEnumerator.Dispose(this.var118_filter);
								this.var118_filter = null;
								break;

							// Group 291 to 294: seq1490_filter supplies var120_filter;
							// seq1493_seq_ pairs each node with var121_create_attribute_qname; the
							// next entry is 296.
							case 291:
								this.state = 293;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 296;
								else
									this.var120_filter = (new seq1490_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 293:
								if (!(this.var120_filter.MoveNext()))
								{
									this.state = 294;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1493_seq_(this.closure.var121_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var120_filter.Current));
								this.pos++;
								return true;

							case 294:
								this.state = 296;
								Altova.Mapforce.MFEnumerator.Dispose(this.var120_filter);
								this.var120_filter = null;
								break;

							// Entry 296 creates var122_filter from seq1494_filter; content
							// seq1497_seq_ with var123_create_attribute_qname.
							case 296:
								this.state = 298;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 301;
								else
									this.var122_filter = (new seq1494_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 298:
								if (!(this.var122_filter.MoveNext()))
								{
									this.state = 299;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1497_seq_(this.closure.var123_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var122_filter.Current));
								this.pos++;
								return true;

							case 299:
								this.state = 301;
								Altova.Mapforce.MFEnumerator.Dispose(this.var122_filter);
								this.var122_filter = null;
								break;

							// States 301 to 304: var124_filter from seq1498_filter, content
							// seq1501_seq_ with var125_create_attribute_qname; failure goes to
							// 306.
							case 301:
								this.state = 303;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 306;
								else
									this.var124_filter = (new seq1498_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 303:
								if (!(this.var124_filter.MoveNext()))
								{
									this.state = 304;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1501_seq_(this.closure.var125_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var124_filter.Current));
								this.pos++;
								return true;

							case 304:
								this.state = 306;
								Altova.Mapforce.MFEnumerator.Dispose(this.var124_filter);
								this.var124_filter = null;
								break;

							// Entry 306: var126_filter via seq1502_filter, elements from
							// seq1505_seq_ and var127_create_attribute_qname.
							case 306:
								this.state = 308;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 311;
								else
									this.var126_filter = (new seq1502_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 308:
								if (!(this.var126_filter.MoveNext()))
								{
									this.state = 309;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1505_seq_(this.closure.var127_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var126_filter.Current));
								this.pos++;
								return true;

							case 309:
								// Each closing state targets the following entry (here 311), and
								// each skip targets the same entry. Reordering the output means
								// changing both kinds of target together, or a group would be run
								// twice or left out.
								this.state = 311;
								Altova.Mapforce.MFEnumerator.Dispose(this.var126_filter);
								this.var126_filter = null;
								break;

							// Group 311 to 314 opens var128_filter from seq1506_filter and yields
							// seq1509_seq_ content with var129_create_attribute_qname; the skip
							// target is 316.
							case 311:
								this.state = 313;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 316;
								else
									this.var128_filter = (new seq1506_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 313:
								if (!(this.var128_filter.MoveNext()))
								{
									this.state = 314;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1509_seq_(this.closure.var129_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var128_filter.Current));
								this.pos++;
								return true;

							case 314:
								this.state = 316;
								Altova.Mapforce.MFEnumerator.Dispose(this.var128_filter);
								this.var128_filter = null;
								break;

							// Entry 316 creates var130_filter from seq1510_filter; elements use
							// seq1513_seq_ and var131_create_attribute_qname.
							case 316:
								this.state = 318;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 321;
								else
									this.var130_filter = (new seq1510_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 318:
								if (!(this.var130_filter.MoveNext()))
								{
									this.state = 319;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1513_seq_(this.closure.var131_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var130_filter.Current));
								this.pos++;
								return true;

							case 319:
								this.state = 321;
								Altova.Mapforce.MFEnumerator.Dispose(this.var130_filter);
								this.var130_filter = null;
								break;

							// States 321, 323 and 324: var132_filter from seq1514_filter, content
							// seq1517_seq_ with var133_create_attribute_qname; next is 326.
							case 321:
								this.state = 323;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 326;
								else
									this.var132_filter = (new seq1514_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 323:
								if (!(this.var132_filter.MoveNext()))
								{
									this.state = 324;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1517_seq_(this.closure.var133_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var132_filter.Current));
								this.pos++;
								return true;

							case 324:
								this.state = 326;
								Altova.Mapforce.MFEnumerator.Dispose(this.var132_filter);
								this.var132_filter = null;
								break;

							// Entry 326 opens var134_filter via seq1518_filter; seq1521_seq_ with
							// var135_create_attribute_qname forms each element.
							case 326:
								this.state = 328;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 331;
								else
									this.var134_filter = (new seq1518_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 328:
								if (!(this.var134_filter.MoveNext()))
								{
									this.state = 329;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1521_seq_(this.closure.var135_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var134_filter.Current));
								this.pos++;
								return true;

							case 329:
								this.state = 331;
								Altova.Mapforce.MFEnumerator.Dispose(this.var134_filter);
								this.var134_filter = null;
								break;

							// Group 331 to 334: seq1522_filter into var136_filter, elements via
							// seq1525_seq_ and var137_create_attribute_qname; failure leads to
							// 336.
							case 331:
								this.state = 333;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 336;
								else
									this.var136_filter = (new seq1522_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 333:
								if (!(this.var136_filter.MoveNext()))
								{
									this.state = 334;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1525_seq_(this.closure.var137_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var136_filter.Current));
								this.pos++;
								return true;

							case 334:
								this.state = 336;
								Altova.Mapforce.MFEnumerator.Dispose(this.var136_filter);
								// After disposal, var136_filter is cleared so the finished
								// enumerator is no longer reachable through this field.
								this.var136_filter = null;
								break;

							// Entry 336: var138_filter from seq1526_filter, content seq1529_seq_
							// with var139_create_attribute_qname.
							case 336:
								this.state = 338;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 341;
								else
									this.var138_filter = (new seq1526_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 338:
								if (!(this.var138_filter.MoveNext()))
								{
									this.state = 339;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1529_seq_(this.closure.var139_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var138_filter.Current));
								this.pos++;
								return true;

							case 339:
								this.state = 341;
								Altova.Mapforce.MFEnumerator.Dispose(this.var138_filter);
								this.var138_filter = null;
								break;

							// States 341 to 344 read var140_filter from seq1530_filter and build
							// seq1533_seq_ content with var141_create_attribute_qname; the skip
							// target is 346.
							case 341:
								this.state = 343;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 346;
								else
									this.var140_filter = (new seq1530_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 343:
								if (!(this.var140_filter.MoveNext()))
								{
									this.state = 344;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1533_seq_(this.closure.var141_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var140_filter.Current));
								this.pos++;
								return true;

							case 344:
								this.state = 346;
								Altova.Mapforce.MFEnumerator.Dispose(this.var140_filter);
								this.var140_filter = null;
								break;

							// Entry 346 opens var142_filter via seq1534_filter; elements use
							// seq1537_seq_ and var143_create_attribute_qname.
							case 346:
								this.state = 348;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 351;
								else
									this.var142_filter = (new seq1534_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 348:
								if (!(this.var142_filter.MoveNext()))
								{
									this.state = 349;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1537_seq_(this.closure.var143_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var142_filter.Current));
								this.pos++;
								return true;

							case 349:
								this.state = 351;
								Altova.Mapforce.MFEnumerator.Dispose(this.var142_filter);
								this.var142_filter = null;
								break;

							// Group 351 to 354: seq1538_filter supplies var144_filter;
							// seq1541_seq_ pairs each node with var145_create_attribute_qname; the
							// next entry is 356.
							case 351:
								this.state = 353;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 356;
								else
									this.var144_filter = (new seq1538_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 353:
								if (!(this.var144_filter.MoveNext()))
								{
									this.state = 354;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1541_seq_(this.closure.var145_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var144_filter.Current));
								this.pos++;
								return true;

							case 354:
								this.state = 356;
								Altova.Mapforce.MFEnumerator.Dispose(this.var144_filter);
								this.var144_filter = null;
								break;

							// Entry 356 creates var146_filter from seq1542_filter; content
							// seq1545_seq_ with var147_create_attribute_qname.
							case 356:
								this.state = 358;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 361;
								else
									this.var146_filter = (new seq1542_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 358:
								if (!(this.var146_filter.MoveNext()))
								{
									this.state = 359;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1545_seq_(this.closure.var147_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var146_filter.Current));
								this.pos++;
								return true;

							case 359:
								this.state = 361;
								Altova.Mapforce.MFEnumerator.Dispose(this.var146_filter);
								this.var146_filter = null;
								break;

							// States 361, 363 and 364: var148_filter from seq1546_filter, content
							// seq1549_seq_ with var149_create_attribute_qname; failure goes to
							// 366.
							case 361:
								this.state = 363;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 366;
								else
									this.var148_filter = (new seq1546_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 363:
								if (!(this.var148_filter.MoveNext()))
								{
									this.state = 364;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1549_seq_(this.closure.var149_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var148_filter.Current));
								this.pos++;
								return true;

							case 364:
								this.state = 366;
								Altova.Mapforce.MFEnumerator.Dispose(this.var148_filter);
								this.var148_filter = null;
								break;

							// Entry 366: var150_filter via seq1550_filter, elements from
							// seq1553_seq_ and var151_create_attribute_qname.
							case 366:
								this.state = 368;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 371;
								else
									this.var150_filter = (new seq1550_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 368:
								if (!(this.var150_filter.MoveNext()))
								{
									this.state = 369;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1553_seq_(this.closure.var151_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var150_filter.Current));
								this.pos++;
								return true;

							case 369:
								this.state = 371;
								Altova.Mapforce.MFEnumerator.Dispose(this.var150_filter);
								this.var150_filter = null;
								break;

							// Group 371 to 374 opens var152_filter from seq1554_filter and yields
							// seq1557_seq_ content with var153_create_attribute_qname; the skip
							// target is 376.
							case 371:
								this.state = 373;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 376;
								else
									this.var152_filter = (new seq1554_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 373:
								if (!(this.var152_filter.MoveNext()))
								{
									this.state = 374;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1557_seq_(this.closure.var153_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var152_filter.Current));
								this.pos++;
								return true;

							case 374:
								this.state = 376;
								Altova.Mapforce.MFEnumerator.Dispose(this.var152_filter);
								this.var152_filter = null;
								break;

							// Entry 376 creates var154_filter from seq1558_filter; elements use
							// seq1561_seq_ and var155_create_attribute_qname.
							case 376:
								this.state = 378;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 381;
								else
									this.var154_filter = (new seq1558_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 378:
								if (!(this.var154_filter.MoveNext()))
								{
									this.state = 379;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1561_seq_(this.closure.var155_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var154_filter.Current));
								this.pos++;
								return true;

							case 379:
								this.state = 381;
								Altova.Mapforce.MFEnumerator.Dispose(this.var154_filter);
								this.var154_filter = null;
								break;

							// States 381 to 384: var156_filter from seq1562_filter, content
							// seq1565_seq_ with var157_create_attribute_qname; next is 386.
							case 381:
								this.state = 383;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 386;
								else
									this.var156_filter = (new seq1562_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 383:
								if (!(this.var156_filter.MoveNext()))
								{
									this.state = 384;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1565_seq_(this.closure.var157_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var156_filter.Current));
								this.pos++;
								return true;

							case 384:
								this.state = 386;
								Altova.Mapforce.MFEnumerator.Dispose(this.var156_filter);
								this.var156_filter = null;
								break;

							// Entry 386 opens var158_filter via seq1566_filter; seq1569_seq_ with
							// var159_create_attribute_qname forms each element.
							case 386:
								this.state = 388;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 391;
								else
									this.var158_filter = (new seq1566_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 388:
								if (!(this.var158_filter.MoveNext()))
								{
									this.state = 389;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1569_seq_(this.closure.var159_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var158_filter.Current));
								this.pos++;
								return true;

							case 389:
								this.state = 391;
								Altova.Mapforce.MFEnumerator.Dispose(this.var158_filter);
								this.var158_filter = null;
								break;

							// Group 391 to 394: seq1570_filter into var160_filter, elements via
							// seq1573_seq_ and var161_create_attribute_qname; failure leads to
							// 396.
							case 391:
								this.state = 393;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 396;
								else
									this.var160_filter = (new seq1570_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							// As in the other loop states, nothing here checks pos or any limit;
							// the group keeps yielding for as long as var160_filter reports more
							// items.
							case 393:
								if (!(this.var160_filter.MoveNext()))
								{
									this.state = 394;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1573_seq_(this.closure.var161_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var160_filter.Current));
								this.pos++;
								return true;

							case 394:
								this.state = 396;
								Altova.Mapforce.MFEnumerator.Dispose(this.var160_filter);
								this.var160_filter = null;
								break;

							// Entry 396: var162_filter from seq1574_filter, content seq1577_seq_
							// with var163_create_attribute_qname.
							case 396:
								this.state = 398;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 401;
								else
									this.var162_filter = (new seq1574_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 398:
								if (!(this.var162_filter.MoveNext()))
								{
									this.state = 399;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1577_seq_(this.closure.var163_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var162_filter.Current));
								this.pos++;
								return true;

							case 399:
								this.state = 401;
								Altova.Mapforce.MFEnumerator.Dispose(this.var162_filter);
								this.var162_filter = null;
								break;

							// States 401, 403 and 404 read var164_filter from seq1578_filter and
							// build seq1581_seq_ content with var165_create_attribute_qname; the
							// skip target is 406.
							case 401:
								this.state = 403;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 406;
								else
									this.var164_filter = (new seq1578_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 403:
								if (!(this.var164_filter.MoveNext()))
								{
									this.state = 404;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1581_seq_(this.closure.var165_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var164_filter.Current));
								this.pos++;
								return true;

							case 404:
								this.state = 406;
								Altova.Mapforce.MFEnumerator.Dispose(this.var164_filter);
								this.var164_filter = null;
								break;

							// Entry 406 opens var166_filter via seq1582_filter; elements use
							// seq1585_seq_ and var167_create_attribute_qname.
							case 406:
								this.state = 408;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 411;
								else
									this.var166_filter = (new seq1582_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 408:
								if (!(this.var166_filter.MoveNext()))
								{
									this.state = 409;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1585_seq_(this.closure.var167_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var166_filter.Current));
								this.pos++;
								return true;

							case 409:
								this.state = 411;
								Altova.Mapforce.MFEnumerator.Dispose(this.var166_filter);
								this.var166_filter = null;
								break;

							// Group 411 to 414: seq1586_filter supplies var168_filter;
							// seq1589_seq_ pairs each node with var169_create_attribute_qname; the
							// next entry is 416.
							case 411:
								this.state = 413;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 416;
								else
									this.var168_filter = (new seq1586_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 413:
								if (!(this.var168_filter.MoveNext()))
								{
									this.state = 414;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1589_seq_(this.closure.var169_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var168_filter.Current));
								this.pos++;
								return true;

							case 414:
								this.state = 416;
								Altova.Mapforce.MFEnumerator.Dispose(this.var168_filter);
								this.var168_filter = null;
								break;

							// Entry 416 creates var170_filter from seq1590_filter; content
							// seq1593_seq_ with var171_create_attribute_qname.
							case 416:
								this.state = 418;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 421;
								else
									this.var170_filter = (new seq1590_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 418:
								if (!(this.var170_filter.MoveNext()))
								{
									this.state = 419;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1593_seq_(this.closure.var171_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var170_filter.Current));
								this.pos++;
								return true;

							case 419:
								this.state = 421;
								Altova.Mapforce.MFEnumerator.Dispose(this.var170_filter);
								this.var170_filter = null;
								break;

							// States 421 to 424: var172_filter from seq1594_filter, content
							// seq1597_seq_ with var173_create_attribute_qname; failure goes to
							// 426.
							case 421:
								this.state = 423;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 426;
								else
									this.var172_filter = (new seq1594_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 423:
								if (!(this.var172_filter.MoveNext()))
								{
									this.state = 424;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1597_seq_(this.closure.var173_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var172_filter.Current));
								this.pos++;
								return true;

							case 424:
								this.state = 426;
								Altova.Mapforce.MFEnumerator.Dispose(this.var172_filter);
								this.var172_filter = null;
								break;

							// Entry 426: var174_filter via seq1598_filter, elements from
							// seq1601_seq_ and var175_create_attribute_qname.
							case 426:
								this.state = 428;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 431;
								else
									this.var174_filter = (new seq1598_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 428:
								if (!(this.var174_filter.MoveNext()))
								{
									this.state = 429;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1601_seq_(this.closure.var175_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var174_filter.Current));
								this.pos++;
								return true;

							case 429:
								this.state = 431;
								Altova.Mapforce.MFEnumerator.Dispose(this.var174_filter);
								this.var174_filter = null;
								break;

							// Group 431 to 434 opens var176_filter from seq1602_filter and yields
							// seq1605_seq_ content with var177_create_attribute_qname; the skip
							// target is 436.
							case 431:
								this.state = 433;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 436;
								else
									this.var176_filter = (new seq1602_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 433:
								if (!(this.var176_filter.MoveNext()))
								{
									this.state = 434;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1605_seq_(this.closure.var177_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var176_filter.Current));
								this.pos++;
								return true;

							case 434:
								this.state = 436;
								Altova.Mapforce.MFEnumerator.Dispose(this.var176_filter);
								this.var176_filter = null;
								break;

							// Entry 436 creates var178_filter from seq1606_filter; elements use
							// seq1609_seq_ and var179_create_attribute_qname.
							case 436:
								this.state = 438;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 441;
								else
									this.var178_filter = (new seq1606_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 438:
								if (!(this.var178_filter.MoveNext()))
								{
									this.state = 439;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1609_seq_(this.closure.var179_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var178_filter.Current));
								this.pos++;
								return true;

							case 439:
								this.state = 441;
								Altova.Mapforce.MFEnumerator.Dispose(this.var178_filter);
								this.var178_filter = null;
								break;

							// States 441, 443 and 444: var180_filter from seq1610_filter, content
							// seq1613_seq_ with var181_create_attribute_qname; next is 446.
							case 441:
								this.state = 443;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 446;
								else
									this.var180_filter = (new seq1610_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 443:
								if (!(this.var180_filter.MoveNext()))
								{
									this.state = 444;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1613_seq_(this.closure.var181_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var180_filter.Current));
								this.pos++;
								return true;

							case 444:
								this.state = 446;
								Altova.Mapforce.MFEnumerator.Dispose(this.var180_filter);
								this.var180_filter = null;
								break;

							// Entry 446 opens var182_filter via seq1614_filter; seq1617_seq_ with
							// var183_create_attribute_qname forms each element.
							case 446:
								this.state = 448;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 451;
								else
									this.var182_filter = (new seq1614_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 448:
								if (!(this.var182_filter.MoveNext()))
								{
									this.state = 449;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1617_seq_(this.closure.var183_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var182_filter.Current));
								this.pos++;
								return true;

							case 449:
								this.state = 451;
								Altova.Mapforce.MFEnumerator.Dispose(this.var182_filter);
								this.var182_filter = null;
								break;

							// Group 451 to 454: seq1618_filter into var184_filter, elements via
							// seq1621_seq_ and var185_create_attribute_qname. Its closing state
							// 454 and its skip both lead to 456, the final entry.
							case 451:
								this.state = 453;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
									this.state = 456;
								else
									this.var184_filter = (new seq1618_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 453:
								if (!(this.var184_filter.MoveNext()))
								{
									this.state = 454;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1621_seq_(this.closure.var185_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var184_filter.Current));
								this.pos++;
								return true;

							case 454:
								this.state = 456;
								Altova.Mapforce.MFEnumerator.Dispose(this.var184_filter);
								this.var184_filter = null;
								break;

							// Final group: seq1622_filter into var186_filter, with content from
							// seq1625_seq_ and var187_create_attribute_qname. With no next group
							// to skip to, a failed Core.Exists test ends the whole sequence here.
							case 456:
								this.state = 458;
								if (!(Core.Exists(this.closure.var1_filter_elements_qname)))
								{
									// Setting state 0 before returning false makes the while loop
									// skip on every later call, so the enumerator stays finished.
									this.state = 0;
									return false;
								}
								this.var186_filter = (new seq1622_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							// Last loop state; it behaves like the others, but its exhausted
							// branch goes to 459, which finishes the sequence instead of opening
							// another group.
							case 458:
								if (!(this.var186_filter.MoveNext()))
								{
									this.state = 459;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new seq1625_seq_(this.closure.var187_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var186_filter.Current));
								this.pos++;
								return true;

							// Closing the last group also ends the sequence: state 0 and false
							// replace the jump used elsewhere, and var186_filter is disposed and
							// cleared first, so a caller that drains the whole sequence leaves no
							// group enumerator open.
							case 459:
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var186_filter);
								this.var186_filter = null;
								return false;
						}
					}
					// Reached only when the loop finds state 0 on entry, that is, on calls made
					// after the sequence has already finished.
					return false;
				}
			}
		}

	}
}
