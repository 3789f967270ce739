/*
 * Builds a lazy sequence of new elements by running forty-one stages one after another inside the
 * MoveNext of a nested enumerator. MoveNext is a resumable state machine: the state field records
 * where to continue, so each call runs only until it can hand back one element, and the next call
 * resumes with the same inner enumerator. Each stage checks closure.var1_filter_elements_qname
 * with Core.Exists, opens one inner enumerator over it, and wraps every node it yields in an
 * element named closure.var3_create_qname. The stage then disposes that inner enumerator and moves
 * on to the next stage. State 0 marks the end, and every call after that returns false.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using System.Data.SqlClient;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		#region Helpers


		private partial class seq1156_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns true with current set to a freshly created element and pos advanced by
				/// one, or false once every stage is exhausted. Stage n, counting from 1, uses
				/// state 1+5(n-1) to open its inner enumerator, 3+5(n-1) to yield from it and
				/// 4+5(n-1) to dispose it. For example, stage 3 uses 11, 13 and 14, and stage 41
				/// uses 201, 203 and 204.
				/// </summary>
				public bool MoveNext()
				{
					// Every case ends in a goto to another case or in a return, so a call leaves
					// through one of those returns. A call made when state is already 0 skips the
					// loop and reaches the final return false.
					while (state != 0)
					{
						// Jumps straight to the resume point saved by the previous call, so
						// already-consumed stages are not revisited.
						switch (state)
						{
						// Stage 1 of 41 (states 1, 3 and 4). This is where the first call begins,
						// before any inner enumerator exists.
						case 1:
							// The resume point is set to the yield state before the test. The else
							// branch then overwrites it with 6, the start of stage 2.
							state = 3;
							// When Exists is false the stage is skipped without creating an
							// enumerator. Every stage tests this same closure field, so if it is
							// false every stage is skipped in turn. The call then ends at state
							// 201's else branch with state 0 and false, having yielded nothing.
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								// The inner enumerator is stored in a field rather than a local
								// because it must survive between MoveNext calls while its items
								// are handed out one per call.
								var2_filter = new  MappingMapToExcel_file_4.seq1157_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 3;
							}
							else
							{
								state = 6;
								goto case 6;
							}
						// Yield state for stage 1, reached both right after the enumerator is
						// opened and on every later call that resumes here.
						case 3:
							// Re-setting state to 3 keeps the resume point on this stage, so the
							// next MoveNext call pulls the next node from var2_filter.
							state = 3;
							if (var2_filter.MoveNext())
							{
								// Each inner node becomes exactly one new element. Its name is
								// always closure.var3_create_qname, and its content is a
								// seq1158_seq_ built from var4_create_attribute_qname,
								// var5_create_attribute_qname and the node. Every stage passes the
								// same var5 argument, while the first name argument changes per
								// stage (var4, var7, var9 and so on).
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1158_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								// pos counts elements returned across all stages together. If
								// stage 1 yields 2 nodes and stage 2 yields 3, pos has grown by 5
								// by the time the fifth true is returned.
								++pos;
								// Returning here leaves state at 3, which is what makes the next
								// call continue inside this stage.
								return true;
							}
							else
							{
								// An exhausted inner enumerator sends control to the cleanup state
								// for this stage instead of returning false, because later stages
								// may still have items.
								state = 4;
								goto case 4;
							}
						case 4:
							// State is advanced to stage 2's start before the disposal, so
							// resumption never lands on the enumerator being released.
							state = 6;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							// Clearing the field drops the reference to the disposed enumerator so
							// it is not held for the rest of the run.
							var2_filter = null;
							goto case 6;
						// Stage 2 (states 6, 8 and 9) reads seq1159_filter through var6_filter and
						// wraps each node with var7_create_attribute_qname. When skipped or
						// finished, it continues at 11.
						case 6:
							state = 8;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var6_filter = new  MappingMapToExcel_file_4.seq1159_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							}
							else
							{
								state = 11;
								goto case 11;
							}
						// Resume point for stage 2. Elements produced here follow every element of
						// stage 1.
						case 8:
							state = 8;
							if (var6_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1161_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 9;
								goto case 9;
							}
						// Stage 2 cleanup: var6_filter is disposed and cleared before control
						// falls into stage 3 at state 11.
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						// Stage 3 (states 11, 13 and 14) opens seq1162_filter into var8_filter,
						// builds content with seq1164_seq_ and var9_create_attribute_qname, and
						// moves on to 16 afterwards.
						case 11:
							state = 13;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var8_filter = new  MappingMapToExcel_file_4.seq1162_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							}
							else
							{
								state = 16;
								goto case 16;
							}
						case 13:
							state = 13;
							if (var8_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1164_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 14;
								goto case 14;
							}
						case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							goto case 16;
						// Stage 4 (states 16, 18 and 19) uses var10_filter over seq1165_filter and
						// var11_create_attribute_qname. A false Exists jumps directly to 21.
						case 16:
							state = 18;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var10_filter = new  MappingMapToExcel_file_4.seq1165_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							}
							else
							{
								state = 21;
								goto case 21;
							}
						case 18:
							state = 18;
							if (var10_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1167_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 19;
								goto case 19;
							}
						case 19:
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							goto case 21;
						// Stage 5 (states 21, 23 and 24) uses var12_filter over seq1168_filter,
						// with seq1169_seq_ and var13_create_attribute_qname as content, then
						// continues at 26.
						case 21:
							state = 23;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var12_filter = new  MappingMapToExcel_file_4.seq1168_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 23;
							}
							else
							{
								state = 26;
								goto case 26;
							}
						case 23:
							state = 23;
							if (var12_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1169_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 24;
								goto case 24;
							}
						case 24:
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							goto case 26;
						// Stage 6 (states 26, 28 and 29) holds seq1170_filter in var14_filter and
						// pairs each node with var15_create_attribute_qname. Its successor state
						// is 31.
						case 26:
							state = 28;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var14_filter = new  MappingMapToExcel_file_4.seq1170_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							}
							else
							{
								state = 31;
								goto case 31;
							}
						// Stage 6 yield state. As in every yield state, the state is reassigned to
						// its own value so that a returning true resumes here.
						case 28:
							state = 28;
							if (var14_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1171_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 29;
								goto case 29;
							}
						case 29:
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
							var14_filter = null;
							goto case 31;
						// Stage 7 (states 31, 33 and 34) uses var16_filter from seq1172_filter and
						// var17_create_attribute_qname. It proceeds to 36 when done or skipped.
						case 31:
							state = 33;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var16_filter = new  MappingMapToExcel_file_4.seq1172_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 33;
							}
							else
							{
								state = 36;
								goto case 36;
							}
						case 33:
							state = 33;
							if (var16_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1174_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 34;
								goto case 34;
							}
						case 34:
							state = 36;
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
							var16_filter = null;
							goto case 36;
						// Stage 8 (states 36, 38 and 39) uses var18_filter from seq1175_filter and
						// wraps nodes through seq1177_seq_ with var19_create_attribute_qname, then
						// goes to 41.
						case 36:
							state = 38;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var18_filter = new  MappingMapToExcel_file_4.seq1175_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 38;
							}
							else
							{
								state = 41;
								goto case 41;
							}
						case 38:
							state = 38;
							if (var18_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1177_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 39;
								goto case 39;
							}
						case 39:
							state = 41;
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
							var18_filter = null;
							goto case 41;
						// Stage 9 (states 41, 43 and 44) uses var20_filter from seq1178_filter and
						// var21_create_attribute_qname. The next stage starts at 46.
						case 41:
							state = 43;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var20_filter = new  MappingMapToExcel_file_4.seq1178_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 43;
							}
							else
							{
								state = 46;
								goto case 46;
							}
						case 43:
							state = 43;
							if (var20_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1180_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 44;
								goto case 44;
							}
						case 44:
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
							var20_filter = null;
							goto case 46;
						// Stage 10 (states 46, 48 and 49) uses var22_filter from seq1181_filter,
						// with content from seq1182_seq_ and var23_create_attribute_qname, then
						// moves to 51.
						case 46:
							state = 48;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var22_filter = new  MappingMapToExcel_file_4.seq1181_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 48;
							}
							else
							{
								state = 51;
								goto case 51;
							}
						case 48:
							state = 48;
							if (var22_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1182_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 49;
								goto case 49;
							}
						case 49:
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
							var22_filter = null;
							goto case 51;
						// Stage 11 (states 51, 53 and 54) uses var24_filter from seq1183_filter
						// and var25_create_attribute_qname. It continues at 56.
						case 51:
							state = 53;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var24_filter = new  MappingMapToExcel_file_4.seq1183_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 53;
							}
							else
							{
								state = 56;
								goto case 56;
							}
						case 53:
							state = 53;
							if (var24_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1184_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 54;
								goto case 54;
							}
						// Stage 11 cleanup releases var24_filter. The disposal happens only on
						// this exhaustion path, after the last node of the stage has been handed
						// out.
						case 54:
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
							var24_filter = null;
							goto case 56;
						// Stage 12 (states 56, 58 and 59) uses var26_filter from seq1185_filter
						// and var27_create_attribute_qname, then goes to 61.
						case 56:
							state = 58;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var26_filter = new  MappingMapToExcel_file_4.seq1185_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 58;
							}
							else
							{
								state = 61;
								goto case 61;
							}
						case 58:
							state = 58;
							if (var26_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1187_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 59;
								goto case 59;
							}
						case 59:
							state = 61;
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
							var26_filter = null;
							goto case 61;
						// Stage 13 (states 61, 63 and 64) uses var28_filter from seq1188_filter,
						// with seq1190_seq_ content and var29_create_attribute_qname. Its
						// successor is 66.
						case 61:
							state = 63;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var28_filter = new  MappingMapToExcel_file_4.seq1188_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 63;
							}
							else
							{
								state = 66;
								goto case 66;
							}
						case 63:
							state = 63;
							if (var28_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1190_seq_(closure.var29_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 64;
								goto case 64;
							}
						case 64:
							state = 66;
							Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
							var28_filter = null;
							goto case 66;
						// Stage 14 (states 66, 68 and 69) uses var30_filter from seq1191_filter
						// and var31_create_attribute_qname, then continues at 71.
						case 66:
							state = 68;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var30_filter = new  MappingMapToExcel_file_4.seq1191_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 68;
							}
							else
							{
								state = 71;
								goto case 71;
							}
						case 68:
							state = 68;
							if (var30_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1193_seq_(closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 69;
								goto case 69;
							}
						case 69:
							state = 71;
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
							var30_filter = null;
							goto case 71;
						// Stage 15 (states 71, 73 and 74) uses var32_filter from seq1194_filter
						// and var33_create_attribute_qname. It moves to 76 afterwards.
						case 71:
							state = 73;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var32_filter = new  MappingMapToExcel_file_4.seq1194_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 73;
							}
							else
							{
								state = 76;
								goto case 76;
							}
						case 73:
							state = 73;
							if (var32_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1195_seq_(closure.var33_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 74;
								goto case 74;
							}
						case 74:
							state = 76;
							Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
							var32_filter = null;
							goto case 76;
						// Stage 16 (states 76, 78 and 79) uses var34_filter from seq1196_filter
						// and var35_create_attribute_qname, then goes to 81.
						case 76:
							state = 78;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var34_filter = new  MappingMapToExcel_file_4.seq1196_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 78;
							}
							else
							{
								state = 81;
								goto case 81;
							}
						case 78:
							state = 78;
							if (var34_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1197_seq_(closure.var35_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 79;
								goto case 79;
							}
						case 79:
							state = 81;
							Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
							var34_filter = null;
							goto case 81;
						// Stage 17 (states 81, 83 and 84) uses var36_filter from seq1198_filter,
						// with seq1200_seq_ content and var37_create_attribute_qname, then
						// continues at 86.
						case 81:
							state = 83;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var36_filter = new  MappingMapToExcel_file_4.seq1198_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 83;
							}
							else
							{
								state = 86;
								goto case 86;
							}
						case 83:
							state = 83;
							if (var36_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1200_seq_(closure.var37_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 84;
								goto case 84;
							}
						case 84:
							state = 86;
							Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
							var36_filter = null;
							goto case 86;
						// Stage 18 (states 86, 88 and 89) uses var38_filter from seq1201_filter
						// and var39_create_attribute_qname. Its next state is 91.
						case 86:
							state = 88;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var38_filter = new  MappingMapToExcel_file_4.seq1201_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 88;
							}
							else
							{
								state = 91;
								goto case 91;
							}
						case 88:
							state = 88;
							if (var38_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1203_seq_(closure.var39_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 89;
								goto case 89;
							}
						case 89:
							state = 91;
							Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
							var38_filter = null;
							goto case 91;
						// Stage 19 (states 91, 93 and 94) uses var40_filter from seq1204_filter
						// and var41_create_attribute_qname, then goes to 96.
						case 91:
							state = 93;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var40_filter = new  MappingMapToExcel_file_4.seq1204_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 93;
							}
							else
							{
								state = 96;
								goto case 96;
							}
						case 93:
							state = 93;
							if (var40_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1206_seq_(closure.var41_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 94;
								goto case 94;
							}
						case 94:
							state = 96;
							Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
							var40_filter = null;
							goto case 96;
						// Stage 20 (states 96, 98 and 99) uses var42_filter from seq1207_filter,
						// with seq1208_seq_ content and var43_create_attribute_qname, then moves
						// to 101.
						case 96:
							state = 98;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var42_filter = new  MappingMapToExcel_file_4.seq1207_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 98;
							}
							else
							{
								state = 101;
								goto case 101;
							}
						case 98:
							state = 98;
							if (var42_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1208_seq_(closure.var43_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 99;
								goto case 99;
							}
						case 99:
							state = 101;
							Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
							var42_filter = null;
							goto case 101;
						// Stage 21 (states 101, 103 and 104) uses var44_filter from seq1209_filter
						// and var45_create_attribute_qname. It continues at 106.
						case 101:
							state = 103;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var44_filter = new  MappingMapToExcel_file_4.seq1209_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 103;
							}
							else
							{
								state = 106;
								goto case 106;
							}
						case 103:
							state = 103;
							if (var44_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1210_seq_(closure.var45_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 104;
								goto case 104;
							}
						case 104:
							state = 106;
							Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
							var44_filter = null;
							goto case 106;
						// Stage 22 (states 106, 108 and 109) uses var46_filter from seq1211_filter
						// and var47_create_attribute_qname, then goes to 111.
						case 106:
							state = 108;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var46_filter = new  MappingMapToExcel_file_4.seq1211_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 108;
							}
							else
							{
								state = 111;
								goto case 111;
							}
						case 108:
							state = 108;
							if (var46_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1213_seq_(closure.var47_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 109;
								goto case 109;
							}
						case 109:
							state = 111;
							Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
							var46_filter = null;
							goto case 111;
						// Stage 23 (states 111, 113 and 114) uses var48_filter from
						// seq1214_filter, with seq1216_seq_ content and
						// var49_create_attribute_qname. Its successor is 116.
						case 111:
							state = 113;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var48_filter = new  MappingMapToExcel_file_4.seq1214_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 113;
							}
							else
							{
								state = 116;
								goto case 116;
							}
						case 113:
							state = 113;
							if (var48_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1216_seq_(closure.var49_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 114;
								goto case 114;
							}
						case 114:
							state = 116;
							Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
							var48_filter = null;
							goto case 116;
						// Stage 24 (states 116, 118 and 119) uses var50_filter from seq1217_filter
						// and var51_create_attribute_qname, then continues at 121.
						case 116:
							state = 118;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var50_filter = new  MappingMapToExcel_file_4.seq1217_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 118;
							}
							else
							{
								state = 121;
								goto case 121;
							}
						case 118:
							state = 118;
							if (var50_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1219_seq_(closure.var51_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var50_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 119;
								goto case 119;
							}
						case 119:
							state = 121;
							Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
							var50_filter = null;
							goto case 121;
						// Stage 25 (states 121, 123 and 124) uses var52_filter from seq1220_filter
						// and var53_create_attribute_qname. It moves to 126 afterwards.
						case 121:
							state = 123;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var52_filter = new  MappingMapToExcel_file_4.seq1220_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 123;
							}
							else
							{
								state = 126;
								goto case 126;
							}
						case 123:
							state = 123;
							if (var52_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1221_seq_(closure.var53_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var52_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 124;
								goto case 124;
							}
						case 124:
							state = 126;
							Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
							var52_filter = null;
							goto case 126;
						// Stage 26 (states 126, 128 and 129) uses var54_filter from
						// seq1222_filter, with seq1223_seq_ content and
						// var55_create_attribute_qname, then goes to 131.
						case 126:
							state = 128;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var54_filter = new  MappingMapToExcel_file_4.seq1222_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 128;
							}
							else
							{
								state = 131;
								goto case 131;
							}
						case 128:
							state = 128;
							if (var54_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1223_seq_(closure.var55_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var54_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 129;
								goto case 129;
							}
						case 129:
							state = 131;
							Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
							var54_filter = null;
							goto case 131;
						// Stage 27 (states 131, 133 and 134) uses var56_filter from seq1224_filter
						// and var57_create_attribute_qname, then continues at 136.
						case 131:
							state = 133;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var56_filter = new  MappingMapToExcel_file_4.seq1224_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 133;
							}
							else
							{
								state = 136;
								goto case 136;
							}
						case 133:
							state = 133;
							if (var56_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1226_seq_(closure.var57_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var56_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 134;
								goto case 134;
							}
						case 134:
							state = 136;
							Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
							var56_filter = null;
							goto case 136;
						// Stage 28 (states 136, 138 and 139) uses var58_filter from seq1227_filter
						// and var59_create_attribute_qname. Its next state is 141.
						case 136:
							state = 138;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var58_filter = new  MappingMapToExcel_file_4.seq1227_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 138;
							}
							else
							{
								state = 141;
								goto case 141;
							}
						case 138:
							state = 138;
							if (var58_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1229_seq_(closure.var59_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var58_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 139;
								goto case 139;
							}
						case 139:
							state = 141;
							Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
							var58_filter = null;
							goto case 141;
						// Stage 29 (states 141, 143 and 144) uses var60_filter from
						// seq1230_filter, with seq1232_seq_ content and
						// var61_create_attribute_qname, then goes to 146.
						case 141:
							state = 143;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var60_filter = new  MappingMapToExcel_file_4.seq1230_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 143;
							}
							else
							{
								state = 146;
								goto case 146;
							}
						case 143:
							state = 143;
							if (var60_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1232_seq_(closure.var61_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var60_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 144;
								goto case 144;
							}
						case 144:
							state = 146;
							Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
							var60_filter = null;
							goto case 146;
						// Stage 30 (states 146, 148 and 149) uses var62_filter from seq1233_filter
						// and var63_create_attribute_qname, then moves to 151.
						case 146:
							state = 148;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var62_filter = new  MappingMapToExcel_file_4.seq1233_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 148;
							}
							else
							{
								state = 151;
								goto case 151;
							}
						case 148:
							state = 148;
							if (var62_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1234_seq_(closure.var63_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var62_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 149;
								goto case 149;
							}
						case 149:
							state = 151;
							Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
							var62_filter = null;
							goto case 151;
						// Stage 31 (states 151, 153 and 154) uses var64_filter from seq1235_filter
						// and var65_create_attribute_qname. It continues at 156.
						case 151:
							state = 153;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var64_filter = new  MappingMapToExcel_file_4.seq1235_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 153;
							}
							else
							{
								state = 156;
								goto case 156;
							}
						case 153:
							state = 153;
							if (var64_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1236_seq_(closure.var65_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var64_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 154;
								goto case 154;
							}
						case 154:
							state = 156;
							Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
							var64_filter = null;
							goto case 156;
						// Stage 32 (states 156, 158 and 159) uses var66_filter from
						// seq1237_filter, with seq1239_seq_ content and
						// var67_create_attribute_qname, then goes to 161.
						case 156:
							state = 158;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var66_filter = new  MappingMapToExcel_file_4.seq1237_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 158;
							}
							else
							{
								state = 161;
								goto case 161;
							}
						case 158:
							state = 158;
							if (var66_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1239_seq_(closure.var67_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var66_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 159;
								goto case 159;
							}
						case 159:
							state = 161;
							Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
							var66_filter = null;
							goto case 161;
						// Stage 33 (states 161, 163 and 164) uses var68_filter from seq1240_filter
						// and var69_create_attribute_qname, then continues at 166.
						case 161:
							state = 163;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var68_filter = new  MappingMapToExcel_file_4.seq1240_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 163;
							}
							else
							{
								state = 166;
								goto case 166;
							}
						case 163:
							state = 163;
							if (var68_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1242_seq_(closure.var69_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var68_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 164;
								goto case 164;
							}
						case 164:
							state = 166;
							Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
							var68_filter = null;
							goto case 166;
						// Stage 34 (states 166, 168 and 169) uses var70_filter from seq1243_filter
						// and var71_create_attribute_qname. Its successor is 171.
						case 166:
							state = 168;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var70_filter = new  MappingMapToExcel_file_4.seq1243_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 168;
							}
							else
							{
								state = 171;
								goto case 171;
							}
						case 168:
							state = 168;
							if (var70_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1245_seq_(closure.var71_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var70_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 169;
								goto case 169;
							}
						case 169:
							state = 171;
							Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
							var70_filter = null;
							goto case 171;
						// Stage 35 (states 171, 173 and 174) uses var72_filter from
						// seq1246_filter, with seq1247_seq_ content and
						// var73_create_attribute_qname, then moves to 176.
						case 171:
							state = 173;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var72_filter = new  MappingMapToExcel_file_4.seq1246_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 173;
							}
							else
							{
								state = 176;
								goto case 176;
							}
						case 173:
							state = 173;
							if (var72_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1247_seq_(closure.var73_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var72_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 174;
								goto case 174;
							}
						case 174:
							state = 176;
							Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
							var72_filter = null;
							goto case 176;
						// Stage 36 (states 176, 178 and 179) uses var74_filter from seq1248_filter
						// and var75_create_attribute_qname, then goes to 181.
						case 176:
							state = 178;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var74_filter = new  MappingMapToExcel_file_4.seq1248_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 178;
							}
							else
							{
								state = 181;
								goto case 181;
							}
						case 178:
							state = 178;
							if (var74_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1249_seq_(closure.var75_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var74_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 179;
								goto case 179;
							}
						case 179:
							state = 181;
							Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
							var74_filter = null;
							goto case 181;
						// Stage 37 (states 181, 183 and 184) uses var76_filter from
						// seq1250_filter, with seq1252_seq_ content and
						// var77_create_attribute_qname. It continues at 186.
						case 181:
							state = 183;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var76_filter = new  MappingMapToExcel_file_4.seq1250_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 183;
							}
							else
							{
								state = 186;
								goto case 186;
							}
						case 183:
							state = 183;
							if (var76_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1252_seq_(closure.var77_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var76_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 184;
								goto case 184;
							}
						case 184:
							state = 186;
							Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
							var76_filter = null;
							goto case 186;
						// Stage 38 (states 186, 188 and 189) uses var78_filter from seq1253_filter
						// and var79_create_attribute_qname, then goes to 191.
						case 186:
							state = 188;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var78_filter = new  MappingMapToExcel_file_4.seq1253_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 188;
							}
							else
							{
								state = 191;
								goto case 191;
							}
						case 188:
							state = 188;
							if (var78_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1255_seq_(closure.var79_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var78_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 189;
								goto case 189;
							}
						case 189:
							state = 191;
							Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
							var78_filter = null;
							goto case 191;
						// Stage 39 (states 191, 193 and 194) uses var80_filter from
						// seq1256_filter, with seq1258_seq_ content and
						// var81_create_attribute_qname. Its next state is 196.
						case 191:
							state = 193;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var80_filter = new  MappingMapToExcel_file_4.seq1256_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 193;
							}
							else
							{
								state = 196;
								goto case 196;
							}
						case 193:
							state = 193;
							if (var80_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1258_seq_(closure.var81_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var80_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 194;
								goto case 194;
							}
						case 194:
							state = 196;
							Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
							var80_filter = null;
							goto case 196;
						// Stage 40 (states 196, 198 and 199) uses var82_filter from seq1259_filter
						// and var83_create_attribute_qname, then hands over to the last stage at
						// 201.
						case 196:
							state = 198;
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								var82_filter = new  MappingMapToExcel_file_4.seq1259_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 198;
							}
							else
							{
								state = 201;
								goto case 201;
							}
						case 198:
							state = 198;
							if (var82_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1260_seq_(closure.var83_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var82_filter.Current));
								++pos;
								return true;
							}
							else
							{
								state = 199;
								goto case 199;
							}
						// Stage 40 cleanup. Like every earlier cleanup state, it has no return of
						// its own and falls straight into the next stage's start.
						case 199:
							state = 201;
							Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
							var82_filter = null;
							goto case 201;
						// Stage 41 (states 201, 203 and 204) is the last. Unlike the other stages,
						// it builds its node sequence inline instead of through a seqNNNN_filter
						// class, and it ends the whole sequence rather than jumping onward.
						case 201:
							state = 203;
							// This is the only start state whose else branch ends the sequence.
							// With no later stage to skip to, a false Exists sets state 0 and
							// returns false at once.
							if ((Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) == true)
							{
								// Filters the node returned by Core.First for child elements
								// matching a qualified name built from two fixed strings. The
								// other stages pass the whole closure field to their filter
								// constructors instead.
								var84_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 203;
							}
							else
							{
								// State 0 stops the while loop on any later call, so the
								// enumerator stays finished.
								state = 0;
								return false;
							}
						case 203:
							state = 203;
							if (var84_filter_elements_qname.MoveNext())
							{
								// Wraps each matching node with seq1261_seq_,
								// var85_create_attribute_qname and the shared
								// var5_create_attribute_qname, under the same element name as
								// every other stage.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new  MappingMapToExcel_file_4.seq1261_seq_(closure.var85_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var84_filter_elements_qname.Current));
								++pos;
								return true;
							}
							else
							{
								state = 204;
								goto case 204;
							}
						// Final cleanup runs once the stage 41 enumerator is exhausted. It is the
						// normal end of a run in which the closure field passed the Exists test.
						case 204:
							// State is set to 0 before disposal, so the next call skips the loop
							// even though var84_filter_elements_qname has just been released.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);
							var84_filter_elements_qname = null;
							return false;
						}
					}
					// Reached only when MoveNext is called after the sequence has finished, that
					// is, with state already 0.
					return false;
				}
			}
		}



		#endregion

	}
}
