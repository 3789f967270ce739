/*
 * Lazily builds a fixed run of 92 elements that all share one name node and differ only in the
 * second node placed in their content. The outer enumerator's MoveNext is a state machine that
 * moves one state per call. On each step it passes closure.var1_create_qname and a fresh two-node
 * sequence object to A.Core.CreateElement. Each small sequence (seq1197_seq_ onward) stores the
 * two IMFNode values given to its constructor and yields them in order when enumerated;
 * seq1197_seq_ then yields a fixed string as its third item. The shared var2 node goes into every
 * element, while var3 through var94 each go into exactly one.
 */
using System;
using System.Collections;
using Altova.Mapforce;
using A = Altova.Functions;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		private partial class seq1196_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Each call yields exactly one element, then returns; the next call resumes from
				/// the state saved in the field. The cases form a straight chain from 1 to 92 with
				/// no branching, so the output order is fixed: case k builds its content from
				/// seq(1196+k) and var(k+2). For example, case 1 uses seq1197_seq_ with var3, case
				/// 50 uses seq1246_seq_ with var52, and case 92 uses seq1288_seq_ with var94. A
				/// full walk therefore produces 92 items.
				/// </summary>
				public Boolean MoveNext() {
					// State 0 means finished. The loop exits through a return inside every case,
					// so its body runs at most once per call. It stops without a step only when
					// state is already 0, and then control falls through to the final return
					// false.
					while (state != 0) {
						// The switch value is the state left by the previous call. Only states 1
						// to 92 have cases, and each case sets the next state before building, so
						// the position advances even if element creation throws.
						switch (state) {
							case 1:
								// State moves on before current is assigned. If CreateElement
								// fails for this item, a retry of MoveNext skips ahead to the next
								// element instead of repeating this one.
								state = 2;
								// The first element's content is a new seq1197_seq_ holding the
								// shared var2 node and var3. The sequence object is created fresh
								// on each step, so elements do not share an enumerable instance.
								// Only the reference to it is passed here; its own enumerator
								// yields nothing until something walks it.
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1197_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)));
								// pos counts the items yielded so far, so after this first step
								// Position reads 1, and after the final case it reads 92.
								pos++;
								// Returning true tells the caller that Current now holds the
								// element just built.
								return true;
							case 2:
								state = 3;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1198_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)));
								pos++;
								return true;
							case 3:
								state = 4;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1199_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)));
								pos++;
								return true;
							case 4:
								state = 5;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1200_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)));
								pos++;
								return true;
							case 5:
								state = 6;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1201_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname)));
								pos++;
								return true;
							case 6:
								state = 7;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1202_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname)));
								pos++;
								return true;
							case 7:
								state = 8;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1203_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname)));
								pos++;
								return true;
							case 8:
								state = 9;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1204_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname)));
								pos++;
								return true;
							case 9:
								state = 10;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1205_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname)));
								pos++;
								return true;
							case 10:
								state = 11;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1206_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname)));
								pos++;
								return true;
							case 11:
								state = 12;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1207_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname)));
								pos++;
								return true;
							case 12:
								state = 13;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1208_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname)));
								pos++;
								return true;
							case 13:
								state = 14;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1209_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname)));
								pos++;
								return true;
							case 14:
								state = 15;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1210_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname)));
								pos++;
								return true;
							case 15:
								state = 16;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1211_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname)));
								pos++;
								return true;
							// Cases 2 to 91 repeat the same pattern. Only the seq class number and
							// the var index change, and both rise by one per state, so the
							// difference between them stays at 1194, which is why seq1212_seq_
							// pairs with var18 here.
							case 16:
								state = 17;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1212_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname)));
								pos++;
								return true;
							case 17:
								state = 18;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1213_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname)));
								pos++;
								return true;
							case 18:
								state = 19;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1214_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname)));
								pos++;
								return true;
							case 19:
								state = 20;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1215_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname)));
								pos++;
								return true;
							case 20:
								state = 21;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1216_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname)));
								pos++;
								return true;
							case 21:
								state = 22;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1217_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname)));
								pos++;
								return true;
							case 22:
								state = 23;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1218_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname)));
								pos++;
								return true;
							case 23:
								state = 24;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1219_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname)));
								pos++;
								return true;
							case 24:
								state = 25;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1220_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname)));
								pos++;
								return true;
							case 25:
								state = 26;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1221_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname)));
								pos++;
								return true;
							case 26:
								state = 27;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1222_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname)));
								pos++;
								return true;
							case 27:
								state = 28;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1223_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname)));
								pos++;
								return true;
							case 28:
								state = 29;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1224_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname)));
								pos++;
								return true;
							case 29:
								state = 30;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1225_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname)));
								pos++;
								return true;
							case 30:
								state = 31;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1226_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname)));
								pos++;
								return true;
							case 31:
								state = 32;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1227_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname)));
								pos++;
								return true;
							case 32:
								state = 33;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1228_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname)));
								pos++;
								return true;
							case 33:
								state = 34;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1229_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname)));
								pos++;
								return true;
							case 34:
								state = 35;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1230_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname)));
								pos++;
								return true;
							case 35:
								state = 36;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1231_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname)));
								pos++;
								return true;
							case 36:
								state = 37;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1232_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname)));
								pos++;
								return true;
							case 37:
								state = 38;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1233_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname)));
								pos++;
								return true;
							case 38:
								state = 39;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1234_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname)));
								pos++;
								return true;
							case 39:
								state = 40;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1235_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname)));
								pos++;
								return true;
							// Halfway point check: state 40 pairs seq1236_seq_ with var42,
							// matching the rule that case k uses seq(1196+k) and var(k+2).
							case 40:
								state = 41;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1236_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname)));
								pos++;
								return true;
							case 41:
								state = 42;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1237_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname)));
								pos++;
								return true;
							case 42:
								state = 43;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1238_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname)));
								pos++;
								return true;
							case 43:
								state = 44;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1239_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname)));
								pos++;
								return true;
							case 44:
								state = 45;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1240_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname)));
								pos++;
								return true;
							case 45:
								state = 46;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1241_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname)));
								pos++;
								return true;
							case 46:
								state = 47;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1242_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname)));
								pos++;
								return true;
							case 47:
								state = 48;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1243_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname)));
								pos++;
								return true;
							case 48:
								state = 49;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1244_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname)));
								pos++;
								return true;
							case 49:
								state = 50;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1245_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname)));
								pos++;
								return true;
							case 50:
								state = 51;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1246_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname)));
								pos++;
								return true;
							case 51:
								state = 52;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1247_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname)));
								pos++;
								return true;
							case 52:
								state = 53;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1248_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname)));
								pos++;
								return true;
							case 53:
								state = 54;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1249_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname)));
								pos++;
								return true;
							case 54:
								state = 55;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1250_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname)));
								pos++;
								return true;
							case 55:
								state = 56;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1251_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname)));
								pos++;
								return true;
							case 56:
								state = 57;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1252_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname)));
								pos++;
								return true;
							case 57:
								state = 58;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1253_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname)));
								pos++;
								return true;
							case 58:
								state = 59;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1254_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname)));
								pos++;
								return true;
							case 59:
								state = 60;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1255_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname)));
								pos++;
								return true;
							case 60:
								state = 61;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1256_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname)));
								pos++;
								return true;
							case 61:
								state = 62;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1257_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname)));
								pos++;
								return true;
							case 62:
								state = 63;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1258_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname)));
								pos++;
								return true;
							case 63:
								state = 64;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1259_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname)));
								pos++;
								return true;
							case 64:
								state = 65;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1260_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname)));
								pos++;
								return true;
							case 65:
								state = 66;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1261_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname)));
								pos++;
								return true;
							case 66:
								state = 67;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1262_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname)));
								pos++;
								return true;
							case 67:
								state = 68;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1263_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname)));
								pos++;
								return true;
							case 68:
								state = 69;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1264_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname)));
								pos++;
								return true;
							case 69:
								state = 70;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1265_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname)));
								pos++;
								return true;
							case 70:
								state = 71;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1266_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname)));
								pos++;
								return true;
							case 71:
								state = 72;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1267_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname)));
								pos++;
								return true;
							case 72:
								state = 73;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1268_seq_(closure.var2_create_attribute_qname, closure.var74_create_attribute_qname)));
								pos++;
								return true;
							case 73:
								state = 74;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1269_seq_(closure.var2_create_attribute_qname, closure.var75_create_attribute_qname)));
								pos++;
								return true;
							case 74:
								state = 75;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1270_seq_(closure.var2_create_attribute_qname, closure.var76_create_attribute_qname)));
								pos++;
								return true;
							case 75:
								state = 76;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1271_seq_(closure.var2_create_attribute_qname, closure.var77_create_attribute_qname)));
								pos++;
								return true;
							case 76:
								state = 77;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1272_seq_(closure.var2_create_attribute_qname, closure.var78_create_attribute_qname)));
								pos++;
								return true;
							case 77:
								state = 78;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1273_seq_(closure.var2_create_attribute_qname, closure.var79_create_attribute_qname)));
								pos++;
								return true;
							case 78:
								state = 79;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1274_seq_(closure.var2_create_attribute_qname, closure.var80_create_attribute_qname)));
								pos++;
								return true;
							case 79:
								state = 80;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1275_seq_(closure.var2_create_attribute_qname, closure.var81_create_attribute_qname)));
								pos++;
								return true;
							case 80:
								state = 81;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1276_seq_(closure.var2_create_attribute_qname, closure.var82_create_attribute_qname)));
								pos++;
								return true;
							case 81:
								state = 82;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1277_seq_(closure.var2_create_attribute_qname, closure.var83_create_attribute_qname)));
								pos++;
								return true;
							case 82:
								state = 83;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1278_seq_(closure.var2_create_attribute_qname, closure.var84_create_attribute_qname)));
								pos++;
								return true;
							case 83:
								state = 84;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1279_seq_(closure.var2_create_attribute_qname, closure.var85_create_attribute_qname)));
								pos++;
								return true;
							case 84:
								state = 85;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1280_seq_(closure.var2_create_attribute_qname, closure.var86_create_attribute_qname)));
								pos++;
								return true;
							case 85:
								state = 86;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1281_seq_(closure.var2_create_attribute_qname, closure.var87_create_attribute_qname)));
								pos++;
								return true;
							case 86:
								state = 87;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1282_seq_(closure.var2_create_attribute_qname, closure.var88_create_attribute_qname)));
								pos++;
								return true;
							case 87:
								state = 88;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1283_seq_(closure.var2_create_attribute_qname, closure.var89_create_attribute_qname)));
								pos++;
								return true;
							case 88:
								state = 89;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1284_seq_(closure.var2_create_attribute_qname, closure.var90_create_attribute_qname)));
								pos++;
								return true;
							case 89:
								state = 90;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1285_seq_(closure.var2_create_attribute_qname, closure.var91_create_attribute_qname)));
								pos++;
								return true;
							case 90:
								state = 91;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1286_seq_(closure.var2_create_attribute_qname, closure.var92_create_attribute_qname)));
								pos++;
								return true;
							case 91:
								state = 92;
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1287_seq_(closure.var2_create_attribute_qname, closure.var93_create_attribute_qname)));
								pos++;
								return true;
							// Final case. Unlike every earlier case, it sets state to 0 rather
							// than to the next number.
							case 92:
								// Setting state to 0 before returning means the next MoveNext
								// skips the loop and returns false, so the 92nd element is the
								// last one. The same call still returns true, because it has an
								// item to give.
								state = 0;
								// The last element pairs the shared var2 node with var94 inside a
								// new seq1288_seq_.
								current = A.Core.CreateElement(closure.var1_create_qname, (IEnumerable)(new seq1288_seq_(closure.var2_create_attribute_qname, closure.var94_create_attribute_qname)));
								pos++;
								return true;
						}
					}
					// Reached only when state is 0, either after all 92 elements have been yielded
					// or after a Reset. Current keeps the last element it held, because nothing
					// here clears it.
					return false;
				}
				/// <summary>
				/// Dispose releases nothing. The enumerator holds only references and counters, so
				/// ending a walk early needs no cleanup.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Sequence of three items: the two nodes given to the constructor, then a fixed string. A
		/// new instance is passed to CreateElement for the first outer element.
		/// </summary>
		private class seq1197_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Set only in the constructor and read by the enumerator in state 1. In the outer
			/// sequence this slot receives the shared var2 node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the node that is distinct to this element, which is var3 when built from
			/// the outer case 1.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both references unchanged. No null check is made here, so a null node is
			/// handed on as a null item when enumerated.
			/// </summary>
			public seq1197_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call creates a new Enumerator that starts at state 1, so every walk over the
			/// same instance yields the full three items from the beginning.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Holds its own state, pos and current, and reads the two nodes through closure, which
			/// is the owning sequence instance.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Holds the item from the most recent successful MoveNext. It is null before the
				/// first call.
				/// </summary>
				private System.Object current;
				/// <summary>
				/// Counts the items returned and is exposed through Position, reaching 3 after a
				/// full walk.
				/// </summary>
				private System.Int32 pos;
				/// <summary>
				/// Back-reference to the sequence that created this enumerator. It is the only way
				/// the enumerator reaches the constructor arguments.
				/// </summary>
				private seq1197_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. The value 0 is
				/// reserved for the finished state.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// The enumerator is tied to one sequence instance for its whole life.
				/// </summary>
				public Enumerator(seq1197_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false instead
				/// of starting over. Only pos returns to 0, and current keeps its last value. To
				/// walk the items again, call GetEnumerator for a new enumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Gives the 1-based number of the item last yielded, for example 2 after the
				/// second MoveNext. After Reset it is 0.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				/// <summary>
				/// Returned as object because the items mix IMFNode values with a string.
				/// </summary>
				public Object Current { get { return current; } }
				/// <summary>
				/// Three-step chain: the first node, then the second node, then the fixed string.
				/// Each step advances state, stores current, bumps pos and returns true. A fourth
				/// call finds state 0 and returns false.
				/// </summary>
				public Boolean MoveNext() {
					while (state != 0) {
						switch (state) {
							// State 1 starts the walk and yields the first constructor argument.
							case 1:
								state = 2;
								// Hands back the stored node reference itself, not a new node.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// State 2 yields the second constructor argument.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last step. It sets state to 0 so that the next call ends the walk.
							case 3:
								state = 0;
								// A fixed string literal is yielded as the third item, so a
								// consumer of this sequence must accept a string as well as
								// IMFNode values.
								current = "DT8";
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, either after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Empty because no resources are held, so an early stop by the consumer needs no
				/// cleanup.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		private partial class seq1198_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Same layout as in seq1197_seq_. This slot receives the shared var2 node when built
			/// from the outer case 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var4 from the outer case 2, the only node that sets this element apart from
			/// its siblings.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both references unchanged, with no check for null.
			/// </summary>
			public seq1198_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a fresh enumerator on every call, so separate walks over one instance keep
			/// separate positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Holds the last item yielded and is null before the first MoveNext.
				/// </summary>
				private System.Object current;
				/// <summary>
				/// Item counter read through Position.
				/// </summary>
				private System.Int32 pos;
				/// <summary>
				/// Back-reference through which the enumerator reads this instance's two nodes.
				/// </summary>
				private seq1198_seq_ closure;
				/// <summary>
				/// Starts at 1, matching the other sequence enumerators, with 0 meaning finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Ties the enumerator to the sequence instance that created it.
				/// </summary>
				public Enumerator(seq1198_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// As in seq1197_seq_, this sets state to 0, which marks the walk as finished
				/// rather than restarting it. Position drops back to 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items yielded so far, which is 0 after Reset.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				/// <summary>
				/// Typed as object because the sequence items are not all of one type.
				/// </summary>
				public Object Current { get { return current; } }
			}
		}
	}
}
