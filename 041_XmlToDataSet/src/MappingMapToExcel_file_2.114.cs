/*
 * Lazily yields created elements by running 92 passes, in a fixed order, over the one closure
 * input closure.var1_filter_elements_qname. A pass runs only if Exists holds for that input. It
 * then builds its own seq…_filter enumerator over the input and yields one CreateElement result
 * per item. Each result combines the shared var3_create_qname, a pass-specific attribute name, the
 * shared var5_create_qname and the item. The integer field state records the pass and its phase,
 * so each MoveNext call resumes where the previous one returned; the open filter enumerator sits
 * in a per-pass field and is disposed when its pass ends. The output is the plain concatenation of
 * the passes, pass 1 first, and the first call that finds nothing further sets state to 0 and
 * returns false.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;

namespace XmlToDataSet
{
	/// <summary>
	/// Mapping function MapToExcel_file_2
	/// </summary>
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1260_join : System.Collections.IEnumerable
		{
			#region IEnumerable Members
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				/// <summary>
				/// Each call runs the switch until a case either puts a value in current and
				/// returns true, or reaches a terminal path that sets state to 0 and returns false.
				/// Cases that only change state leave the switch with break and loop again within
				/// the same call. So one call can pass through several skipped or finished passes
				/// before it yields. For example, if passes 1 and 2 produce nothing, a single call
				/// moves through states 1, 3, 4, 6, 8, 9 and 11 before pulling from pass 3.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the end; once it is set, later calls skip the loop and fall
					// through to the final return false, so calling again after the end keeps
					// yielding nothing.
					while (state != 0)
					{
						// States come in triples per pass: a start state (1, 6, 11, … 456), a loop
						// state (start + 2) and a cleanup state (start + 3), and the next pass
						// starts at start + 5. Pass 2, for example, uses 6, 8 and 9 and then hands
						// over to 11.
						switch(state)
						{
							// Pass 1 (state 1) opens the sequence; its start, loop and cleanup
							// states are 1, 3 and 4.
							case 1:
							{
								// When Exists reports false for
								// closure.var1_filter_elements_qname, no enumerator is created and
								// control jumps straight to state 6, the start of pass 2. Every
								// later start state repeats this test on the same field.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								// A new seq1261_filter over the shared input is enumerated. Its
								// enumerator is kept in a field rather than a local, so the pass
								// can resume on the next MoveNext call.
								var2_filter = new seq1261_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// Moving to the loop state without returning means the first item
								// is pulled within this same call.
								state = 3;
								break;
							}
							case 3:
							{
								// When the filter runs dry, the pass moves to cleanup state 4
								// instead of returning, so the next pass can begin within this
								// call.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									break;
								}
								// Each filter item becomes one output element. CreateElement gets
								// the shared var3_create_qname and a seq1263_seq_ built from this
								// pass's var4_create_attribute_qname, the shared var5_create_qname
								// and the item cast to IMFNode. An item that is not an IMFNode
								// makes the cast throw InvalidCastException.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1263_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								// pos counts yielded elements across all passes and is not reset
								// between them; after 3 items from pass 1 and 2 from pass 2, it
								// has grown by 5.
								pos++;
								// Returning leaves state at 3, so the next call resumes with
								// var2_filter's next item.
								return true;
							}
							// The next state is set before disposal, so an exception from Dispose
							// would not bring a later call back into this cleanup; the field is
							// then cleared so the finished enumerator is not touched again.
							case 4:
							{
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							}
							// Pass 2 (state 6): if Exists fails, it skips to 11; otherwise
							// seq1264_filter opens and the pass loops in state 8.
							case 6:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								var6_filter = new seq1264_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 8;
								break;
							}
							case 8:
							{
								if (!var6_filter.MoveNext())
								{
									state = 9;
									break;
								}
								// Yields one element per var6_filter item via seq1267_seq_ and
								// var7_create_attribute_qname; exhaustion goes to state 9.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1267_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 2; pass 3 starts at state 11.
							case 9:
							{
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							}
							// Pass 3 (state 11): if Exists fails, it skips to 16; otherwise
							// seq1268_filter opens and the pass loops in state 13.
							case 11:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									break;
								}
								var8_filter = new seq1268_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 13;
								break;
							}
							case 13:
							{
								if (!var8_filter.MoveNext())
								{
									state = 14;
									break;
								}
								// Yields one element per var8_filter item via seq1271_seq_ and
								// var9_create_attribute_qname; exhaustion goes to state 14.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1271_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 3; pass 4 starts at state 16.
							case 14:
							{
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								break;
							}
							// Pass 4 (state 16): if Exists fails, it skips to 21; otherwise
							// seq1272_filter opens and the pass loops in state 18.
							case 16:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									break;
								}
								var10_filter = new seq1272_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 18;
								break;
							}
							case 18:
							{
								if (!var10_filter.MoveNext())
								{
									state = 19;
									break;
								}
								// Yields one element per var10_filter item via seq1275_seq_ and
								// var11_create_attribute_qname; exhaustion goes to state 19.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1275_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 4; pass 5 starts at state 21.
							case 19:
							{
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								break;
							}
							// Pass 5 (state 21): if Exists fails, it skips to 26; otherwise
							// seq1276_filter opens and the pass loops in state 23.
							case 21:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									break;
								}
								var12_filter = new seq1276_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 23;
								break;
							}
							case 23:
							{
								if (!var12_filter.MoveNext())
								{
									state = 24;
									break;
								}
								// Yields one element per var12_filter item via seq1279_seq_ and
								// var13_create_attribute_qname; exhaustion goes to state 24.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1279_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 5; pass 6 starts at state 26.
							case 24:
							{
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								break;
							}
							// Pass 6 (state 26): if Exists fails, it skips to 31; otherwise
							// seq1280_filter opens and the pass loops in state 28.
							case 26:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									break;
								}
								var14_filter = new seq1280_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 28;
								break;
							}
							case 28:
							{
								if (!var14_filter.MoveNext())
								{
									state = 29;
									break;
								}
								// Yields one element per var14_filter item via seq1283_seq_ and
								// var15_create_attribute_qname; exhaustion goes to state 29.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1283_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 6; pass 7 starts at state 31.
							case 29:
							{
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								break;
							}
							// Pass 7 (state 31): if Exists fails, it skips to 36; otherwise
							// seq1284_filter opens and the pass loops in state 33.
							case 31:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									break;
								}
								var16_filter = new seq1284_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 33;
								break;
							}
							case 33:
							{
								if (!var16_filter.MoveNext())
								{
									state = 34;
									break;
								}
								// Yields one element per var16_filter item via seq1287_seq_ and
								// var17_create_attribute_qname; exhaustion goes to state 34.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1287_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 7; pass 8 starts at state 36.
							case 34:
							{
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								break;
							}
							// Pass 8 (state 36): if Exists fails, it skips to 41; otherwise
							// seq1288_filter opens and the pass loops in state 38.
							case 36:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									break;
								}
								var18_filter = new seq1288_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 38;
								break;
							}
							case 38:
							{
								if (!var18_filter.MoveNext())
								{
									state = 39;
									break;
								}
								// Yields one element per var18_filter item via seq1291_seq_ and
								// var19_create_attribute_qname; exhaustion goes to state 39.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1291_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 8; pass 9 starts at state 41.
							case 39:
							{
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								break;
							}
							// Pass 9 (state 41): if Exists fails, it skips to 46; otherwise
							// seq1292_filter opens and the pass loops in state 43.
							case 41:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									break;
								}
								var20_filter = new seq1292_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 43;
								break;
							}
							case 43:
							{
								if (!var20_filter.MoveNext())
								{
									state = 44;
									break;
								}
								// Yields one element per var20_filter item via seq1294_seq_ and
								// var21_create_attribute_qname; exhaustion goes to state 44.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1294_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 9; pass 10 starts at state 46.
							case 44:
							{
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								break;
							}
							// Pass 10 (state 46): if Exists fails, it skips to 51; otherwise
							// seq1295_filter opens and the pass loops in state 48.
							case 46:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									break;
								}
								var22_filter = new seq1295_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 48;
								break;
							}
							case 48:
							{
								if (!var22_filter.MoveNext())
								{
									state = 49;
									break;
								}
								// Yields one element per var22_filter item via seq1298_seq_ and
								// var23_create_attribute_qname; exhaustion goes to state 49.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1298_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 10; pass 11 starts at state 51.
							case 49:
							{
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								break;
							}
							// Pass 11 (state 51): if Exists fails, it skips to 56; otherwise
							// seq1299_filter opens and the pass loops in state 53.
							case 51:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									break;
								}
								var24_filter = new seq1299_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 53;
								break;
							}
							case 53:
							{
								if (!var24_filter.MoveNext())
								{
									state = 54;
									break;
								}
								// Yields one element per var24_filter item via seq1302_seq_ and
								// var25_create_attribute_qname; exhaustion goes to state 54.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1302_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 11; pass 12 starts at state 56.
							case 54:
							{
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								break;
							}
							// Pass 12 (state 56): if Exists fails, it skips to 61; otherwise
							// seq1303_filter opens and the pass loops in state 58.
							case 56:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									break;
								}
								var26_filter = new seq1303_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 58;
								break;
							}
							case 58:
							{
								if (!var26_filter.MoveNext())
								{
									state = 59;
									break;
								}
								// Yields one element per var26_filter item via seq1306_seq_ and
								// var27_create_attribute_qname; exhaustion goes to state 59.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1306_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 12; pass 13 starts at state 61.
							case 59:
							{
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								break;
							}
							// Pass 13 (state 61): if Exists fails, it skips to 66; otherwise
							// seq1307_filter opens and the pass loops in state 63.
							case 61:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									break;
								}
								var28_filter = new seq1307_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 63;
								break;
							}
							case 63:
							{
								if (!var28_filter.MoveNext())
								{
									state = 64;
									break;
								}
								// Yields one element per var28_filter item via seq1310_seq_ and
								// var29_create_attribute_qname; exhaustion goes to state 64.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1310_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 13; pass 14 starts at state 66.
							case 64:
							{
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								break;
							}
							// Pass 14 (state 66): if Exists fails, it skips to 71; otherwise
							// seq1311_filter opens and the pass loops in state 68.
							case 66:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									break;
								}
								var30_filter = new seq1311_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 68;
								break;
							}
							case 68:
							{
								if (!var30_filter.MoveNext())
								{
									state = 69;
									break;
								}
								// Yields one element per var30_filter item via seq1314_seq_ and
								// var31_create_attribute_qname; exhaustion goes to state 69.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1314_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 14; pass 15 starts at state 71.
							case 69:
							{
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								break;
							}
							// Pass 15 (state 71): if Exists fails, it skips to 76; otherwise
							// seq1315_filter opens and the pass loops in state 73.
							case 71:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 76;
									break;
								}
								var32_filter = new seq1315_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 73;
								break;
							}
							case 73:
							{
								if (!var32_filter.MoveNext())
								{
									state = 74;
									break;
								}
								// Yields one element per var32_filter item via seq1318_seq_ and
								// var33_create_attribute_qname; exhaustion goes to state 74.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1318_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 15; pass 16 starts at state 76.
							case 74:
							{
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								break;
							}
							// Pass 16 (state 76): if Exists fails, it skips to 81; otherwise
							// seq1319_filter opens and the pass loops in state 78.
							case 76:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 81;
									break;
								}
								var34_filter = new seq1319_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 78;
								break;
							}
							case 78:
							{
								if (!var34_filter.MoveNext())
								{
									state = 79;
									break;
								}
								// Yields one element per var34_filter item via seq1322_seq_ and
								// var35_create_attribute_qname; exhaustion goes to state 79.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1322_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 16; pass 17 starts at state 81.
							case 79:
							{
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								break;
							}
							// Pass 17 (state 81): if Exists fails, it skips to 86; otherwise
							// seq1323_filter opens and the pass loops in state 83.
							case 81:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 86;
									break;
								}
								var36_filter = new seq1323_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 83;
								break;
							}
							case 83:
							{
								if (!var36_filter.MoveNext())
								{
									state = 84;
									break;
								}
								// Yields one element per var36_filter item via seq1325_seq_ and
								// var37_create_attribute_qname; exhaustion goes to state 84.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1325_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 17; pass 18 starts at state 86.
							case 84:
							{
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
								var36_filter = null;
								break;
							}
							// Pass 18 (state 86): if Exists fails, it skips to 91; otherwise
							// seq1326_filter opens and the pass loops in state 88.
							case 86:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 91;
									break;
								}
								var38_filter = new seq1326_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 88;
								break;
							}
							case 88:
							{
								if (!var38_filter.MoveNext())
								{
									state = 89;
									break;
								}
								// Yields one element per var38_filter item via seq1329_seq_ and
								// var39_create_attribute_qname; exhaustion goes to state 89.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1329_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 18; pass 19 starts at state 91.
							case 89:
							{
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
								var38_filter = null;
								break;
							}
							// Pass 19 (state 91): if Exists fails, it skips to 96; otherwise
							// seq1330_filter opens and the pass loops in state 93.
							case 91:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 96;
									break;
								}
								var40_filter = new seq1330_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 93;
								break;
							}
							case 93:
							{
								if (!var40_filter.MoveNext())
								{
									state = 94;
									break;
								}
								// Yields one element per var40_filter item via seq1333_seq_ and
								// var41_create_attribute_qname; exhaustion goes to state 94.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1333_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 19; pass 20 starts at state 96.
							case 94:
							{
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
								var40_filter = null;
								break;
							}
							// Pass 20 (state 96): if Exists fails, it skips to 101; otherwise
							// seq1334_filter opens and the pass loops in state 98.
							case 96:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 101;
									break;
								}
								var42_filter = new seq1334_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 98;
								break;
							}
							case 98:
							{
								if (!var42_filter.MoveNext())
								{
									state = 99;
									break;
								}
								// Yields one element per var42_filter item via seq1337_seq_ and
								// var43_create_attribute_qname; exhaustion goes to state 99.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1337_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 20; pass 21 starts at state 101.
							case 99:
							{
								state = 101;
								Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
								var42_filter = null;
								break;
							}
							// Pass 21 (state 101): if Exists fails, it skips to 106; otherwise
							// seq1338_filter opens and the pass loops in state 103.
							case 101:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 106;
									break;
								}
								var44_filter = new seq1338_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 103;
								break;
							}
							case 103:
							{
								if (!var44_filter.MoveNext())
								{
									state = 104;
									break;
								}
								// Yields one element per var44_filter item via seq1341_seq_ and
								// var45_create_attribute_qname; exhaustion goes to state 104.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1341_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 21; pass 22 starts at state 106.
							case 104:
							{
								state = 106;
								Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
								var44_filter = null;
								break;
							}
							// Pass 22 (state 106): if Exists fails, it skips to 111; otherwise
							// seq1342_filter opens and the pass loops in state 108.
							case 106:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 111;
									break;
								}
								var46_filter = new seq1342_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 108;
								break;
							}
							case 108:
							{
								if (!var46_filter.MoveNext())
								{
									state = 109;
									break;
								}
								// Yields one element per var46_filter item via seq1345_seq_ and
								// var47_create_attribute_qname; exhaustion goes to state 109.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1345_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 22; pass 23 starts at state 111.
							case 109:
							{
								state = 111;
								Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
								var46_filter = null;
								break;
							}
							// Pass 23 (state 111): if Exists fails, it skips to 116; otherwise
							// seq1346_filter opens and the pass loops in state 113.
							case 111:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 116;
									break;
								}
								var48_filter = new seq1346_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 113;
								break;
							}
							case 113:
							{
								if (!var48_filter.MoveNext())
								{
									state = 114;
									break;
								}
								// Yields one element per var48_filter item via seq1349_seq_ and
								// var49_create_attribute_qname; exhaustion goes to state 114.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1349_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 23; pass 24 starts at state 116.
							case 114:
							{
								state = 116;
								Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
								var48_filter = null;
								break;
							}
							// Pass 24 (state 116): if Exists fails, it skips to 121; otherwise
							// seq1350_filter opens and the pass loops in state 118.
							case 116:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 121;
									break;
								}
								var50_filter = new seq1350_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 118;
								break;
							}
							case 118:
							{
								if (!var50_filter.MoveNext())
								{
									state = 119;
									break;
								}
								// Yields one element per var50_filter item via seq1353_seq_ and
								// var51_create_attribute_qname; exhaustion goes to state 119.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1353_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var50_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 24; pass 25 starts at state 121.
							case 119:
							{
								state = 121;
								Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
								var50_filter = null;
								break;
							}
							// Pass 25 (state 121): if Exists fails, it skips to 126; otherwise
							// seq1354_filter opens and the pass loops in state 123.
							case 121:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 126;
									break;
								}
								var52_filter = new seq1354_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 123;
								break;
							}
							case 123:
							{
								if (!var52_filter.MoveNext())
								{
									state = 124;
									break;
								}
								// Yields one element per var52_filter item via seq1356_seq_ and
								// var53_create_attribute_qname; exhaustion goes to state 124.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1356_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var52_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 25; pass 26 starts at state 126.
							case 124:
							{
								state = 126;
								Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
								var52_filter = null;
								break;
							}
							// Pass 26 (state 126): if Exists fails, it skips to 131; otherwise
							// seq1357_filter opens and the pass loops in state 128.
							case 126:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 131;
									break;
								}
								var54_filter = new seq1357_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 128;
								break;
							}
							case 128:
							{
								if (!var54_filter.MoveNext())
								{
									state = 129;
									break;
								}
								// Yields one element per var54_filter item via seq1360_seq_ and
								// var55_create_attribute_qname; exhaustion goes to state 129.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1360_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var54_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 26; pass 27 starts at state 131.
							case 129:
							{
								state = 131;
								Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
								var54_filter = null;
								break;
							}
							// Pass 27 (state 131): if Exists fails, it skips to 136; otherwise
							// seq1361_filter opens and the pass loops in state 133.
							case 131:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 136;
									break;
								}
								var56_filter = new seq1361_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 133;
								break;
							}
							case 133:
							{
								if (!var56_filter.MoveNext())
								{
									state = 134;
									break;
								}
								// Yields one element per var56_filter item via seq1364_seq_ and
								// var57_create_attribute_qname; exhaustion goes to state 134.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1364_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var56_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 27; pass 28 starts at state 136.
							case 134:
							{
								state = 136;
								Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
								var56_filter = null;
								break;
							}
							// Pass 28 (state 136): if Exists fails, it skips to 141; otherwise
							// seq1365_filter opens and the pass loops in state 138.
							case 136:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 141;
									break;
								}
								var58_filter = new seq1365_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 138;
								break;
							}
							case 138:
							{
								if (!var58_filter.MoveNext())
								{
									state = 139;
									break;
								}
								// Yields one element per var58_filter item via seq1368_seq_ and
								// var59_create_attribute_qname; exhaustion goes to state 139.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1368_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var58_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 28; pass 29 starts at state 141.
							case 139:
							{
								state = 141;
								Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
								var58_filter = null;
								break;
							}
							// Pass 29 (state 141): if Exists fails, it skips to 146; otherwise
							// seq1369_filter opens and the pass loops in state 143.
							case 141:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 146;
									break;
								}
								var60_filter = new seq1369_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 143;
								break;
							}
							case 143:
							{
								if (!var60_filter.MoveNext())
								{
									state = 144;
									break;
								}
								// Yields one element per var60_filter item via seq1372_seq_ and
								// var61_create_attribute_qname; exhaustion goes to state 144.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1372_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var60_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 29; pass 30 starts at state 146.
							case 144:
							{
								state = 146;
								Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
								var60_filter = null;
								break;
							}
							// Pass 30 (state 146): if Exists fails, it skips to 151; otherwise
							// seq1373_filter opens and the pass loops in state 148.
							case 146:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 151;
									break;
								}
								var62_filter = new seq1373_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 148;
								break;
							}
							case 148:
							{
								if (!var62_filter.MoveNext())
								{
									state = 149;
									break;
								}
								// Yields one element per var62_filter item via seq1376_seq_ and
								// var63_create_attribute_qname; exhaustion goes to state 149.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1376_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var62_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 30; pass 31 starts at state 151.
							case 149:
							{
								state = 151;
								Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
								var62_filter = null;
								break;
							}
							// Pass 31 (state 151): if Exists fails, it skips to 156; otherwise
							// seq1377_filter opens and the pass loops in state 153.
							case 151:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 156;
									break;
								}
								var64_filter = new seq1377_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 153;
								break;
							}
							case 153:
							{
								if (!var64_filter.MoveNext())
								{
									state = 154;
									break;
								}
								// Yields one element per var64_filter item via seq1380_seq_ and
								// var65_create_attribute_qname; exhaustion goes to state 154.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1380_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var64_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 31; pass 32 starts at state 156.
							case 154:
							{
								state = 156;
								Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
								var64_filter = null;
								break;
							}
							// Pass 32 (state 156): if Exists fails, it skips to 161; otherwise
							// seq1381_filter opens and the pass loops in state 158.
							case 156:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 161;
									break;
								}
								var66_filter = new seq1381_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 158;
								break;
							}
							case 158:
							{
								if (!var66_filter.MoveNext())
								{
									state = 159;
									break;
								}
								// Yields one element per var66_filter item via seq1384_seq_ and
								// var67_create_attribute_qname; exhaustion goes to state 159.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1384_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var66_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 32; pass 33 starts at state 161.
							case 159:
							{
								state = 161;
								Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
								var66_filter = null;
								break;
							}
							// Pass 33 (state 161): if Exists fails, it skips to 166; otherwise
							// seq1385_filter opens and the pass loops in state 163.
							case 161:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 166;
									break;
								}
								var68_filter = new seq1385_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 163;
								break;
							}
							case 163:
							{
								if (!var68_filter.MoveNext())
								{
									state = 164;
									break;
								}
								// Yields one element per var68_filter item via seq1387_seq_ and
								// var69_create_attribute_qname; exhaustion goes to state 164.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1387_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var68_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 33; pass 34 starts at state 166.
							case 164:
							{
								state = 166;
								Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
								var68_filter = null;
								break;
							}
							// Pass 34 (state 166): if Exists fails, it skips to 171; otherwise
							// seq1388_filter opens and the pass loops in state 168.
							case 166:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 171;
									break;
								}
								var70_filter = new seq1388_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 168;
								break;
							}
							case 168:
							{
								if (!var70_filter.MoveNext())
								{
									state = 169;
									break;
								}
								// Yields one element per var70_filter item via seq1391_seq_ and
								// var71_create_attribute_qname; exhaustion goes to state 169.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1391_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var70_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 34; pass 35 starts at state 171.
							case 169:
							{
								state = 171;
								Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
								var70_filter = null;
								break;
							}
							// Pass 35 (state 171): if Exists fails, it skips to 176; otherwise
							// seq1392_filter opens and the pass loops in state 173.
							case 171:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 176;
									break;
								}
								var72_filter = new seq1392_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 173;
								break;
							}
							case 173:
							{
								if (!var72_filter.MoveNext())
								{
									state = 174;
									break;
								}
								// Yields one element per var72_filter item via seq1395_seq_ and
								// var73_create_attribute_qname; exhaustion goes to state 174.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1395_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var72_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 35; pass 36 starts at state 176.
							case 174:
							{
								state = 176;
								Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
								var72_filter = null;
								break;
							}
							// Pass 36 (state 176): if Exists fails, it skips to 181; otherwise
							// seq1396_filter opens and the pass loops in state 178.
							case 176:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 181;
									break;
								}
								var74_filter = new seq1396_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 178;
								break;
							}
							case 178:
							{
								if (!var74_filter.MoveNext())
								{
									state = 179;
									break;
								}
								// Yields one element per var74_filter item via seq1399_seq_ and
								// var75_create_attribute_qname; exhaustion goes to state 179.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1399_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var74_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 36; pass 37 starts at state 181.
							case 179:
							{
								state = 181;
								Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
								var74_filter = null;
								break;
							}
							// Pass 37 (state 181): if Exists fails, it skips to 186; otherwise
							// seq1400_filter opens and the pass loops in state 183.
							case 181:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 186;
									break;
								}
								var76_filter = new seq1400_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 183;
								break;
							}
							case 183:
							{
								if (!var76_filter.MoveNext())
								{
									state = 184;
									break;
								}
								// Yields one element per var76_filter item via seq1403_seq_ and
								// var77_create_attribute_qname; exhaustion goes to state 184.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1403_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var76_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 37; pass 38 starts at state 186.
							case 184:
							{
								state = 186;
								Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
								var76_filter = null;
								break;
							}
							// Pass 38 (state 186): if Exists fails, it skips to 191; otherwise
							// seq1404_filter opens and the pass loops in state 188.
							case 186:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 191;
									break;
								}
								var78_filter = new seq1404_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 188;
								break;
							}
							case 188:
							{
								if (!var78_filter.MoveNext())
								{
									state = 189;
									break;
								}
								// Yields one element per var78_filter item via seq1407_seq_ and
								// var79_create_attribute_qname; exhaustion goes to state 189.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1407_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var78_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 38; pass 39 starts at state 191.
							case 189:
							{
								state = 191;
								Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
								var78_filter = null;
								break;
							}
							// Pass 39 (state 191): if Exists fails, it skips to 196; otherwise
							// seq1408_filter opens and the pass loops in state 193.
							case 191:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 196;
									break;
								}
								var80_filter = new seq1408_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 193;
								break;
							}
							case 193:
							{
								if (!var80_filter.MoveNext())
								{
									state = 194;
									break;
								}
								// Yields one element per var80_filter item via seq1411_seq_ and
								// var81_create_attribute_qname; exhaustion goes to state 194.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1411_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var80_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 39; pass 40 starts at state 196.
							case 194:
							{
								state = 196;
								Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
								var80_filter = null;
								break;
							}
							// Pass 40 (state 196): if Exists fails, it skips to 201; otherwise
							// seq1412_filter opens and the pass loops in state 198.
							case 196:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 201;
									break;
								}
								var82_filter = new seq1412_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 198;
								break;
							}
							case 198:
							{
								if (!var82_filter.MoveNext())
								{
									state = 199;
									break;
								}
								// Yields one element per var82_filter item via seq1415_seq_ and
								// var83_create_attribute_qname; exhaustion goes to state 199.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1415_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var82_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 40; pass 41 starts at state 201.
							case 199:
							{
								state = 201;
								Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
								var82_filter = null;
								break;
							}
							// Pass 41 (state 201): if Exists fails, it skips to 206; otherwise
							// seq1416_filter opens and the pass loops in state 203.
							case 201:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 206;
									break;
								}
								var84_filter = new seq1416_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 203;
								break;
							}
							case 203:
							{
								if (!var84_filter.MoveNext())
								{
									state = 204;
									break;
								}
								// Yields one element per var84_filter item via seq1418_seq_ and
								// var85_create_attribute_qname; exhaustion goes to state 204.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1418_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var84_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 41; pass 42 starts at state 206.
							case 204:
							{
								state = 206;
								Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
								var84_filter = null;
								break;
							}
							// Pass 42 (state 206): if Exists fails, it skips to 211; otherwise
							// seq1419_filter opens and the pass loops in state 208.
							case 206:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 211;
									break;
								}
								var86_filter = new seq1419_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 208;
								break;
							}
							case 208:
							{
								if (!var86_filter.MoveNext())
								{
									state = 209;
									break;
								}
								// Yields one element per var86_filter item via seq1422_seq_ and
								// var87_create_attribute_qname; exhaustion goes to state 209.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1422_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var86_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 42; pass 43 starts at state 211.
							case 209:
							{
								state = 211;
								Altova.Mapforce.MFEnumerator.Dispose(var86_filter);
								var86_filter = null;
								break;
							}
							// Pass 43 (state 211): if Exists fails, it skips to 216; otherwise
							// seq1423_filter opens and the pass loops in state 213.
							case 211:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 216;
									break;
								}
								var88_filter = new seq1423_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 213;
								break;
							}
							case 213:
							{
								if (!var88_filter.MoveNext())
								{
									state = 214;
									break;
								}
								// Yields one element per var88_filter item via seq1426_seq_ and
								// var89_create_attribute_qname; exhaustion goes to state 214.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1426_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var88_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 43; pass 44 starts at state 216.
							case 214:
							{
								state = 216;
								Altova.Mapforce.MFEnumerator.Dispose(var88_filter);
								var88_filter = null;
								break;
							}
							// Pass 44 (state 216): if Exists fails, it skips to 221; otherwise
							// seq1427_filter opens and the pass loops in state 218.
							case 216:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 221;
									break;
								}
								var90_filter = new seq1427_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 218;
								break;
							}
							case 218:
							{
								if (!var90_filter.MoveNext())
								{
									state = 219;
									break;
								}
								// Yields one element per var90_filter item via seq1430_seq_ and
								// var91_create_attribute_qname; exhaustion goes to state 219.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1430_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var90_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 44; pass 45 starts at state 221.
							case 219:
							{
								state = 221;
								Altova.Mapforce.MFEnumerator.Dispose(var90_filter);
								var90_filter = null;
								break;
							}
							// Pass 45 (state 221): if Exists fails, it skips to 226; otherwise
							// seq1431_filter opens and the pass loops in state 223.
							case 221:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 226;
									break;
								}
								var92_filter = new seq1431_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 223;
								break;
							}
							case 223:
							{
								if (!var92_filter.MoveNext())
								{
									state = 224;
									break;
								}
								// Yields one element per var92_filter item via seq1434_seq_ and
								// var93_create_attribute_qname; exhaustion goes to state 224.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1434_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var92_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 45; pass 46 starts at state 226.
							case 224:
							{
								state = 226;
								Altova.Mapforce.MFEnumerator.Dispose(var92_filter);
								var92_filter = null;
								break;
							}
							// Pass 46 (state 226): if Exists fails, it skips to 231; otherwise
							// seq1435_filter opens and the pass loops in state 228.
							case 226:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 231;
									break;
								}
								var94_filter = new seq1435_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 228;
								break;
							}
							case 228:
							{
								if (!var94_filter.MoveNext())
								{
									state = 229;
									break;
								}
								// Yields one element per var94_filter item via seq1438_seq_ and
								// var95_create_attribute_qname; exhaustion goes to state 229.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1438_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var94_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 46, the halfway point of the 92 passes; pass 47 starts at
							// state 231.
							case 229:
							{
								state = 231;
								Altova.Mapforce.MFEnumerator.Dispose(var94_filter);
								var94_filter = null;
								break;
							}
							// Pass 47 (state 231): if Exists fails, it skips to 236; otherwise
							// seq1439_filter opens and the pass loops in state 233.
							case 231:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 236;
									break;
								}
								var96_filter = new seq1439_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 233;
								break;
							}
							case 233:
							{
								if (!var96_filter.MoveNext())
								{
									state = 234;
									break;
								}
								// Yields one element per var96_filter item via seq1442_seq_ and
								// var97_create_attribute_qname; exhaustion goes to state 234.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1442_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var96_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 47; pass 48 starts at state 236.
							case 234:
							{
								state = 236;
								Altova.Mapforce.MFEnumerator.Dispose(var96_filter);
								var96_filter = null;
								break;
							}
							// Pass 48 (state 236): if Exists fails, it skips to 241; otherwise
							// seq1443_filter opens and the pass loops in state 238.
							case 236:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 241;
									break;
								}
								var98_filter = new seq1443_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 238;
								break;
							}
							case 238:
							{
								if (!var98_filter.MoveNext())
								{
									state = 239;
									break;
								}
								// Yields one element per var98_filter item via seq1446_seq_ and
								// var99_create_attribute_qname; exhaustion goes to state 239.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1446_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var98_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 48; pass 49 starts at state 241.
							case 239:
							{
								state = 241;
								Altova.Mapforce.MFEnumerator.Dispose(var98_filter);
								var98_filter = null;
								break;
							}
							// Pass 49 (state 241): if Exists fails, it skips to 246; otherwise
							// seq1447_filter opens and the pass loops in state 243.
							case 241:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 246;
									break;
								}
								var100_filter = new seq1447_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 243;
								break;
							}
							case 243:
							{
								if (!var100_filter.MoveNext())
								{
									state = 244;
									break;
								}
								// Yields one element per var100_filter item via seq1449_seq_ and
								// var101_create_attribute_qname; exhaustion goes to state 244.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1449_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var100_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 49; pass 50 starts at state 246.
							case 244:
							{
								state = 246;
								Altova.Mapforce.MFEnumerator.Dispose(var100_filter);
								var100_filter = null;
								break;
							}
							// Pass 50 (state 246): if Exists fails, it skips to 251; otherwise
							// seq1450_filter opens and the pass loops in state 248.
							case 246:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 251;
									break;
								}
								var102_filter = new seq1450_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 248;
								break;
							}
							case 248:
							{
								if (!var102_filter.MoveNext())
								{
									state = 249;
									break;
								}
								// Yields one element per var102_filter item via seq1453_seq_ and
								// var103_create_attribute_qname; exhaustion goes to state 249.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1453_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var102_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 50; pass 51 starts at state 251.
							case 249:
							{
								state = 251;
								Altova.Mapforce.MFEnumerator.Dispose(var102_filter);
								var102_filter = null;
								break;
							}
							// Pass 51 (state 251): if Exists fails, it skips to 256; otherwise
							// seq1454_filter opens and the pass loops in state 253.
							case 251:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 256;
									break;
								}
								var104_filter = new seq1454_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 253;
								break;
							}
							case 253:
							{
								if (!var104_filter.MoveNext())
								{
									state = 254;
									break;
								}
								// Yields one element per var104_filter item via seq1457_seq_ and
								// var105_create_attribute_qname; exhaustion goes to state 254.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1457_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var104_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 51; pass 52 starts at state 256.
							case 254:
							{
								state = 256;
								Altova.Mapforce.MFEnumerator.Dispose(var104_filter);
								var104_filter = null;
								break;
							}
							// Pass 52 (state 256): if Exists fails, it skips to 261; otherwise
							// seq1458_filter opens and the pass loops in state 258.
							case 256:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 261;
									break;
								}
								var106_filter = new seq1458_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 258;
								break;
							}
							case 258:
							{
								if (!var106_filter.MoveNext())
								{
									state = 259;
									break;
								}
								// Yields one element per var106_filter item via seq1461_seq_ and
								// var107_create_attribute_qname; exhaustion goes to state 259.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1461_seq_(closure.var107_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var106_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 52; pass 53 starts at state 261.
							case 259:
							{
								state = 261;
								Altova.Mapforce.MFEnumerator.Dispose(var106_filter);
								var106_filter = null;
								break;
							}
							// Pass 53 (state 261): if Exists fails, it skips to 266; otherwise
							// seq1462_filter opens and the pass loops in state 263.
							case 261:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 266;
									break;
								}
								var108_filter = new seq1462_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 263;
								break;
							}
							case 263:
							{
								if (!var108_filter.MoveNext())
								{
									state = 264;
									break;
								}
								// Yields one element per var108_filter item via seq1465_seq_ and
								// var109_create_attribute_qname; exhaustion goes to state 264.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1465_seq_(closure.var109_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var108_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 53; pass 54 starts at state 266.
							case 264:
							{
								state = 266;
								Altova.Mapforce.MFEnumerator.Dispose(var108_filter);
								var108_filter = null;
								break;
							}
							// Pass 54 (state 266): if Exists fails, it skips to 271; otherwise
							// seq1466_filter opens and the pass loops in state 268.
							case 266:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 271;
									break;
								}
								var110_filter = new seq1466_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 268;
								break;
							}
							case 268:
							{
								if (!var110_filter.MoveNext())
								{
									state = 269;
									break;
								}
								// Yields one element per var110_filter item via seq1469_seq_ and
								// var111_create_attribute_qname; exhaustion goes to state 269.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1469_seq_(closure.var111_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var110_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 54; pass 55 starts at state 271.
							case 269:
							{
								state = 271;
								Altova.Mapforce.MFEnumerator.Dispose(var110_filter);
								var110_filter = null;
								break;
							}
							// Pass 55 (state 271): if Exists fails, it skips to 276; otherwise
							// seq1470_filter opens and the pass loops in state 273.
							case 271:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 276;
									break;
								}
								var112_filter = new seq1470_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 273;
								break;
							}
							case 273:
							{
								if (!var112_filter.MoveNext())
								{
									state = 274;
									break;
								}
								// Yields one element per var112_filter item via seq1473_seq_ and
								// var113_create_attribute_qname; exhaustion goes to state 274.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1473_seq_(closure.var113_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var112_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 55; pass 56 starts at state 276.
							case 274:
							{
								state = 276;
								Altova.Mapforce.MFEnumerator.Dispose(var112_filter);
								var112_filter = null;
								break;
							}
							// Pass 56 (state 276): if Exists fails, it skips to 281; otherwise
							// seq1474_filter opens and the pass loops in state 278.
							case 276:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 281;
									break;
								}
								var114_filter = new seq1474_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 278;
								break;
							}
							case 278:
							{
								if (!var114_filter.MoveNext())
								{
									state = 279;
									break;
								}
								// Yields one element per var114_filter item via seq1477_seq_ and
								// var115_create_attribute_qname; exhaustion goes to state 279.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1477_seq_(closure.var115_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var114_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 56; pass 57 starts at state 281.
							case 279:
							{
								state = 281;
								Altova.Mapforce.MFEnumerator.Dispose(var114_filter);
								var114_filter = null;
								break;
							}
							// Pass 57 (state 281): if Exists fails, it skips to 286; otherwise
							// seq1478_filter opens and the pass loops in state 283.
							case 281:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 286;
									break;
								}
								var116_filter = new seq1478_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 283;
								break;
							}
							case 283:
							{
								if (!var116_filter.MoveNext())
								{
									state = 284;
									break;
								}
								// Yields one element per var116_filter item via seq1480_seq_ and
								// var117_create_attribute_qname; exhaustion goes to state 284.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1480_seq_(closure.var117_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var116_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 57; pass 58 starts at state 286.
							case 284:
							{
								state = 286;
								Altova.Mapforce.MFEnumerator.Dispose(var116_filter);
								var116_filter = null;
								break;
							}
							// Pass 58 (state 286): if Exists fails, it skips to 291; otherwise
							// seq1481_filter opens and the pass loops in state 288.
							case 286:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 291;
									break;
								}
								var118_filter = new seq1481_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 288;
								break;
							}
							case 288:
							{
								if (!var118_filter.MoveNext())
								{
									state = 289;
									break;
								}
								// Yields one element per var118_filter item via seq1484_seq_ and
								// var119_create_attribute_qname; exhaustion goes to state 289.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1484_seq_(closure.var119_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var118_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 58; pass 59 starts at state 291.
							case 289:
							{
								state = 291;
								Altova.Mapforce.MFEnumerator.Dispose(var118_filter);
								var118_filter = null;
								break;
							}
							// Pass 59 (state 291): if Exists fails, it skips to 296; otherwise
							// seq1485_filter opens and the pass loops in state 293.
							case 291:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 296;
									break;
								}
								var120_filter = new seq1485_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 293;
								break;
							}
							case 293:
							{
								if (!var120_filter.MoveNext())
								{
									state = 294;
									break;
								}
								// Yields one element per var120_filter item via seq1488_seq_ and
								// var121_create_attribute_qname; exhaustion goes to state 294.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1488_seq_(closure.var121_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var120_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 59; pass 60 starts at state 296.
							case 294:
							{
								state = 296;
								Altova.Mapforce.MFEnumerator.Dispose(var120_filter);
								var120_filter = null;
								break;
							}
							// Pass 60 (state 296): if Exists fails, it skips to 301; otherwise
							// seq1489_filter opens and the pass loops in state 298.
							case 296:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 301;
									break;
								}
								var122_filter = new seq1489_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 298;
								break;
							}
							case 298:
							{
								if (!var122_filter.MoveNext())
								{
									state = 299;
									break;
								}
								// Yields one element per var122_filter item via seq1492_seq_ and
								// var123_create_attribute_qname; exhaustion goes to state 299.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1492_seq_(closure.var123_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var122_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 60; pass 61 starts at state 301.
							case 299:
							{
								state = 301;
								Altova.Mapforce.MFEnumerator.Dispose(var122_filter);
								var122_filter = null;
								break;
							}
							// Pass 61 (state 301): if Exists fails, it skips to 306; otherwise
							// seq1493_filter opens and the pass loops in state 303.
							case 301:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 306;
									break;
								}
								var124_filter = new seq1493_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 303;
								break;
							}
							case 303:
							{
								if (!var124_filter.MoveNext())
								{
									state = 304;
									break;
								}
								// Yields one element per var124_filter item via seq1496_seq_ and
								// var125_create_attribute_qname; exhaustion goes to state 304.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1496_seq_(closure.var125_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var124_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 61; pass 62 starts at state 306.
							case 304:
							{
								state = 306;
								Altova.Mapforce.MFEnumerator.Dispose(var124_filter);
								var124_filter = null;
								break;
							}
							// Pass 62 (state 306): if Exists fails, it skips to 311; otherwise
							// seq1497_filter opens and the pass loops in state 308.
							case 306:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 311;
									break;
								}
								var126_filter = new seq1497_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 308;
								break;
							}
							case 308:
							{
								if (!var126_filter.MoveNext())
								{
									state = 309;
									break;
								}
								// Yields one element per var126_filter item via seq1500_seq_ and
								// var127_create_attribute_qname; exhaustion goes to state 309.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1500_seq_(closure.var127_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var126_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 62; pass 63 starts at state 311.
							case 309:
							{
								state = 311;
								Altova.Mapforce.MFEnumerator.Dispose(var126_filter);
								var126_filter = null;
								break;
							}
							// Pass 63 (state 311): if Exists fails, it skips to 316; otherwise
							// seq1501_filter opens and the pass loops in state 313.
							case 311:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 316;
									break;
								}
								var128_filter = new seq1501_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 313;
								break;
							}
							case 313:
							{
								if (!var128_filter.MoveNext())
								{
									state = 314;
									break;
								}
								// Yields one element per var128_filter item via seq1504_seq_ and
								// var129_create_attribute_qname; exhaustion goes to state 314.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1504_seq_(closure.var129_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var128_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 63; pass 64 starts at state 316.
							case 314:
							{
								state = 316;
								Altova.Mapforce.MFEnumerator.Dispose(var128_filter);
								var128_filter = null;
								break;
							}
							// Pass 64 (state 316): if Exists fails, it skips to 321; otherwise
							// seq1505_filter opens and the pass loops in state 318.
							case 316:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 321;
									break;
								}
								var130_filter = new seq1505_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 318;
								break;
							}
							case 318:
							{
								if (!var130_filter.MoveNext())
								{
									state = 319;
									break;
								}
								// Yields one element per var130_filter item via seq1508_seq_ and
								// var131_create_attribute_qname; exhaustion goes to state 319.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1508_seq_(closure.var131_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var130_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 64; pass 65 starts at state 321.
							case 319:
							{
								state = 321;
								Altova.Mapforce.MFEnumerator.Dispose(var130_filter);
								var130_filter = null;
								break;
							}
							// Pass 65 (state 321): if Exists fails, it skips to 326; otherwise
							// seq1509_filter opens and the pass loops in state 323.
							case 321:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 326;
									break;
								}
								var132_filter = new seq1509_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 323;
								break;
							}
							case 323:
							{
								if (!var132_filter.MoveNext())
								{
									state = 324;
									break;
								}
								// Yields one element per var132_filter item via seq1512_seq_ and
								// var133_create_attribute_qname; exhaustion goes to state 324.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1512_seq_(closure.var133_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var132_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 65; pass 66 starts at state 326.
							case 324:
							{
								state = 326;
								Altova.Mapforce.MFEnumerator.Dispose(var132_filter);
								var132_filter = null;
								break;
							}
							// Pass 66 (state 326): if Exists fails, it skips to 331; otherwise
							// seq1513_filter opens and the pass loops in state 328.
							case 326:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 331;
									break;
								}
								var134_filter = new seq1513_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 328;
								break;
							}
							case 328:
							{
								if (!var134_filter.MoveNext())
								{
									state = 329;
									break;
								}
								// Yields one element per var134_filter item via seq1516_seq_ and
								// var135_create_attribute_qname; exhaustion goes to state 329.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1516_seq_(closure.var135_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var134_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 66; pass 67 starts at state 331.
							case 329:
							{
								state = 331;
								Altova.Mapforce.MFEnumerator.Dispose(var134_filter);
								var134_filter = null;
								break;
							}
							// Pass 67 (state 331): if Exists fails, it skips to 336; otherwise
							// seq1517_filter opens and the pass loops in state 333.
							case 331:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 336;
									break;
								}
								var136_filter = new seq1517_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 333;
								break;
							}
							case 333:
							{
								if (!var136_filter.MoveNext())
								{
									state = 334;
									break;
								}
								// Yields one element per var136_filter item via seq1520_seq_ and
								// var137_create_attribute_qname; exhaustion goes to state 334.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1520_seq_(closure.var137_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var136_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 67; pass 68 starts at state 336.
							case 334:
							{
								state = 336;
								Altova.Mapforce.MFEnumerator.Dispose(var136_filter);
								var136_filter = null;
								break;
							}
							// Pass 68 (state 336): if Exists fails, it skips to 341; otherwise
							// seq1521_filter opens and the pass loops in state 338.
							case 336:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 341;
									break;
								}
								var138_filter = new seq1521_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 338;
								break;
							}
							case 338:
							{
								if (!var138_filter.MoveNext())
								{
									state = 339;
									break;
								}
								// Yields one element per var138_filter item via seq1523_seq_ and
								// var139_create_attribute_qname; exhaustion goes to state 339.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1523_seq_(closure.var139_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var138_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 68; pass 69 starts at state 341.
							case 339:
							{
								state = 341;
								Altova.Mapforce.MFEnumerator.Dispose(var138_filter);
								var138_filter = null;
								break;
							}
							// Pass 69 (state 341): if Exists fails, it skips to 346; otherwise
							// seq1524_filter opens and the pass loops in state 343.
							case 341:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 346;
									break;
								}
								var140_filter = new seq1524_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 343;
								break;
							}
							case 343:
							{
								if (!var140_filter.MoveNext())
								{
									state = 344;
									break;
								}
								// Yields one element per var140_filter item via seq1527_seq_ and
								// var141_create_attribute_qname; exhaustion goes to state 344.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1527_seq_(closure.var141_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var140_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 69; pass 70 starts at state 346.
							case 344:
							{
								state = 346;
								Altova.Mapforce.MFEnumerator.Dispose(var140_filter);
								var140_filter = null;
								break;
							}
							// Pass 70 (state 346): if Exists fails, it skips to 351; otherwise
							// seq1528_filter opens and the pass loops in state 348.
							case 346:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 351;
									break;
								}
								var142_filter = new seq1528_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 348;
								break;
							}
							case 348:
							{
								if (!var142_filter.MoveNext())
								{
									state = 349;
									break;
								}
								// Yields one element per var142_filter item via seq1531_seq_ and
								// var143_create_attribute_qname; exhaustion goes to state 349.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1531_seq_(closure.var143_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var142_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 70; pass 71 starts at state 351.
							case 349:
							{
								state = 351;
								Altova.Mapforce.MFEnumerator.Dispose(var142_filter);
								var142_filter = null;
								break;
							}
							// Pass 71 (state 351): if Exists fails, it skips to 356; otherwise
							// seq1532_filter opens and the pass loops in state 353.
							case 351:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 356;
									break;
								}
								var144_filter = new seq1532_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 353;
								break;
							}
							case 353:
							{
								if (!var144_filter.MoveNext())
								{
									state = 354;
									break;
								}
								// Yields one element per var144_filter item via seq1535_seq_ and
								// var145_create_attribute_qname; exhaustion goes to state 354.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1535_seq_(closure.var145_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var144_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 71; pass 72 starts at state 356.
							case 354:
							{
								state = 356;
								Altova.Mapforce.MFEnumerator.Dispose(var144_filter);
								var144_filter = null;
								break;
							}
							// Pass 72 (state 356): if Exists fails, it skips to 361; otherwise
							// seq1536_filter opens and the pass loops in state 358.
							case 356:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 361;
									break;
								}
								var146_filter = new seq1536_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 358;
								break;
							}
							case 358:
							{
								if (!var146_filter.MoveNext())
								{
									state = 359;
									break;
								}
								// Yields one element per var146_filter item via seq1538_seq_ and
								// var147_create_attribute_qname; exhaustion goes to state 359.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1538_seq_(closure.var147_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var146_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 72; pass 73 starts at state 361.
							case 359:
							{
								state = 361;
								Altova.Mapforce.MFEnumerator.Dispose(var146_filter);
								var146_filter = null;
								break;
							}
							// Pass 73 (state 361): if Exists fails, it skips to 366; otherwise
							// seq1539_filter opens and the pass loops in state 363.
							case 361:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 366;
									break;
								}
								var148_filter = new seq1539_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 363;
								break;
							}
							case 363:
							{
								if (!var148_filter.MoveNext())
								{
									state = 364;
									break;
								}
								// Yields one element per var148_filter item via seq1542_seq_ and
								// var149_create_attribute_qname; exhaustion goes to state 364.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1542_seq_(closure.var149_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var148_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 73; pass 74 starts at state 366.
							case 364:
							{
								state = 366;
								Altova.Mapforce.MFEnumerator.Dispose(var148_filter);
								var148_filter = null;
								break;
							}
							// Pass 74 (state 366): if Exists fails, it skips to 371; otherwise
							// seq1543_filter opens and the pass loops in state 368.
							case 366:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 371;
									break;
								}
								var150_filter = new seq1543_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 368;
								break;
							}
							case 368:
							{
								if (!var150_filter.MoveNext())
								{
									state = 369;
									break;
								}
								// Yields one element per var150_filter item via seq1546_seq_ and
								// var151_create_attribute_qname; exhaustion goes to state 369.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1546_seq_(closure.var151_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var150_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 74; pass 75 starts at state 371.
							case 369:
							{
								state = 371;
								Altova.Mapforce.MFEnumerator.Dispose(var150_filter);
								var150_filter = null;
								break;
							}
							// Pass 75 (state 371): if Exists fails, it skips to 376; otherwise
							// seq1547_filter opens and the pass loops in state 373.
							case 371:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 376;
									break;
								}
								var152_filter = new seq1547_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 373;
								break;
							}
							case 373:
							{
								if (!var152_filter.MoveNext())
								{
									state = 374;
									break;
								}
								// Yields one element per var152_filter item via seq1550_seq_ and
								// var153_create_attribute_qname; exhaustion goes to state 374.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1550_seq_(closure.var153_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var152_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 75; pass 76 starts at state 376.
							case 374:
							{
								state = 376;
								Altova.Mapforce.MFEnumerator.Dispose(var152_filter);
								var152_filter = null;
								break;
							}
							// Pass 76 (state 376): if Exists fails, it skips to 381; otherwise
							// seq1551_filter opens and the pass loops in state 378.
							case 376:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 381;
									break;
								}
								var154_filter = new seq1551_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 378;
								break;
							}
							case 378:
							{
								if (!var154_filter.MoveNext())
								{
									state = 379;
									break;
								}
								// Yields one element per var154_filter item via seq1553_seq_ and
								// var155_create_attribute_qname; exhaustion goes to state 379.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1553_seq_(closure.var155_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var154_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 76; pass 77 starts at state 381.
							case 379:
							{
								state = 381;
								Altova.Mapforce.MFEnumerator.Dispose(var154_filter);
								var154_filter = null;
								break;
							}
							// Pass 77 (state 381): if Exists fails, it skips to 386; otherwise
							// seq1554_filter opens and the pass loops in state 383.
							case 381:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 386;
									break;
								}
								var156_filter = new seq1554_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 383;
								break;
							}
							case 383:
							{
								if (!var156_filter.MoveNext())
								{
									state = 384;
									break;
								}
								// Yields one element per var156_filter item via seq1557_seq_ and
								// var157_create_attribute_qname; exhaustion goes to state 384.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1557_seq_(closure.var157_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var156_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 77; pass 78 starts at state 386.
							case 384:
							{
								state = 386;
								Altova.Mapforce.MFEnumerator.Dispose(var156_filter);
								var156_filter = null;
								break;
							}
							// Pass 78 (state 386): if Exists fails, it skips to 391; otherwise
							// seq1558_filter opens and the pass loops in state 388.
							case 386:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 391;
									break;
								}
								var158_filter = new seq1558_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 388;
								break;
							}
							case 388:
							{
								if (!var158_filter.MoveNext())
								{
									state = 389;
									break;
								}
								// Yields one element per var158_filter item via seq1561_seq_ and
								// var159_create_attribute_qname; exhaustion goes to state 389.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1561_seq_(closure.var159_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var158_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 78; pass 79 starts at state 391.
							case 389:
							{
								state = 391;
								Altova.Mapforce.MFEnumerator.Dispose(var158_filter);
								var158_filter = null;
								break;
							}
							// Pass 79 (state 391): if Exists fails, it skips to 396; otherwise
							// seq1562_filter opens and the pass loops in state 393.
							case 391:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 396;
									break;
								}
								var160_filter = new seq1562_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 393;
								break;
							}
							case 393:
							{
								if (!var160_filter.MoveNext())
								{
									state = 394;
									break;
								}
								// Yields one element per var160_filter item via seq1565_seq_ and
								// var161_create_attribute_qname; exhaustion goes to state 394.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1565_seq_(closure.var161_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var160_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 79; pass 80 starts at state 396.
							case 394:
							{
								state = 396;
								Altova.Mapforce.MFEnumerator.Dispose(var160_filter);
								var160_filter = null;
								break;
							}
							// Pass 80 (state 396): if Exists fails, it skips to 401; otherwise
							// seq1566_filter opens and the pass loops in state 398.
							case 396:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 401;
									break;
								}
								var162_filter = new seq1566_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 398;
								break;
							}
							case 398:
							{
								if (!var162_filter.MoveNext())
								{
									state = 399;
									break;
								}
								// Yields one element per var162_filter item via seq1568_seq_ and
								// var163_create_attribute_qname; exhaustion goes to state 399.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1568_seq_(closure.var163_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var162_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 80; pass 81 starts at state 401.
							case 399:
							{
								state = 401;
								Altova.Mapforce.MFEnumerator.Dispose(var162_filter);
								var162_filter = null;
								break;
							}
							// Pass 81 (state 401): if Exists fails, it skips to 406; otherwise
							// seq1569_filter opens and the pass loops in state 403.
							case 401:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 406;
									break;
								}
								var164_filter = new seq1569_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 403;
								break;
							}
							case 403:
							{
								if (!var164_filter.MoveNext())
								{
									state = 404;
									break;
								}
								// Yields one element per var164_filter item via seq1572_seq_ and
								// var165_create_attribute_qname; exhaustion goes to state 404.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1572_seq_(closure.var165_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var164_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 81; pass 82 starts at state 406.
							case 404:
							{
								state = 406;
								Altova.Mapforce.MFEnumerator.Dispose(var164_filter);
								var164_filter = null;
								break;
							}
							// Pass 82 (state 406): if Exists fails, it skips to 411; otherwise
							// seq1573_filter opens and the pass loops in state 408.
							case 406:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 411;
									break;
								}
								var166_filter = new seq1573_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 408;
								break;
							}
							case 408:
							{
								if (!var166_filter.MoveNext())
								{
									state = 409;
									break;
								}
								// Yields one element per var166_filter item via seq1576_seq_ and
								// var167_create_attribute_qname; exhaustion goes to state 409.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1576_seq_(closure.var167_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var166_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 82; pass 83 starts at state 411.
							case 409:
							{
								state = 411;
								Altova.Mapforce.MFEnumerator.Dispose(var166_filter);
								var166_filter = null;
								break;
							}
							// Pass 83 (state 411): if Exists fails, it skips to 416; otherwise
							// seq1577_filter opens and the pass loops in state 413.
							case 411:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 416;
									break;
								}
								var168_filter = new seq1577_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 413;
								break;
							}
							case 413:
							{
								if (!var168_filter.MoveNext())
								{
									state = 414;
									break;
								}
								// Yields one element per var168_filter item via seq1580_seq_ and
								// var169_create_attribute_qname; exhaustion goes to state 414.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1580_seq_(closure.var169_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var168_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 83; pass 84 starts at state 416.
							case 414:
							{
								state = 416;
								Altova.Mapforce.MFEnumerator.Dispose(var168_filter);
								var168_filter = null;
								break;
							}
							// Pass 84 (state 416): if Exists fails, it skips to 421; otherwise
							// seq1581_filter opens and the pass loops in state 418.
							case 416:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 421;
									break;
								}
								var170_filter = new seq1581_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 418;
								break;
							}
							case 418:
							{
								if (!var170_filter.MoveNext())
								{
									state = 419;
									break;
								}
								// Yields one element per var170_filter item via seq1583_seq_ and
								// var171_create_attribute_qname; exhaustion goes to state 419.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1583_seq_(closure.var171_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var170_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 84; pass 85 starts at state 421.
							case 419:
							{
								state = 421;
								Altova.Mapforce.MFEnumerator.Dispose(var170_filter);
								var170_filter = null;
								break;
							}
							// Pass 85 (state 421): if Exists fails, it skips to 426; otherwise
							// seq1584_filter opens and the pass loops in state 423.
							case 421:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 426;
									break;
								}
								var172_filter = new seq1584_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 423;
								break;
							}
							case 423:
							{
								if (!var172_filter.MoveNext())
								{
									state = 424;
									break;
								}
								// Yields one element per var172_filter item via seq1587_seq_ and
								// var173_create_attribute_qname; exhaustion goes to state 424.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1587_seq_(closure.var173_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var172_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 85; pass 86 starts at state 426.
							case 424:
							{
								state = 426;
								Altova.Mapforce.MFEnumerator.Dispose(var172_filter);
								var172_filter = null;
								break;
							}
							// Pass 86 (state 426): if Exists fails, it skips to 431; otherwise
							// seq1588_filter opens and the pass loops in state 428.
							case 426:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 431;
									break;
								}
								var174_filter = new seq1588_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 428;
								break;
							}
							case 428:
							{
								if (!var174_filter.MoveNext())
								{
									state = 429;
									break;
								}
								// Yields one element per var174_filter item via seq1591_seq_ and
								// var175_create_attribute_qname; exhaustion goes to state 429.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1591_seq_(closure.var175_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var174_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 86; pass 87 starts at state 431.
							case 429:
							{
								state = 431;
								Altova.Mapforce.MFEnumerator.Dispose(var174_filter);
								var174_filter = null;
								break;
							}
							// Pass 87 (state 431): if Exists fails, it skips to 436; otherwise
							// seq1592_filter opens and the pass loops in state 433.
							case 431:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 436;
									break;
								}
								var176_filter = new seq1592_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 433;
								break;
							}
							case 433:
							{
								if (!var176_filter.MoveNext())
								{
									state = 434;
									break;
								}
								// Yields one element per var176_filter item via seq1595_seq_ and
								// var177_create_attribute_qname; exhaustion goes to state 434.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1595_seq_(closure.var177_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var176_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 87; pass 88 starts at state 436.
							case 434:
							{
								state = 436;
								Altova.Mapforce.MFEnumerator.Dispose(var176_filter);
								var176_filter = null;
								break;
							}
							// Pass 88 (state 436): if Exists fails, it skips to 441; otherwise
							// seq1596_filter opens and the pass loops in state 438.
							case 436:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 441;
									break;
								}
								var178_filter = new seq1596_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 438;
								break;
							}
							case 438:
							{
								if (!var178_filter.MoveNext())
								{
									state = 439;
									break;
								}
								// Yields one element per var178_filter item via seq1598_seq_ and
								// var179_create_attribute_qname; exhaustion goes to state 439.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1598_seq_(closure.var179_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var178_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 88; pass 89 starts at state 441.
							case 439:
							{
								state = 441;
								Altova.Mapforce.MFEnumerator.Dispose(var178_filter);
								var178_filter = null;
								break;
							}
							// Pass 89 (state 441): if Exists fails, it skips to 446; otherwise
							// seq1599_filter opens and the pass loops in state 443.
							case 441:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 446;
									break;
								}
								var180_filter = new seq1599_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 443;
								break;
							}
							case 443:
							{
								if (!var180_filter.MoveNext())
								{
									state = 444;
									break;
								}
								// Yields one element per var180_filter item via seq1602_seq_ and
								// var181_create_attribute_qname; exhaustion goes to state 444.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1602_seq_(closure.var181_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var180_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 89; pass 90 starts at state 446.
							case 444:
							{
								state = 446;
								Altova.Mapforce.MFEnumerator.Dispose(var180_filter);
								var180_filter = null;
								break;
							}
							// Pass 90 (state 446): if Exists fails, it skips to 451; otherwise
							// seq1603_filter opens and the pass loops in state 448.
							case 446:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 451;
									break;
								}
								var182_filter = new seq1603_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 448;
								break;
							}
							case 448:
							{
								if (!var182_filter.MoveNext())
								{
									state = 449;
									break;
								}
								// Yields one element per var182_filter item via seq1606_seq_ and
								// var183_create_attribute_qname; exhaustion goes to state 449.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1606_seq_(closure.var183_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var182_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 90; pass 91 starts at state 451.
							case 449:
							{
								state = 451;
								Altova.Mapforce.MFEnumerator.Dispose(var182_filter);
								var182_filter = null;
								break;
							}
							// Pass 91 (state 451): if Exists fails, it skips to 456; otherwise
							// seq1607_filter opens and the pass loops in state 453.
							case 451:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 456;
									break;
								}
								var184_filter = new seq1607_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 453;
								break;
							}
							case 453:
							{
								if (!var184_filter.MoveNext())
								{
									state = 454;
									break;
								}
								// Yields one element per var184_filter item via seq1610_seq_ and
								// var185_create_attribute_qname; exhaustion goes to state 454.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1610_seq_(closure.var185_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var184_filter.Current));
								pos++;
								return true;
							}
							// Ends pass 91; pass 92, the last, starts at state 456.
							case 454:
							{
								state = 456;
								Altova.Mapforce.MFEnumerator.Dispose(var184_filter);
								var184_filter = null;
								break;
							}
							// Pass 92 (state 456) is the last. Unlike the earlier start states, a
							// failed Exists here has no next pass to skip to, so the whole
							// sequence ends at once; otherwise seq1611_filter opens and the pass
							// loops in state 458.
							case 456:
							{
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// Setting state to 0 before returning false makes every later
									// call stop at the while test and also return false.
									state = 0;
									return false;
								}
								var186_filter = new seq1611_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 458;
								break;
							}
							case 458:
							{
								if (!var186_filter.MoveNext())
								{
									state = 459;
									break;
								}
								// Yields one element per var186_filter item via seq1613_seq_ and
								// var187_create_attribute_qname; exhaustion goes to state 459.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1613_seq_(closure.var187_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var186_filter.Current));
								pos++;
								return true;
							}
							// Ends the final pass: state 0 is set before var186_filter is disposed
							// and cleared, and the false return reports the end of the whole
							// sequence to the caller.
							case 459:
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var186_filter);
								var186_filter = null;
								return false;
							}
						}
					}
					// This line is reached only when state is already 0 on entry, that is, when an
					// earlier call finished the sequence, because the two paths that set 0 inside
					// the loop return false themselves.
					return false;
				}
				#endregion
			}
			#endregion
		}
	}
}
