/*
 * Produces, lazily and in a fixed order, a run of 92 element nodes by driving hand-written
 * enumerator state machines. The outer enumerator's MoveNext advances an integer state from 1 to
 * 92. Each step calls Core.CreateElement with one shared element name and a new child sequence
 * object. That child sequence captures two attribute nodes from the outer closure: one is shared
 * by every element and the other belongs to that step alone. Each child sequence has its own
 * enumerator, which yields its two captured nodes and then a fixed string. Each enumerator tracks
 * its progress in state, pos and current, so a caller must call MoveNext and get true before
 * reading Current or Position.
 */
namespace XmlToDataSet
{
	using global::System;
	using global::System.IO;
	using global::System.Collections;
	using global::Altova.Mapforce;
	using global::System.Text;
	using global::System.Text.RegularExpressions;
	using global::Altova;

	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider
	{
		private partial class seq1172_seq_ : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields one element per call. The switch picks the step for the current state,
				/// sets state to the next step first, builds the element, bumps pos and returns
				/// true, so each call runs exactly one case. Step k, for k from 1 to 92, pairs
				/// closure field var(k+2)_create_attribute_qname with child sequence class
				/// seq(1172+k)_seq_. For example, state 1 pairs var3 with seq1173 and state 92
				/// pairs var94 with seq1264. Once state is 0, the loop is skipped and false is
				/// returned.
				/// </summary>
				public bool MoveNext()
				{
					// The loop runs only while state is nonzero; 0 is the finished state, reached
					// after step 92, and MoveNext then falls through to return false.
					while (state != 0) {
						switch (state) {
							case 1:
								// State moves on before the element is built. If CreateElement
								// throws, state has already advanced while pos has not, so a later
								// MoveNext skips this step.
								state = 2;
								// var1_create_qname names every element in this run, and
								// var2_create_attribute_qname is the first node of every child
								// sequence; only the second node and the child sequence class
								// change from step to step. The child sequence is constructed
								// here, so it captures whatever the closure fields hold when this
								// step runs.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1173_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos counts the items handed out, so Position is 1 after this
								// first item and 92 after the last.
								++pos;
								return true;
							case 2:
								state = 3;
								// Step 2 follows the same pattern with var4 and seq1174, and each
								// later step repeats it with both indexes raised by one.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1174_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								++pos;
								return true;
							case 3:
								state = 4;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1175_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1176_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
								return true;
							case 5:
								state = 6;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1177_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								++pos;
								return true;
							case 6:
								state = 7;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1178_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								++pos;
								return true;
							case 7:
								state = 8;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1179_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 8:
								state = 9;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1180_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								++pos;
								return true;
							case 9:
								state = 10;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1181_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
								return true;
							case 10:
								state = 11;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1182_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								++pos;
								return true;
							case 11:
								state = 12;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1183_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								++pos;
								return true;
							case 12:
								state = 13;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1184_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								++pos;
								return true;
							case 13:
								state = 14;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1185_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								++pos;
								return true;
							case 14:
								state = 15;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1186_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								++pos;
								return true;
							case 15:
								state = 16;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1187_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								++pos;
								return true;
							case 16:
								state = 17;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1188_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								++pos;
								return true;
							case 17:
								state = 18;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1189_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								++pos;
								return true;
							case 18:
								state = 19;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1190_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								++pos;
								return true;
							case 19:
								state = 20;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1191_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								++pos;
								return true;
							case 20:
								state = 21;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1192_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							case 21:
								state = 22;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1193_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								++pos;
								return true;
							case 22:
								state = 23;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1194_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								++pos;
								return true;
							case 23:
								state = 24;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1195_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								++pos;
								return true;
							case 24:
								state = 25;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1196_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								++pos;
								return true;
							case 25:
								state = 26;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1197_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								++pos;
								return true;
							case 26:
								state = 27;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1198_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							case 27:
								state = 28;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1199_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								++pos;
								return true;
							case 28:
								state = 29;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1200_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								++pos;
								return true;
							case 29:
								state = 30;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1201_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								++pos;
								return true;
							case 30:
								state = 31;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1202_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								++pos;
								return true;
							case 31:
								state = 32;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1203_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								++pos;
								return true;
							case 32:
								state = 33;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1204_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								++pos;
								return true;
							case 33:
								state = 34;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1205_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								++pos;
								return true;
							case 34:
								state = 35;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1206_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								++pos;
								return true;
							case 35:
								state = 36;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1207_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								++pos;
								return true;
							case 36:
								state = 37;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1208_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								++pos;
								return true;
							case 37:
								state = 38;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1209_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								++pos;
								return true;
							case 38:
								state = 39;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1210_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								++pos;
								return true;
							case 39:
								state = 40;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1211_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
								++pos;
								return true;
							case 40:
								state = 41;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1212_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
								++pos;
								return true;
							case 41:
								state = 42;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1213_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
								++pos;
								return true;
							case 42:
								state = 43;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1214_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
								++pos;
								return true;
							case 43:
								state = 44;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1215_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
								++pos;
								return true;
							case 44:
								state = 45;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1216_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
								++pos;
								return true;
							case 45:
								state = 46;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1217_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
								++pos;
								return true;
							case 46:
								state = 47;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1218_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
								++pos;
								return true;
							case 47:
								state = 48;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1219_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
								++pos;
								return true;
							case 48:
								state = 49;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1220_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
								++pos;
								return true;
							case 49:
								state = 50;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1221_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
								++pos;
								return true;
							case 50:
								state = 51;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1222_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
								++pos;
								return true;
							case 51:
								state = 52;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1223_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
								++pos;
								return true;
							case 52:
								state = 53;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1224_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
								++pos;
								return true;
							case 53:
								state = 54;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1225_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
								++pos;
								return true;
							case 54:
								state = 55;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1226_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
								++pos;
								return true;
							case 55:
								state = 56;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1227_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
								++pos;
								return true;
							case 56:
								state = 57;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1228_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
								++pos;
								return true;
							case 57:
								state = 58;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1229_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname));
								++pos;
								return true;
							case 58:
								state = 59;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1230_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname));
								++pos;
								return true;
							case 59:
								state = 60;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1231_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname));
								++pos;
								return true;
							case 60:
								state = 61;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1232_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname));
								++pos;
								return true;
							case 61:
								state = 62;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1233_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname));
								++pos;
								return true;
							case 62:
								state = 63;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1234_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname));
								++pos;
								return true;
							case 63:
								state = 64;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1235_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname));
								++pos;
								return true;
							case 64:
								state = 65;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1236_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname));
								++pos;
								return true;
							case 65:
								state = 66;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1237_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname));
								++pos;
								return true;
							case 66:
								state = 67;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1238_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname));
								++pos;
								return true;
							case 67:
								state = 68;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1239_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname));
								++pos;
								return true;
							case 68:
								state = 69;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1240_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname));
								++pos;
								return true;
							case 69:
								state = 70;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1241_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname));
								++pos;
								return true;
							case 70:
								state = 71;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1242_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname));
								++pos;
								return true;
							case 71:
								state = 72;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1243_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname));
								++pos;
								return true;
							case 72:
								state = 73;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1244_seq_(closure.var2_create_attribute_qname, closure.var74_create_attribute_qname));
								++pos;
								return true;
							case 73:
								state = 74;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1245_seq_(closure.var2_create_attribute_qname, closure.var75_create_attribute_qname));
								++pos;
								return true;
							case 74:
								state = 75;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1246_seq_(closure.var2_create_attribute_qname, closure.var76_create_attribute_qname));
								++pos;
								return true;
							case 75:
								state = 76;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1247_seq_(closure.var2_create_attribute_qname, closure.var77_create_attribute_qname));
								++pos;
								return true;
							case 76:
								state = 77;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1248_seq_(closure.var2_create_attribute_qname, closure.var78_create_attribute_qname));
								++pos;
								return true;
							case 77:
								state = 78;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1249_seq_(closure.var2_create_attribute_qname, closure.var79_create_attribute_qname));
								++pos;
								return true;
							case 78:
								state = 79;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1250_seq_(closure.var2_create_attribute_qname, closure.var80_create_attribute_qname));
								++pos;
								return true;
							case 79:
								state = 80;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1251_seq_(closure.var2_create_attribute_qname, closure.var81_create_attribute_qname));
								++pos;
								return true;
							case 80:
								state = 81;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1252_seq_(closure.var2_create_attribute_qname, closure.var82_create_attribute_qname));
								++pos;
								return true;
							case 81:
								state = 82;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1253_seq_(closure.var2_create_attribute_qname, closure.var83_create_attribute_qname));
								++pos;
								return true;
							case 82:
								state = 83;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1254_seq_(closure.var2_create_attribute_qname, closure.var84_create_attribute_qname));
								++pos;
								return true;
							case 83:
								state = 84;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1255_seq_(closure.var2_create_attribute_qname, closure.var85_create_attribute_qname));
								++pos;
								return true;
							case 84:
								state = 85;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1256_seq_(closure.var2_create_attribute_qname, closure.var86_create_attribute_qname));
								++pos;
								return true;
							case 85:
								state = 86;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1257_seq_(closure.var2_create_attribute_qname, closure.var87_create_attribute_qname));
								++pos;
								return true;
							case 86:
								state = 87;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1258_seq_(closure.var2_create_attribute_qname, closure.var88_create_attribute_qname));
								++pos;
								return true;
							case 87:
								state = 88;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1259_seq_(closure.var2_create_attribute_qname, closure.var89_create_attribute_qname));
								++pos;
								return true;
							case 88:
								state = 89;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1260_seq_(closure.var2_create_attribute_qname, closure.var90_create_attribute_qname));
								++pos;
								return true;
							case 89:
								state = 90;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1261_seq_(closure.var2_create_attribute_qname, closure.var91_create_attribute_qname));
								++pos;
								return true;
							case 90:
								state = 91;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1262_seq_(closure.var2_create_attribute_qname, closure.var92_create_attribute_qname));
								++pos;
								return true;
							case 91:
								state = 92;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1263_seq_(closure.var2_create_attribute_qname, closure.var93_create_attribute_qname));
								++pos;
								return true;
							case 92:
								// The last step sets state to 0 rather than 93, so this is the
								// 92nd and final element and the next MoveNext returns false.
								state = 0;
								// Uses var94_create_attribute_qname and seq1264_seq_, the highest
								// of the per-step fields and classes.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1264_seq_(closure.var2_create_attribute_qname, closure.var94_create_attribute_qname));
								++pos;
								return true;
						}
					}
					// Reached only when state is 0; Current is not cleared and still holds the
					// last element, so it must not be read as a new item after false.
					return false;
				}
			
				/// <summary>
				/// Empty, so disposing leaves state, pos and current as they are and does not stop
				/// further MoveNext calls.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Child sequence for the first outer step: three items, namely the two attribute nodes
		/// given to the constructor followed by a fixed string literal. It can be enumerated any
		/// number of times, because each GetEnumerator call builds a fresh enumerator over the same
		/// stored nodes.
		/// </summary>
		private class seq1173_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// First node yielded; the outer enumerator passes its shared
			/// var2_create_attribute_qname here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node yielded; the outer enumerator passes var3_create_attribute_qname here,
			/// the one node unique to this sequence.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
		
			/// <summary>
			/// Stores both references as given, with no null check, so a null argument comes out
			/// later as a null item from Current.
			/// </summary>
			public seq1173_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Returns a new enumerator on every call, so separate walks have independent state and
			/// position but read the same two stored fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			/// <summary>
			/// Three-step state machine over the owning sequence: state 1 yields the first node, 2
			/// the second node and 3 the string, after which state 0 ends it.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item returned; it is null before the first MoveNext and is left at the
				/// string after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node; 0 means finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Number of items returned so far, from 0 up to 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, whose two node fields are read at the step that yields
				/// them.
				/// </summary>
				private seq1173_seq_ closure;
		
				/// <summary>
				/// Only stores the owning sequence; no item is fetched until MoveNext.
				/// </summary>
				public Enumerator(seq1173_seq_ closure)
				{
					this.closure = closure;
				}
		
				/// <summary>
				/// Sets state to 0, the finished state, and not back to 1. After Reset, MoveNext
				/// returns false at once, so walking the items again needs a new enumerator from
				/// GetEnumerator. current is not cleared.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
		
				/// <summary>
				/// One-based index of the item last returned, or 0 before the first MoveNext and
				/// after Reset.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// A plain field read with no check on state, so reading it before MoveNext gives
				/// null.
				/// </summary>
				public object Current { get { return this.current; } }
		
				/// <summary>
				/// Each call returns one item and advances state. Once state is 0, the loop is
				/// skipped and false comes back, so the fourth call and every call after it return
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Hands out the node reference itself, read from the closure at
								// this step rather than when the enumerator was created.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// The third item is a string rather than a node, so Current, typed
								// object, carries either an IMFNode or this string; state is set
								// to 0 first, making this the last item.
								current = "DT8";
								++pos;
								return true;
						}
					}
					// Returned on every call once the three items are used up, or after Reset.
					return false;
				}
		
				/// <summary>
				/// Empty: disposing does not change state, so the enumerator can still be moved on
				/// afterwards.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq1174_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Same layout as seq1173_seq_; the outer enumerator's second step passes its shared
			/// var2 node here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var4_create_attribute_qname from the outer enumerator's second step.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
		
			/// <summary>
			/// Keeps both references as passed, with no null check.
			/// </summary>
			public seq1174_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Returns a fresh enumerator on each call, each starting at state 1 with pos 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item produced; null until the first MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Initial step 1; 0 marks the end, as in the other enumerators here.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Count of items produced, read back through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence whose two node fields this enumerator reads.
				/// </summary>
				private seq1174_seq_ closure;
		
				/// <summary>
				/// Only stores the owning sequence; nothing is read from it until MoveNext.
				/// </summary>
				public Enumerator(seq1174_seq_ closure)
				{
					this.closure = closure;
				}
		
				/// <summary>
				/// Jumps to the finished state instead of the first step, so MoveNext after Reset
				/// yields nothing; starting over needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
		
				/// <summary>
				/// Number of items produced so far; 0 before the first item and after Reset.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Returns the stored item without checking that MoveNext returned true.
				/// </summary>
				public object Current { get { return this.current; } }
			}
		}
	}
}
