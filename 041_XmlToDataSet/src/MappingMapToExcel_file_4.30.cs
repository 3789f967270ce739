/*
 * Lazily produces a stream of newly created elements by running thirty segments one after another
 * inside a single MoveNext state machine. Each segment tests the closure's
 * var1_filter_elements_qname input with Core.Exists. It then walks its own filter sequence over
 * that input and wraps each node in an element named by var3_create_qname. The element's content
 * comes from a per-segment seqNNN_seq_ built from a segment-specific attribute name, the shared
 * var5 attribute name and the node. The closure supplies all inputs, the state field carries
 * progress between calls, and pos counts the elements returned.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using Altova.Functions;
using Altova;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq323_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes from the saved state and runs until it has an element to return or
				/// reaches state 0. Output follows case order: every node of seq324_filter first,
				/// then all of seq328_filter, and so on to seq433_filter. For example, suppose the
				/// input exists, the first filter yields two nodes and every other filter yields
				/// none. Calls one and two then return elements, and call three disposes the first
				/// filter, passes through every remaining segment and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Each break below leaves only the switch, not this loop, so open and cleanup
					// states run straight into the next state within the same call; only the
					// return true lines hand control back to the caller.
					while (this.state != 0) {
						// Every segment starting at state k uses k to open its filter, k+2 to pull
						// one node and k+3 to dispose the filter, and k+5 is where the next
						// segment starts. The first segment therefore uses 1, 3 and 4 and then
						// moves on to 6.
						switch (this.state) {
							// Opens the first segment.
							case 1:
								// The pull state is set before the existence test so the normal
								// path needs no second assignment; the test below overwrites it
								// with the next segment's start when there is nothing to read.
								this.state = 3;
								// When Core.Exists returns false, no filter is created and control
								// jumps to state 6, bypassing cleanup because there is no
								// enumerator to dispose.
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 6;
									break;
								}
								// The enumerator lives in a field rather than a local because it
								// must survive from one MoveNext call to the next while this
								// segment is still producing elements.
								var2_filter = new seq324_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3:
								// Pulls one node per call; an exhausted filter goes to cleanup in
								// state 4 rather than straight to state 6, so the enumerator is
								// released before the next one is opened.
								if (!var2_filter.MoveNext())
								{
									this.state = 4;
									break;
								}
								// The element name var3_create_qname is the same in all thirty
								// segments; what differs is the filter that picked the node and
								// the first attribute name, here var4. The cast to IMFNode throws
								// if the filter yields an item of another type.
								this.current = Core.CreateElement(closure.var3_create_qname, new seq327_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
								// pos grows by one for every element returned across all segments;
								// two elements from this segment and one from the next move it by
								// three.
								this.pos++;
								// State stays 3, so the next call pulls the following node from
								// the same filter.
								return true;
							// Cleanup for the first segment.
							case 4:
								// The next state is written before disposal, so the following
								// segment's start is already in place when control leaves the
								// switch.
								this.state = 6;
								// Disposing here, before the next filter is created, keeps at most
								// one filter enumerator open at any moment.
								MFEnumerator.Dispose(var2_filter);
								// Clearing the field drops the reference to the disposed
								// enumerator so it cannot be advanced again by mistake.
								var2_filter = null;
								break;
							// Second segment, states 6, 8 and 9. The existence test is repeated
							// even though every segment reads the same closure field, so each
							// segment decides on its own whether to run.
							case 6:
								this.state = 8;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 11;
									break;
								}
								// A new filter over the same input is created for this segment;
								// nothing read by the first segment's filter is reused.
								var6_filter = new seq328_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!var6_filter.MoveNext())
								{
									this.state = 9;
									break;
								}
								// The first attribute name here is var7 instead of var4, while
								// var5 and var3 stay the same as in the first segment.
								this.current = Core.CreateElement(closure.var3_create_qname, new seq331_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
								this.pos++;
								return true;
							case 9:
								this.state = 11;
								MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							// Third segment, states 11, 13 and 14, reading seq332_filter with
							// attribute name var9; absent input jumps to 16.
							case 11:
								this.state = 13;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 16;
									break;
								}
								var8_filter = new seq332_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var8_filter.MoveNext())
								{
									this.state = 14;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq335_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
								this.pos++;
								return true;
							case 14:
								this.state = 16;
								MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								break;
							// Fourth segment, states 16, 18 and 19, reading seq336_filter with
							// var11; absent input jumps to 21.
							case 16:
								this.state = 18;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 21;
									break;
								}
								var10_filter = new seq336_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!var10_filter.MoveNext())
								{
									this.state = 19;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq339_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var10_filter.Current));
								this.pos++;
								return true;
							case 19:
								this.state = 21;
								MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								break;
							// Fifth segment, states 21, 23 and 24, reading seq340_filter with
							// var13; absent input jumps to 26.
							case 21:
								this.state = 23;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 26;
									break;
								}
								var12_filter = new seq340_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23:
								if (!var12_filter.MoveNext())
								{
									this.state = 24;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq343_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var12_filter.Current));
								this.pos++;
								return true;
							case 24:
								this.state = 26;
								MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								break;
							// Sixth segment, states 26, 28 and 29, reading seq344_filter with
							// var15; absent input jumps to 31.
							case 26:
								this.state = 28;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 31;
									break;
								}
								var14_filter = new seq344_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!var14_filter.MoveNext())
								{
									this.state = 29;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq347_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var14_filter.Current));
								this.pos++;
								return true;
							case 29:
								this.state = 31;
								MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								break;
							// Seventh segment, states 31, 33 and 34, reading seq348_filter with
							// var17; absent input jumps to 36.
							case 31:
								this.state = 33;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 36;
									break;
								}
								var16_filter = new seq348_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33:
								if (!var16_filter.MoveNext())
								{
									this.state = 34;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq351_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter.Current));
								this.pos++;
								return true;
							case 34:
								this.state = 36;
								MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								break;
							// Eighth segment, states 36, 38 and 39, reading seq352_filter with
							// var19; absent input jumps to 41.
							case 36:
								this.state = 38;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 41;
									break;
								}
								var18_filter = new seq352_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 38:
								if (!var18_filter.MoveNext())
								{
									this.state = 39;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq355_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var18_filter.Current));
								this.pos++;
								return true;
							case 39:
								this.state = 41;
								MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								break;
							// Ninth segment, states 41, 43 and 44, reading seq356_filter with
							// var21; absent input jumps to 46.
							case 41:
								this.state = 43;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 46;
									break;
								}
								var20_filter = new seq356_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 43:
								if (!var20_filter.MoveNext())
								{
									this.state = 44;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq359_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var20_filter.Current));
								this.pos++;
								return true;
							case 44:
								this.state = 46;
								MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								break;
							// Tenth segment, states 46, 48 and 49, reading seq360_filter with
							// var23; absent input jumps to 51.
							case 46:
								this.state = 48;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 51;
									break;
								}
								var22_filter = new seq360_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48:
								if (!var22_filter.MoveNext())
								{
									this.state = 49;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq363_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var22_filter.Current));
								this.pos++;
								return true;
							case 49:
								this.state = 51;
								MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								break;
							// Eleventh segment, states 51, 53 and 54, reading seq364_filter with
							// var25; absent input jumps to 56.
							case 51:
								this.state = 53;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 56;
									break;
								}
								var24_filter = new seq364_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53:
								if (!var24_filter.MoveNext())
								{
									this.state = 54;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq367_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var24_filter.Current));
								this.pos++;
								return true;
							case 54:
								this.state = 56;
								MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								break;
							// Twelfth segment, states 56, 58 and 59, reading seq368_filter with
							// var27; absent input jumps to 61.
							case 56:
								this.state = 58;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 61;
									break;
								}
								var26_filter = new seq368_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								if (!var26_filter.MoveNext())
								{
									this.state = 59;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq371_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var26_filter.Current));
								this.pos++;
								return true;
							case 59:
								this.state = 61;
								MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								break;
							// Thirteenth segment, states 61, 63 and 64, reading seq372_filter with
							// var29; absent input jumps to 66.
							case 61:
								this.state = 63;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 66;
									break;
								}
								var28_filter = new seq372_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								if (!var28_filter.MoveNext())
								{
									this.state = 64;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq375_seq_(closure.var29_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var28_filter.Current));
								this.pos++;
								return true;
							case 64:
								this.state = 66;
								MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								break;
							// Fourteenth segment, states 66, 68 and 69, reading seq376_filter with
							// var31; absent input jumps to 71.
							case 66:
								this.state = 68;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 71;
									break;
								}
								var30_filter = new seq376_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68:
								if (!var30_filter.MoveNext())
								{
									this.state = 69;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq379_seq_(closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var30_filter.Current));
								this.pos++;
								return true;
							case 69:
								this.state = 71;
								MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								break;
							// Fifteenth segment, states 71, 73 and 74, reading seq380_filter with
							// var33; absent input jumps to 76.
							case 71:
								this.state = 73;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 76;
									break;
								}
								var32_filter = new seq380_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 73:
								if (!var32_filter.MoveNext())
								{
									this.state = 74;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq383_seq_(closure.var33_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var32_filter.Current));
								this.pos++;
								return true;
							case 74:
								this.state = 76;
								MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								break;
							// Sixteenth segment, states 76, 78 and 79, reading seq384_filter with
							// var35; absent input jumps to 81.
							case 76:
								this.state = 78;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 81;
									break;
								}
								var34_filter = new seq384_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 78:
								if (!var34_filter.MoveNext())
								{
									this.state = 79;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq387_seq_(closure.var35_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var34_filter.Current));
								this.pos++;
								return true;
							case 79:
								this.state = 81;
								MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								break;
							// Seventeenth segment, states 81, 83 and 84, reading seq388_filter
							// with var37; absent input jumps to 86.
							case 81:
								this.state = 83;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 86;
									break;
								}
								var36_filter = new seq388_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 83:
								if (!var36_filter.MoveNext())
								{
									this.state = 84;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq391_seq_(closure.var37_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var36_filter.Current));
								this.pos++;
								return true;
							case 84:
								this.state = 86;
								MFEnumerator.Dispose(var36_filter);
								var36_filter = null;
								break;
							// Eighteenth segment, states 86, 88 and 89, reading seq392_filter with
							// var39; absent input jumps to 91.
							case 86:
								this.state = 88;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 91;
									break;
								}
								var38_filter = new seq392_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 88:
								if (!var38_filter.MoveNext())
								{
									this.state = 89;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq395_seq_(closure.var39_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var38_filter.Current));
								this.pos++;
								return true;
							case 89:
								this.state = 91;
								MFEnumerator.Dispose(var38_filter);
								var38_filter = null;
								break;
							// Nineteenth segment, states 91, 93 and 94, reading seq396_filter with
							// var41; absent input jumps to 96.
							case 91:
								this.state = 93;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 96;
									break;
								}
								var40_filter = new seq396_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 93:
								if (!var40_filter.MoveNext())
								{
									this.state = 94;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq399_seq_(closure.var41_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var40_filter.Current));
								this.pos++;
								return true;
							case 94:
								this.state = 96;
								MFEnumerator.Dispose(var40_filter);
								var40_filter = null;
								break;
							// Twentieth segment, states 96, 98 and 99, reading seq400_filter with
							// var43; absent input jumps to 101.
							case 96:
								this.state = 98;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 101;
									break;
								}
								var42_filter = new seq400_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 98:
								if (!var42_filter.MoveNext())
								{
									this.state = 99;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq403_seq_(closure.var43_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var42_filter.Current));
								this.pos++;
								return true;
							case 99:
								this.state = 101;
								MFEnumerator.Dispose(var42_filter);
								var42_filter = null;
								break;
							// Twenty-first segment, states 101, 103 and 104, reading seq404_filter
							// with var45; absent input jumps to 106.
							case 101:
								this.state = 103;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 106;
									break;
								}
								var44_filter = new seq404_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 103:
								if (!var44_filter.MoveNext())
								{
									this.state = 104;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq407_seq_(closure.var45_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var44_filter.Current));
								this.pos++;
								return true;
							case 104:
								this.state = 106;
								MFEnumerator.Dispose(var44_filter);
								var44_filter = null;
								break;
							// Twenty-second segment, states 106, 108 and 109, reading
							// seq408_filter with var47; absent input jumps to 111.
							case 106:
								this.state = 108;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 111;
									break;
								}
								var46_filter = new seq408_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 108:
								if (!var46_filter.MoveNext())
								{
									this.state = 109;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq411_seq_(closure.var47_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var46_filter.Current));
								this.pos++;
								return true;
							case 109:
								this.state = 111;
								MFEnumerator.Dispose(var46_filter);
								var46_filter = null;
								break;
							// Twenty-third segment, states 111, 113 and 114, reading seq412_filter
							// with var49; absent input jumps to 116.
							case 111:
								this.state = 113;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 116;
									break;
								}
								var48_filter = new seq412_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 113:
								if (!var48_filter.MoveNext())
								{
									this.state = 114;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq414_seq_(closure.var49_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var48_filter.Current));
								this.pos++;
								return true;
							case 114:
								this.state = 116;
								MFEnumerator.Dispose(var48_filter);
								var48_filter = null;
								break;
							// Twenty-fourth segment, states 116, 118 and 119, reading
							// seq415_filter with var51; absent input jumps to 121.
							case 116:
								this.state = 118;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 121;
									break;
								}
								var50_filter = new seq415_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 118:
								if (!var50_filter.MoveNext())
								{
									this.state = 119;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq417_seq_(closure.var51_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var50_filter.Current));
								this.pos++;
								return true;
							case 119:
								this.state = 121;
								MFEnumerator.Dispose(var50_filter);
								var50_filter = null;
								break;
							// Twenty-fifth segment, states 121, 123 and 124, reading seq418_filter
							// with var53; absent input jumps to 126.
							case 121:
								this.state = 123;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 126;
									break;
								}
								var52_filter = new seq418_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 123:
								if (!var52_filter.MoveNext())
								{
									this.state = 124;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq420_seq_(closure.var53_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var52_filter.Current));
								this.pos++;
								return true;
							case 124:
								this.state = 126;
								MFEnumerator.Dispose(var52_filter);
								var52_filter = null;
								break;
							// Twenty-sixth segment, states 126, 128 and 129, reading seq421_filter
							// with var55; absent input jumps to 131.
							case 126:
								this.state = 128;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 131;
									break;
								}
								var54_filter = new seq421_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 128:
								if (!var54_filter.MoveNext())
								{
									this.state = 129;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq423_seq_(closure.var55_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var54_filter.Current));
								this.pos++;
								return true;
							case 129:
								this.state = 131;
								MFEnumerator.Dispose(var54_filter);
								var54_filter = null;
								break;
							// Twenty-seventh segment, states 131, 133 and 134, reading
							// seq424_filter with var57; absent input jumps to 136.
							case 131:
								this.state = 133;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 136;
									break;
								}
								var56_filter = new seq424_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 133:
								if (!var56_filter.MoveNext())
								{
									this.state = 134;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq426_seq_(closure.var57_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var56_filter.Current));
								this.pos++;
								return true;
							case 134:
								this.state = 136;
								MFEnumerator.Dispose(var56_filter);
								var56_filter = null;
								break;
							// Twenty-eighth segment, states 136, 138 and 139, reading
							// seq427_filter with var59; absent input jumps to 141.
							case 136:
								this.state = 138;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 141;
									break;
								}
								var58_filter = new seq427_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 138:
								if (!var58_filter.MoveNext())
								{
									this.state = 139;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq429_seq_(closure.var59_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var58_filter.Current));
								this.pos++;
								return true;
							case 139:
								this.state = 141;
								MFEnumerator.Dispose(var58_filter);
								var58_filter = null;
								break;
							// Twenty-ninth segment, states 141, 143 and 144, reading seq430_filter
							// with var61; absent input jumps to 146.
							case 141:
								this.state = 143;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									this.state = 146;
									break;
								}
								var60_filter = new seq430_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 143:
								if (!var60_filter.MoveNext())
								{
									this.state = 144;
									break;
								}
								this.current = Core.CreateElement(closure.var3_create_qname, new seq432_seq_(closure.var61_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var60_filter.Current));
								this.pos++;
								return true;
							case 144:
								this.state = 146;
								MFEnumerator.Dispose(var60_filter);
								var60_filter = null;
								break;
							// Last segment, states 146, 148 and 149, reading seq433_filter with
							// var63. Unlike the others, its skip and cleanup paths lead to state 0
							// rather than to a further segment start.
							case 146:
								this.state = 148;
								if (!Core.Exists(closure.var1_filter_elements_qname))
								{
									// With no input here, state 0 ends the while loop at once and
									// MoveNext returns false.
									this.state = 0;
									break;
								}
								var62_filter = new seq433_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 148:
								// Once the final filter is exhausted, state 149 disposes it and
								// then ends the stream.
								if (!var62_filter.MoveNext())
								{
									this.state = 149;
									break;
								}
								// This is the last place an element can be produced; after this
								// segment nothing else is returned.
								this.current = Core.CreateElement(closure.var3_create_qname, new seq435_seq_(closure.var63_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var62_filter.Current));
								this.pos++;
								return true;
							case 149:
								// State 0 is written before Dispose, so if disposal throws, a
								// later call still finds state 0 and returns false instead of
								// rerunning this segment.
								this.state = 0;
								MFEnumerator.Dispose(var62_filter);
								var62_filter = null;
								break;
						} // switch
					} // while
					// Reached only when state is 0, whether because every segment has run or
					// because MoveNext was called again after the stream had already ended.
					return false;
				}
			}
		}

	}

}
