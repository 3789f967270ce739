/*
 * Lazily yields created elements by running thirty filter passes, one after another, over one
 * shared input, closure.var1_filter_elements_qname. MoveNext is a resumable state machine. The
 * state field records which pass is active and whether its filter enumerator must be opened,
 * stepped or disposed, so each call resumes where the previous one returned. For each node a
 * pass's filter yields, it builds one element named by closure.var3_create_qname. That element's
 * content is a pass-specific seqNNN_seq_ object combining the pass's own attribute name, the
 * shared closure.var5_create_qname and the node. Each produced element is stored in current and
 * counted in pos, and the sequence ends once state is set to 0.
 */
using Altova;
using Altova.Mapforce;
using System.Collections;


namespace XmlToDataSet
{	
	public	partial class	MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		partial class	seq310_join : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IMFEnumerator members
				/// <summary>
				/// Moves to the next created element and returns true, or returns false once every
				/// pass has finished. The loop keeps switching on state without returning until a
				/// case either yields an element or ends the sequence. A pass whose input check
				/// fails or whose filter yields nothing therefore produces no call of its own, and
				/// the caller only ever sees real elements. Each pass uses three states: opening s,
				/// stepping s+2 and cleanup s+3. It then hands over to s+5, so the first pass runs
				/// 1, 3, 4 and then 6.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means the sequence is finished. Only the last pass sets it, and it
					// returns straight after doing so.
					while (state != 0)
					{
						switch (state)
						{
							// Opening state of the first pass. State is set to the stepping state
							// 3 before the check, so that when the check passes, the continue
							// after creating the filter goes straight to stepping it.
							case 1:
								this.state = 3;
								// When Exists reports false for the shared input, the whole pass
								// is skipped by jumping to 6, the next pass's opening state. No
								// filter enumerator is created, so this pass's cleanup state 4 is
								// never reached.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 6;
									continue;
								}
								// The filter enumerator lives in a field rather than a local
								// because it must survive across MoveNext calls while the pass
								// yields one element per call.
								var2_filter = new seq311_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 3:
								// Stepping state. It is re-entered on every call while this pass
								// still has nodes, because the return true below leaves state at
								// 3.
								if (!var2_filter.MoveNext())
								{
									this.state = 4;
									continue;
								}
								// Builds the output element for the current filtered node. The
								// cast to IMFNode throws InvalidCastException if the filter yields
								// anything else. Across the thirty passes, the content object
								// differs only in its seq type and attribute name. The element
								// name var3_create_qname and var5_create_qname are the same in
								// every pass.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq313_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
								// pos counts elements across all passes, not within one. If pass
								// one yields two elements and pass two yields one, pos has risen
								// by three after the third true.
								pos++;
								// Returning here leaves state at 3, so the next call steps this
								// same filter again instead of reopening it.
								return true;
							
							// Cleanup state, reached only after the filter reports no more nodes.
							// It disposes the exhausted enumerator, clears the field so it holds
							// no finished enumerator, and moves on to the next pass's opening
							// state 6.
							case 4:
								this.state = 6;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								continue;
							
							// Second pass, the same in shape as the first but with its own filter
							// type seq314_filter, field var6_filter and attribute name
							// var7_create_attribute_qname. Exists is checked again on the same
							// closure input at the start of every pass, so whether a pass runs is
							// decided when that pass is reached.
							case 6:
								this.state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 11;
									continue;
								}
								var6_filter = new seq314_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							// Stepping state of the second pass. Its elements all follow those of
							// the first pass, because state 8 is reached only after state 4 or 1
							// has handed over to 6.
							case 8:
								if (!var6_filter.MoveNext())
								{
									this.state = 9;
									continue;
								}
								// Only the seq316_seq_ type and var7_create_attribute_qname mark
								// this element as coming from the second pass; name and shared
								// value are those of the first.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq316_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
								pos++;
								return true;
							
							case 9:
								this.state = 11;
								MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								continue;
							
