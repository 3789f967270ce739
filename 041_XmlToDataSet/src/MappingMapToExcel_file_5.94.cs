/*
 * Lazily produces a sequence of new elements by running 41 filtered passes, one after another,
 * over the same source sequence held in the closure. MoveNext is a resumable state machine. Each
 * pass checks that the source exists, opens that pass's own filter enumerator over it, and for
 * every node the filter yields creates an element named by the shared closure qname. That
 * element's content sequence combines a per-pass attribute qname, the shared var5 qname and the
 * filtered node. Progress between calls lives in the fields state, current, pos and the per-pass
 * filter fields. Each pass's enumerator is disposed before the next pass opens its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider
	{
		private partial class seq1024_join : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				/// <summary>
				/// Advances to the next generated element. Each call resumes at the case stored in
				/// state and chains through cases with continue until one assigns current and
				/// returns true, or the chain ends and returns false. Because the resume point and
				/// the open filter are fields rather than locals, one call may open, find empty,
				/// dispose and skip several passes in a row before it yields anything.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is the finished marker. Both exits of the last pass set it, so later
					// calls skip the switch entirely and fall to the final return false without
					// touching the closure again.
					while (state != 0)
					{
						// Passes start at states 1, 6, 11 … 201, five apart. Within a pass,
						// start+2 drains the filter and start+3 disposes it; no other states have
						// cases.
						switch (state)
						{
							// Pass 1 of 41, which is also where the chain begins.
							case 1:
								// The state is set to the draining case before the check, so the
								// plain continue after opening the filter resumes there. The skip
								// branch overwrites it.
								state = 3;
								// Exists tests the shared source rather than a per-pass value.
								// When it fails, the whole pass is skipped and no filter
								// enumerator is created for it.
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// Skipping jumps straight to pass 2's start and bypasses case
									// 4, because var2_filter was never opened in this pass and
									// there is nothing to release.
									state = 6;
									continue;
								}
								// The filter enumerator is kept in a field so that draining can
								// continue across separate MoveNext calls, one node per call.
								var2_filter = new seq1025_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 3:
								// A false result here means pass 1's filter is exhausted; control
								// moves to its dispose step, still within the same call.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									continue;
								}
								// Builds a new element named var3_create_qname for the node just
								// filtered. The cast requires every item the filter yields to be
								// an IMFNode, and any other item throws InvalidCastException here.
								// var4 is the attribute qname used only by this pass, while var5
								// is passed by every pass.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1027_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var2_filter.Current));
								// pos counts elements returned across all passes, not within one.
								// For example, if pass 1 yields two nodes and pass 2 yields one,
								// pos has grown by three before pass 3 starts.
								pos++;
								// Returning leaves state at 3, so the next call goes straight back
								// to draining the same filter.
								return true;
							case 4:
								// State advances before Dispose runs, so if Dispose throws, a
								// later call moves on to pass 2 instead of repeating this
								// disposal.
								state = 6;
								// Releases pass 1's drained filter through the library's Dispose
								// helper, before any other filter is opened.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								// Clearing the field drops the reference, so the finished
								// enumerator is not held by this object for the rest of the chain.
								var2_filter = null;
								// Continue rather than return, so an exhausted pass costs no extra
								// call; the same MoveNext goes on into pass 2.
								continue;

							// Pass 2 repeats the pattern with seq1028_filter and seq1031_seq_. It
							// starts only after pass 1 has been drained or skipped. With an empty
							// source, one call walks 1 → 6 → 11 and onward without yielding
							// anything.
							case 6:
								state = 8;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// The skip target, 11, is the start of pass 3.
									state = 11;
									continue;
								}
								var6_filter = new seq1028_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 8:
								// Drains pass 2's filter one node per call, in the order the
								// filter yields them.
								if (!var6_filter.MoveNext())
								{
									state = 9;
									continue;
								}
								// Uses the same element name as pass 1. Only the attribute qname
								// (var7) and the content sequence type differ.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1031_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								// Pass 2's filter is released here, before pass 3 opens its own.
								global::Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								continue;

							// Pass 3 opens seq1032_filter and builds content with seq1035_seq_ and
							// attribute qname var9; an empty source sends it straight to case 16.
							case 11:
								state = 13;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									continue;
								}
								var8_filter = new seq1032_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 13:
								if (!var8_filter.MoveNext())
								{
									state = 14;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1035_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								global::Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								continue;

							// Pass 4 pairs seq1036_filter with seq1039_seq_ and var11. Its filter
							// is built from the same closure source as every other pass, not from
							// pass 3's output.
							case 16:
								state = 18;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									continue;
								}
								var10_filter = new seq1036_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 18:
								if (!var10_filter.MoveNext())
								{
									state = 19;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1039_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								global::Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								continue;

							// Pass 5 uses seq1040_filter, seq1042_seq_ and var13. Its elements
							// always come after every element of passes 1 to 4.
							case 21:
								state = 23;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									continue;
								}
								var12_filter = new seq1040_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 23:
								if (!var12_filter.MoveNext())
								{
									state = 24;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1042_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var12_filter.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								global::Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								continue;

							// Pass 6 uses seq1043_filter and seq1045_seq_ with var15; the skip
							// target is 31.
							case 26:
								state = 28;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									continue;
								}
								var14_filter = new seq1043_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 28:
								if (!var14_filter.MoveNext())
								{
									state = 29;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1045_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var14_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								global::Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								continue;

							// Pass 7 uses seq1046_filter and seq1049_seq_ with var17.
							case 31:
								state = 33;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									continue;
								}
								var16_filter = new seq1046_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 33:
								if (!var16_filter.MoveNext())
								{
									state = 34;
									continue;
								}
								// As in every pass, the element name is var3_create_qname. What
								// this pass passes differently is the attribute qname var17, given
								// to seq1049_seq_.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1049_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var16_filter.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								global::Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								continue;

							// Pass 8 uses seq1050_filter and seq1053_seq_ with var19; its dispose
							// case, 39, leads on to case 41.
							case 36:
								state = 38;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									continue;
								}
								var18_filter = new seq1050_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 38:
								if (!var18_filter.MoveNext())
								{
									state = 39;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1053_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var18_filter.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								global::Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								continue;

							// Pass 9 uses seq1054_filter with seq1057_seq_ and var21.
							case 41:
								state = 43;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									continue;
								}
								var20_filter = new seq1054_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 43:
								if (!var20_filter.MoveNext())
								{
									state = 44;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1057_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var20_filter.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								global::Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								continue;

							// Pass 10 uses seq1058_filter with seq1060_seq_ and var23; the skip
							// target is 51.
							case 46:
								state = 48;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									continue;
								}
								var22_filter = new seq1058_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 48:
								if (!var22_filter.MoveNext())
								{
									state = 49;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1060_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var22_filter.Current));
								pos++;
								// Leaves state at 48 so the next call resumes pass 10's filter
								// rather than reopening it.
								return true;
							case 49:
								state = 51;
								global::Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								continue;

							// Pass 11 uses seq1061_filter and seq1063_seq_ with var25.
							case 51:
								state = 53;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									continue;
								}
								var24_filter = new seq1061_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 53:
								if (!var24_filter.MoveNext())
								{
									state = 54;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1063_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var24_filter.Current));
								pos++;
								return true;
							case 54:
								state = 56;
								global::Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								continue;

							// Pass 12 uses seq1064_filter and seq1067_seq_ with var27; the skip
							// target is 61.
							case 56:
								state = 58;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									continue;
								}
								var26_filter = new seq1064_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 58:
								if (!var26_filter.MoveNext())
								{
									state = 59;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1067_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var26_filter.Current));
								pos++;
								return true;
							case 59:
								state = 61;
								global::Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								continue;

							// Pass 13 uses seq1068_filter with seq1071_seq_ and var29.
							case 61:
								state = 63;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									continue;
								}
								var28_filter = new seq1068_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 63:
								if (!var28_filter.MoveNext())
								{
									state = 64;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1071_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var28_filter.Current));
								pos++;
								return true;
							case 64:
								state = 66;
								global::Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								continue;

							// Pass 14 uses seq1072_filter with seq1075_seq_ and var31.
							case 66:
								state = 68;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									continue;
								}
								var30_filter = new seq1072_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 68:
								if (!var30_filter.MoveNext())
								{
									state = 69;
									continue;
								}
								// pos rises only when an element is returned, never on skip or
								// dispose steps.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1075_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var30_filter.Current));
								pos++;
								return true;
							case 69:
								state = 71;
								global::Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								continue;

							// Pass 15 uses seq1076_filter and seq1078_seq_ with var33; the skip
							// target is 76.
							case 71:
								state = 73;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 76;
									continue;
								}
								var32_filter = new seq1076_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 73:
								if (!var32_filter.MoveNext())
								{
									state = 74;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1078_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var32_filter.Current));
								pos++;
								return true;
							case 74:
								state = 76;
								global::Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								continue;

							// Pass 16 uses seq1079_filter and seq1081_seq_ with var35.
							case 76:
								state = 78;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 81;
									continue;
								}
								var34_filter = new seq1079_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 78:
								if (!var34_filter.MoveNext())
								{
									state = 79;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1081_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var34_filter.Current));
								pos++;
								return true;
							case 79:
								state = 81;
								global::Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								continue;

							// Pass 17 uses seq1082_filter with seq1085_seq_ and var37.
							case 81:
								state = 83;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 86;
									continue;
								}
								var36_filter = new seq1082_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 83:
								if (!var36_filter.MoveNext())
								{
									state = 84;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1085_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var36_filter.Current));
								pos++;
								return true;
							case 84:
								state = 86;
								global::Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
								var36_filter = null;
								continue;

							// Pass 18 uses seq1086_filter with seq1089_seq_ and var39; the skip
							// target is 91.
							case 86:
								state = 88;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 91;
									continue;
								}
								var38_filter = new seq1086_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 88:
								if (!var38_filter.MoveNext())
								{
									state = 89;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1089_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var38_filter.Current));
								pos++;
								return true;
							case 89:
								state = 91;
								global::Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
								var38_filter = null;
								continue;

							// Pass 19 uses seq1090_filter and seq1093_seq_ with var41.
							case 91:
								state = 93;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 96;
									continue;
								}
								var40_filter = new seq1090_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 93:
								if (!var40_filter.MoveNext())
								{
									state = 94;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1093_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var40_filter.Current));
								pos++;
								return true;
							case 94:
								state = 96;
								global::Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
								var40_filter = null;
								continue;

							// Pass 20 uses seq1094_filter and seq1096_seq_ with var43; the dispose
							// step, 99, leads on to pass 21 at 101.
							case 96:
								state = 98;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 101;
									continue;
								}
								var42_filter = new seq1094_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 98:
								if (!var42_filter.MoveNext())
								{
									state = 99;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1096_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var42_filter.Current));
								pos++;
								return true;
							case 99:
								state = 101;
								global::Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
								var42_filter = null;
								continue;

							// Pass 21 uses seq1097_filter with seq1099_seq_ and var45.
							case 101:
								state = 103;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 106;
									continue;
								}
								var44_filter = new seq1097_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 103:
								if (!var44_filter.MoveNext())
								{
									state = 104;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1099_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var44_filter.Current));
								pos++;
								return true;
							case 104:
								state = 106;
								global::Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
								var44_filter = null;
								continue;

							// Pass 22 uses seq1100_filter with seq1103_seq_ and var47.
							case 106:
								state = 108;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 111;
									continue;
								}
								var46_filter = new seq1100_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 108:
								if (!var46_filter.MoveNext())
								{
									state = 109;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1103_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var46_filter.Current));
								pos++;
								return true;
							case 109:
								state = 111;
								global::Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
								var46_filter = null;
								continue;

							// Pass 23 uses seq1104_filter and seq1107_seq_ with var49; the skip
							// target is 116.
							case 111:
								state = 113;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 116;
									continue;
								}
								var48_filter = new seq1104_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 113:
								if (!var48_filter.MoveNext())
								{
									state = 114;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1107_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var48_filter.Current));
								pos++;
								return true;
							case 114:
								state = 116;
								global::Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
								var48_filter = null;
								continue;

							// Pass 24 uses seq1108_filter and seq1111_seq_ with var51.
							case 116:
								state = 118;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 121;
									continue;
								}
								var50_filter = new seq1108_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 118:
								if (!var50_filter.MoveNext())
								{
									state = 119;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1111_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var50_filter.Current));
								pos++;
								return true;
							case 119:
								state = 121;
								global::Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
								var50_filter = null;
								continue;

							// Pass 25 uses seq1112_filter with seq1114_seq_ and var53.
							case 121:
								state = 123;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 126;
									continue;
								}
								var52_filter = new seq1112_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 123:
								if (!var52_filter.MoveNext())
								{
									state = 124;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1114_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var52_filter.Current));
								pos++;
								return true;
							case 124:
								state = 126;
								global::Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
								var52_filter = null;
								continue;

							// Pass 26 uses seq1115_filter with seq1117_seq_ and var55; the skip
							// target is 131.
							case 126:
								state = 128;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 131;
									continue;
								}
								var54_filter = new seq1115_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 128:
								if (!var54_filter.MoveNext())
								{
									state = 129;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1117_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var54_filter.Current));
								pos++;
								return true;
							case 129:
								state = 131;
								global::Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
								var54_filter = null;
								continue;

							// Pass 27 uses seq1118_filter and seq1121_seq_ with var57.
							case 131:
								state = 133;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 136;
									continue;
								}
								var56_filter = new seq1118_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 133:
								if (!var56_filter.MoveNext())
								{
									state = 134;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1121_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var56_filter.Current));
								pos++;
								return true;
							case 134:
								state = 136;
								global::Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
								var56_filter = null;
								continue;

							// Pass 28 uses seq1122_filter and seq1125_seq_ with var59.
							case 136:
								state = 138;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 141;
									continue;
								}
								var58_filter = new seq1122_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 138:
								if (!var58_filter.MoveNext())
								{
									state = 139;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1125_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var58_filter.Current));
								pos++;
								return true;
							case 139:
								state = 141;
								global::Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
								var58_filter = null;
								continue;

							// Pass 29 uses seq1126_filter with seq1129_seq_ and var61.
							case 141:
								state = 143;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 146;
									continue;
								}
								var60_filter = new seq1126_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 143:
								if (!var60_filter.MoveNext())
								{
									state = 144;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1129_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var60_filter.Current));
								pos++;
								return true;
							case 144:
								state = 146;
								global::Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
								var60_filter = null;
								continue;

							// Pass 30 uses seq1130_filter with seq1132_seq_ and var63; the skip
							// target is 151.
							case 146:
								state = 148;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 151;
									continue;
								}
								var62_filter = new seq1130_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 148:
								if (!var62_filter.MoveNext())
								{
									state = 149;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1132_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var62_filter.Current));
								pos++;
								return true;
							case 149:
								state = 151;
								global::Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
								var62_filter = null;
								continue;

							// Pass 31 uses seq1133_filter and seq1135_seq_ with var65.
							case 151:
								state = 153;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 156;
									continue;
								}
								var64_filter = new seq1133_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 153:
								if (!var64_filter.MoveNext())
								{
									state = 154;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1135_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var64_filter.Current));
								pos++;
								return true;
							case 154:
								state = 156;
								global::Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
								var64_filter = null;
								continue;

							// Pass 32 uses seq1136_filter and seq1139_seq_ with var67.
							case 156:
								state = 158;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 161;
									continue;
								}
								var66_filter = new seq1136_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 158:
								if (!var66_filter.MoveNext())
								{
									state = 159;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1139_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var66_filter.Current));
								pos++;
								return true;
							case 159:
								state = 161;
								global::Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
								var66_filter = null;
								continue;

							// Pass 33 uses seq1140_filter with seq1143_seq_ and var69.
							case 161:
								state = 163;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 166;
									continue;
								}
								var68_filter = new seq1140_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 163:
								if (!var68_filter.MoveNext())
								{
									state = 164;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1143_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var68_filter.Current));
								pos++;
								return true;
							case 164:
								state = 166;
								global::Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
								var68_filter = null;
								continue;

							// Pass 34 uses seq1144_filter with seq1147_seq_ and var71; the skip
							// target is 171.
							case 166:
								state = 168;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 171;
									continue;
								}
								var70_filter = new seq1144_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 168:
								if (!var70_filter.MoveNext())
								{
									state = 169;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1147_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var70_filter.Current));
								pos++;
								return true;
							case 169:
								state = 171;
								global::Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
								var70_filter = null;
								continue;

							// Pass 35 uses seq1148_filter and seq1150_seq_ with var73.
							case 171:
								state = 173;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 176;
									continue;
								}
								var72_filter = new seq1148_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 173:
								if (!var72_filter.MoveNext())
								{
									state = 174;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1150_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var72_filter.Current));
								pos++;
								return true;
							case 174:
								state = 176;
								global::Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
								var72_filter = null;
								continue;

							// Pass 36 uses seq1151_filter and seq1153_seq_ with var75.
							case 176:
								state = 178;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 181;
									continue;
								}
								var74_filter = new seq1151_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 178:
								if (!var74_filter.MoveNext())
								{
									state = 179;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1153_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var74_filter.Current));
								pos++;
								return true;
							case 179:
								state = 181;
								global::Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
								var74_filter = null;
								continue;

							// Pass 37 uses seq1154_filter with seq1157_seq_ and var77.
							case 181:
								state = 183;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 186;
									continue;
								}
								var76_filter = new seq1154_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 183:
								if (!var76_filter.MoveNext())
								{
									state = 184;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1157_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var76_filter.Current));
								pos++;
								return true;
							case 184:
								state = 186;
								global::Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
								var76_filter = null;
								continue;

							// Pass 38 uses seq1158_filter with seq1161_seq_ and var79; the skip
							// target is 191.
							case 186:
								state = 188;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 191;
									continue;
								}
								var78_filter = new seq1158_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 188:
								if (!var78_filter.MoveNext())
								{
									state = 189;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1161_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var78_filter.Current));
								pos++;
								return true;
							case 189:
								state = 191;
								global::Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
								var78_filter = null;
								continue;

							// Pass 39 uses seq1162_filter and seq1165_seq_ with var81.
							case 191:
								state = 193;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 196;
									continue;
								}
								var80_filter = new seq1162_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 193:
								if (!var80_filter.MoveNext())
								{
									state = 194;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1165_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var80_filter.Current));
								pos++;
								return true;
							case 194:
								state = 196;
								global::Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
								var80_filter = null;
								continue;

							// Pass 40 uses seq1166_filter and seq1168_seq_ with var83; both its
							// skip and its dispose step lead to pass 41 at 201.
							case 196:
								state = 198;
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 201;
									continue;
								}
								var82_filter = new seq1166_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 198:
								if (!var82_filter.MoveNext())
								{
									state = 199;
									continue;
								}
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1168_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var82_filter.Current));
								pos++;
								return true;
							case 199:
								state = 201;
								global::Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
								var82_filter = null;
								continue;

							// Pass 41 is the last. It uses seq1169_filter and seq1170_seq_ with
							// var85, and it has no following pass to continue into.
							case 201:
								state = 203;
								// Exists is called once per pass, so with an empty source a single
								// call makes 41 checks, creates no enumerator and yields nothing
								// before returning false.
								if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// Here an empty source ends the whole sequence. State 0 marks
									// completion, and false is returned directly because there is
									// no next pass.
									state = 0;
									return false;
								}
								var84_filter = new seq1169_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 203:
								if (!var84_filter.MoveNext())
								{
									state = 204;
									continue;
								}
								// The last pass builds its elements the same way, with var85 as
								// its own attribute qname and the shared var3 and var5.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1170_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var84_filter.Current));
								pos++;
								return true;
							case 204:
								// State becomes 0 before disposing, so any later MoveNext returns
								// false even if this Dispose throws.
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
								var84_filter = null;
								// Reaching this return means all 41 passes have been either
								// drained or skipped.
								return false;
						}
					}
					// Reached only when MoveNext is entered with state already 0. The two paths
					// that set 0 inside the switch return false themselves.
					return false;
				}
			}
		}
	}
}
