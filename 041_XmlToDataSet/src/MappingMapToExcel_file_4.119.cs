#pragma warning disable 109


#region Imports
using System;
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
#endregion

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4
	{
		partial class seq1263_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members

				#region MoveNext
				/// <summary>
				/// Advances to the next element and reports whether one exists. A call runs at most
				/// one case. state is moved forward before the element is built, so if
				/// CreateElement throws, the enumerator is already on the next step: current keeps
				/// the previous element and pos is not raised. Elements are produced lazily, so a
				/// consumer that stops early never triggers the CreateElement calls for the
				/// remaining steps.
				/// </summary>
				public bool MoveNext()
				{
					// The endless loop never repeats. Every case returns, and a state outside 1 to
					// 92 falls through the switch to the return false below, so the body runs once
					// per call.
					for (;;)
					{
						// state holds the step to run next: 1 before the first call, 2 to 92
						// between calls, and 0 once the last element has been returned.
						switch (state)
						{
							// Each case n follows one rule. It passes CreateElement a new child
							// sequence of class seq(1263+n)_seq_, built from
							// closure.var2_create_attribute_qname and
							// closure.var(n+2)_create_attribute_qname. For example, case 1 pairs
							// seq1264_seq_ with var3, and case 5 pairs seq1268_seq_ with var7
							// while setting state to 6 and raising pos from 4 to 5.
							case 1:
								state = 2;
								// The element name argument is the same on every step; only the
								// child sequence differs. A new child sequence object is
								// constructed on each call, so a second pass over the outer
								// sequence does not reuse the objects from the first.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1264_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos is raised only after current is set, so Position equals the
								// number of elements handed out, which is 1 after this case.
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1265_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1266_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1267_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1268_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1269_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1270_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1271_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1272_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1273_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1274_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1275_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1276_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1277_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1278_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1279_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1280_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1281_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1282_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1283_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							// Midway check of the rule: at state 21 the per-step node is var23,
							// two above the state, and the child class is seq1284_seq_, 1263 above
							// it.
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1284_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1285_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1286_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							case 24:
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1287_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							case 25:
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1288_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							case 26:
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1289_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							case 27:
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1290_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							case 28:
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1291_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							case 29:
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1292_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							case 30:
								state = 31;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1293_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
							case 31:
								state = 32;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1294_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								pos++;
								return true;
							case 32:
								state = 33;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1295_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								pos++;
								return true;
							case 33:
								state = 34;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1296_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							case 34:
								state = 35;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1297_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;
							case 35:
								state = 36;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1298_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								pos++;
								return true;
							case 36:
								state = 37;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1299_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								pos++;
								return true;
							case 37:
								state = 38;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1300_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								pos++;
								return true;
							case 38:
								state = 39;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1301_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								pos++;
								return true;
							case 39:
								state = 40;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1302_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
								pos++;
								return true;
							case 40:
								state = 41;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1303_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
								pos++;
								return true;
							case 41:
								state = 42;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1304_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
								pos++;
								return true;
							case 42:
								state = 43;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1305_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
								pos++;
								return true;
							case 43:
								state = 44;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1306_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
								pos++;
								return true;
							case 44:
								state = 45;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1307_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
								pos++;
								return true;
							// At state 45 the same offsets give var47 and seq1308_seq_. The
							// offsets hold for all 92 cases, so a new step must keep the class
							// number and the var number in line with the case number.
							case 45:
								state = 46;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1308_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
								pos++;
								return true;
							case 46:
								state = 47;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1309_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
								pos++;
								return true;
							case 47:
								state = 48;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1310_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
								pos++;
								return true;
							case 48:
								state = 49;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1311_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
								pos++;
								return true;
							case 49:
								state = 50;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1312_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
								pos++;
								return true;
							case 50:
								state = 51;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1313_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
								pos++;
								return true;
							case 51:
								state = 52;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1314_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
								pos++;
								return true;
							case 52:
								state = 53;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1315_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
								pos++;
								return true;
							case 53:
								state = 54;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1316_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
								pos++;
								return true;
							case 54:
								state = 55;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1317_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
								pos++;
								return true;
							case 55:
								state = 56;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1318_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
								pos++;
								return true;
							case 56:
								state = 57;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1319_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
								pos++;
								return true;
							case 57:
								state = 58;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1320_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname));
								pos++;
								return true;
							case 58:
								state = 59;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1321_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname));
								pos++;
								return true;
							case 59:
								state = 60;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1322_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname));
								pos++;
								return true;
							case 60:
								state = 61;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1323_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname));
								pos++;
								return true;
							case 61:
								state = 62;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1324_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname));
								pos++;
								return true;
							case 62:
								state = 63;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1325_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname));
								pos++;
								return true;
							case 63:
								state = 64;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1326_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname));
								pos++;
								return true;
							case 64:
								state = 65;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1327_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname));
								pos++;
								return true;
							case 65:
								state = 66;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1328_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname));
								pos++;
								return true;
							case 66:
								state = 67;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1329_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname));
								pos++;
								return true;
							case 67:
								state = 68;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1330_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname));
								pos++;
								return true;
							case 68:
								state = 69;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1331_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname));
								pos++;
								return true;
							// State 69 builds seq1332_seq_ from var2 and var71 and leaves pos at
							// 69, equal to the state it just ran.
							case 69:
								state = 70;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1332_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname));
								pos++;
								return true;
							case 70:
								state = 71;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1333_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname));
								pos++;
								return true;
							case 71:
								state = 72;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1334_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname));
								pos++;
								return true;
							case 72:
								state = 73;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1335_seq_(closure.var2_create_attribute_qname, closure.var74_create_attribute_qname));
								pos++;
								return true;
							case 73:
								state = 74;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1336_seq_(closure.var2_create_attribute_qname, closure.var75_create_attribute_qname));
								pos++;
								return true;
							case 74:
								state = 75;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1337_seq_(closure.var2_create_attribute_qname, closure.var76_create_attribute_qname));
								pos++;
								return true;
							case 75:
								state = 76;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1338_seq_(closure.var2_create_attribute_qname, closure.var77_create_attribute_qname));
								pos++;
								return true;
							case 76:
								state = 77;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1339_seq_(closure.var2_create_attribute_qname, closure.var78_create_attribute_qname));
								pos++;
								return true;
							case 77:
								state = 78;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1340_seq_(closure.var2_create_attribute_qname, closure.var79_create_attribute_qname));
								pos++;
								return true;
							case 78:
								state = 79;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1341_seq_(closure.var2_create_attribute_qname, closure.var80_create_attribute_qname));
								pos++;
								return true;
							case 79:
								state = 80;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1342_seq_(closure.var2_create_attribute_qname, closure.var81_create_attribute_qname));
								pos++;
								return true;
							case 80:
								state = 81;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1343_seq_(closure.var2_create_attribute_qname, closure.var82_create_attribute_qname));
								pos++;
								return true;
							case 81:
								state = 82;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1344_seq_(closure.var2_create_attribute_qname, closure.var83_create_attribute_qname));
								pos++;
								return true;
							case 82:
								state = 83;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1345_seq_(closure.var2_create_attribute_qname, closure.var84_create_attribute_qname));
								pos++;
								return true;
							case 83:
								state = 84;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1346_seq_(closure.var2_create_attribute_qname, closure.var85_create_attribute_qname));
								pos++;
								return true;
							case 84:
								state = 85;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1347_seq_(closure.var2_create_attribute_qname, closure.var86_create_attribute_qname));
								pos++;
								return true;
							case 85:
								state = 86;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1348_seq_(closure.var2_create_attribute_qname, closure.var87_create_attribute_qname));
								pos++;
								return true;
							case 86:
								state = 87;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1349_seq_(closure.var2_create_attribute_qname, closure.var88_create_attribute_qname));
								pos++;
								return true;
							case 87:
								state = 88;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1350_seq_(closure.var2_create_attribute_qname, closure.var89_create_attribute_qname));
								pos++;
								return true;
							case 88:
								state = 89;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1351_seq_(closure.var2_create_attribute_qname, closure.var90_create_attribute_qname));
								pos++;
								return true;
							case 89:
								state = 90;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1352_seq_(closure.var2_create_attribute_qname, closure.var91_create_attribute_qname));
								pos++;
								return true;
							case 90:
								state = 91;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1353_seq_(closure.var2_create_attribute_qname, closure.var92_create_attribute_qname));
								pos++;
								return true;
							case 91:
								state = 92;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1354_seq_(closure.var2_create_attribute_qname, closure.var93_create_attribute_qname));
								pos++;
								return true;
							case 92:
								// The last step sets state to 0 rather than 93. No case matches 0,
								// so the next call returns false, and pos stops at 92, the total
								// element count.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1355_seq_(closure.var2_create_attribute_qname, closure.var94_create_attribute_qname));
								pos++;
								return true;
						}
						// Reached only when state matches no case, which after the last element
						// means state 0. current keeps the final element and pos stays unchanged,
						// so repeated calls keep returning false and change nothing.
						return false;
					}
				}
				#endregion

				#region IDisposable Members

				/// <summary>
				/// Holds no resources, so disposing changes nothing and does not stop a later
				/// MoveNext from continuing where it was.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}

			#endregion
		}

		/// <summary>
		/// Child sequence for the first element. It yields the two nodes it was built with, in
		/// constructor order, and then the literal string "DT8". Each GetEnumerator call starts a
		/// separate pass over the same stored nodes.
		/// </summary>
		class seq1264_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both fields are readonly and are assigned once in the constructor, so every
			/// enumerator over this instance sees the same two node references. The outer MoveNext
			/// fills this field with the shared closure.var2_create_attribute_qname.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The outer MoveNext fills this field with closure.var3_create_attribute_qname, the
			/// node tied to its first step.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the arguments as given, with no checks. A null argument is kept and is later
			/// returned by MoveNext as an item.
			/// </summary>
			public seq1264_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator on each call, so separate or nested loops over one instance
			/// keep their own state and pos.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Three-step state machine over the closure's fields, with state 0 marking the end, as
			/// in the outer enumerator.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item returned. Its type is object because this sequence mixes
				/// IMFNode values with a string.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items returned since construction or the last Reset. It ends at 3
				/// after a full pass.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// The sequence instance whose fields supply the first two items.
				/// </summary>
				seq1264_seq_ closure;
				/// <summary>
				/// Step to run next: 1, 2 and 3 yield the three items in turn, and 0 ends the
				/// sequence.
				/// </summary>
				int state = 1; //uninitialized

			#region IEnumerator Members

				/// <summary>
				/// Keeps only a reference to the sequence. No item is read until the first
				/// MoveNext.
				/// </summary>
				public Enumerator(seq1264_seq_ closure)
					{ this.closure = closure; }
				/// <summary>
				/// Reports pos, so it reads 3 after a full pass and 0 after Reset.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Returns null before the first MoveNext, since current starts at its default.
				/// After the end it keeps returning "DT8".
				/// </summary>
				public object Current { get { return current; } }

				#region MoveNext
				/// <summary>
				/// Trace: the first call sets state 2 and returns var1_create_attribute_qname. The
				/// second sets 3 and returns var2_create_attribute_qname. The third sets 0 and
				/// returns "DT8". A fourth call finds no case for 0 and returns false, leaving pos
				/// at 3.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							// Each case reads the closure field at the moment of the call. The
							// fields are readonly, so every pass yields the same references.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// The last step sets state to 0 so that the switch matches nothing on
							// the next call.
							case 3:
								state = 0;
								// The string is a C# literal and therefore the same interned
								// object on every pass. It is yielded as a plain string, not as a
								// node.
								current = /* "DT8" */ "DT8";
								pos++;
								return true;
						}
						// Runs only when state is 0, or any other value outside 1 to 3. current
						// and pos are left as they were.
						return false;
					}
				}
				#endregion

				#region Reset
				/// <summary>
				/// Goes back to the first item by restoring state 1 and pos 0. current is not
				/// cleared, so Current still returns the previous item until the next MoveNext.
				/// </summary>
				public void Reset()
				{
					state = 1;
					pos = 0;
				}
				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release. A disposed enumerator can still be moved or reset.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}

			#endregion
		}

		partial class seq1265_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same layout as seq1264_seq_: two readonly node references set once by the
			/// constructor. The outer MoveNext passes the shared
			/// closure.var2_create_attribute_qname here.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The outer MoveNext fills this field with closure.var4_create_attribute_qname, the
			/// node tied to its second step.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes as given. Every later enumeration of this instance reads these
			/// same references.
			/// </summary>
			public seq1265_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Hands out a fresh Enumerator on each call, each starting at state 1 with pos 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item returned, read through Current. It stays null until the first
				/// MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Items returned so far. Reset puts it back to 0.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// The sequence instance whose two node fields are the source of the items.
				/// </summary>
				seq1265_seq_ closure;
				/// <summary>
				/// Next step to run. The value 1 means nothing has been returned yet, and Reset
				/// restores that same value.
				/// </summary>
				int state = 1; //uninitialized

			#region IEnumerator Members

				/// <summary>
				/// Keeps only a reference to the sequence. No node is read at construction.
				/// </summary>
				public Enumerator(seq1265_seq_ closure)
					{ this.closure = closure; }
				/// <summary>
				/// Reports pos, the count of items returned since construction or the last Reset.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Returns whatever current holds. It is not cleared by Reset.
				/// </summary>
				public object Current { get { return current; } }

				#region Reset
				/// <summary>
				/// Restarts the sequence from its first item without creating a new enumerator.
				/// </summary>
				public void Reset()
				{
					// Setting state back to 1 makes the next MoveNext run the first step again,
					// and pos restarts at 0 so Position counts from scratch.
					state = 1;
					pos = 0;
				}
				#endregion
			}

			#endregion
		}
	}
}
