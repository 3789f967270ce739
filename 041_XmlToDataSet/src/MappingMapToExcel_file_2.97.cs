/*
 * Produces a lazily built stream of XML elements by running a fixed series of 41 segments, one
 * after another, inside a single resumable MoveNext. Each segment first checks that the closure's
 * input value exists. If it does, the segment opens an inner enumerator over that value and turns
 * every item it yields into one element. Each element is named by the shared closure field
 * var3_create_qname, and its content is a seq_ helper built from a per-segment attribute name, the
 * shared var5_create_qname and the item. The integer state field records where to resume between
 * calls, so each call produces at most one element, and each inner enumerator is disposed as soon
 * as it runs dry. The last segment filters child elements of the first input item directly and
 * then ends the stream.
 */
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		private partial class seq1060_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next generated element by running the switch until a case either
				/// yields, which sets current, increments pos and returns true, or the last segment
				/// finishes, which sets state to 0 and returns false. Every segment occupies a
				/// block of states: n opens its enumerator, n+2 pulls from it, n+3 disposes it, and
				/// n+5 is where the next segment starts. For example, segment 1 uses 1, 3 and 4 and
				/// then hands off to 6. All elements of one segment are produced before any element
				/// of the next.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means the stream has ended. Any other value is a resume point, and
					// cases move between states with continue, without leaving the method.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Segment 1. state is set to the pull state 3 before the check so
								// that the normal path goes on to pull. If the input is empty, the
								// assignment is overwritten to jump straight to 6, so no
								// enumerator is created and nothing needs disposing.
								state = 3; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 6; continue; }  var2_filter = new seq1061_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 3:
								// Pull state. state stays 3 when returning, so every later call
								// resumes here until the inner enumerator is exhausted. pos counts
								// elements across all segments: if segment 1 yields 2 items and
								// segment 2 yields 3, pos ends at 5.
								state = 3; if (!var2_filter.MoveNext()) { state = 4; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1062_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, var2_filter.Current)); pos++; return true;
							case 4:
								// Reached only after the inner enumerator reports no more items.
								// Disposing it and clearing the field here lets go of it before
								// the next segment opens its own.
								state = 6; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								continue;

							case 6:
								// Segment 2, states 6, 8 and 9. It uses seq1063_filter and
								// seq1065_seq_ with var7_create_attribute_qname, and an empty
								// input jumps to 11.
								state = 8; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 11; continue; }  var6_filter = new seq1063_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 8:
								// As in segment 1, the shared element name and var5_create_qname
								// are reused, and only the attribute name field and the seq_ class
								// differ per segment.
								state = 8; if (!var6_filter.MoveNext()) { state = 9; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1065_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, var6_filter.Current)); pos++; return true;
							case 9:
								// Hands off to segment 3 only after this segment's enumerator is
								// disposed, so at most one inner enumerator is open at a time.
								state = 11; Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
								continue;

							case 11:
								// Segment 3, states 11, 13 and 14. It wraps items of
								// seq1066_filter using var9_create_attribute_qname, and an empty
								// input skips to 16.
								state = 13; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 16; continue; }  var8_filter = new seq1066_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 13:
								state = 13; if (!var8_filter.MoveNext()) { state = 14; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1068_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, var8_filter.Current)); pos++; return true;
							case 14:
								state = 16; Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
								continue;

							case 16:
								// Segment 4, states 16, 18 and 19. It uses seq1069_filter,
								// seq1071_seq_ and var11_create_attribute_qname, and an empty
								// input skips to 21.
								state = 18; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 21; continue; }  var10_filter = new seq1069_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 18:
								state = 18; if (!var10_filter.MoveNext()) { state = 19; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1071_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, var10_filter.Current)); pos++; return true;
							case 19:
								state = 21; Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
								continue;

							case 21:
								// Segment 5, states 21, 23 and 24. It uses seq1072_filter,
								// seq1073_seq_ and var13_create_attribute_qname, and an empty
								// input skips to 26.
								state = 23; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 26; continue; }  var12_filter = new seq1072_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 23:
								state = 23; if (!var12_filter.MoveNext()) { state = 24; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1073_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, var12_filter.Current)); pos++; return true;
							case 24:
								state = 26; Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
								continue;

							case 26:
								// Segment 6, states 26, 28 and 29. It uses seq1074_filter with
								// var15_create_attribute_qname, and an empty input skips to 31.
								state = 28; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 31; continue; }  var14_filter = new seq1074_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 28:
								state = 28; if (!var14_filter.MoveNext()) { state = 29; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1075_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, var14_filter.Current)); pos++; return true;
							case 29:
								state = 31; Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
								continue;

							case 31:
								// Segment 7, states 31, 33 and 34. It uses seq1076_filter with
								// var17_create_attribute_qname, and an empty input skips to 36.
								state = 33; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 36; continue; }  var16_filter = new seq1076_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 33:
								state = 33; if (!var16_filter.MoveNext()) { state = 34; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1078_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, var16_filter.Current)); pos++; return true;
							case 34:
								state = 36; Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
								continue;

							case 36:
								// Segment 8, states 36, 38 and 39. It uses seq1079_filter with
								// var19_create_attribute_qname, and an empty input skips to 41.
								state = 38; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 41; continue; }  var18_filter = new seq1079_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 38:
								state = 38; if (!var18_filter.MoveNext()) { state = 39; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1081_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, var18_filter.Current)); pos++; return true;
							case 39:
								state = 41; Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
								continue;

							case 41:
								// Segment 9, states 41, 43 and 44. It uses seq1082_filter with
								// var21_create_attribute_qname, and an empty input skips to 46.
								state = 43; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 46; continue; }  var20_filter = new seq1082_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 43:
								state = 43; if (!var20_filter.MoveNext()) { state = 44; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1084_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, var20_filter.Current)); pos++; return true;
							case 44:
								state = 46; Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
								continue;

							case 46:
								// Segment 10, states 46, 48 and 49. It uses seq1085_filter with
								// var23_create_attribute_qname, and an empty input skips to 51.
								state = 48; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 51; continue; }  var22_filter = new seq1085_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 48:
								state = 48; if (!var22_filter.MoveNext()) { state = 49; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1086_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, var22_filter.Current)); pos++; return true;
							case 49:
								state = 51; Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
								continue;

							case 51:
								// Segment 11, states 51, 53 and 54. It uses seq1087_filter with
								// var25_create_attribute_qname, and an empty input skips to 56.
								state = 53; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 56; continue; }  var24_filter = new seq1087_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 53:
								state = 53; if (!var24_filter.MoveNext()) { state = 54; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1088_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, var24_filter.Current)); pos++; return true;
							case 54:
								state = 56; Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
								continue;

							case 56:
								// Segment 12, states 56, 58 and 59. It uses seq1089_filter with
								// var27_create_attribute_qname, and an empty input skips to 61.
								state = 58; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 61; continue; }  var26_filter = new seq1089_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 58:
								state = 58; if (!var26_filter.MoveNext()) { state = 59; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1091_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, var26_filter.Current)); pos++; return true;
							case 59:
								state = 61; Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
								continue;

							case 61:
								// Segment 13, states 61, 63 and 64. It uses seq1092_filter with
								// var29_create_attribute_qname, and an empty input skips to 66.
								state = 63; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 66; continue; }  var28_filter = new seq1092_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 63:
								state = 63; if (!var28_filter.MoveNext()) { state = 64; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1094_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, var28_filter.Current)); pos++; return true;
							case 64:
								state = 66; Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
								continue;

							case 66:
								// Segment 14, states 66, 68 and 69. It uses seq1095_filter with
								// var31_create_attribute_qname, and an empty input skips to 71.
								state = 68; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 71; continue; }  var30_filter = new seq1095_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 68:
								state = 68; if (!var30_filter.MoveNext()) { state = 69; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1097_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, var30_filter.Current)); pos++; return true;
							case 69:
								state = 71; Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
								continue;

							case 71:
								// Segment 15, states 71, 73 and 74. It uses seq1098_filter with
								// var33_create_attribute_qname, and an empty input skips to 76.
								state = 73; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 76; continue; }  var32_filter = new seq1098_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 73:
								state = 73; if (!var32_filter.MoveNext()) { state = 74; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1099_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, var32_filter.Current)); pos++; return true;
							case 74:
								state = 76; Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
								continue;

							case 76:
								// Segment 16, states 76, 78 and 79. It uses seq1100_filter with
								// var35_create_attribute_qname, and an empty input skips to 81.
								state = 78; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 81; continue; }  var34_filter = new seq1100_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 78:
								state = 78; if (!var34_filter.MoveNext()) { state = 79; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1101_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, var34_filter.Current)); pos++; return true;
							case 79:
								state = 81; Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
								continue;

							case 81:
								// Segment 17, states 81, 83 and 84. It uses seq1102_filter with
								// var37_create_attribute_qname, and an empty input skips to 86.
								state = 83; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 86; continue; }  var36_filter = new seq1102_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 83:
								state = 83; if (!var36_filter.MoveNext()) { state = 84; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1104_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, var36_filter.Current)); pos++; return true;
							case 84:
								state = 86; Altova.Mapforce.MFEnumerator.Dispose(var36_filter); var36_filter = null;
								continue;

							case 86:
								// Segment 18, states 86, 88 and 89. It uses seq1105_filter with
								// var39_create_attribute_qname, and an empty input skips to 91.
								state = 88; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 91; continue; }  var38_filter = new seq1105_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 88:
								state = 88; if (!var38_filter.MoveNext()) { state = 89; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1107_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, var38_filter.Current)); pos++; return true;
							case 89:
								state = 91; Altova.Mapforce.MFEnumerator.Dispose(var38_filter); var38_filter = null;
								continue;

							case 91:
								// Segment 19, states 91, 93 and 94. It uses seq1108_filter with
								// var41_create_attribute_qname, and an empty input skips to 96.
								state = 93; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 96; continue; }  var40_filter = new seq1108_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 93:
								state = 93; if (!var40_filter.MoveNext()) { state = 94; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1110_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, var40_filter.Current)); pos++; return true;
							case 94:
								state = 96; Altova.Mapforce.MFEnumerator.Dispose(var40_filter); var40_filter = null;
								continue;

							case 96:
								// Segment 20, states 96, 98 and 99. It uses seq1111_filter with
								// var43_create_attribute_qname, and an empty input skips to 101.
								state = 98; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 101; continue; }  var42_filter = new seq1111_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 98:
								state = 98; if (!var42_filter.MoveNext()) { state = 99; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1112_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, var42_filter.Current)); pos++; return true;
							case 99:
								state = 101; Altova.Mapforce.MFEnumerator.Dispose(var42_filter); var42_filter = null;
								continue;

							case 101:
								// Segment 21, states 101, 103 and 104. It uses seq1113_filter with
								// var45_create_attribute_qname, and an empty input skips to 106.
								state = 103; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 106; continue; }  var44_filter = new seq1113_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 103:
								state = 103; if (!var44_filter.MoveNext()) { state = 104; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1114_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, var44_filter.Current)); pos++; return true;
							case 104:
								state = 106; Altova.Mapforce.MFEnumerator.Dispose(var44_filter); var44_filter = null;
								continue;

							case 106:
								// Segment 22, states 106, 108 and 109. It uses seq1115_filter with
								// var47_create_attribute_qname, and an empty input skips to 111.
								state = 108; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 111; continue; }  var46_filter = new seq1115_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 108:
								state = 108; if (!var46_filter.MoveNext()) { state = 109; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1117_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, var46_filter.Current)); pos++; return true;
							case 109:
								state = 111; Altova.Mapforce.MFEnumerator.Dispose(var46_filter); var46_filter = null;
								continue;

							case 111:
								// Segment 23, states 111, 113 and 114. It uses seq1118_filter with
								// var49_create_attribute_qname, and an empty input skips to 116.
								state = 113; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 116; continue; }  var48_filter = new seq1118_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 113:
								state = 113; if (!var48_filter.MoveNext()) { state = 114; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1120_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, var48_filter.Current)); pos++; return true;
							case 114:
								state = 116; Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
								continue;

							case 116:
								// Segment 24, states 116, 118 and 119. It uses seq1121_filter with
								// var51_create_attribute_qname, and an empty input skips to 121.
								state = 118; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 121; continue; }  var50_filter = new seq1121_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 118:
								state = 118; if (!var50_filter.MoveNext()) { state = 119; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1123_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, var50_filter.Current)); pos++; return true;
							case 119:
								state = 121; Altova.Mapforce.MFEnumerator.Dispose(var50_filter); var50_filter = null;
								continue;

							case 121:
								// Segment 25, states 121, 123 and 124. It uses seq1124_filter with
								// var53_create_attribute_qname, and an empty input skips to 126.
								state = 123; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 126; continue; }  var52_filter = new seq1124_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 123:
								state = 123; if (!var52_filter.MoveNext()) { state = 124; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1125_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, var52_filter.Current)); pos++; return true;
							case 124:
								state = 126; Altova.Mapforce.MFEnumerator.Dispose(var52_filter); var52_filter = null;
								continue;

							case 126:
								// Segment 26, states 126, 128 and 129. It uses seq1126_filter with
								// var55_create_attribute_qname, and an empty input skips to 131.
								state = 128; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 131; continue; }  var54_filter = new seq1126_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 128:
								state = 128; if (!var54_filter.MoveNext()) { state = 129; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1127_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, var54_filter.Current)); pos++; return true;
							case 129:
								state = 131; Altova.Mapforce.MFEnumerator.Dispose(var54_filter); var54_filter = null;
								continue;

							case 131:
								// Segment 27, states 131, 133 and 134. It uses seq1128_filter with
								// var57_create_attribute_qname, and an empty input skips to 136.
								state = 133; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 136; continue; }  var56_filter = new seq1128_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 133:
								state = 133; if (!var56_filter.MoveNext()) { state = 134; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1130_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, var56_filter.Current)); pos++; return true;
							case 134:
								state = 136; Altova.Mapforce.MFEnumerator.Dispose(var56_filter); var56_filter = null;
								continue;

							case 136:
								// Segment 28, states 136, 138 and 139. It uses seq1131_filter with
								// var59_create_attribute_qname, and an empty input skips to 141.
								state = 138; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 141; continue; }  var58_filter = new seq1131_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 138:
								state = 138; if (!var58_filter.MoveNext()) { state = 139; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1133_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, var58_filter.Current)); pos++; return true;
							case 139:
								state = 141; Altova.Mapforce.MFEnumerator.Dispose(var58_filter); var58_filter = null;
								continue;

							case 141:
								// Segment 29, states 141, 143 and 144. It uses seq1134_filter with
								// var61_create_attribute_qname, and an empty input skips to 146.
								state = 143; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 146; continue; }  var60_filter = new seq1134_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 143:
								state = 143; if (!var60_filter.MoveNext()) { state = 144; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1136_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, var60_filter.Current)); pos++; return true;
							case 144:
								state = 146; Altova.Mapforce.MFEnumerator.Dispose(var60_filter); var60_filter = null;
								continue;

							case 146:
								// Segment 30, states 146, 148 and 149. It uses seq1137_filter with
								// var63_create_attribute_qname, and an empty input skips to 151.
								state = 148; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 151; continue; }  var62_filter = new seq1137_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 148:
								state = 148; if (!var62_filter.MoveNext()) { state = 149; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1138_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, var62_filter.Current)); pos++; return true;
							case 149:
								state = 151; Altova.Mapforce.MFEnumerator.Dispose(var62_filter); var62_filter = null;
								continue;

							case 151:
								// Segment 31, states 151, 153 and 154. It uses seq1139_filter with
								// var65_create_attribute_qname, and an empty input skips to 156.
								state = 153; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 156; continue; }  var64_filter = new seq1139_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 153:
								state = 153; if (!var64_filter.MoveNext()) { state = 154; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1140_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, var64_filter.Current)); pos++; return true;
							case 154:
								state = 156; Altova.Mapforce.MFEnumerator.Dispose(var64_filter); var64_filter = null;
								continue;

							case 156:
								// Segment 32, states 156, 158 and 159. It uses seq1141_filter with
								// var67_create_attribute_qname, and an empty input skips to 161.
								state = 158; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 161; continue; }  var66_filter = new seq1141_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 158:
								state = 158; if (!var66_filter.MoveNext()) { state = 159; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1143_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, var66_filter.Current)); pos++; return true;
							case 159:
								state = 161; Altova.Mapforce.MFEnumerator.Dispose(var66_filter); var66_filter = null;
								continue;

							case 161:
								// Segment 33, states 161, 163 and 164. It uses seq1144_filter with
								// var69_create_attribute_qname, and an empty input skips to 166.
								state = 163; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 166; continue; }  var68_filter = new seq1144_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 163:
								state = 163; if (!var68_filter.MoveNext()) { state = 164; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1146_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, var68_filter.Current)); pos++; return true;
							case 164:
								state = 166; Altova.Mapforce.MFEnumerator.Dispose(var68_filter); var68_filter = null;
								continue;

							case 166:
								// Segment 34, states 166, 168 and 169. It uses seq1147_filter with
								// var71_create_attribute_qname, and an empty input skips to 171.
								state = 168; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 171; continue; }  var70_filter = new seq1147_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 168:
								state = 168; if (!var70_filter.MoveNext()) { state = 169; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1149_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, var70_filter.Current)); pos++; return true;
							case 169:
								state = 171; Altova.Mapforce.MFEnumerator.Dispose(var70_filter); var70_filter = null;
								continue;

							case 171:
								// Segment 35, states 171, 173 and 174. It uses seq1150_filter with
								// var73_create_attribute_qname, and an empty input skips to 176.
								state = 173; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 176; continue; }  var72_filter = new seq1150_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 173:
								state = 173; if (!var72_filter.MoveNext()) { state = 174; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1151_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, var72_filter.Current)); pos++; return true;
							case 174:
								state = 176; Altova.Mapforce.MFEnumerator.Dispose(var72_filter); var72_filter = null;
								continue;

							case 176:
								// Segment 36, states 176, 178 and 179. It uses seq1152_filter with
								// var75_create_attribute_qname, and an empty input skips to 181.
								state = 178; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 181; continue; }  var74_filter = new seq1152_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 178:
								state = 178; if (!var74_filter.MoveNext()) { state = 179; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1153_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, var74_filter.Current)); pos++; return true;
							case 179:
								state = 181; Altova.Mapforce.MFEnumerator.Dispose(var74_filter); var74_filter = null;
								continue;

							case 181:
								// Segment 37, states 181, 183 and 184. It uses seq1154_filter with
								// var77_create_attribute_qname, and an empty input skips to 186.
								state = 183; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 186; continue; }  var76_filter = new seq1154_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 183:
								state = 183; if (!var76_filter.MoveNext()) { state = 184; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1156_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, var76_filter.Current)); pos++; return true;
							case 184:
								state = 186; Altova.Mapforce.MFEnumerator.Dispose(var76_filter); var76_filter = null;
								continue;

							case 186:
								// Segment 38, states 186, 188 and 189. It uses seq1157_filter with
								// var79_create_attribute_qname, and an empty input skips to 191.
								state = 188; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 191; continue; }  var78_filter = new seq1157_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 188:
								state = 188; if (!var78_filter.MoveNext()) { state = 189; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1159_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, var78_filter.Current)); pos++; return true;
							case 189:
								state = 191; Altova.Mapforce.MFEnumerator.Dispose(var78_filter); var78_filter = null;
								continue;

							case 191:
								// Segment 39, states 191, 193 and 194. It uses seq1160_filter with
								// var81_create_attribute_qname, and an empty input skips to 196.
								state = 193; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 196; continue; }  var80_filter = new seq1160_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 193:
								state = 193; if (!var80_filter.MoveNext()) { state = 194; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1162_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, var80_filter.Current)); pos++; return true;
							case 194:
								state = 196; Altova.Mapforce.MFEnumerator.Dispose(var80_filter); var80_filter = null;
								continue;

							case 196:
								// Segment 40, states 196, 198 and 199. It uses seq1163_filter with
								// var83_create_attribute_qname, and an empty input skips to the
								// last segment at 201.
								state = 198; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 201; continue; }  var82_filter = new seq1163_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 198:
								state = 198; if (!var82_filter.MoveNext()) { state = 199; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1164_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, var82_filter.Current)); pos++; return true;
							case 199:
								state = 201; Altova.Mapforce.MFEnumerator.Dispose(var82_filter); var82_filter = null;
								continue;

							case 201:
								// Last segment, states 201, 203 and 204. Unlike the others, an
								// empty input ends the stream here by setting state 0 and
								// returning false. Otherwise it takes only the first item of the
								// input and enumerates that item's child elements matching a fixed
								// qualified name, built from a local name and namespace URI, with
								// no seq_filter helper involved.
								state = 203; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }  var84_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 203:
								// Each matching child becomes one element, built like the others
								// but with var85_create_attribute_qname and seq1165_seq_. pos
								// keeps counting from where segment 40 left off.
								state = 203; if (!var84_filter_elements_qname.MoveNext()) { state = 204; continue; } current = Core.CreateElement(closure.var3_create_qname, new seq1165_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, var84_filter_elements_qname.Current)); pos++; return true;
							case 204:
								// Ends the whole stream: the enumerator is disposed and cleared,
								// and state 0 makes this and every later call return false.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname); var84_filter_elements_qname = null; return false;

							default:
								continue;
						}
					}
					// Reached when MoveNext is called with state already 0, that is, after the
					// stream has ended.
					return false;
				}
			}
		}
	}
}
