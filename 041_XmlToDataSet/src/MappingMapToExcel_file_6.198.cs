/*
 * Builds a lazily evaluated sequence of new elements by running thirty stages in a fixed order
 * inside one MoveNext method. Each stage first checks that closure.var1_filter_elements_qname
 * exists. If it does, the stage walks its own filter over that value and yields one element named
 * by closure.var3_create_qname for each node, with content built from the stage's attribute name,
 * closure.var5_create_qname and the node. The integer state records where the next call resumes,
 * and each stage's filter enumerator is kept in a field between calls and disposed once it runs
 * dry. pos counts the yielded elements, and state 0 marks the end.
 */
using System;
using System.Collections;
using System.Web;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6
	{
		private partial class seq2261_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Advances to the next created element and returns true, or returns false once all
				/// thirty stages are done. Trace: on the first call state is 1 and the source
				/// exists, so the stage 1 filter is created and its first node becomes an element;
				/// pos becomes 1 and the call returns true with state 3. The next call resumes at
				/// case 3. If that filter is now empty, the call disposes it and moves on through
				/// stage 2 and later stages in the same call until an element is found or the
				/// sequence ends.
				/// </summary>
				public bool MoveNext()
				{
					// Every case either returns or jumps with goto, so the loop body is entered at
					// most once per call. If state is already 0 on entry, the loop is skipped and
					// the method returns false.
					while (state != 0)
					{
						// Stage k (1 to 30) uses three states: 5k-4 to test the source and create
						// the filter, 5k-2 to read the next node, and 5k-1 to clean up. For
						// example, stage 2 uses 6, 8 and 9, and stage 30 uses 146, 148 and 149.
						// State 0 means finished.
						switch (state)
						{
							// Stage 1 (states 1, 3, 4) uses seq2262_filter and takes its attribute
							// name from var4_create_attribute_qname.
							case 1:
								// state is set to the read state first and then overwritten with
								// the next stage's entry if the source does not exist. In that
								// case the stage creates no filter and yields nothing.
								state = 3; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 6; goto case 6; }
								// The enumerator is stored in a field rather than a local, because
								// it has to stay alive across calls while its nodes are handed out
								// one per call.
								var2_filter = new seq2262_filter( closure.var1_filter_elements_qname).GetEnumerator();
								// Jumps straight to reading, so the first node is produced in this
								// same call.
								goto case 3;
							case 3:
								// Setting state to 3 again means that when this call returns true,
								// the next call resumes here and keeps reading from the same
								// filter.
								state = 3; if (!var2_filter.MoveNext()) { state = 4; goto case 4; }
								// Each element's content is a seq2264_seq_ built from this stage's
								// attribute name, the shared var5_create_qname and the current
								// node. The cast to IMFNode throws InvalidCastException if the
								// filter yields anything else.
								current = Core.CreateElement(closure.var3_create_qname, new seq2264_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
								// pos keeps counting across stages. If stage 1 yields two elements
								// and stage 2 yields one, pos is 3 after the third true result.
								++pos;
								// Returns with state still 3, so the filter field stays live for
								// the next call.
								return true;
							case 4:
								{
									// state moves to the next stage's entry before disposal, so no
									// later call comes back to this cleanup step.
									state = 6;
									MFEnumerator.Dispose(var2_filter);
									// Clearing the field drops the reference to the exhausted
									// filter; nothing below reads var2_filter again.
									var2_filter = null;
								}
								// Falls straight into stage 2, so an empty stage never makes
								// MoveNext report the end too early.
								goto case 6;
							// Stage 2 (states 6, 8, 9) uses seq2265_filter and
							// var7_create_attribute_qname. It tests the source's existence again
							// instead of reusing stage 1's result.
							case 6:
								state = 8; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 11; goto case 11; }
								var6_filter = new seq2265_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							case 8:
								state = 8; if (!var6_filter.MoveNext()) { state = 9; goto case 9; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2267_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
								++pos;
								return true;
							case 9:
								{
									state = 11;
									MFEnumerator.Dispose(var6_filter);
									var6_filter = null;
								}
								goto case 11;
							// Stage 3 (states 11, 13, 14) uses seq2268_filter and
							// var9_create_attribute_qname.
							case 11:
								state = 13; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 16; goto case 16; }
								var8_filter = new seq2268_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							case 13:
								state = 13; if (!var8_filter.MoveNext()) { state = 14; goto case 14; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2270_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
								++pos;
								return true;
							case 14:
								{
									state = 16;
									MFEnumerator.Dispose(var8_filter);
									var8_filter = null;
								}
								goto case 16;
							// Stage 4 (states 16, 18, 19) uses seq2271_filter and
							// var11_create_attribute_qname.
							case 16:
								state = 18; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 21; goto case 21; }
								var10_filter = new seq2271_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							case 18:
								state = 18; if (!var10_filter.MoveNext()) { state = 19; goto case 19; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2273_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
								++pos;
								return true;
							case 19:
								{
									state = 21;
									MFEnumerator.Dispose(var10_filter);
									var10_filter = null;
								}
								goto case 21;
							// Stage 5 (states 21, 23, 24) uses seq2274_filter and
							// var13_create_attribute_qname.
							case 21:
								state = 23; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 26; goto case 26; }
								var12_filter = new seq2274_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 23;
							case 23:
								state = 23; if (!var12_filter.MoveNext()) { state = 24; goto case 24; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2276_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current));
								++pos;
								return true;
							case 24:
								{
									state = 26;
									MFEnumerator.Dispose(var12_filter);
									var12_filter = null;
								}
								goto case 26;
							// Stage 6 (states 26, 28, 29) uses seq2277_filter and
							// var15_create_attribute_qname.
							case 26:
								state = 28; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 31; goto case 31; }
								var14_filter = new seq2277_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							case 28:
								state = 28; if (!var14_filter.MoveNext()) { state = 29; goto case 29; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2279_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current));
								++pos;
								return true;
							case 29:
								{
									state = 31;
									MFEnumerator.Dispose(var14_filter);
									var14_filter = null;
								}
								goto case 31;
							// Stage 7 (states 31, 33, 34) uses seq2280_filter and
							// var17_create_attribute_qname.
							case 31:
								state = 33; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 36; goto case 36; }
								var16_filter = new seq2280_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 33;
							case 33:
								state = 33; if (!var16_filter.MoveNext()) { state = 34; goto case 34; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2282_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current));
								++pos;
								return true;
							case 34:
								{
									state = 36;
									MFEnumerator.Dispose(var16_filter);
									var16_filter = null;
								}
								goto case 36;
							// Stage 8 (states 36, 38, 39) uses seq2283_filter and
							// var19_create_attribute_qname.
							case 36:
								state = 38; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 41; goto case 41; }
								var18_filter = new seq2283_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 38;
							case 38:
								state = 38; if (!var18_filter.MoveNext()) { state = 39; goto case 39; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2285_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current));
								++pos;
								return true;
							case 39:
								{
									state = 41;
									MFEnumerator.Dispose(var18_filter);
									var18_filter = null;
								}
								goto case 41;
							// Stage 9 (states 41, 43, 44) uses seq2286_filter and
							// var21_create_attribute_qname.
							case 41:
								state = 43; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 46; goto case 46; }
								var20_filter = new seq2286_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 43;
							case 43:
								state = 43; if (!var20_filter.MoveNext()) { state = 44; goto case 44; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2288_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter.Current));
								++pos;
								return true;
							case 44:
								{
									state = 46;
									MFEnumerator.Dispose(var20_filter);
									var20_filter = null;
								}
								goto case 46;
							// Stage 10 (states 46, 48, 49) uses seq2289_filter and
							// var23_create_attribute_qname.
							case 46:
								state = 48; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 51; goto case 51; }
								var22_filter = new seq2289_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 48;
							case 48:
								state = 48; if (!var22_filter.MoveNext()) { state = 49; goto case 49; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2291_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter.Current));
								++pos;
								return true;
							case 49:
								{
									state = 51;
									MFEnumerator.Dispose(var22_filter);
									var22_filter = null;
								}
								goto case 51;
							// Stage 11 (states 51, 53, 54) uses seq2292_filter and
							// var25_create_attribute_qname.
							case 51:
								state = 53; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 56; goto case 56; }
								var24_filter = new seq2292_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 53;
							case 53:
								state = 53; if (!var24_filter.MoveNext()) { state = 54; goto case 54; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2294_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter.Current));
								++pos;
								return true;
							case 54:
								{
									state = 56;
									MFEnumerator.Dispose(var24_filter);
									var24_filter = null;
								}
								goto case 56;
							// Stage 12 (states 56, 58, 59) uses seq2295_filter and
							// var27_create_attribute_qname.
							case 56:
								state = 58; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 61; goto case 61; }
								var26_filter = new seq2295_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 58;
							case 58:
								state = 58; if (!var26_filter.MoveNext()) { state = 59; goto case 59; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2297_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter.Current));
								++pos;
								return true;
							case 59:
								{
									state = 61;
									MFEnumerator.Dispose(var26_filter);
									var26_filter = null;
								}
								goto case 61;
							// Stage 13 (states 61, 63, 64) uses seq2298_filter and
							// var29_create_attribute_qname.
							case 61:
								state = 63; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 66; goto case 66; }
								var28_filter = new seq2298_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 63;
							case 63:
								state = 63; if (!var28_filter.MoveNext()) { state = 64; goto case 64; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2300_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter.Current));
								++pos;
								return true;
							case 64:
								{
									state = 66;
									MFEnumerator.Dispose(var28_filter);
									var28_filter = null;
								}
								goto case 66;
							// Stage 14 (states 66, 68, 69) uses seq2301_filter and
							// var31_create_attribute_qname.
							case 66:
								state = 68; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 71; goto case 71; }
								var30_filter = new seq2301_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 68;
							case 68:
								state = 68; if (!var30_filter.MoveNext()) { state = 69; goto case 69; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2303_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter.Current));
								++pos;
								return true;
							case 69:
								{
									state = 71;
									MFEnumerator.Dispose(var30_filter);
									var30_filter = null;
								}
								goto case 71;
							// Stage 15 (states 71, 73, 74) uses seq2304_filter and
							// var33_create_attribute_qname.
							case 71:
								state = 73; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 76; goto case 76; }
								var32_filter = new seq2304_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 73;
							case 73:
								state = 73; if (!var32_filter.MoveNext()) { state = 74; goto case 74; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2306_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)var32_filter.Current));
								++pos;
								return true;
							case 74:
								{
									state = 76;
									MFEnumerator.Dispose(var32_filter);
									var32_filter = null;
								}
								goto case 76;
							// Stage 16 (states 76, 78, 79) uses seq2307_filter and
							// var35_create_attribute_qname.
							case 76:
								state = 78; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 81; goto case 81; }
								var34_filter = new seq2307_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 78;
							case 78:
								state = 78; if (!var34_filter.MoveNext()) { state = 79; goto case 79; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2309_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode)var34_filter.Current));
								++pos;
								return true;
							case 79:
								{
									state = 81;
									MFEnumerator.Dispose(var34_filter);
									var34_filter = null;
								}
								goto case 81;
							// Stage 17 (states 81, 83, 84) uses seq2310_filter and
							// var37_create_attribute_qname.
							case 81:
								state = 83; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 86; goto case 86; }
								var36_filter = new seq2310_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 83;
							case 83:
								state = 83; if (!var36_filter.MoveNext()) { state = 84; goto case 84; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2312_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (IMFNode)var36_filter.Current));
								++pos;
								return true;
							case 84:
								{
									state = 86;
									MFEnumerator.Dispose(var36_filter);
									var36_filter = null;
								}
								goto case 86;
							// Stage 18 (states 86, 88, 89) uses seq2313_filter and
							// var39_create_attribute_qname.
							case 86:
								state = 88; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 91; goto case 91; }
								var38_filter = new seq2313_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 88;
							case 88:
								state = 88; if (!var38_filter.MoveNext()) { state = 89; goto case 89; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2315_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (IMFNode)var38_filter.Current));
								++pos;
								return true;
							case 89:
								{
									state = 91;
									MFEnumerator.Dispose(var38_filter);
									var38_filter = null;
								}
								goto case 91;
							// Stage 19 (states 91, 93, 94) uses seq2316_filter and
							// var41_create_attribute_qname.
							case 91:
								state = 93; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 96; goto case 96; }
								var40_filter = new seq2316_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 93;
							case 93:
								state = 93; if (!var40_filter.MoveNext()) { state = 94; goto case 94; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2318_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (IMFNode)var40_filter.Current));
								++pos;
								return true;
							case 94:
								{
									state = 96;
									MFEnumerator.Dispose(var40_filter);
									var40_filter = null;
								}
								goto case 96;
							// Stage 20 (states 96, 98, 99) uses seq2319_filter and
							// var43_create_attribute_qname.
							case 96:
								state = 98; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 101; goto case 101; }
								var42_filter = new seq2319_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 98;
							case 98:
								state = 98; if (!var42_filter.MoveNext()) { state = 99; goto case 99; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2321_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (IMFNode)var42_filter.Current));
								++pos;
								return true;
							case 99:
								{
									state = 101;
									MFEnumerator.Dispose(var42_filter);
									var42_filter = null;
								}
								goto case 101;
							// Stage 21 (states 101, 103, 104) uses seq2322_filter and
							// var45_create_attribute_qname. From here the seq class numbers no
							// longer rise by a fixed step, so look them up rather than computing
							// them.
							case 101:
								state = 103; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 106; goto case 106; }
								var44_filter = new seq2322_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 103;
							case 103:
								state = 103; if (!var44_filter.MoveNext()) { state = 104; goto case 104; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2325_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (IMFNode)var44_filter.Current));
								++pos;
								return true;
							case 104:
								{
									state = 106;
									MFEnumerator.Dispose(var44_filter);
									var44_filter = null;
								}
								goto case 106;
							// Stage 22 (states 106, 108, 109) uses seq2326_filter and
							// var47_create_attribute_qname.
							case 106:
								state = 108; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 111; goto case 111; }
								var46_filter = new seq2326_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 108;
							case 108:
								state = 108; if (!var46_filter.MoveNext()) { state = 109; goto case 109; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2328_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (IMFNode)var46_filter.Current));
								++pos;
								return true;
							case 109:
								{
									state = 111;
									MFEnumerator.Dispose(var46_filter);
									var46_filter = null;
								}
								goto case 111;
							// Stage 23 (states 111, 113, 114) uses seq2329_filter and
							// var49_create_attribute_qname.
							case 111:
								state = 113; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 116; goto case 116; }
								var48_filter = new seq2329_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 113;
							case 113:
								state = 113; if (!var48_filter.MoveNext()) { state = 114; goto case 114; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2331_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (IMFNode)var48_filter.Current));
								++pos;
								return true;
							case 114:
								{
									state = 116;
									MFEnumerator.Dispose(var48_filter);
									var48_filter = null;
								}
								goto case 116;
							// Stage 24 (states 116, 118, 119) uses seq2332_filter and
							// var51_create_attribute_qname.
							case 116:
								state = 118; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 121; goto case 121; }
								var50_filter = new seq2332_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 118;
							case 118:
								state = 118; if (!var50_filter.MoveNext()) { state = 119; goto case 119; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2334_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (IMFNode)var50_filter.Current));
								++pos;
								return true;
							case 119:
								{
									state = 121;
									MFEnumerator.Dispose(var50_filter);
									var50_filter = null;
								}
								goto case 121;
							// Stage 25 (states 121, 123, 124) uses seq2335_filter and
							// var53_create_attribute_qname.
							case 121:
								state = 123; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 126; goto case 126; }
								var52_filter = new seq2335_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 123;
							case 123:
								state = 123; if (!var52_filter.MoveNext()) { state = 124; goto case 124; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2338_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (IMFNode)var52_filter.Current));
								++pos;
								return true;
							case 124:
								{
									state = 126;
									MFEnumerator.Dispose(var52_filter);
									var52_filter = null;
								}
								goto case 126;
							// Stage 26 (states 126, 128, 129) uses seq2339_filter and
							// var55_create_attribute_qname.
							case 126:
								state = 128; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 131; goto case 131; }
								var54_filter = new seq2339_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 128;
							case 128:
								state = 128; if (!var54_filter.MoveNext()) { state = 129; goto case 129; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2341_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (IMFNode)var54_filter.Current));
								++pos;
								return true;
							case 129:
								{
									state = 131;
									MFEnumerator.Dispose(var54_filter);
									var54_filter = null;
								}
								goto case 131;
							// Stage 27 (states 131, 133, 134) uses seq2342_filter and
							// var57_create_attribute_qname.
							case 131:
								state = 133; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 136; goto case 136; }
								var56_filter = new seq2342_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 133;
							case 133:
								state = 133; if (!var56_filter.MoveNext()) { state = 134; goto case 134; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2344_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (IMFNode)var56_filter.Current));
								++pos;
								return true;
							case 134:
								{
									state = 136;
									MFEnumerator.Dispose(var56_filter);
									var56_filter = null;
								}
								goto case 136;
							// Stage 28 (states 136, 138, 139) uses seq2345_filter and
							// var59_create_attribute_qname.
							case 136:
								state = 138; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 141; goto case 141; }
								var58_filter = new seq2345_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 138;
							case 138:
								state = 138; if (!var58_filter.MoveNext()) { state = 139; goto case 139; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2347_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (IMFNode)var58_filter.Current));
								++pos;
								return true;
							case 139:
								{
									state = 141;
									MFEnumerator.Dispose(var58_filter);
									var58_filter = null;
								}
								goto case 141;
							// Stage 29 (states 141, 143, 144) uses seq2348_filter and
							// var61_create_attribute_qname.
							case 141:
								state = 143; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 146; goto case 146; }
								var60_filter = new seq2348_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 143;
							case 143:
								state = 143; if (!var60_filter.MoveNext()) { state = 144; goto case 144; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2350_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (IMFNode)var60_filter.Current));
								++pos;
								return true;
							case 144:
								{
									state = 146;
									MFEnumerator.Dispose(var60_filter);
									var60_filter = null;
								}
								goto case 146;
							// Stage 30 (states 146, 148, 149) is the last. It uses seq2351_filter
							// and var63_create_attribute_qname, and it ends the sequence instead
							// of jumping on.
							case 146:
								// With no stage left, a missing source here sets state 0 and
								// returns false at once. When the source is missing throughout,
								// the first call passes through all thirty tests and returns false
								// without yielding anything.
								state = 148; if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
								var62_filter = new seq2351_filter( closure.var1_filter_elements_qname).GetEnumerator();
								goto case 148;
							case 148:
								// When this last filter runs dry, the next step ends the whole
								// sequence rather than starting another stage.
								state = 148; if (!var62_filter.MoveNext()) { state = 149; goto case 149; }
								current = Core.CreateElement(closure.var3_create_qname, new seq2353_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (IMFNode)var62_filter.Current));
								++pos;
								return true;
							case 149:
								// Sets state 0 before disposing and clearing the last filter, so
								// every later call skips the loop and returns false without
								// touching var62_filter.
								state = 0; MFEnumerator.Dispose(var62_filter); var62_filter = null; return false;
						}
					}
					// Reached only when MoveNext is entered with state already 0, for example
					// after stage 30 has finished.
					return false;
				}
			}
		}
	}
}