							// Third pass: opening 11, stepping 13, cleanup 14, then on to 16. It
							// reads the same shared input through seq317_filter, with var8_filter
							// and var9_create_attribute_qname.
							case 11:
								this.state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 16;
									continue;
								}
								var8_filter = new seq317_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 13:
								if (!var8_filter.MoveNext())
								{
									this.state = 14;
									continue;
								}
								// As in every pass, one element is created per filtered node, so
								// the number of elements this pass adds equals the number of nodes
								// seq317_filter yields.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq319_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
								pos++;
								return true;
							
							case 14:
								this.state = 16;
								MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								continue;
							
							// Fourth pass: states 16, 18, 19, then 21. Its filter is
							// seq320_filter, held in var10_filter, and its attribute name is
							// var11_create_attribute_qname.
							case 16:
								this.state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 21;
									continue;
								}
								var10_filter = new seq320_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 18:
								if (!var10_filter.MoveNext())
								{
									this.state = 19;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq322_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
								pos++;
								return true;
							
							case 19:
								this.state = 21;
								MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								continue;
							
							// Fifth pass: states 21, 23, 24, then 26. The numbering keeps rising
							// by five per pass, so the opening state of pass n is 5n minus 4. For
							// example, pass 5 opens at 21 and pass 30 opens at 146.
							case 21:
								this.state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 26;
									continue;
								}
								var12_filter = new seq323_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 23:
								if (!var12_filter.MoveNext())
								{
									this.state = 24;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq325_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current));
								pos++;
								return true;
							
							case 24:
								this.state = 26;
								MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								continue;
							
							case 26:
								this.state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 31;
									continue;
								}
								var14_filter = new seq326_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 28:
								if (!var14_filter.MoveNext())
								{
									this.state = 29;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq328_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current));
								pos++;
								return true;
							
							case 29:
								this.state = 31;
								MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								continue;
							
							// Seventh pass: states 31, 33, 34, then 36. Its filter is
							// seq329_filter in var16_filter, with attribute name
							// var17_create_attribute_qname.
							case 31:
								this.state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 36;
									continue;
								}
								var16_filter = new seq329_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 33:
								if (!var16_filter.MoveNext())
								{
									this.state = 34;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq331_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current));
								pos++;
								return true;
							
							case 34:
								this.state = 36;
								MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								continue;
							
							case 36:
								this.state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 41;
									continue;
								}
								var18_filter = new seq332_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 38:
								if (!var18_filter.MoveNext())
								{
									this.state = 39;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq334_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current));
								pos++;
								return true;
							
							case 39:
								this.state = 41;
								MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								continue;
							
							case 41:
								this.state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 46;
									continue;
								}
								var20_filter = new seq335_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 43:
								if (!var20_filter.MoveNext())
								{
									this.state = 44;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq337_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter.Current));
								pos++;
								return true;
							
							case 44:
								this.state = 46;
								MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								continue;
							
							// Tenth pass: states 46, 48, 49, then 51. Its filter is seq338_filter
							// in var22_filter, with attribute name var23_create_attribute_qname.
							case 46:
								this.state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 51;
									continue;
								}
								var22_filter = new seq338_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 48:
								if (!var22_filter.MoveNext())
								{
									this.state = 49;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq340_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter.Current));
								pos++;
								return true;
							
							case 49:
								this.state = 51;
								MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								continue;
							
							case 51:
								this.state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 56;
									continue;
								}
								var24_filter = new seq341_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 53:
								if (!var24_filter.MoveNext())
								{
									this.state = 54;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq343_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter.Current));
								pos++;
								return true;
							
							case 54:
								this.state = 56;
								MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								continue;
							
							case 56:
								this.state = 58;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 61;
									continue;
								}
								var26_filter = new seq344_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 58:
								if (!var26_filter.MoveNext())
								{
									this.state = 59;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq346_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter.Current));
								pos++;
								return true;
							
							case 59:
								this.state = 61;
								MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								continue;
							
							// Thirteenth pass: states 61, 63, 64, then 66. Its filter is
							// seq347_filter in var28_filter, with attribute name
							// var29_create_attribute_qname.
							case 61:
								this.state = 63;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 66;
									continue;
								}
								var28_filter = new seq347_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 63:
								if (!var28_filter.MoveNext())
								{
									this.state = 64;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq349_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter.Current));
								pos++;
								return true;
							
							case 64:
								this.state = 66;
								MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								continue;
							
							case 66:
								this.state = 68;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 71;
									continue;
								}
								var30_filter = new seq350_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 68:
								if (!var30_filter.MoveNext())
								{
									this.state = 69;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq352_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter.Current));
								pos++;
								return true;
							
							case 69:
								this.state = 71;
								MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								continue;
							
							case 71:
								this.state = 73;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 76;
									continue;
								}
								var32_filter = new seq353_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 73:
								if (!var32_filter.MoveNext())
								{
									this.state = 74;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq355_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)var32_filter.Current));
								pos++;
								return true;
							
							case 74:
								this.state = 76;
								MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								continue;
							
							// Sixteenth pass: states 76, 78, 79, then 81. Its filter is
							// seq356_filter in var34_filter, with attribute name
							// var35_create_attribute_qname.
							case 76:
								this.state = 78;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 81;
									continue;
								}
								var34_filter = new seq356_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 78:
								if (!var34_filter.MoveNext())
								{
									this.state = 79;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq358_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode)var34_filter.Current));
								pos++;
								return true;
							
							case 79:
								this.state = 81;
								MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								continue;
							
							case 81:
								this.state = 83;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 86;
									continue;
								}
								var36_filter = new seq359_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 83:
								if (!var36_filter.MoveNext())
								{
									this.state = 84;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq361_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (IMFNode)var36_filter.Current));
								pos++;
								return true;
							
							case 84:
								this.state = 86;
								MFEnumerator.Dispose(var36_filter);
								var36_filter = null;
								continue;
							
							case 86:
								this.state = 88;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 91;
									continue;
								}
								var38_filter = new seq362_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 88:
								if (!var38_filter.MoveNext())
								{
									this.state = 89;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq364_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (IMFNode)var38_filter.Current));
								pos++;
								return true;
							
							case 89:
								this.state = 91;
								MFEnumerator.Dispose(var38_filter);
								var38_filter = null;
								continue;
							
							// Nineteenth pass: states 91, 93, 94, then 96. Its filter is
							// seq365_filter in var40_filter, with attribute name
							// var41_create_attribute_qname.
							case 91:
								this.state = 93;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 96;
									continue;
								}
								var40_filter = new seq365_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 93:
								if (!var40_filter.MoveNext())
								{
									this.state = 94;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq367_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (IMFNode)var40_filter.Current));
								pos++;
								return true;
							
							case 94:
								this.state = 96;
								MFEnumerator.Dispose(var40_filter);
								var40_filter = null;
								continue;
							
							case 96:
								this.state = 98;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 101;
									continue;
								}
								var42_filter = new seq368_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 98:
								if (!var42_filter.MoveNext())
								{
									this.state = 99;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq370_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (IMFNode)var42_filter.Current));
								pos++;
								return true;
							
							case 99:
								this.state = 101;
								MFEnumerator.Dispose(var42_filter);
								var42_filter = null;
								continue;
							
							case 101:
								this.state = 103;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 106;
									continue;
								}
								var44_filter = new seq371_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 103:
								if (!var44_filter.MoveNext())
								{
									this.state = 104;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq373_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (IMFNode)var44_filter.Current));
								pos++;
								return true;
							
							case 104:
								this.state = 106;
								MFEnumerator.Dispose(var44_filter);
								var44_filter = null;
								continue;
							
							// Twenty-second pass: states 106, 108, 109, then 111. Its filter is
							// seq374_filter in var46_filter, with attribute name
							// var47_create_attribute_qname.
							case 106:
								this.state = 108;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 111;
									continue;
								}
								var46_filter = new seq374_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 108:
								if (!var46_filter.MoveNext())
								{
									this.state = 109;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq376_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (IMFNode)var46_filter.Current));
								pos++;
								return true;
							
							case 109:
								this.state = 111;
								MFEnumerator.Dispose(var46_filter);
								var46_filter = null;
								continue;
							
							case 111:
								this.state = 113;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 116;
									continue;
								}
								var48_filter = new seq377_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 113:
								if (!var48_filter.MoveNext())
								{
									this.state = 114;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq379_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (IMFNode)var48_filter.Current));
								pos++;
								return true;
							
							case 114:
								this.state = 116;
								MFEnumerator.Dispose(var48_filter);
								var48_filter = null;
								continue;
							
							case 116:
								this.state = 118;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 121;
									continue;
								}
								var50_filter = new seq380_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 118:
								if (!var50_filter.MoveNext())
								{
									this.state = 119;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq382_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (IMFNode)var50_filter.Current));
								pos++;
								return true;
							
							case 119:
								this.state = 121;
								MFEnumerator.Dispose(var50_filter);
								var50_filter = null;
								continue;
							
							// Twenty-fifth pass: states 121, 123, 124, then 126. Its filter is
							// seq383_filter in var52_filter, with attribute name
							// var53_create_attribute_qname.
							case 121:
								this.state = 123;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 126;
									continue;
								}
								var52_filter = new seq383_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 123:
								if (!var52_filter.MoveNext())
								{
									this.state = 124;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq385_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (IMFNode)var52_filter.Current));
								pos++;
								return true;
							
							case 124:
								this.state = 126;
								MFEnumerator.Dispose(var52_filter);
								var52_filter = null;
								continue;
							
							case 126:
								this.state = 128;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 131;
									continue;
								}
								var54_filter = new seq386_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 128:
								if (!var54_filter.MoveNext())
								{
									this.state = 129;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq388_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (IMFNode)var54_filter.Current));
								pos++;
								return true;
							
							case 129:
								this.state = 131;
								MFEnumerator.Dispose(var54_filter);
								var54_filter = null;
								continue;
							
							case 131:
								this.state = 133;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 136;
									continue;
								}
								var56_filter = new seq389_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 133:
								if (!var56_filter.MoveNext())
								{
									this.state = 134;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq391_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (IMFNode)var56_filter.Current));
								pos++;
								return true;
							
							case 134:
								this.state = 136;
								MFEnumerator.Dispose(var56_filter);
								var56_filter = null;
								continue;
							
							// Twenty-eighth pass: states 136, 138, 139, then 141. Its filter is
							// seq392_filter in var58_filter, with attribute name
							// var59_create_attribute_qname.
							case 136:
								this.state = 138;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 141;
									continue;
								}
								var58_filter = new seq392_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 138:
								if (!var58_filter.MoveNext())
								{
									this.state = 139;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq394_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (IMFNode)var58_filter.Current));
								pos++;
								return true;
							
							case 139:
								this.state = 141;
								MFEnumerator.Dispose(var58_filter);
								var58_filter = null;
								continue;
							
							// Twenty-ninth pass: states 141, 143, 144, then 146, the opening state
							// of the last pass.
							case 141:
								this.state = 143;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 146;
									continue;
								}
								var60_filter = new seq395_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 143:
								if (!var60_filter.MoveNext())
								{
									this.state = 144;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq397_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (IMFNode)var60_filter.Current));
								pos++;
								return true;
							
							case 144:
								this.state = 146;
								MFEnumerator.Dispose(var60_filter);
								var60_filter = null;
								continue;
							
							// Opening state of the thirtieth and last pass. Here a failed Exists
							// check has no next pass to jump to. It sets state 0 and returns false
							// directly, ending the sequence.
							case 146:
								this.state = 148;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 0;
									return false;
								}
								// If the check passes, the last filter, seq398_filter, is opened
								// into var62_filter and stepped in state 148.
								var62_filter = new seq398_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							
							case 148:
								if (!var62_filter.MoveNext())
								{
									this.state = 149;
									continue;
								}
								// Last pass's element, built with seq400_seq_ and
								// var63_create_attribute_qname. Like every other pass, it returns
								// with state unchanged at 148.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq400_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (IMFNode)var62_filter.Current));
								pos++;
								return true;
							
							// Final cleanup. The last filter is disposed and its field cleared,
							// then state 0 makes this call and every later one return false.
							case 149:
								this.state = 0;
								MFEnumerator.Dispose(var62_filter);
								var62_filter = null;
								return false;
							
							default:
								continue;
						}
					}
					// Reached only when a call begins with state already 0, because every case
					// that sets state to 0 returns on its own.
					return false;
				}
				#endregion
			}
		}
	}
}
