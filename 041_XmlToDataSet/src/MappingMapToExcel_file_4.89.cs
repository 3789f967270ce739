/*
 * Builds a stream of new elements, one per successful MoveNext call, from nodes that 47 different
 * filter sequences select out of closure.var1_filter_elements_qname, and returns them stage by
 * stage in a fixed order. MoveNext is a resumable state machine. The state field records which
 * stage is active and whether that stage's filter enumerator is open, so each call resumes exactly
 * where the previous true-returning call left off. Each stage opens its filter enumerator and
 * wraps every node it yields in an element named by closure.var3_create_qname. The element's
 * content comes from a stage-specific attribute name, closure.var5_create_attribute_qname and the
 * node; the stage then disposes its enumerator and hands over to the next stage. State 0 is
 * terminal, and any later call returns false at once.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		partial class seq989_join : System.Collections.IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{

				//implementation of System.Collections.IEnumerator

				public bool MoveNext()
				{
					// The loop lets states that produce nothing, such as opening an enumerator or
					// disposing one, run straight into the next state within the same call. Each
					// break below leaves only the switch, not this loop, so a single call can pass
					// through many empty stages before it yields or finishes.
					while (true)
					{
						// Trace with a first filter that yields nodes A and B. Call one goes from
						// state 1 to 3, opens the enumerator, loops, wraps A and returns true
						// while still in state 3. Call two wraps B. Call three finds the
						// enumerator exhausted, goes to 4, disposes it, moves to 6 and carries on
						// into stage 2 in the same call.
						switch (state)
						{
							// Terminal state, reached after the last stage finishes. It keeps
							// returning false however often MoveNext is called again.
							case 0:
								return false;

							// Stage 1 (states 1, 3, 4), using seq990_filter, seq991_seq_ and
							// closure.var4_create_attribute_qname. The iteration state is set
							// first and is only overwritten with the next stage's start state when
							// the check below fails.
							case 1:
								state = 3;
								// When Core.Exists reports nothing for the source, no enumerator
								// is opened and the stage is skipped entirely, so there is nothing
								// to dispose for it. Every stage repeats this check on the same
								// closure field.
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								// The enumerator is kept in its own field rather than a local so
								// that it survives between MoveNext calls while the stage yields
								// its nodes one at a time.
								var2_filter = new seq990_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// Breaking here loops back into state 3, so the first node of this
								// stage is fetched in the same call that opened the enumerator.
								break;
							case 3:
								// State 3 stays in place after each yield, so the next call asks
								// the same enumerator for its next node. Only exhaustion moves it
								// on to state 4.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									break;
								}
								// The node from the filter is cast to IMFNode and passed, together
								// with the two attribute names, to seq991_seq_, which supplies the
								// content of the new element named by closure.var3_create_qname.
								current = Core.CreateElement(closure.var3_create_qname, new seq991_seq_(closure.var4_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var2_filter.Current));
								// pos counts the elements handed out across all stages, not per
								// stage, since no stage resets it.
								++pos;
								return true;
							case 4:
								state = 6;
								// The exhausted enumerator is disposed and its field cleared
								// before stage 2 begins. The state is already set to 6, so the
								// loop continues straight into the next existence check.
								MFEnumerator.Dispose(var2_filter);var2_filter = null;
								break;

							// Stage 2 (states 6, 8, 9) follows the same pattern with
							// seq992_filter, seq994_seq_ and closure.var7_create_attribute_qname.
							// It is reached either after stage 1 is exhausted or directly when
							// stage 1 was skipped.
							case 6:
								state = 8;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								var6_filter = new seq992_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!var6_filter.MoveNext())
								{
									state = 9;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq994_seq_(closure.var7_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var6_filter.Current));
								++pos;
								return true;
							case 9:
								state = 11;
								MFEnumerator.Dispose(var6_filter);var6_filter = null;
								break;

							// Stage 3 (states 11, 13, 14) uses seq995_filter and seq997_seq_ with
							// closure.var9_create_attribute_qname, then moves to 16.
							case 11:
								state = 13;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									break;
								}
								var8_filter = new seq995_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var8_filter.MoveNext())
								{
									state = 14;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq997_seq_(closure.var9_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var8_filter.Current));
								++pos;
								return true;
							case 14:
								state = 16;
								MFEnumerator.Dispose(var8_filter);var8_filter = null;
								break;

							// Stage 4 (states 16, 18, 19) uses seq998_filter and seq999_seq_ with
							// closure.var11_create_attribute_qname; on a failed existence check it
							// jumps to 21.
							case 16:
								state = 18;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									break;
								}
								var10_filter = new seq998_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!var10_filter.MoveNext())
								{
									state = 19;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq999_seq_(closure.var11_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var10_filter.Current));
								++pos;
								return true;
							case 19:
								state = 21;
								MFEnumerator.Dispose(var10_filter);var10_filter = null;
								break;

							// Stage 5 (states 21, 23, 24) uses seq1000_filter and seq1001_seq_
							// with closure.var13_create_attribute_qname.
							case 21:
								state = 23;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									break;
								}
								var12_filter = new seq1000_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23:
								if (!var12_filter.MoveNext())
								{
									state = 24;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1001_seq_(closure.var13_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var12_filter.Current));
								++pos;
								return true;
							case 24:
								state = 26;
								MFEnumerator.Dispose(var12_filter);var12_filter = null;
								break;

							// Stage 6 (states 26, 28, 29) uses seq1002_filter and seq1004_seq_
							// with closure.var15_create_attribute_qname, handing over to 31.
							case 26:
								state = 28;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									break;
								}
								var14_filter = new seq1002_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!var14_filter.MoveNext())
								{
									state = 29;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1004_seq_(closure.var15_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var14_filter.Current));
								++pos;
								return true;
							case 29:
								state = 31;
								MFEnumerator.Dispose(var14_filter);var14_filter = null;
								break;

							// Stage 7 (states 31, 33, 34) uses seq1005_filter and seq1007_seq_
							// with closure.var17_create_attribute_qname.
							case 31:
								state = 33;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									break;
								}
								var16_filter = new seq1005_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33:
								if (!var16_filter.MoveNext())
								{
									state = 34;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1007_seq_(closure.var17_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var16_filter.Current));
								++pos;
								return true;
							case 34:
								state = 36;
								MFEnumerator.Dispose(var16_filter);var16_filter = null;
								break;

							// Stage 8 (states 36, 38, 39) uses seq1008_filter and seq1009_seq_
							// with closure.var19_create_attribute_qname, then goes to 41.
							case 36:
								state = 38;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									break;
								}
								var18_filter = new seq1008_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 38:
								if (!var18_filter.MoveNext())
								{
									state = 39;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1009_seq_(closure.var19_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var18_filter.Current));
								++pos;
								return true;
							case 39:
								state = 41;
								MFEnumerator.Dispose(var18_filter);var18_filter = null;
								break;

							// Stage 9 (states 41, 43, 44) uses seq1010_filter and seq1011_seq_
							// with closure.var21_create_attribute_qname.
							case 41:
								state = 43;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									break;
								}
								var20_filter = new seq1010_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 43:
								if (!var20_filter.MoveNext())
								{
									state = 44;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1011_seq_(closure.var21_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var20_filter.Current));
								++pos;
								return true;
							case 44:
								state = 46;
								MFEnumerator.Dispose(var20_filter);var20_filter = null;
								break;

							// Stage 10 (states 46, 48, 49) uses seq1012_filter and seq1014_seq_
							// with closure.var23_create_attribute_qname, continuing at 51.
							case 46:
								state = 48;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									break;
								}
								var22_filter = new seq1012_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48:
								if (!var22_filter.MoveNext())
								{
									state = 49;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1014_seq_(closure.var23_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var22_filter.Current));
								++pos;
								return true;
							case 49:
								state = 51;
								MFEnumerator.Dispose(var22_filter);var22_filter = null;
								break;

							// Stage 11 (states 51, 53, 54) uses seq1015_filter and seq1017_seq_
							// with closure.var25_create_attribute_qname.
							case 51:
								state = 53;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									break;
								}
								var24_filter = new seq1015_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53:
								if (!var24_filter.MoveNext())
								{
									state = 54;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1017_seq_(closure.var25_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var24_filter.Current));
								++pos;
								return true;
							case 54:
								state = 56;
								MFEnumerator.Dispose(var24_filter);var24_filter = null;
								break;

							// Stage 12 (states 56, 58, 59) uses seq1018_filter and seq1019_seq_
							// with closure.var27_create_attribute_qname, then 61.
							case 56:
								state = 58;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									break;
								}
								var26_filter = new seq1018_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								if (!var26_filter.MoveNext())
								{
									state = 59;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1019_seq_(closure.var27_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var26_filter.Current));
								++pos;
								return true;
							case 59:
								state = 61;
								MFEnumerator.Dispose(var26_filter);var26_filter = null;
								break;

							// Stage 13 (states 61, 63, 64) uses seq1020_filter and seq1021_seq_
							// with closure.var29_create_attribute_qname.
							case 61:
								state = 63;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									break;
								}
								var28_filter = new seq1020_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								if (!var28_filter.MoveNext())
								{
									state = 64;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1021_seq_(closure.var29_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var28_filter.Current));
								++pos;
								return true;
							case 64:
								state = 66;
								MFEnumerator.Dispose(var28_filter);var28_filter = null;
								break;

							// Stage 14 (states 66, 68, 69) uses seq1022_filter and seq1024_seq_
							// with closure.var31_create_attribute_qname, next stage at 71.
							case 66:
								state = 68;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									break;
								}
								var30_filter = new seq1022_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68:
								if (!var30_filter.MoveNext())
								{
									state = 69;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1024_seq_(closure.var31_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var30_filter.Current));
								++pos;
								return true;
							case 69:
								state = 71;
								MFEnumerator.Dispose(var30_filter);var30_filter = null;
								break;

							// Stage 15 (states 71, 73, 74) uses seq1025_filter and seq1027_seq_
							// with closure.var33_create_attribute_qname.
							case 71:
								state = 73;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 76;
									break;
								}
								var32_filter = new seq1025_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 73:
								if (!var32_filter.MoveNext())
								{
									state = 74;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1027_seq_(closure.var33_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var32_filter.Current));
								++pos;
								return true;
							case 74:
								state = 76;
								MFEnumerator.Dispose(var32_filter);var32_filter = null;
								break;

							// Stage 16 (states 76, 78, 79) uses seq1028_filter and seq1029_seq_
							// with closure.var35_create_attribute_qname, then 81.
							case 76:
								state = 78;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 81;
									break;
								}
								var34_filter = new seq1028_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 78:
								if (!var34_filter.MoveNext())
								{
									state = 79;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1029_seq_(closure.var35_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var34_filter.Current));
								++pos;
								return true;
							case 79:
								state = 81;
								MFEnumerator.Dispose(var34_filter);var34_filter = null;
								break;

							// Stage 17 (states 81, 83, 84) uses seq1030_filter and seq1031_seq_
							// with closure.var37_create_attribute_qname.
							case 81:
								state = 83;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 86;
									break;
								}
								var36_filter = new seq1030_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 83:
								if (!var36_filter.MoveNext())
								{
									state = 84;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1031_seq_(closure.var37_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var36_filter.Current));
								++pos;
								return true;
							case 84:
								state = 86;
								MFEnumerator.Dispose(var36_filter);var36_filter = null;
								break;

							// Stage 18 (states 86, 88, 89) uses seq1032_filter and seq1034_seq_
							// with closure.var39_create_attribute_qname, moving to 91.
							case 86:
								state = 88;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 91;
									break;
								}
								var38_filter = new seq1032_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 88:
								if (!var38_filter.MoveNext())
								{
									state = 89;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1034_seq_(closure.var39_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var38_filter.Current));
								++pos;
								return true;
							case 89:
								state = 91;
								MFEnumerator.Dispose(var38_filter);var38_filter = null;
								break;

							// Stage 19 (states 91, 93, 94) uses seq1035_filter and seq1037_seq_
							// with closure.var41_create_attribute_qname.
							case 91:
								state = 93;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 96;
									break;
								}
								var40_filter = new seq1035_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 93:
								if (!var40_filter.MoveNext())
								{
									state = 94;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1037_seq_(closure.var41_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var40_filter.Current));
								++pos;
								return true;
							case 94:
								state = 96;
								MFEnumerator.Dispose(var40_filter);var40_filter = null;
								break;

							// Stage 20 (states 96, 98, 99) uses seq1038_filter and seq1039_seq_
							// with closure.var43_create_attribute_qname, then 101.
							case 96:
								state = 98;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 101;
									break;
								}
								var42_filter = new seq1038_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 98:
								if (!var42_filter.MoveNext())
								{
									state = 99;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1039_seq_(closure.var43_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var42_filter.Current));
								++pos;
								return true;
							case 99:
								state = 101;
								MFEnumerator.Dispose(var42_filter);var42_filter = null;
								break;

							// Stage 21 (states 101, 103, 104) uses seq1040_filter and seq1041_seq_
							// with closure.var45_create_attribute_qname.
							case 101:
								state = 103;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 106;
									break;
								}
								var44_filter = new seq1040_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 103:
								if (!var44_filter.MoveNext())
								{
									state = 104;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1041_seq_(closure.var45_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var44_filter.Current));
								++pos;
								return true;
							case 104:
								state = 106;
								MFEnumerator.Dispose(var44_filter);var44_filter = null;
								break;

							// Stage 22 (states 106, 108, 109) uses seq1042_filter and seq1044_seq_
							// with closure.var47_create_attribute_qname, continuing at 111.
							case 106:
								state = 108;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 111;
									break;
								}
								var46_filter = new seq1042_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 108:
								if (!var46_filter.MoveNext())
								{
									state = 109;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1044_seq_(closure.var47_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var46_filter.Current));
								++pos;
								return true;
							case 109:
								state = 111;
								MFEnumerator.Dispose(var46_filter);var46_filter = null;
								break;

							// Stage 23 (states 111, 113, 114) uses seq1045_filter and seq1047_seq_
							// with closure.var49_create_attribute_qname.
							case 111:
								state = 113;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 116;
									break;
								}
								var48_filter = new seq1045_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 113:
								if (!var48_filter.MoveNext())
								{
									state = 114;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1047_seq_(closure.var49_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var48_filter.Current));
								++pos;
								return true;
							case 114:
								state = 116;
								MFEnumerator.Dispose(var48_filter);var48_filter = null;
								break;

							// Stage 24 (states 116, 118, 119) uses seq1048_filter and seq1050_seq_
							// with closure.var51_create_attribute_qname, then 121.
							case 116:
								state = 118;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 121;
									break;
								}
								var50_filter = new seq1048_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 118:
								if (!var50_filter.MoveNext())
								{
									state = 119;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1050_seq_(closure.var51_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var50_filter.Current));
								++pos;
								return true;
							case 119:
								state = 121;
								MFEnumerator.Dispose(var50_filter);var50_filter = null;
								break;

							// Stage 25 (states 121, 123, 124) uses seq1051_filter and seq1052_seq_
							// with closure.var53_create_attribute_qname.
							case 121:
								state = 123;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 126;
									break;
								}
								var52_filter = new seq1051_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 123:
								if (!var52_filter.MoveNext())
								{
									state = 124;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1052_seq_(closure.var53_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var52_filter.Current));
								++pos;
								return true;
							case 124:
								state = 126;
								MFEnumerator.Dispose(var52_filter);var52_filter = null;
								break;

							// Stage 26 (states 126, 128, 129) uses seq1053_filter and seq1054_seq_
							// with closure.var55_create_attribute_qname, next at 131.
							case 126:
								state = 128;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 131;
									break;
								}
								var54_filter = new seq1053_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 128:
								if (!var54_filter.MoveNext())
								{
									state = 129;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1054_seq_(closure.var55_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var54_filter.Current));
								++pos;
								return true;
							case 129:
								state = 131;
								MFEnumerator.Dispose(var54_filter);var54_filter = null;
								break;

							// Stage 27 (states 131, 133, 134) uses seq1055_filter and seq1057_seq_
							// with closure.var57_create_attribute_qname.
							case 131:
								state = 133;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 136;
									break;
								}
								var56_filter = new seq1055_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 133:
								if (!var56_filter.MoveNext())
								{
									state = 134;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1057_seq_(closure.var57_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var56_filter.Current));
								++pos;
								return true;
							case 134:
								state = 136;
								MFEnumerator.Dispose(var56_filter);var56_filter = null;
								break;

							// Stage 28 (states 136, 138, 139) uses seq1058_filter and seq1060_seq_
							// with closure.var59_create_attribute_qname, then 141.
							case 136:
								state = 138;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 141;
									break;
								}
								var58_filter = new seq1058_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 138:
								if (!var58_filter.MoveNext())
								{
									state = 139;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1060_seq_(closure.var59_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var58_filter.Current));
								++pos;
								return true;
							case 139:
								state = 141;
								MFEnumerator.Dispose(var58_filter);var58_filter = null;
								break;

							// Stage 29 (states 141, 143, 144) uses seq1061_filter and seq1063_seq_
							// with closure.var61_create_attribute_qname.
							case 141:
								state = 143;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 146;
									break;
								}
								var60_filter = new seq1061_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 143:
								if (!var60_filter.MoveNext())
								{
									state = 144;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1063_seq_(closure.var61_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var60_filter.Current));
								++pos;
								return true;
							case 144:
								state = 146;
								MFEnumerator.Dispose(var60_filter);var60_filter = null;
								break;

							// Stage 30 (states 146, 148, 149) uses seq1064_filter and seq1065_seq_
							// with closure.var63_create_attribute_qname, moving to 151.
							case 146:
								state = 148;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 151;
									break;
								}
								var62_filter = new seq1064_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 148:
								if (!var62_filter.MoveNext())
								{
									state = 149;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1065_seq_(closure.var63_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var62_filter.Current));
								++pos;
								return true;
							case 149:
								state = 151;
								MFEnumerator.Dispose(var62_filter);var62_filter = null;
								break;

							// Stage 31 (states 151, 153, 154) uses seq1066_filter and seq1067_seq_
							// with closure.var65_create_attribute_qname.
							case 151:
								state = 153;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 156;
									break;
								}
								var64_filter = new seq1066_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 153:
								if (!var64_filter.MoveNext())
								{
									state = 154;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1067_seq_(closure.var65_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var64_filter.Current));
								++pos;
								return true;
							case 154:
								state = 156;
								MFEnumerator.Dispose(var64_filter);var64_filter = null;
								break;

							// Stage 32 (states 156, 158, 159) uses seq1068_filter and seq1070_seq_
							// with closure.var67_create_attribute_qname, then 161.
							case 156:
								state = 158;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 161;
									break;
								}
								var66_filter = new seq1068_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 158:
								if (!var66_filter.MoveNext())
								{
									state = 159;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1070_seq_(closure.var67_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var66_filter.Current));
								++pos;
								return true;
							case 159:
								state = 161;
								MFEnumerator.Dispose(var66_filter);var66_filter = null;
								break;

							// Stage 33 (states 161, 163, 164) uses seq1071_filter and seq1073_seq_
							// with closure.var69_create_attribute_qname.
							case 161:
								state = 163;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 166;
									break;
								}
								var68_filter = new seq1071_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 163:
								if (!var68_filter.MoveNext())
								{
									state = 164;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1073_seq_(closure.var69_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var68_filter.Current));
								++pos;
								return true;
							case 164:
								state = 166;
								MFEnumerator.Dispose(var68_filter);var68_filter = null;
								break;

							// Stage 34 (states 166, 168, 169) uses seq1074_filter and seq1075_seq_
							// with closure.var71_create_attribute_qname, continuing at 171.
							case 166:
								state = 168;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 171;
									break;
								}
								var70_filter = new seq1074_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 168:
								if (!var70_filter.MoveNext())
								{
									state = 169;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1075_seq_(closure.var71_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var70_filter.Current));
								++pos;
								return true;
							case 169:
								state = 171;
								MFEnumerator.Dispose(var70_filter);var70_filter = null;
								break;

							// Stage 35 (states 171, 173, 174) uses seq1076_filter and seq1077_seq_
							// with closure.var73_create_attribute_qname.
							case 171:
								state = 173;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 176;
									break;
								}
								var72_filter = new seq1076_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 173:
								if (!var72_filter.MoveNext())
								{
									state = 174;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1077_seq_(closure.var73_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var72_filter.Current));
								++pos;
								return true;
							case 174:
								state = 176;
								MFEnumerator.Dispose(var72_filter);var72_filter = null;
								break;

							// Stage 36 (states 176, 178, 179) uses seq1078_filter and seq1080_seq_
							// with closure.var75_create_attribute_qname, then 181.
							case 176:
								state = 178;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 181;
									break;
								}
								var74_filter = new seq1078_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 178:
								if (!var74_filter.MoveNext())
								{
									state = 179;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1080_seq_(closure.var75_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var74_filter.Current));
								++pos;
								return true;
							case 179:
								state = 181;
								MFEnumerator.Dispose(var74_filter);var74_filter = null;
								break;

							// Stage 37 (states 181, 183, 184) uses seq1081_filter and seq1083_seq_
							// with closure.var77_create_attribute_qname.
							case 181:
								state = 183;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 186;
									break;
								}
								var76_filter = new seq1081_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 183:
								if (!var76_filter.MoveNext())
								{
									state = 184;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1083_seq_(closure.var77_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var76_filter.Current));
								++pos;
								return true;
							case 184:
								state = 186;
								MFEnumerator.Dispose(var76_filter);var76_filter = null;
								break;

							// Stage 38 (states 186, 188, 189) uses seq1084_filter and seq1085_seq_
							// with closure.var79_create_attribute_qname, next at 191.
							case 186:
								state = 188;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 191;
									break;
								}
								var78_filter = new seq1084_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 188:
								if (!var78_filter.MoveNext())
								{
									state = 189;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1085_seq_(closure.var79_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var78_filter.Current));
								++pos;
								return true;
							case 189:
								state = 191;
								MFEnumerator.Dispose(var78_filter);var78_filter = null;
								break;

							// Stage 39 (states 191, 193, 194) uses seq1086_filter and seq1088_seq_
							// with closure.var81_create_attribute_qname.
							case 191:
								state = 193;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 196;
									break;
								}
								var80_filter = new seq1086_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 193:
								if (!var80_filter.MoveNext())
								{
									state = 194;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1088_seq_(closure.var81_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var80_filter.Current));
								++pos;
								return true;
							case 194:
								state = 196;
								MFEnumerator.Dispose(var80_filter);var80_filter = null;
								break;

							// Stage 40 (states 196, 198, 199) uses seq1089_filter and seq1091_seq_
							// with closure.var83_create_attribute_qname, then 201.
							case 196:
								state = 198;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 201;
									break;
								}
								var82_filter = new seq1089_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 198:
								if (!var82_filter.MoveNext())
								{
									state = 199;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1091_seq_(closure.var83_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var82_filter.Current));
								++pos;
								return true;
							case 199:
								state = 201;
								MFEnumerator.Dispose(var82_filter);var82_filter = null;
								break;

							// Stage 41 (states 201, 203, 204) uses seq1092_filter and seq1094_seq_
							// with closure.var85_create_attribute_qname.
							case 201:
								state = 203;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 206;
									break;
								}
								var84_filter = new seq1092_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 203:
								if (!var84_filter.MoveNext())
								{
									state = 204;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1094_seq_(closure.var85_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var84_filter.Current));
								++pos;
								return true;
							case 204:
								state = 206;
								MFEnumerator.Dispose(var84_filter);var84_filter = null;
								break;

							// Stage 42 (states 206, 208, 209) uses seq1095_filter and seq1097_seq_
							// with closure.var87_create_attribute_qname, moving to 211.
							case 206:
								state = 208;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 211;
									break;
								}
								var86_filter = new seq1095_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 208:
								if (!var86_filter.MoveNext())
								{
									state = 209;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1097_seq_(closure.var87_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var86_filter.Current));
								++pos;
								return true;
							case 209:
								state = 211;
								MFEnumerator.Dispose(var86_filter);var86_filter = null;
								break;

							// Stage 43 (states 211, 213, 214) uses seq1098_filter and seq1100_seq_
							// with closure.var89_create_attribute_qname.
							case 211:
								state = 213;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 216;
									break;
								}
								var88_filter = new seq1098_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 213:
								if (!var88_filter.MoveNext())
								{
									state = 214;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1100_seq_(closure.var89_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var88_filter.Current));
								++pos;
								return true;
							case 214:
								state = 216;
								MFEnumerator.Dispose(var88_filter);var88_filter = null;
								break;

							// Stage 44 (states 216, 218, 219) uses seq1101_filter and seq1103_seq_
							// with closure.var91_create_attribute_qname, then 221.
							case 216:
								state = 218;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 221;
									break;
								}
								var90_filter = new seq1101_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 218:
								if (!var90_filter.MoveNext())
								{
									state = 219;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1103_seq_(closure.var91_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var90_filter.Current));
								++pos;
								return true;
							case 219:
								state = 221;
								MFEnumerator.Dispose(var90_filter);var90_filter = null;
								break;

							// Stage 45 (states 221, 223, 224) uses seq1104_filter and seq1106_seq_
							// with closure.var93_create_attribute_qname.
							case 221:
								state = 223;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 226;
									break;
								}
								var92_filter = new seq1104_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 223:
								if (!var92_filter.MoveNext())
								{
									state = 224;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1106_seq_(closure.var93_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var92_filter.Current));
								++pos;
								return true;
							case 224:
								state = 226;
								MFEnumerator.Dispose(var92_filter);var92_filter = null;
								break;

							// Stage 46 (states 226, 228, 229) uses seq1107_filter and seq1109_seq_
							// with closure.var95_create_attribute_qname. Its exit state 231 is the
							// start of the final stage.
							case 226:
								state = 228;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 231;
									break;
								}
								var94_filter = new seq1107_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 228:
								if (!var94_filter.MoveNext())
								{
									state = 229;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1109_seq_(closure.var95_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var94_filter.Current));
								++pos;
								return true;
							case 229:
								state = 231;
								MFEnumerator.Dispose(var94_filter);var94_filter = null;
								break;

							// Stage 47 (states 231, 233, 234) is the last one, using
							// seq1110_filter and seq1112_seq_ with
							// closure.var97_create_attribute_qname. Unlike the others, it has no
							// following stage, so both of its exits end the sequence instead of
							// breaking.
							case 231:
								state = 233;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									// If the source is empty here, the sequence ends at once. When
									// the existence check fails in every stage, a single call
									// walks states 1, 6, 11 and so on up to 231 and returns false
									// from this point, leaving state 0.
									state = 0;
									return false;
								}
								var96_filter = new seq1110_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 233:
								// Nodes from the final filter are wrapped in the same way as in
								// the earlier stages; only exhaustion leads to the closing state
								// 234.
								if (!var96_filter.MoveNext())
								{
									state = 234;
									break;
								}
								current = Core.CreateElement(closure.var3_create_qname, new seq1112_seq_(closure.var97_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var96_filter.Current));
								++pos;
								return true;
							// Closing state: the state is set to 0 before disposal so that any
							// later MoveNext returns false without touching the cleared enumerator
							// field.
							case 234:
								state = 0;
								// The final enumerator is released here, and false is returned
								// directly because no stage remains to fall through to.
								MFEnumerator.Dispose(var96_filter);var96_filter = null;
								return false;
						}
					}
				}
			}
		}
	}
}
