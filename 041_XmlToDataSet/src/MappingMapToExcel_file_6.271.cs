/*
 * Produces one flat sequence of new elements, one per MoveNext call, by running 92 filters in a
 * fixed order over the same closure input, closure.var1_filter_elements_qname. The nested
 * Enumerator is a hand-written state machine. The state field records which filter is open and
 * whether it is being started, iterated or closed, and each varN_filter field holds that filter's
 * live enumerator only while its stage runs. Every element uses closure.var3_create_qname as its
 * name and a stage-specific seq..._seq_ object as its content; current holds the element and pos
 * counts it. Callers keep calling MoveNext until it returns false, after which state stays 0 and
 * later calls return false at once.
 */
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		#region class seq3005 {
		partial class seq3005_join : System.Collections.IEnumerable
		{	
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Gets the next element by running the switch until a case returns. Cases that
				/// only open or close a filter end in break, which re-enters the while loop with
				/// the new state. One call can therefore pass through many empty stages before it
				/// either returns true with current set or reaches state 0 and returns false.
				/// Example: if the first filter yields nothing and the second yields one node, a
				/// call starting at state 1 passes through 1, 3, 4, 6 and 8, then returns true
				/// while in state 8.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the finished sequence, and any other value names the next case
					// to run. Because of this guard, a call made after the end does no work and
					// falls through to return false.
					while (state != 0)
					{
						// Each stage k uses three states: 5k-4 opens it, 5k-2 yields from its
						// filter and 5k-1 closes it. For example, stage 3 uses 11, 13 and 14. Each
						// opening case sets the yielding state before it creates the filter, so
						// the next pass of the loop lands in the yielding case.
						switch (state)
						{
						// Stage 1 uses states 1, 3 and 4. Output starts here only when state holds
						// 1, the lowest opening state in the switch.
						case 1:
							// The yielding state is stored first so that the break below lands in
							// case 3 once the filter exists. The Exists test may overwrite it to
							// skip the stage.
							state = 3;
							// When the closure input is absent, the whole stage is skipped: no
							// filter is created, nothing is disposed, and control jumps straight
							// to stage 2 at state 6. Every later stage repeats this test against
							// the same closure field.
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 6; break; }
							// The enumerator is created only when the sequence reaches this stage,
							// so the filter does no work before then. The field keeps it across
							// calls because MoveNext returns in the middle of the stage.
							var2_filter = new seq3006_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						// Runs once for each element stage 1 produces. Each call resumes here
						// because returning true leaves state at 3.
						case 3:
							// An exhausted filter moves to the closing state 4 rather than
							// straight to stage 2, so its enumerator is disposed before the next
							// stage creates its own.
							if (!var2_filter.MoveNext()) { state = 4; break; }
							// Wraps each filtered node in a new element named
							// closure.var3_create_qname. Its content is a seq3008_seq_ built from
							// this stage's attribute name var4, the shared var5 name and the node.
							// The cast throws InvalidCastException if the filter yields something
							// that is not an IMFNode.
							current = Core.CreateElement(closure.var3_create_qname, new seq3008_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
							// pos is advanced before returning, so it already counts the element
							// now in current. For example, with two nodes from stage 1 and one
							// from stage 2, pos grows by one on each of the three calls that
							// return true.
							++pos;
							// Returning true leaves state at 3, which makes the next call resume
							// inside this same filter.
							return true;
						// Closing case for stage 1. It is reached only after the filter has
						// reported its end.
						case 4:
							state = 6;
							// Disposes the finished filter before the next stage opens its own.
							// Skipped stages create nothing, so at most one filter enumerator is
							// live at a time.
							MFEnumerator.Dispose(var2_filter);
							// Clearing the field drops the reference, so the spent enumerator is
							// not held for the rest of the sequence.
							var2_filter = null;
							break;
						// Stage 2 uses states 6, 8 and 9 and has the same shape as stage 1.
						// seq3009_filter feeds var6_filter, and var7 is the attribute name; an
						// absent input jumps to 11.
						case 6:
							state = 8;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 11; break; }
							var6_filter = new seq3009_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 8:
							if (!var6_filter.MoveNext()) { state = 9; break; }
							// Only the attribute name and the seq..._seq_ content class change
							// from stage to stage; the element name var3 and the shared var5 stay
							// the same throughout.
							current = Core.CreateElement(closure.var3_create_qname, new seq3012_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
							++pos;
							return true;
						case 9:
							state = 11;
							MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							break;
						// Stage 3: state 11 opens seq3013_filter into var8_filter, state 13 yields
						// elements with attribute name var9 and state 14 disposes; an absent input
						// skips to 16.
						case 11:
							state = 13;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 16; break; }
							var8_filter = new seq3013_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 13:
							if (!var8_filter.MoveNext()) { state = 14; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3016_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
							++pos;
							return true;
						case 14:
							state = 16;
							MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							break;
						// Stage 4: state 16 opens seq3017_filter into var10_filter, state 18
						// yields with var11 and state 19 disposes; an absent input skips to 21.
						case 16:
							state = 18;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 21; break; }
							var10_filter = new seq3017_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 18:
							if (!var10_filter.MoveNext()) { state = 19; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3020_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
							++pos;
							return true;
						case 19:
							state = 21;
							MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							break;
						// Stage 5: state 21 opens seq3021_filter into var12_filter, state 23
						// yields with var13 and state 24 disposes; an absent input skips to 26.
						case 21:
							state = 23;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 26; break; }
							var12_filter = new seq3021_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 23:
							if (!var12_filter.MoveNext()) { state = 24; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3024_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current));
							++pos;
							return true;
						case 24:
							state = 26;
							MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							break;
						// Stage 6: state 26 opens seq3025_filter into var14_filter, state 28
						// yields with var15 and state 29 disposes; an absent input skips to 31.
						case 26:
							state = 28;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 31; break; }
							var14_filter = new seq3025_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 28:
							if (!var14_filter.MoveNext()) { state = 29; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3028_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current));
							++pos;
							return true;
						case 29:
							state = 31;
							MFEnumerator.Dispose(var14_filter);
							var14_filter = null;
							break;
						// Stage 7: state 31 opens seq3029_filter into var16_filter, state 33
						// yields with var17 and state 34 disposes; an absent input skips to 36.
						case 31:
							state = 33;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 36; break; }
							var16_filter = new seq3029_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 33:
							if (!var16_filter.MoveNext()) { state = 34; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3032_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current));
							++pos;
							return true;
						case 34:
							state = 36;
							MFEnumerator.Dispose(var16_filter);
							var16_filter = null;
							break;
						// Stage 8: state 36 opens seq3033_filter into var18_filter, state 38
						// yields with var19 and state 39 disposes; an absent input skips to 41.
						case 36:
							state = 38;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 41; break; }
							var18_filter = new seq3033_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 38:
							if (!var18_filter.MoveNext()) { state = 39; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3036_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current));
							++pos;
							return true;
						case 39:
							state = 41;
							MFEnumerator.Dispose(var18_filter);
							var18_filter = null;
							break;
						// Stage 9: state 41 opens seq3037_filter into var20_filter, state 43
						// yields seq3039_seq_ content with var21 and state 44 disposes; an absent
						// input skips to 46.
						case 41:
							state = 43;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 46; break; }
							var20_filter = new seq3037_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 43:
							if (!var20_filter.MoveNext()) { state = 44; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3039_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter.Current));
							++pos;
							return true;
						case 44:
							state = 46;
							MFEnumerator.Dispose(var20_filter);
							var20_filter = null;
							break;
						// Stage 10: state 46 opens seq3040_filter into var22_filter, state 48
						// yields with var23 and state 49 disposes; an absent input skips to 51.
						case 46:
							state = 48;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 51; break; }
							var22_filter = new seq3040_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 48:
							if (!var22_filter.MoveNext()) { state = 49; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3043_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter.Current));
							++pos;
							return true;
						case 49:
							state = 51;
							MFEnumerator.Dispose(var22_filter);
							var22_filter = null;
							break;
						// Stage 11: state 51 opens seq3044_filter into var24_filter, state 53
						// yields with var25 and state 54 disposes; an absent input skips to 56.
						case 51:
							state = 53;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 56; break; }
							var24_filter = new seq3044_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 53:
							if (!var24_filter.MoveNext()) { state = 54; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3047_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter.Current));
							++pos;
							return true;
						case 54:
							state = 56;
							MFEnumerator.Dispose(var24_filter);
							var24_filter = null;
							break;
						// Stage 12: state 56 opens seq3048_filter into var26_filter, state 58
						// yields with var27 and state 59 disposes; an absent input skips to 61.
						case 56:
							state = 58;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 61; break; }
							var26_filter = new seq3048_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 58:
							if (!var26_filter.MoveNext()) { state = 59; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3051_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter.Current));
							++pos;
							return true;
						case 59:
							state = 61;
							MFEnumerator.Dispose(var26_filter);
							var26_filter = null;
							break;
						// Stage 13: state 61 opens seq3052_filter into var28_filter, state 63
						// yields with var29 and state 64 disposes; an absent input skips to 66.
						case 61:
							state = 63;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 66; break; }
							var28_filter = new seq3052_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 63:
							if (!var28_filter.MoveNext()) { state = 64; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3055_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter.Current));
							++pos;
							return true;
						case 64:
							state = 66;
							MFEnumerator.Dispose(var28_filter);
							var28_filter = null;
							break;
						// Stage 14: state 66 opens seq3056_filter into var30_filter, state 68
						// yields with var31 and state 69 disposes; an absent input skips to 71.
						case 66:
							state = 68;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 71; break; }
							var30_filter = new seq3056_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 68:
							if (!var30_filter.MoveNext()) { state = 69; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3059_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter.Current));
							++pos;
							return true;
						case 69:
							state = 71;
							MFEnumerator.Dispose(var30_filter);
							var30_filter = null;
							break;
						// Stage 15: state 71 opens seq3060_filter into var32_filter, state 73
						// yields with var33 and state 74 disposes; an absent input skips to 76.
						case 71:
							state = 73;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 76; break; }
							var32_filter = new seq3060_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 73:
							if (!var32_filter.MoveNext()) { state = 74; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3063_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)var32_filter.Current));
							++pos;
							return true;
						case 74:
							state = 76;
							MFEnumerator.Dispose(var32_filter);
							var32_filter = null;
							break;
						// Stage 16: state 76 opens seq3064_filter into var34_filter, state 78
						// yields with var35 and state 79 disposes; an absent input skips to 81.
						case 76:
							state = 78;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 81; break; }
							var34_filter = new seq3064_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 78:
							if (!var34_filter.MoveNext()) { state = 79; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3067_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode)var34_filter.Current));
							++pos;
							return true;
						case 79:
							state = 81;
							MFEnumerator.Dispose(var34_filter);
							var34_filter = null;
							break;
						// Stage 17: state 81 opens seq3068_filter into var36_filter, state 83
						// yields seq3070_seq_ content with var37 and state 84 disposes; an absent
						// input skips to 86.
						case 81:
							state = 83;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 86; break; }
							var36_filter = new seq3068_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 83:
							if (!var36_filter.MoveNext()) { state = 84; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3070_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (IMFNode)var36_filter.Current));
							++pos;
							return true;
						case 84:
							state = 86;
							MFEnumerator.Dispose(var36_filter);
							var36_filter = null;
							break;
						// Stage 18: state 86 opens seq3071_filter into var38_filter, state 88
						// yields with var39 and state 89 disposes; an absent input skips to 91.
						case 86:
							state = 88;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 91; break; }
							var38_filter = new seq3071_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 88:
							if (!var38_filter.MoveNext()) { state = 89; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3074_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (IMFNode)var38_filter.Current));
							++pos;
							return true;
						case 89:
							state = 91;
							MFEnumerator.Dispose(var38_filter);
							var38_filter = null;
							break;
						// Stage 19: state 91 opens seq3075_filter into var40_filter, state 93
						// yields with var41 and state 94 disposes; an absent input skips to 96.
						case 91:
							state = 93;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 96; break; }
							var40_filter = new seq3075_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 93:
							if (!var40_filter.MoveNext()) { state = 94; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3078_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (IMFNode)var40_filter.Current));
							++pos;
							return true;
						case 94:
							state = 96;
							MFEnumerator.Dispose(var40_filter);
							var40_filter = null;
							break;
						// Stage 20: state 96 opens seq3079_filter into var42_filter, state 98
						// yields with var43 and state 99 disposes; an absent input skips to 101.
						case 96:
							state = 98;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 101; break; }
							var42_filter = new seq3079_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 98:
							if (!var42_filter.MoveNext()) { state = 99; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3082_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (IMFNode)var42_filter.Current));
							++pos;
							return true;
						case 99:
							state = 101;
							MFEnumerator.Dispose(var42_filter);
							var42_filter = null;
							break;
						// Stage 21: state 101 opens seq3083_filter into var44_filter, state 103
						// yields with var45 and state 104 disposes; an absent input skips to 106.
						case 101:
							state = 103;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 106; break; }
							var44_filter = new seq3083_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 103:
							if (!var44_filter.MoveNext()) { state = 104; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3086_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (IMFNode)var44_filter.Current));
							++pos;
							return true;
						case 104:
							state = 106;
							MFEnumerator.Dispose(var44_filter);
							var44_filter = null;
							break;
						// Stage 22: state 106 opens seq3087_filter into var46_filter, state 108
						// yields with var47 and state 109 disposes; an absent input skips to 111.
						case 106:
							state = 108;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 111; break; }
							var46_filter = new seq3087_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 108:
							if (!var46_filter.MoveNext()) { state = 109; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3090_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (IMFNode)var46_filter.Current));
							++pos;
							return true;
						case 109:
							state = 111;
							MFEnumerator.Dispose(var46_filter);
							var46_filter = null;
							break;
						// Stage 23: state 111 opens seq3091_filter into var48_filter, state 113
						// yields with var49 and state 114 disposes; an absent input skips to 116.
						case 111:
							state = 113;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 116; break; }
							var48_filter = new seq3091_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 113:
							if (!var48_filter.MoveNext()) { state = 114; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3094_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (IMFNode)var48_filter.Current));
							++pos;
							return true;
						case 114:
							state = 116;
							MFEnumerator.Dispose(var48_filter);
							var48_filter = null;
							break;
						// Stage 24: state 116 opens seq3095_filter into var50_filter, state 118
						// yields with var51 and state 119 disposes; an absent input skips to 121.
						case 116:
							state = 118;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 121; break; }
							var50_filter = new seq3095_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 118:
							if (!var50_filter.MoveNext()) { state = 119; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3098_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (IMFNode)var50_filter.Current));
							++pos;
							return true;
						case 119:
							state = 121;
							MFEnumerator.Dispose(var50_filter);
							var50_filter = null;
							break;
						// Stage 25: state 121 opens seq3099_filter into var52_filter, state 123
						// yields seq3101_seq_ content with var53 and state 124 disposes; an absent
						// input skips to 126.
						case 121:
							state = 123;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 126; break; }
							var52_filter = new seq3099_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 123:
							if (!var52_filter.MoveNext()) { state = 124; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3101_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (IMFNode)var52_filter.Current));
							++pos;
							return true;
						case 124:
							state = 126;
							MFEnumerator.Dispose(var52_filter);
							var52_filter = null;
							break;
						// Stage 26: state 126 opens seq3102_filter into var54_filter, state 128
						// yields with var55 and state 129 disposes; an absent input skips to 131.
						case 126:
							state = 128;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 131; break; }
							var54_filter = new seq3102_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 128:
							if (!var54_filter.MoveNext()) { state = 129; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3105_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (IMFNode)var54_filter.Current));
							++pos;
							return true;
						case 129:
							state = 131;
							MFEnumerator.Dispose(var54_filter);
							var54_filter = null;
							break;
						// Stage 27: state 131 opens seq3106_filter into var56_filter, state 133
						// yields with var57 and state 134 disposes; an absent input skips to 136.
						case 131:
							state = 133;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 136; break; }
							var56_filter = new seq3106_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 133:
							if (!var56_filter.MoveNext()) { state = 134; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3109_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (IMFNode)var56_filter.Current));
							++pos;
							return true;
						case 134:
							state = 136;
							MFEnumerator.Dispose(var56_filter);
							var56_filter = null;
							break;
						// Stage 28: state 136 opens seq3110_filter into var58_filter, state 138
						// yields with var59 and state 139 disposes; an absent input skips to 141.
						case 136:
							state = 138;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 141; break; }
							var58_filter = new seq3110_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 138:
							if (!var58_filter.MoveNext()) { state = 139; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3113_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (IMFNode)var58_filter.Current));
							++pos;
							return true;
						case 139:
							state = 141;
							MFEnumerator.Dispose(var58_filter);
							var58_filter = null;
							break;
						// Stage 29: state 141 opens seq3114_filter into var60_filter, state 143
						// yields with var61 and state 144 disposes; an absent input skips to 146.
						case 141:
							state = 143;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 146; break; }
							var60_filter = new seq3114_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 143:
							if (!var60_filter.MoveNext()) { state = 144; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3117_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (IMFNode)var60_filter.Current));
							++pos;
							return true;
						case 144:
							state = 146;
							MFEnumerator.Dispose(var60_filter);
							var60_filter = null;
							break;
						// Stage 30: state 146 opens seq3118_filter into var62_filter, state 148
						// yields with var63 and state 149 disposes; an absent input skips to 151.
						case 146:
							state = 148;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 151; break; }
							var62_filter = new seq3118_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 148:
							if (!var62_filter.MoveNext()) { state = 149; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3121_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (IMFNode)var62_filter.Current));
							++pos;
							return true;
						case 149:
							state = 151;
							MFEnumerator.Dispose(var62_filter);
							var62_filter = null;
							break;
						// Stage 31: state 151 opens seq3122_filter into var64_filter, state 153
						// yields with var65 and state 154 disposes; an absent input skips to 156.
						case 151:
							state = 153;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 156; break; }
							var64_filter = new seq3122_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 153:
							if (!var64_filter.MoveNext()) { state = 154; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3125_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (IMFNode)var64_filter.Current));
							++pos;
							return true;
						case 154:
							state = 156;
							MFEnumerator.Dispose(var64_filter);
							var64_filter = null;
							break;
						// Stage 32: state 156 opens seq3126_filter into var66_filter, state 158
						// yields with var67 and state 159 disposes; an absent input skips to 161.
						case 156:
							state = 158;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 161; break; }
							var66_filter = new seq3126_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 158:
							if (!var66_filter.MoveNext()) { state = 159; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3129_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (IMFNode)var66_filter.Current));
							++pos;
							return true;
						case 159:
							state = 161;
							MFEnumerator.Dispose(var66_filter);
							var66_filter = null;
							break;
						// Stage 33: state 161 opens seq3130_filter into var68_filter, state 163
						// yields seq3132_seq_ content with var69 and state 164 disposes; an absent
						// input skips to 166.
						case 161:
							state = 163;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 166; break; }
							var68_filter = new seq3130_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 163:
							if (!var68_filter.MoveNext()) { state = 164; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3132_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (IMFNode)var68_filter.Current));
							++pos;
							return true;
						case 164:
							state = 166;
							MFEnumerator.Dispose(var68_filter);
							var68_filter = null;
							break;
						// Stage 34: state 166 opens seq3133_filter into var70_filter, state 168
						// yields with var71 and state 169 disposes; an absent input skips to 171.
						case 166:
							state = 168;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 171; break; }
							var70_filter = new seq3133_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 168:
							if (!var70_filter.MoveNext()) { state = 169; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3136_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (IMFNode)var70_filter.Current));
							++pos;
							return true;
						case 169:
							state = 171;
							MFEnumerator.Dispose(var70_filter);
							var70_filter = null;
							break;
						// Stage 35: state 171 opens seq3137_filter into var72_filter, state 173
						// yields with var73 and state 174 disposes; an absent input skips to 176.
						case 171:
							state = 173;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 176; break; }
							var72_filter = new seq3137_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 173:
							if (!var72_filter.MoveNext()) { state = 174; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3140_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (IMFNode)var72_filter.Current));
							++pos;
							return true;
						case 174:
							state = 176;
							MFEnumerator.Dispose(var72_filter);
							var72_filter = null;
							break;
						// Stage 36: state 176 opens seq3141_filter into var74_filter, state 178
						// yields with var75 and state 179 disposes; an absent input skips to 181.
						case 176:
							state = 178;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 181; break; }
							var74_filter = new seq3141_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 178:
							if (!var74_filter.MoveNext()) { state = 179; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3144_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (IMFNode)var74_filter.Current));
							++pos;
							return true;
						case 179:
							state = 181;
							MFEnumerator.Dispose(var74_filter);
							var74_filter = null;
							break;
						// Stage 37: state 181 opens seq3145_filter into var76_filter, state 183
						// yields with var77 and state 184 disposes; an absent input skips to 186.
						case 181:
							state = 183;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 186; break; }
							var76_filter = new seq3145_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 183:
							if (!var76_filter.MoveNext()) { state = 184; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3148_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (IMFNode)var76_filter.Current));
							++pos;
							return true;
						case 184:
							state = 186;
							MFEnumerator.Dispose(var76_filter);
							var76_filter = null;
							break;
						// Stage 38: state 186 opens seq3149_filter into var78_filter, state 188
						// yields with var79 and state 189 disposes; an absent input skips to 191.
						case 186:
							state = 188;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 191; break; }
							var78_filter = new seq3149_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 188:
							if (!var78_filter.MoveNext()) { state = 189; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3152_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (IMFNode)var78_filter.Current));
							++pos;
							return true;
						case 189:
							state = 191;
							MFEnumerator.Dispose(var78_filter);
							var78_filter = null;
							break;
						// Stage 39: state 191 opens seq3153_filter into var80_filter, state 193
						// yields with var81 and state 194 disposes; an absent input skips to 196.
						case 191:
							state = 193;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 196; break; }
							var80_filter = new seq3153_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 193:
							if (!var80_filter.MoveNext()) { state = 194; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3156_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (IMFNode)var80_filter.Current));
							++pos;
							return true;
						case 194:
							state = 196;
							MFEnumerator.Dispose(var80_filter);
							var80_filter = null;
							break;
						// Stage 40: state 196 opens seq3157_filter into var82_filter, state 198
						// yields with var83 and state 199 disposes; an absent input skips to 201.
						case 196:
							state = 198;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 201; break; }
							var82_filter = new seq3157_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 198:
							if (!var82_filter.MoveNext()) { state = 199; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3160_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (IMFNode)var82_filter.Current));
							++pos;
							return true;
						case 199:
							state = 201;
							MFEnumerator.Dispose(var82_filter);
							var82_filter = null;
							break;
						// Stage 41: state 201 opens seq3161_filter into var84_filter, state 203
						// yields seq3163_seq_ content with var85 and state 204 disposes; an absent
						// input skips to 206.
						case 201:
							state = 203;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 206; break; }
							var84_filter = new seq3161_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 203:
							if (!var84_filter.MoveNext()) { state = 204; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3163_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (IMFNode)var84_filter.Current));
							++pos;
							return true;
						case 204:
							state = 206;
							MFEnumerator.Dispose(var84_filter);
							var84_filter = null;
							break;
						// Stage 42: state 206 opens seq3164_filter into var86_filter, state 208
						// yields with var87 and state 209 disposes; an absent input skips to 211.
						case 206:
							state = 208;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 211; break; }
							var86_filter = new seq3164_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 208:
							if (!var86_filter.MoveNext()) { state = 209; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3167_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (IMFNode)var86_filter.Current));
							++pos;
							return true;
						case 209:
							state = 211;
							MFEnumerator.Dispose(var86_filter);
							var86_filter = null;
							break;
						// Stage 43: state 211 opens seq3168_filter into var88_filter, state 213
						// yields with var89 and state 214 disposes; an absent input skips to 216.
						case 211:
							state = 213;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 216; break; }
							var88_filter = new seq3168_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 213:
							if (!var88_filter.MoveNext()) { state = 214; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3171_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (IMFNode)var88_filter.Current));
							++pos;
							return true;
						case 214:
							state = 216;
							MFEnumerator.Dispose(var88_filter);
							var88_filter = null;
							break;
						// Stage 44: state 216 opens seq3172_filter into var90_filter, state 218
						// yields with var91 and state 219 disposes; an absent input skips to 221.
						case 216:
							state = 218;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 221; break; }
							var90_filter = new seq3172_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 218:
							if (!var90_filter.MoveNext()) { state = 219; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3175_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (IMFNode)var90_filter.Current));
							++pos;
							return true;
						case 219:
							state = 221;
							MFEnumerator.Dispose(var90_filter);
							var90_filter = null;
							break;
						// Stage 45: state 221 opens seq3176_filter into var92_filter, state 223
						// yields with var93 and state 224 disposes; an absent input skips to 226.
						case 221:
							state = 223;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 226; break; }
							var92_filter = new seq3176_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 223:
							if (!var92_filter.MoveNext()) { state = 224; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3179_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (IMFNode)var92_filter.Current));
							++pos;
							return true;
						case 224:
							state = 226;
							MFEnumerator.Dispose(var92_filter);
							var92_filter = null;
							break;
						// Stage 46: state 226 opens seq3180_filter into var94_filter, state 228
						// yields with var95 and state 229 disposes; an absent input skips to 231.
						case 226:
							state = 228;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 231; break; }
							var94_filter = new seq3180_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 228:
							if (!var94_filter.MoveNext()) { state = 229; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3183_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (IMFNode)var94_filter.Current));
							++pos;
							return true;
						case 229:
							state = 231;
							MFEnumerator.Dispose(var94_filter);
							var94_filter = null;
							break;
						// Stage 47: state 231 opens seq3184_filter into var96_filter, state 233
						// yields with var97 and state 234 disposes; an absent input skips to 236.
						case 231:
							state = 233;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 236; break; }
							var96_filter = new seq3184_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 233:
							if (!var96_filter.MoveNext()) { state = 234; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3187_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (IMFNode)var96_filter.Current));
							++pos;
							return true;
						case 234:
							state = 236;
							MFEnumerator.Dispose(var96_filter);
							var96_filter = null;
							break;
						// Stage 48: state 236 opens seq3188_filter into var98_filter, state 238
						// yields with var99 and state 239 disposes; an absent input skips to 241.
						case 236:
							state = 238;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 241; break; }
							var98_filter = new seq3188_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 238:
							if (!var98_filter.MoveNext()) { state = 239; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3191_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (IMFNode)var98_filter.Current));
							++pos;
							return true;
						case 239:
							state = 241;
							MFEnumerator.Dispose(var98_filter);
							var98_filter = null;
							break;
						// Stage 49: state 241 opens seq3192_filter into var100_filter, state 243
						// yields seq3194_seq_ content with var101 and state 244 disposes; an
						// absent input skips to 246.
						case 241:
							state = 243;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 246; break; }
							var100_filter = new seq3192_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 243:
							if (!var100_filter.MoveNext()) { state = 244; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3194_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, (IMFNode)var100_filter.Current));
							++pos;
							return true;
						case 244:
							state = 246;
							MFEnumerator.Dispose(var100_filter);
							var100_filter = null;
							break;
						// Stage 50: state 246 opens seq3195_filter into var102_filter, state 248
						// yields with var103 and state 249 disposes; an absent input skips to 251.
						case 246:
							state = 248;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 251; break; }
							var102_filter = new seq3195_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 248:
							if (!var102_filter.MoveNext()) { state = 249; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3198_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, (IMFNode)var102_filter.Current));
							++pos;
							return true;
						case 249:
							state = 251;
							MFEnumerator.Dispose(var102_filter);
							var102_filter = null;
							break;
						// Stage 51: state 251 opens seq3199_filter into var104_filter, state 253
						// yields with var105 and state 254 disposes; an absent input skips to 256.
						case 251:
							state = 253;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 256; break; }
							var104_filter = new seq3199_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 253:
							if (!var104_filter.MoveNext()) { state = 254; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3202_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, (IMFNode)var104_filter.Current));
							++pos;
							return true;
						case 254:
							state = 256;
							MFEnumerator.Dispose(var104_filter);
							var104_filter = null;
							break;
						// Stage 52: state 256 opens seq3203_filter into var106_filter, state 258
						// yields with var107 and state 259 disposes; an absent input skips to 261.
						case 256:
							state = 258;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 261; break; }
							var106_filter = new seq3203_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 258:
							if (!var106_filter.MoveNext()) { state = 259; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3206_seq_(closure.var107_create_attribute_qname, closure.var5_create_qname, (IMFNode)var106_filter.Current));
							++pos;
							return true;
						case 259:
							state = 261;
							MFEnumerator.Dispose(var106_filter);
							var106_filter = null;
							break;
						// Stage 53: state 261 opens seq3207_filter into var108_filter, state 263
						// yields with var109 and state 264 disposes; an absent input skips to 266.
						case 261:
							state = 263;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 266; break; }
							var108_filter = new seq3207_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 263:
							if (!var108_filter.MoveNext()) { state = 264; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3210_seq_(closure.var109_create_attribute_qname, closure.var5_create_qname, (IMFNode)var108_filter.Current));
							++pos;
							return true;
						case 264:
							state = 266;
							MFEnumerator.Dispose(var108_filter);
							var108_filter = null;
							break;
						// Stage 54: state 266 opens seq3211_filter into var110_filter, state 268
						// yields with var111 and state 269 disposes; an absent input skips to 271.
						case 266:
							state = 268;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 271; break; }
							var110_filter = new seq3211_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 268:
							if (!var110_filter.MoveNext()) { state = 269; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3214_seq_(closure.var111_create_attribute_qname, closure.var5_create_qname, (IMFNode)var110_filter.Current));
							++pos;
							return true;
						case 269:
							state = 271;
							MFEnumerator.Dispose(var110_filter);
							var110_filter = null;
							break;
						// Stage 55: state 271 opens seq3215_filter into var112_filter, state 273
						// yields with var113 and state 274 disposes; an absent input skips to 276.
						case 271:
							state = 273;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 276; break; }
							var112_filter = new seq3215_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 273:
							if (!var112_filter.MoveNext()) { state = 274; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3218_seq_(closure.var113_create_attribute_qname, closure.var5_create_qname, (IMFNode)var112_filter.Current));
							++pos;
							return true;
						case 274:
							state = 276;
							MFEnumerator.Dispose(var112_filter);
							var112_filter = null;
							break;
						// Stage 56: state 276 opens seq3219_filter into var114_filter, state 278
						// yields with var115 and state 279 disposes; an absent input skips to 281.
						case 276:
							state = 278;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 281; break; }
							var114_filter = new seq3219_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 278:
							if (!var114_filter.MoveNext()) { state = 279; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3222_seq_(closure.var115_create_attribute_qname, closure.var5_create_qname, (IMFNode)var114_filter.Current));
							++pos;
							return true;
						case 279:
							state = 281;
							MFEnumerator.Dispose(var114_filter);
							var114_filter = null;
							break;
						// Stage 57: state 281 opens seq3223_filter into var116_filter, state 283
						// yields seq3225_seq_ content with var117 and state 284 disposes; an
						// absent input skips to 286.
						case 281:
							state = 283;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 286; break; }
							var116_filter = new seq3223_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 283:
							if (!var116_filter.MoveNext()) { state = 284; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3225_seq_(closure.var117_create_attribute_qname, closure.var5_create_qname, (IMFNode)var116_filter.Current));
							++pos;
							return true;
						case 284:
							state = 286;
							MFEnumerator.Dispose(var116_filter);
							var116_filter = null;
							break;
						// Stage 58: state 286 opens seq3226_filter into var118_filter, state 288
						// yields with var119 and state 289 disposes; an absent input skips to 291.
						case 286:
							state = 288;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 291; break; }
							var118_filter = new seq3226_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 288:
							if (!var118_filter.MoveNext()) { state = 289; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3229_seq_(closure.var119_create_attribute_qname, closure.var5_create_qname, (IMFNode)var118_filter.Current));
							++pos;
							return true;
						case 289:
							state = 291;
							MFEnumerator.Dispose(var118_filter);
							var118_filter = null;
							break;
						// Stage 59: state 291 opens seq3230_filter into var120_filter, state 293
						// yields with var121 and state 294 disposes; an absent input skips to 296.
						case 291:
							state = 293;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 296; break; }
							var120_filter = new seq3230_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 293:
							if (!var120_filter.MoveNext()) { state = 294; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3233_seq_(closure.var121_create_attribute_qname, closure.var5_create_qname, (IMFNode)var120_filter.Current));
							++pos;
							return true;
						case 294:
							state = 296;
							MFEnumerator.Dispose(var120_filter);
							var120_filter = null;
							break;
						// Stage 60: state 296 opens seq3234_filter into var122_filter, state 298
						// yields with var123 and state 299 disposes; an absent input skips to 301.
						case 296:
							state = 298;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 301; break; }
							var122_filter = new seq3234_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 298:
							if (!var122_filter.MoveNext()) { state = 299; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3237_seq_(closure.var123_create_attribute_qname, closure.var5_create_qname, (IMFNode)var122_filter.Current));
							++pos;
							return true;
						case 299:
							state = 301;
							MFEnumerator.Dispose(var122_filter);
							var122_filter = null;
							break;
						// Stage 61: state 301 opens seq3238_filter into var124_filter, state 303
						// yields with var125 and state 304 disposes; an absent input skips to 306.
						case 301:
							state = 303;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 306; break; }
							var124_filter = new seq3238_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 303:
							if (!var124_filter.MoveNext()) { state = 304; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3241_seq_(closure.var125_create_attribute_qname, closure.var5_create_qname, (IMFNode)var124_filter.Current));
							++pos;
							return true;
						case 304:
							state = 306;
							MFEnumerator.Dispose(var124_filter);
							var124_filter = null;
							break;
						// Stage 62: state 306 opens seq3242_filter into var126_filter, state 308
						// yields with var127 and state 309 disposes; an absent input skips to 311.
						case 306:
							state = 308;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 311; break; }
							var126_filter = new seq3242_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 308:
							if (!var126_filter.MoveNext()) { state = 309; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3245_seq_(closure.var127_create_attribute_qname, closure.var5_create_qname, (IMFNode)var126_filter.Current));
							++pos;
							return true;
						case 309:
							state = 311;
							MFEnumerator.Dispose(var126_filter);
							var126_filter = null;
							break;
						// Stage 63: state 311 opens seq3246_filter into var128_filter, state 313
						// yields with var129 and state 314 disposes; an absent input skips to 316.
						case 311:
							state = 313;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 316; break; }
							var128_filter = new seq3246_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 313:
							if (!var128_filter.MoveNext()) { state = 314; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3249_seq_(closure.var129_create_attribute_qname, closure.var5_create_qname, (IMFNode)var128_filter.Current));
							++pos;
							return true;
						case 314:
							state = 316;
							MFEnumerator.Dispose(var128_filter);
							var128_filter = null;
							break;
						// Stage 64: state 316 opens seq3250_filter into var130_filter, state 318
						// yields with var131 and state 319 disposes; an absent input skips to 321.
						case 316:
							state = 318;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 321; break; }
							var130_filter = new seq3250_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 318:
							if (!var130_filter.MoveNext()) { state = 319; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3253_seq_(closure.var131_create_attribute_qname, closure.var5_create_qname, (IMFNode)var130_filter.Current));
							++pos;
							return true;
						case 319:
							state = 321;
							MFEnumerator.Dispose(var130_filter);
							var130_filter = null;
							break;
						// Stage 65: state 321 opens seq3254_filter into var132_filter, state 323
						// yields with var133 and state 324 disposes; an absent input skips to 326.
						case 321:
							state = 323;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 326; break; }
							var132_filter = new seq3254_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 323:
							if (!var132_filter.MoveNext()) { state = 324; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3257_seq_(closure.var133_create_attribute_qname, closure.var5_create_qname, (IMFNode)var132_filter.Current));
							++pos;
							return true;
						case 324:
							state = 326;
							MFEnumerator.Dispose(var132_filter);
							var132_filter = null;
							break;
						// Stage 66: state 326 opens seq3258_filter into var134_filter, state 328
						// yields with var135 and state 329 disposes; an absent input skips to 331.
						case 326:
							state = 328;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 331; break; }
							var134_filter = new seq3258_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 328:
							if (!var134_filter.MoveNext()) { state = 329; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3261_seq_(closure.var135_create_attribute_qname, closure.var5_create_qname, (IMFNode)var134_filter.Current));
							++pos;
							return true;
						case 329:
							state = 331;
							MFEnumerator.Dispose(var134_filter);
							var134_filter = null;
							break;
						// Stage 67: state 331 opens seq3262_filter into var136_filter, state 333
						// yields with var137 and state 334 disposes; an absent input skips to 336.
						case 331:
							state = 333;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 336; break; }
							var136_filter = new seq3262_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 333:
							if (!var136_filter.MoveNext()) { state = 334; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3265_seq_(closure.var137_create_attribute_qname, closure.var5_create_qname, (IMFNode)var136_filter.Current));
							++pos;
							return true;
						case 334:
							state = 336;
							MFEnumerator.Dispose(var136_filter);
							var136_filter = null;
							break;
						// Stage 68: state 336 opens seq3266_filter into var138_filter, state 338
						// yields with var139 and state 339 disposes; an absent input skips to 341.
						case 336:
							state = 338;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 341; break; }
							var138_filter = new seq3266_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 338:
							if (!var138_filter.MoveNext()) { state = 339; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3269_seq_(closure.var139_create_attribute_qname, closure.var5_create_qname, (IMFNode)var138_filter.Current));
							++pos;
							return true;
						case 339:
							state = 341;
							MFEnumerator.Dispose(var138_filter);
							var138_filter = null;
							break;
						// Stage 69: state 341 opens seq3270_filter into var140_filter, state 343
						// yields with var141 and state 344 disposes; an absent input skips to 346.
						case 341:
							state = 343;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 346; break; }
							var140_filter = new seq3270_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 343:
							if (!var140_filter.MoveNext()) { state = 344; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3273_seq_(closure.var141_create_attribute_qname, closure.var5_create_qname, (IMFNode)var140_filter.Current));
							++pos;
							return true;
						case 344:
							state = 346;
							MFEnumerator.Dispose(var140_filter);
							var140_filter = null;
							break;
						// Stage 70: state 346 opens seq3274_filter into var142_filter, state 348
						// yields with var143 and state 349 disposes; an absent input skips to 351.
						case 346:
							state = 348;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 351; break; }
							var142_filter = new seq3274_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 348:
							if (!var142_filter.MoveNext()) { state = 349; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3277_seq_(closure.var143_create_attribute_qname, closure.var5_create_qname, (IMFNode)var142_filter.Current));
							++pos;
							return true;
						case 349:
							state = 351;
							MFEnumerator.Dispose(var142_filter);
							var142_filter = null;
							break;
						// Stage 71: state 351 opens seq3278_filter into var144_filter, state 353
						// yields with var145 and state 354 disposes; an absent input skips to 356.
						case 351:
							state = 353;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 356; break; }
							var144_filter = new seq3278_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 353:
							if (!var144_filter.MoveNext()) { state = 354; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3281_seq_(closure.var145_create_attribute_qname, closure.var5_create_qname, (IMFNode)var144_filter.Current));
							++pos;
							return true;
						case 354:
							state = 356;
							MFEnumerator.Dispose(var144_filter);
							var144_filter = null;
							break;
						// Stage 72: state 356 opens seq3282_filter into var146_filter, state 358
						// yields with var147 and state 359 disposes; an absent input skips to 361.
						case 356:
							state = 358;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 361; break; }
							var146_filter = new seq3282_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 358:
							if (!var146_filter.MoveNext()) { state = 359; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3285_seq_(closure.var147_create_attribute_qname, closure.var5_create_qname, (IMFNode)var146_filter.Current));
							++pos;
							return true;
						case 359:
							state = 361;
							MFEnumerator.Dispose(var146_filter);
							var146_filter = null;
							break;
						// Stage 73: state 361 opens seq3286_filter into var148_filter, state 363
						// yields with var149 and state 364 disposes; an absent input skips to 366.
						case 361:
							state = 363;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 366; break; }
							var148_filter = new seq3286_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 363:
							if (!var148_filter.MoveNext()) { state = 364; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3289_seq_(closure.var149_create_attribute_qname, closure.var5_create_qname, (IMFNode)var148_filter.Current));
							++pos;
							return true;
						case 364:
							state = 366;
							MFEnumerator.Dispose(var148_filter);
							var148_filter = null;
							break;
						// Stage 74: state 366 opens seq3290_filter into var150_filter, state 368
						// yields with var151 and state 369 disposes; an absent input skips to 371.
						case 366:
							state = 368;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 371; break; }
							var150_filter = new seq3290_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 368:
							if (!var150_filter.MoveNext()) { state = 369; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3293_seq_(closure.var151_create_attribute_qname, closure.var5_create_qname, (IMFNode)var150_filter.Current));
							++pos;
							return true;
						case 369:
							state = 371;
							MFEnumerator.Dispose(var150_filter);
							var150_filter = null;
							break;
						// Stage 75: state 371 opens seq3294_filter into var152_filter, state 373
						// yields with var153 and state 374 disposes; an absent input skips to 376.
						case 371:
							state = 373;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 376; break; }
							var152_filter = new seq3294_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 373:
							if (!var152_filter.MoveNext()) { state = 374; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3297_seq_(closure.var153_create_attribute_qname, closure.var5_create_qname, (IMFNode)var152_filter.Current));
							++pos;
							return true;
						case 374:
							state = 376;
							MFEnumerator.Dispose(var152_filter);
							var152_filter = null;
							break;
						// Stage 76: state 376 opens seq3298_filter into var154_filter, state 378
						// yields with var155 and state 379 disposes; an absent input skips to 381.
						case 376:
							state = 378;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 381; break; }
							var154_filter = new seq3298_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 378:
							if (!var154_filter.MoveNext()) { state = 379; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3301_seq_(closure.var155_create_attribute_qname, closure.var5_create_qname, (IMFNode)var154_filter.Current));
							++pos;
							return true;
						case 379:
							state = 381;
							MFEnumerator.Dispose(var154_filter);
							var154_filter = null;
							break;
						// Stage 77: state 381 opens seq3302_filter into var156_filter, state 383
						// yields with var157 and state 384 disposes; an absent input skips to 386.
						case 381:
							state = 383;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 386; break; }
							var156_filter = new seq3302_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 383:
							if (!var156_filter.MoveNext()) { state = 384; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3305_seq_(closure.var157_create_attribute_qname, closure.var5_create_qname, (IMFNode)var156_filter.Current));
							++pos;
							return true;
						case 384:
							state = 386;
							MFEnumerator.Dispose(var156_filter);
							var156_filter = null;
							break;
						// Stage 78: state 386 opens seq3306_filter into var158_filter, state 388
						// yields with var159 and state 389 disposes; an absent input skips to 391.
						case 386:
							state = 388;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 391; break; }
							var158_filter = new seq3306_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 388:
							if (!var158_filter.MoveNext()) { state = 389; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3309_seq_(closure.var159_create_attribute_qname, closure.var5_create_qname, (IMFNode)var158_filter.Current));
							++pos;
							return true;
						case 389:
							state = 391;
							MFEnumerator.Dispose(var158_filter);
							var158_filter = null;
							break;
						// Stage 79: state 391 opens seq3310_filter into var160_filter, state 393
						// yields with var161 and state 394 disposes; an absent input skips to 396.
						case 391:
							state = 393;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 396; break; }
							var160_filter = new seq3310_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 393:
							if (!var160_filter.MoveNext()) { state = 394; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3313_seq_(closure.var161_create_attribute_qname, closure.var5_create_qname, (IMFNode)var160_filter.Current));
							++pos;
							return true;
						case 394:
							state = 396;
							MFEnumerator.Dispose(var160_filter);
							var160_filter = null;
							break;
						// Stage 80: state 396 opens seq3314_filter into var162_filter, state 398
						// yields with var163 and state 399 disposes; an absent input skips to 401.
						case 396:
							state = 398;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 401; break; }
							var162_filter = new seq3314_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 398:
							if (!var162_filter.MoveNext()) { state = 399; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3317_seq_(closure.var163_create_attribute_qname, closure.var5_create_qname, (IMFNode)var162_filter.Current));
							++pos;
							return true;
						case 399:
							state = 401;
							MFEnumerator.Dispose(var162_filter);
							var162_filter = null;
							break;
						// Stage 81: state 401 opens seq3318_filter into var164_filter, state 403
						// yields with var165 and state 404 disposes; an absent input skips to 406.
						case 401:
							state = 403;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 406; break; }
							var164_filter = new seq3318_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 403:
							if (!var164_filter.MoveNext()) { state = 404; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3321_seq_(closure.var165_create_attribute_qname, closure.var5_create_qname, (IMFNode)var164_filter.Current));
							++pos;
							return true;
						case 404:
							state = 406;
							MFEnumerator.Dispose(var164_filter);
							var164_filter = null;
							break;
						// Stage 82: state 406 opens seq3322_filter into var166_filter, state 408
						// yields with var167 and state 409 disposes; an absent input skips to 411.
						case 406:
							state = 408;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 411; break; }
							var166_filter = new seq3322_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 408:
							if (!var166_filter.MoveNext()) { state = 409; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3325_seq_(closure.var167_create_attribute_qname, closure.var5_create_qname, (IMFNode)var166_filter.Current));
							++pos;
							return true;
						case 409:
							state = 411;
							MFEnumerator.Dispose(var166_filter);
							var166_filter = null;
							break;
						// Stage 83: state 411 opens seq3326_filter into var168_filter, state 413
						// yields with var169 and state 414 disposes; an absent input skips to 416.
						case 411:
							state = 413;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 416; break; }
							var168_filter = new seq3326_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 413:
							if (!var168_filter.MoveNext()) { state = 414; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3329_seq_(closure.var169_create_attribute_qname, closure.var5_create_qname, (IMFNode)var168_filter.Current));
							++pos;
							return true;
						case 414:
							state = 416;
							MFEnumerator.Dispose(var168_filter);
							var168_filter = null;
							break;
						// Stage 84: state 416 opens seq3330_filter into var170_filter, state 418
						// yields with var171 and state 419 disposes; an absent input skips to 421.
						case 416:
							state = 418;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 421; break; }
							var170_filter = new seq3330_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 418:
							if (!var170_filter.MoveNext()) { state = 419; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3333_seq_(closure.var171_create_attribute_qname, closure.var5_create_qname, (IMFNode)var170_filter.Current));
							++pos;
							return true;
						case 419:
							state = 421;
							MFEnumerator.Dispose(var170_filter);
							var170_filter = null;
							break;
						// Stage 85: state 421 opens seq3334_filter into var172_filter, state 423
						// yields with var173 and state 424 disposes; an absent input skips to 426.
						case 421:
							state = 423;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 426; break; }
							var172_filter = new seq3334_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 423:
							if (!var172_filter.MoveNext()) { state = 424; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3337_seq_(closure.var173_create_attribute_qname, closure.var5_create_qname, (IMFNode)var172_filter.Current));
							++pos;
							return true;
						case 424:
							state = 426;
							MFEnumerator.Dispose(var172_filter);
							var172_filter = null;
							break;
						// Stage 86: state 426 opens seq3338_filter into var174_filter, state 428
						// yields with var175 and state 429 disposes; an absent input skips to 431.
						case 426:
							state = 428;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 431; break; }
							var174_filter = new seq3338_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 428:
							if (!var174_filter.MoveNext()) { state = 429; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3341_seq_(closure.var175_create_attribute_qname, closure.var5_create_qname, (IMFNode)var174_filter.Current));
							++pos;
							return true;
						case 429:
							state = 431;
							MFEnumerator.Dispose(var174_filter);
							var174_filter = null;
							break;
						// Stage 87: state 431 opens seq3342_filter into var176_filter, state 433
						// yields with var177 and state 434 disposes; an absent input skips to 436.
						case 431:
							state = 433;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 436; break; }
							var176_filter = new seq3342_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 433:
							if (!var176_filter.MoveNext()) { state = 434; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3345_seq_(closure.var177_create_attribute_qname, closure.var5_create_qname, (IMFNode)var176_filter.Current));
							++pos;
							return true;
						case 434:
							state = 436;
							MFEnumerator.Dispose(var176_filter);
							var176_filter = null;
							break;
						// Stage 88: state 436 opens seq3346_filter into var178_filter, state 438
						// yields with var179 and state 439 disposes; an absent input skips to 441.
						case 436:
							state = 438;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 441; break; }
							var178_filter = new seq3346_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 438:
							if (!var178_filter.MoveNext()) { state = 439; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3349_seq_(closure.var179_create_attribute_qname, closure.var5_create_qname, (IMFNode)var178_filter.Current));
							++pos;
							return true;
						case 439:
							state = 441;
							MFEnumerator.Dispose(var178_filter);
							var178_filter = null;
							break;
						// Stage 89: state 441 opens seq3350_filter into var180_filter, state 443
						// yields with var181 and state 444 disposes; an absent input skips to 446.
						case 441:
							state = 443;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 446; break; }
							var180_filter = new seq3350_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 443:
							if (!var180_filter.MoveNext()) { state = 444; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3353_seq_(closure.var181_create_attribute_qname, closure.var5_create_qname, (IMFNode)var180_filter.Current));
							++pos;
							return true;
						case 444:
							state = 446;
							MFEnumerator.Dispose(var180_filter);
							var180_filter = null;
							break;
						// Stage 90: state 446 opens seq3354_filter into var182_filter, state 448
						// yields with var183 and state 449 disposes; an absent input skips to 451.
						case 446:
							state = 448;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 451; break; }
							var182_filter = new seq3354_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 448:
							if (!var182_filter.MoveNext()) { state = 449; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3357_seq_(closure.var183_create_attribute_qname, closure.var5_create_qname, (IMFNode)var182_filter.Current));
							++pos;
							return true;
						case 449:
							state = 451;
							MFEnumerator.Dispose(var182_filter);
							var182_filter = null;
							break;
						// Stage 91: state 451 opens seq3358_filter into var184_filter, state 453
						// yields with var185 and state 454 disposes; an absent input skips to 456,
						// the final stage.
						case 451:
							state = 453;
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 456; break; }
							var184_filter = new seq3358_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 453:
							if (!var184_filter.MoveNext()) { state = 454; break; }
							current = Core.CreateElement(closure.var3_create_qname, new seq3361_seq_(closure.var185_create_attribute_qname, closure.var5_create_qname, (IMFNode)var184_filter.Current));
							++pos;
							return true;
						case 454:
							state = 456;
							// After this disposal the machine enters the last stage; all 91
							// earlier filters are closed or were never opened by this point.
							MFEnumerator.Dispose(var184_filter);
							var184_filter = null;
							break;
						// Stage 92, the last one, uses states 456, 458 and 459 with
						// seq3362_filter, var186_filter and attribute name var187.
						case 456:
							state = 458;
							// With no next stage to jump to, an absent input ends the whole
							// sequence here: state becomes 0 and false is returned, so later calls
							// stop at the while guard.
							if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
							var186_filter = new seq3362_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						// Resumed on every call while the final filter still has nodes, exactly as
						// in the earlier yielding cases.
						case 458:
							if (!var186_filter.MoveNext()) { state = 459; break; }
							// Content comes from seq3365_seq_ with var187. This is the last point
							// at which the sequence can produce an element.
							current = Core.CreateElement(closure.var3_create_qname, new seq3365_seq_(closure.var187_create_attribute_qname, closure.var5_create_qname, (IMFNode)var186_filter.Current));
							++pos;
							return true;
						case 459:
							// Setting 0 before disposing marks the sequence finished even though
							// the loop is left by the return below, so any later call does
							// nothing.
							state = 0;
							MFEnumerator.Dispose(var186_filter);
							var186_filter = null;
							// Returns false directly instead of breaking; with state at 0 the loop
							// would exit anyway and give the same result.
							return false;
						}
					}
					// Reached only when state is already 0 on entry, that is, on calls made after
					// the sequence has ended, because every case that sets 0 returns at once.
					return false;
				}
			}
		}
		#endregion seq3005
	}
}
