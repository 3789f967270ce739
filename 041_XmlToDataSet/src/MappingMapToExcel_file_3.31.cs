/*
 * Produces a lazy sequence of elements for the seq287_join enumerator, one per call to MoveNext,
 * by running thirty stages back to back. Each stage tests the shared closure field
 * var1_filter_elements_qname with Exists and wraps it in that stage's seqNNN_filter. For every
 * node the filter yields, it stores in current the result of CreateElement, called with
 * var3_create_qname and a seqNNN_seq_ built from that stage's own attribute qname,
 * var5_create_qname and the node. The state field records where to resume, so stages run strictly
 * in order and each filter is disposed before the next one is opened, while pos counts the
 * elements handed out.
 */
using System.Collections;
using System.Xml.Schema;
using System.Security;
using System.Web;
using Altova;


namespace XmlToDataSet
{
	/// <summary>
	/// Class that implements a mapping between two structures.
	/// </summary>
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{





		// seq287: join
		private partial class seq287_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next element and returns true, or returns false once all thirty
				/// stages are spent. Every stage k uses three states: an entry state 5k−4 (1, 6, 11
				/// … 146) that opens the filter, a loop state 5k−2 that pulls one node per call,
				/// and a cleanup state 5k−1 that disposes the filter. Example: stage 1 yields two
				/// nodes and stage 2 yields one. Calls one and two return stage‑1 elements and
				/// leave state at 3. Call three finds the stage‑1 filter empty, disposes it, opens
				/// stage 2 and returns its element with state 8.
				/// </summary>
				public bool MoveNext()
				{
					// Each case ends in a goto or a return, so skipped and finished stages chain
					// into the next one within a single call, and control leaves only by
					// returning; when state is already 0 the body never runs.
					while (state != 0) switch (state)
					{
					// Stage 1 of 30: the entry point for a fresh sequence, reading
					// var1_filter_elements_qname through seq288_filter.
					case 1:
						state = 3;
						// When Exists reports the source absent, no filter is built and control
						// jumps to stage 2's entry; the jump also bypasses the cleanup in case 4,
						// because var2_filter was never opened.
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 6;
							goto case 6;
						}
						// The enumerator lives in a field rather than a local because MoveNext
						// returns between items and must pick up the same enumerator on the next
						// call.
						var2_filter = new seq288_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 3;
					case 3:
						{
							// Re-setting state to 3 makes this the resume point: after a true
							// return, the next call lands back here and pulls the following node
							// from var2_filter.
							state = 3;
							if (var2_filter.MoveNext())
							{
								// The filtered node is cast to IMFNode and combined with
								// var4_create_attribute_qname and var5_create_qname into a
								// seq291_seq_. That sequence and var3_create_qname go to
								// CreateElement, whose result is kept in current for the caller.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq291_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var2_filter.Current)));
								// pos grows by one per element produced across every stage;
								// nothing here resets it when a new stage begins.
								pos++;
								return true;
							} else
							{
								// The filter has nothing left, so control falls through to this
								// stage's cleanup instead of returning.
								state = 4;
							}
						}
						goto case 4;
					case 4:
						// State points at stage 2 before Dispose runs, so if disposal throws, a
						// later call starts stage 2 rather than disposing var2_filter a second
						// time.
						state = 6;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						// Clearing the field drops the reference to the finished enumerator.
						var2_filter = null;
						goto case 6;
					// Stage 2 repeats the pattern with seq292_filter and
					// var7_create_attribute_qname; with a missing source it jumps straight to
					// state 11.
					case 6:
						state = 8;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 11;
							goto case 11;
						}
						var6_filter = new seq292_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 8;
					case 8:
						{
							state = 8;
							if (var6_filter.MoveNext())
							{
								// Only the attribute qname and the seq_ type change from stage 1;
								// var3_create_qname and var5_create_qname are shared by every
								// stage.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq295_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var6_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 9;
							}
						}
						goto case 9;
					case 9:
						state = 11;
						Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
						var6_filter = null;
						goto case 11;
					// Stage 3 draws from seq296_filter and builds seq299_seq_ content with
					// var9_create_attribute_qname; its loop state is 13 and its cleanup state is
					// 14.
					case 11:
						state = 13;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 16;
							goto case 16;
						}
						var8_filter = new seq296_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 13;
					case 13:
						{
							state = 13;
							if (var8_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq299_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var8_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 14;
							}
						}
						goto case 14;
					case 14:
						state = 16;
						Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
						var8_filter = null;
						goto case 16;
					// Stage 4 uses seq300_filter and var11_create_attribute_qname, and skips to
					// state 21 if Exists fails.
					case 16:
						state = 18;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 21;
							goto case 21;
						}
						var10_filter = new seq300_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 18;
					case 18:
						{
							state = 18;
							if (var10_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq303_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var10_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 19;
							}
						}
						goto case 19;
					case 19:
						state = 21;
						Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
						var10_filter = null;
						goto case 21;
					// Stage 5 pairs seq304_filter with seq307_seq_ and
					// var13_create_attribute_qname.
					case 21:
						state = 23;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 26;
							goto case 26;
						}
						var12_filter = new seq304_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 23;
					case 23:
						{
							state = 23;
							if (var12_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq307_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var12_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 24;
							}
						}
						goto case 24;
					case 24:
						state = 26;
						Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
						var12_filter = null;
						goto case 26;
					// Stage 6 opens seq308_filter; each node becomes content of seq311_seq_
					// together with var15_create_attribute_qname.
					case 26:
						state = 28;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 31;
							goto case 31;
						}
						var14_filter = new seq308_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 28;
					case 28:
						{
							state = 28;
							if (var14_filter.MoveNext())
							{
								// As in every stage, the return leaves state at the loop value,
								// here 28, so the next call resumes this same filter.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq311_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var14_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 29;
							}
						}
						goto case 29;
					case 29:
						state = 31;
						Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
						var14_filter = null;
						goto case 31;
					// Stage 7 uses seq312_filter and var17_create_attribute_qname; a missing
					// source sends control to state 36.
					case 31:
						state = 33;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 36;
							goto case 36;
						}
						var16_filter = new seq312_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 33;
					case 33:
						{
							state = 33;
							if (var16_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq315_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var16_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 34;
							}
						}
						goto case 34;
					case 34:
						state = 36;
						Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
						var16_filter = null;
						goto case 36;
					// Stage 8 reads through seq316_filter and builds seq319_seq_ with
					// var19_create_attribute_qname.
					case 36:
						state = 38;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 41;
							goto case 41;
						}
						var18_filter = new seq316_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 38;
					case 38:
						{
							state = 38;
							if (var18_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq319_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var18_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 39;
							}
						}
						goto case 39;
					case 39:
						state = 41;
						Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
						var18_filter = null;
						goto case 41;
					// Stage 9 handles seq320_filter with var21_create_attribute_qname; its states
					// are 41, 43 and 44.
					case 41:
						state = 43;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 46;
							goto case 46;
						}
						var20_filter = new seq320_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 43;
					case 43:
						{
							state = 43;
							if (var20_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq323_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var20_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 44;
							}
						}
						goto case 44;
					case 44:
						state = 46;
						Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
						var20_filter = null;
						goto case 46;
					// Stage 10 draws from seq324_filter, producing seq327_seq_ content with
					// var23_create_attribute_qname.
					case 46:
						state = 48;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 51;
							goto case 51;
						}
						var22_filter = new seq324_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 48;
					case 48:
						{
							state = 48;
							if (var22_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq327_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var22_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 49;
							}
						}
						goto case 49;
					case 49:
						state = 51;
						Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
						var22_filter = null;
						goto case 51;
					// Stage 11 uses seq328_filter and var25_create_attribute_qname and skips to
					// state 56 when the source is absent.
					case 51:
						state = 53;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 56;
							goto case 56;
						}
						var24_filter = new seq328_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 53;
					case 53:
						{
							state = 53;
							if (var24_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq331_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var24_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 54;
							}
						}
						goto case 54;
					case 54:
						state = 56;
						Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
						var24_filter = null;
						goto case 56;
					// Stage 12 opens seq332_filter; its elements carry seq335_seq_ built with
					// var27_create_attribute_qname.
					case 56:
						state = 58;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 61;
							goto case 61;
						}
						var26_filter = new seq332_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 58;
					case 58:
						{
							state = 58;
							if (var26_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq335_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var26_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 59;
							}
						}
						goto case 59;
					case 59:
						state = 61;
						Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
						var26_filter = null;
						goto case 61;
					// Stage 13 pairs seq336_filter with var29_create_attribute_qname and
					// seq339_seq_.
					case 61:
						state = 63;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 66;
							goto case 66;
						}
						var28_filter = new seq336_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 63;
					case 63:
						{
							state = 63;
							if (var28_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq339_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var28_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 64;
							}
						}
						goto case 64;
					case 64:
						state = 66;
						Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
						var28_filter = null;
						goto case 66;
					// Stage 14 reads seq340_filter and uses var31_create_attribute_qname; a failed
					// Exists leads to state 71.
					case 66:
						state = 68;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 71;
							goto case 71;
						}
						var30_filter = new seq340_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 68;
					case 68:
						{
							state = 68;
							if (var30_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq343_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var30_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 69;
							}
						}
						goto case 69;
					case 69:
						state = 71;
						Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
						var30_filter = null;
						goto case 71;
					// Stage 15 uses seq344_filter with var33_create_attribute_qname, building
					// seq347_seq_.
					case 71:
						state = 73;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 76;
							goto case 76;
						}
						var32_filter = new seq344_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 73;
					case 73:
						{
							state = 73;
							if (var32_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq347_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var32_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 74;
							}
						}
						goto case 74;
					case 74:
						state = 76;
						// Disposal happens only on this exhausted path; a stage skipped at entry
						// never reaches its cleanup state.
						Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
						var32_filter = null;
						goto case 76;
					// Stage 16 draws from seq348_filter and builds seq351_seq_ with
					// var35_create_attribute_qname.
					case 76:
						state = 78;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 81;
							goto case 81;
						}
						var34_filter = new seq348_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 78;
					case 78:
						{
							state = 78;
							if (var34_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq351_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var34_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 79;
							}
						}
						goto case 79;
					case 79:
						state = 81;
						Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
						var34_filter = null;
						goto case 81;
					// Stage 17 uses seq352_filter and var37_create_attribute_qname; its loop state
					// is 83.
					case 81:
						state = 83;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 86;
							goto case 86;
						}
						var36_filter = new seq352_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 83;
					case 83:
						{
							state = 83;
							if (var36_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq355_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var36_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 84;
							}
						}
						goto case 84;
					case 84:
						state = 86;
						Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
						var36_filter = null;
						goto case 86;
					// Stage 18 opens seq356_filter, giving seq359_seq_ content with
					// var39_create_attribute_qname.
					case 86:
						state = 88;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 91;
							goto case 91;
						}
						var38_filter = new seq356_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 88;
					case 88:
						{
							state = 88;
							if (var38_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq359_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var38_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 89;
							}
						}
						goto case 89;
					case 89:
						state = 91;
						Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
						var38_filter = null;
						goto case 91;
					// Stage 19 handles seq360_filter with var41_create_attribute_qname and jumps
					// to state 96 if the source is missing.
					case 91:
						state = 93;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 96;
							goto case 96;
						}
						var40_filter = new seq360_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 93;
					case 93:
						{
							state = 93;
							if (var40_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq363_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var40_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 94;
							}
						}
						goto case 94;
					case 94:
						state = 96;
						Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
						var40_filter = null;
						goto case 96;
					// Stage 20 pairs seq364_filter with seq367_seq_ and
					// var43_create_attribute_qname.
					case 96:
						state = 98;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 101;
							goto case 101;
						}
						var42_filter = new seq364_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 98;
					case 98:
						{
							state = 98;
							if (var42_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq367_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var42_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 99;
							}
						}
						goto case 99;
					case 99:
						state = 101;
						Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
						var42_filter = null;
						goto case 101;
					// Stage 21 reads through seq368_filter using var45_create_attribute_qname.
					case 101:
						state = 103;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 106;
							goto case 106;
						}
						var44_filter = new seq368_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 103;
					case 103:
						{
							state = 103;
							if (var44_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq371_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var44_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 104;
							}
						}
						goto case 104;
					case 104:
						state = 106;
						Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
						var44_filter = null;
						goto case 106;
					// Stage 22 uses seq372_filter and var47_create_attribute_qname, building
					// seq375_seq_.
					case 106:
						state = 108;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 111;
							goto case 111;
						}
						var46_filter = new seq372_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 108;
					case 108:
						{
							state = 108;
							if (var46_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq375_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var46_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 109;
							}
						}
						goto case 109;
					case 109:
						state = 111;
						Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
						var46_filter = null;
						goto case 111;
					// Stage 23 opens seq376_filter; from here on the filter and seq_ type numbers
					// step by three instead of four, but the control pattern is unchanged.
					case 111:
						state = 113;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 116;
							goto case 116;
						}
						var48_filter = new seq376_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 113;
					case 113:
						{
							state = 113;
							if (var48_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq378_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var48_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 114;
							}
						}
						goto case 114;
					case 114:
						state = 116;
						Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
						var48_filter = null;
						goto case 116;
					// Stage 24 uses seq379_filter with var51_create_attribute_qname and
					// seq381_seq_.
					case 116:
						state = 118;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 121;
							goto case 121;
						}
						var50_filter = new seq379_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 118;
					case 118:
						{
							state = 118;
							if (var50_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq381_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var50_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 119;
							}
						}
						goto case 119;
					case 119:
						state = 121;
						Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
						var50_filter = null;
						goto case 121;
					// Stage 25 draws from seq382_filter and builds seq384_seq_ content with
					// var53_create_attribute_qname.
					case 121:
						state = 123;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 126;
							goto case 126;
						}
						var52_filter = new seq382_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 123;
					case 123:
						{
							state = 123;
							if (var52_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq384_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var52_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 124;
							}
						}
						goto case 124;
					case 124:
						state = 126;
						Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
						var52_filter = null;
						goto case 126;
					// Stage 26 handles seq385_filter and var55_create_attribute_qname; a missing
					// source skips to state 131.
					case 126:
						state = 128;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 131;
							goto case 131;
						}
						var54_filter = new seq385_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 128;
					case 128:
						{
							state = 128;
							if (var54_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq387_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var54_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 129;
							}
						}
						goto case 129;
					case 129:
						state = 131;
						Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
						var54_filter = null;
						goto case 131;
					// Stage 27 pairs seq388_filter with var57_create_attribute_qname and
					// seq390_seq_.
					case 131:
						state = 133;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 136;
							goto case 136;
						}
						var56_filter = new seq388_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 133;
					case 133:
						{
							state = 133;
							if (var56_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq390_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var56_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 134;
							}
						}
						goto case 134;
					case 134:
						state = 136;
						Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
						var56_filter = null;
						goto case 136;
					// Stage 28 reads seq391_filter using var59_create_attribute_qname.
					case 136:
						state = 138;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 141;
							goto case 141;
						}
						var58_filter = new seq391_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 138;
					case 138:
						{
							state = 138;
							if (var58_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq393_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var58_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 139;
							}
						}
						goto case 139;
					case 139:
						state = 141;
						Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
						var58_filter = null;
						goto case 141;
					// Stage 29 uses seq394_filter and var61_create_attribute_qname, and falls
					// through to the final stage at 146.
					case 141:
						state = 143;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 146;
							goto case 146;
						}
						var60_filter = new seq394_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 143;
					case 143:
						{
							state = 143;
							if (var60_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq396_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var60_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 144;
							}
						}
						goto case 144;
					case 144:
						state = 146;
						Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
						var60_filter = null;
						goto case 146;
					// Stage 30, the last, uses seq397_filter and var63_create_attribute_qname with
					// seq399_seq_. The same closure field is tested at every stage, so if it stays
					// absent, every stage is skipped in turn and the sequence ends here having
					// yielded nothing.
					case 146:
						state = 148;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							// With no later stage to jump to, a missing source ends the sequence
							// at once: state 0 and false.
							state = 0;
							return false;
						}
						var62_filter = new seq397_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 148;
					case 148:
						{
							state = 148;
							if (var62_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq399_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, ((Altova.Mapforce.IMFNode)var62_filter.Current)));
								pos++;
								return true;
							} else
							{
								state = 149;
							}
						}
						goto case 149;
					case 149:
						// Setting state to 0 before disposing means any later call skips the loop
						// and returns false, even if Dispose throws.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
						var62_filter = null;
						return false;
					}
					// Reached when MoveNext is entered with state already 0, that is, after the
					// sequence has finished, so repeated calls past the end keep returning false.
					return false;
				}
			}
		}
	}
}
