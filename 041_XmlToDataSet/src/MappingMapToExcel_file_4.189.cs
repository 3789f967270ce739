/*
 * Lazily produces one sequence of new elements by walking 94 stages in a fixed order, and every
 * stage draws its source from closure.var1_filter_elements_qname. A stage first asks Core.Exists
 * whether var1 holds anything. If it does not, control jumps to the next stage. Otherwise the
 * stage opens an enumerator, either over the elements Core.FilterElements selects under the ITR4
 * QName from the first var1 node, or over one of the seqNNNN_filter sequences built from the whole
 * of var1. Each MoveNext call resumes at the saved state, wraps one source item in an element
 * named closure.var3_create_qname, stores it in current, bumps pos and returns true; an exhausted
 * enumerator is disposed and nulled before the walk moves on. The content of each element comes
 * from a stage-specific seqNNNN_seq_ that receives that stage's own attribute QName, the shared
 * closure.var5_create_attribute_qname and the source item. State 0 marks the end, after which
 * every call returns false.
 */
using System;
using System.Collections;
using System.Xml.Schema;

using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2115_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Resumes from the saved state and runs until it either builds one element (true)
				/// or reaches the end (false). Each stage owns three states spaced S, S+2 and S+3,
				/// and the next stage starts at S+5. For the first stage these are 1 (open), 3
				/// (read) and 4 (close), then 6. Only read states return true, so setup and cleanup
				/// steps chain inside a single call. With an empty var1, one call passes 1, 6, 11 …
				/// 466 and returns false, leaving pos untouched.
				/// </summary>
				public bool MoveNext()
				{
					// Cases that end in break come back here and are dispatched again without
					// returning. That is how a skipped stage or a cleanup step hands straight on
					// to the next case. Once state is 0 the loop is not entered at all.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// State is set to 3 before the test so that, on success, the break
							// below lands in this stage's read case; the failure branch overwrites
							// it with 6.
							state = 3;
							// When var1 has nothing, the stage is skipped outright and no
							// enumerator is opened. State jumps to 6 rather than to the cleanup
							// state 4, so Dispose is only reached for an enumerator this stage
							// actually opened.
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								break;
							}
							// Only the first var1 node, taken through Core.First, is searched. The
							// elements Core.FilterElements selects from it under the ITR4 QName
							// become this stage's source, and any further var1 nodes are not
							// looked at here. The enumerator lives in a field so it survives
							// between MoveNext calls.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 3:
							// Each read pulls one source item. When none is left, control goes to
							// state 4 for cleanup and the loop continues instead of returning.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 4;
								break;
							}
							// The element's name comes from closure.var3_create_qname. Its content
							// comes from seq2116_seq_, given this stage's attribute QName var4,
							// the var5 QName shared by every stage and the current item. Because
							// of the cast, each item must be an IMFNode, or an
							// InvalidCastException is thrown.
							current = Core.CreateElement(closure.var3_create_qname, new seq2116_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter_elements_qname.Current));
							// pos is never reset between stages, so it counts elements produced
							// over the whole walk. For example, two elements from this stage and
							// one from the next leave it three higher than at the start.
							++pos;
							// State stays 3, so the next call reads the same enumerator again
							// instead of reopening the selection.
							return true;
						case 4:
							// The state is advanced first, then the enumerator is disposed and its
							// field cleared. This keeps the finished enumerator from being held
							// while later stages run.
							state = 6;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							break;
						case 6:
							state = 8;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								break;
							}
							// The second stage draws from seq2117_filter applied to the whole var1
							// sequence, not to the first node alone, and keeps its enumerator in
							// var6_filter. Its states are 6, 8 and 9, and then control moves to
							// 11.
							var6_filter = new seq2117_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 8:
							if (!var6_filter.MoveNext())
							{
								state = 9;
								break;
							}
							// This builds the same kind of element as the first stage, but its
							// content comes from seq2118_seq_ with var7 in place of var4; var5 is
							// still the shared second QName.
							current = Core.CreateElement(closure.var3_create_qname, new seq2118_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
							++pos;
							return true;
						case 9:
							state = 11;
							// This is reached only after state 8 found var6_filter exhausted. A
							// filter that yields nothing still costs one open, one read and this
							// dispose, all within a single call.
							MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							break;
						case 11:
							state = 13;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 16;
								break;
							}
							// Third stage, covering states 11, 13 and 14: var1 passes through
							// seq2119_filter and is read through var8_filter. Each item becomes an
							// element whose content seq2120_seq_ builds from var9, var5 and the
							// item.
							var8_filter = new seq2119_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 13:
							if (!var8_filter.MoveNext())
							{
								state = 14;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2120_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
							++pos;
							return true;
						case 14:
							state = 16;
							MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							break;
						case 16:
							state = 18;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 21;
								break;
							}
							// Fourth stage, covering states 16, 18 and 19. It tests var1 again
							// rather than reusing an earlier answer, then walks seq2121_filter.
							// Its elements get seq2122_seq_ content from var11, var5 and the item.
							var10_filter = new seq2121_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 18:
							if (!var10_filter.MoveNext())
							{
								state = 19;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2122_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var10_filter.Current));
							++pos;
							return true;
						case 19:
							state = 21;
							MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							break;
						case 21:
							state = 23;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 26;
								break;
							}
							// Fifth stage and the last of the first run of filter stages:
							// seq2123_filter over var1, held in var12_filter, read at 23 and
							// released at 24. An empty var1 sends it from 21 straight to 26.
							var12_filter = new seq2123_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 23:
							if (!var12_filter.MoveNext())
							{
								state = 24;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2124_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var12_filter.Current));
							++pos;
							return true;
						case 24:
							state = 26;
							MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							break;
						case 26:
							state = 28;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 31;
								break;
							}
							// From here until state 101, the stages return to the first stage's
							// source: the ITR4 selection from the first var1 node. Each of these
							// stages builds a fresh enumerator, so the selection is run anew every
							// time. There are 74 such stages in all, so a selection of 2 nodes
							// yields 148 elements from them, plus whatever the 20 filter stages
							// give. This one pairs each node with var15 through seq2125_seq_.
							var14_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 28:
							if (!var14_filter_elements_qname.MoveNext())
							{
								state = 29;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2125_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var14_filter_elements_qname.Current));
							++pos;
							return true;
						case 29:
							state = 31;
							MFEnumerator.Dispose(var14_filter_elements_qname);
							var14_filter_elements_qname = null;
							break;
						case 31:
							state = 33;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 36;
								break;
							}
							// States 31, 33 and 34, with var16 enumerating the ITR4 selection
							// afresh. Each node yields one element with seq2126_seq_ content from
							// var17 and var5. For example, if the first var1 node offers 3
							// matching nodes, this stage returns true 3 times and pos rises by 3.
							var16_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 33:
							if (!var16_filter_elements_qname.MoveNext())
							{
								state = 34;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2126_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter_elements_qname.Current));
							++pos;
							return true;
						case 34:
							state = 36;
							MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							break;
						case 36:
							state = 38;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 41;
								break;
							}
							// Seventh stage: the ITR4 selection again, held in var18 and read at
							// 38. Its elements carry seq2127_seq_ content built from var19. On
							// exhaustion, state 39 disposes the enumerator and state 41 begins.
							var18_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 38:
							if (!var18_filter_elements_qname.MoveNext())
							{
								state = 39;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2127_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var18_filter_elements_qname.Current));
							++pos;
							return true;
						case 39:
							state = 41;
							MFEnumerator.Dispose(var18_filter_elements_qname);
							var18_filter_elements_qname = null;
							break;
						case 41:
							state = 43;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 46;
								break;
							}
							// States 41, 43 and 44, with var20. Output content comes from
							// seq2128_seq_ and var21. Every stage uses the same element name,
							// var3, so stages differ only in the attribute QName and the seq_
							// class they feed.
							var20_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 43:
							if (!var20_filter_elements_qname.MoveNext())
							{
								state = 44;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2128_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var20_filter_elements_qname.Current));
							++pos;
							return true;
						case 44:
							state = 46;
							MFEnumerator.Dispose(var20_filter_elements_qname);
							var20_filter_elements_qname = null;
							break;
						case 46:
							state = 48;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 51;
								break;
							}
							// Ninth stage: var22 over the ITR4 selection, with output through
							// seq2129_seq_ and var23. It is skipped from 46 to 51 when Core.Exists
							// reports var1 as having nothing.
							var22_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 48:
							if (!var22_filter_elements_qname.MoveNext())
							{
								state = 49;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2129_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var22_filter_elements_qname.Current));
							++pos;
							return true;
						case 49:
							state = 51;
							MFEnumerator.Dispose(var22_filter_elements_qname);
							var22_filter_elements_qname = null;
							break;
						case 51:
							state = 53;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 56;
								break;
							}
							// States 51, 53 and 54, with var24; elements get seq2130_seq_ content
							// from var25. Core.First is reached only after the Exists test has
							// passed, so it is never called on a var1 that tested empty.
							var24_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 53:
							if (!var24_filter_elements_qname.MoveNext())
							{
								state = 54;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2130_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var24_filter_elements_qname.Current));
							++pos;
							return true;
						case 54:
							state = 56;
							MFEnumerator.Dispose(var24_filter_elements_qname);
							var24_filter_elements_qname = null;
							break;
						case 56:
							state = 58;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 61;
								break;
							}
							// Eleventh stage: var26 enumerates the ITR4 selection, and each node
							// yields an element filled by seq2131_seq_ from var27, var5 and the
							// node. The enumerator is closed at 59, and the next stage opens at
							// 61.
							var26_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 58:
							if (!var26_filter_elements_qname.MoveNext())
							{
								state = 59;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2131_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var26_filter_elements_qname.Current));
							++pos;
							return true;
						case 59:
							state = 61;
							MFEnumerator.Dispose(var26_filter_elements_qname);
							var26_filter_elements_qname = null;
							break;
						case 61:
							state = 63;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 66;
								break;
							}
							// States 61, 63 and 64. var28 reads the ITR4 selection anew, and
							// seq2132_seq_ with var29 supplies each element's content; the shared
							// var5 goes in second, as everywhere.
							var28_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 63:
							if (!var28_filter_elements_qname.MoveNext())
							{
								state = 64;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2132_seq_(closure.var29_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var28_filter_elements_qname.Current));
							++pos;
							return true;
						case 64:
							state = 66;
							MFEnumerator.Dispose(var28_filter_elements_qname);
							var28_filter_elements_qname = null;
							break;
						case 66:
							state = 68;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 71;
								break;
							}
							// Thirteenth stage: var30 and seq2133_seq_ with var31. If var1 is not
							// empty but its first node yields no selection, the enumerator is
							// still created, read once at 68 and disposed at 69 without yielding
							// anything.
							var30_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 68:
							if (!var30_filter_elements_qname.MoveNext())
							{
								state = 69;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2133_seq_(closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var30_filter_elements_qname.Current));
							++pos;
							return true;
						case 69:
							state = 71;
							MFEnumerator.Dispose(var30_filter_elements_qname);
							var30_filter_elements_qname = null;
							break;
						case 71:
							state = 73;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 76;
								break;
							}
							// States 71, 73 and 74, with var32; seq2134_seq_ builds content from
							// var33. For an empty selection, one call runs 71 (open), 73 (nothing
							// read), 74 (dispose) and 76 (next stage) without returning.
							var32_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 73:
							if (!var32_filter_elements_qname.MoveNext())
							{
								state = 74;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2134_seq_(closure.var33_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var32_filter_elements_qname.Current));
							++pos;
							return true;
						case 74:
							state = 76;
							MFEnumerator.Dispose(var32_filter_elements_qname);
							var32_filter_elements_qname = null;
							break;
						case 76:
							state = 78;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 81;
								break;
							}
							// Fifteenth stage: var34 over the ITR4 selection and seq2135_seq_ with
							// var35. The enumerator is released at 79, before state 81 tests var1
							// again.
							var34_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 78:
							if (!var34_filter_elements_qname.MoveNext())
							{
								state = 79;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2135_seq_(closure.var35_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var34_filter_elements_qname.Current));
							++pos;
							return true;
						case 79:
							state = 81;
							MFEnumerator.Dispose(var34_filter_elements_qname);
							var34_filter_elements_qname = null;
							break;
						case 81:
							state = 83;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 86;
								break;
							}
							// States 81, 83 and 84, with var36 and seq2136_seq_ taking var37. The
							// var5 QName passed here is the same closure field given to every
							// stage, so changing it affects the output of all 94 stages.
							var36_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 83:
							if (!var36_filter_elements_qname.MoveNext())
							{
								state = 84;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2136_seq_(closure.var37_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var36_filter_elements_qname.Current));
							++pos;
							return true;
						case 84:
							state = 86;
							MFEnumerator.Dispose(var36_filter_elements_qname);
							var36_filter_elements_qname = null;
							break;
						case 86:
							state = 88;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 91;
								break;
							}
							// Seventeenth stage: var38 enumerates the ITR4 selection, and each
							// node produces seq2137_seq_ content from var39. Disposal happens at
							// 89, and the walk continues at 91.
							var38_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 88:
							if (!var38_filter_elements_qname.MoveNext())
							{
								state = 89;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2137_seq_(closure.var39_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var38_filter_elements_qname.Current));
							++pos;
							return true;
						case 89:
							state = 91;
							MFEnumerator.Dispose(var38_filter_elements_qname);
							var38_filter_elements_qname = null;
							break;
						case 91:
							state = 93;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 96;
								break;
							}
							// States 91, 93 and 94, with var40 and seq2138_seq_ taking var41. The
							// field holds a live enumerator from its opening at 91 until the
							// cleanup at 94 clears it.
							var40_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 93:
							if (!var40_filter_elements_qname.MoveNext())
							{
								state = 94;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2138_seq_(closure.var41_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var40_filter_elements_qname.Current));
							++pos;
							return true;
						case 94:
							state = 96;
							MFEnumerator.Dispose(var40_filter_elements_qname);
							var40_filter_elements_qname = null;
							break;
						case 96:
							state = 98;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 101;
								break;
							}
							// Nineteenth stage: var42 and seq2139_seq_ with var43. An empty var1
							// moves it straight from 96 to 101 without assigning var42.
							var42_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 98:
							if (!var42_filter_elements_qname.MoveNext())
							{
								state = 99;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2139_seq_(closure.var43_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var42_filter_elements_qname.Current));
							++pos;
							return true;
						case 99:
							state = 101;
							MFEnumerator.Dispose(var42_filter_elements_qname);
							var42_filter_elements_qname = null;
							break;
						case 101:
							state = 103;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 106;
								break;
							}
							// States 101, 103 and 104, with var44 and seq2140_seq_ taking var45.
							// This is the last stage of the run that began at state 26; a second
							// block of filter stages follows.
							var44_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 103:
							if (!var44_filter_elements_qname.MoveNext())
							{
								state = 104;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2140_seq_(closure.var45_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var44_filter_elements_qname.Current));
							++pos;
							return true;
						case 104:
							state = 106;
							MFEnumerator.Dispose(var44_filter_elements_qname);
							var44_filter_elements_qname = null;
							break;
						case 106:
							state = 108;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 111;
								break;
							}
							// Filter stages resume here. var1 goes through seq2141_filter and
							// var46_filter walks the result; each item becomes an element with
							// seq2142_seq_ content from var47. The states are 106, 108 and 109.
							var46_filter = new seq2141_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 108:
							if (!var46_filter.MoveNext())
							{
								state = 109;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2142_seq_(closure.var47_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var46_filter.Current));
							++pos;
							return true;
						case 109:
							state = 111;
							MFEnumerator.Dispose(var46_filter);
							var46_filter = null;
							break;
						case 111:
							state = 113;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 116;
								break;
							}
							// States 111, 113 and 114: seq2143_filter over var1, held in
							// var48_filter, with output built by seq2144_seq_ and var49. Like
							// every filter stage, it receives the whole var1 sequence rather than
							// Core.First of it.
							var48_filter = new seq2143_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 113:
							if (!var48_filter.MoveNext())
							{
								state = 114;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2144_seq_(closure.var49_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var48_filter.Current));
							++pos;
							return true;
						case 114:
							state = 116;
							MFEnumerator.Dispose(var48_filter);
							var48_filter = null;
							break;
						case 116:
							state = 118;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 121;
								break;
							}
							// Twenty-fourth stage: seq2145_filter in var50_filter, with elements
							// filled by seq2146_seq_ from var51. It is released at 119, before
							// 121.
							var50_filter = new seq2145_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 118:
							if (!var50_filter.MoveNext())
							{
								state = 119;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2146_seq_(closure.var51_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var50_filter.Current));
							++pos;
							return true;
						case 119:
							state = 121;
							MFEnumerator.Dispose(var50_filter);
							var50_filter = null;
							break;
						case 121:
							state = 123;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 126;
								break;
							}
							// States 121, 123 and 124, with seq2147_filter in var52_filter;
							// seq2148_seq_ and var53 supply each element's content, still paired
							// with the shared var5.
							var52_filter = new seq2147_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 123:
							if (!var52_filter.MoveNext())
							{
								state = 124;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2148_seq_(closure.var53_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var52_filter.Current));
							++pos;
							return true;
						case 124:
							state = 126;
							MFEnumerator.Dispose(var52_filter);
							var52_filter = null;
							break;
						case 126:
							state = 128;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 131;
								break;
							}
							// seq2149_filter over var1, held in var54_filter and read at 128. Each
							// item is wrapped with seq2150_seq_ content from var55 and var5. If
							// var1 is empty, the stage goes from 126 straight to 131.
							var54_filter = new seq2149_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 128:
							if (!var54_filter.MoveNext())
							{
								state = 129;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2150_seq_(closure.var55_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var54_filter.Current));
							++pos;
							return true;
						case 129:
							state = 131;
							MFEnumerator.Dispose(var54_filter);
							var54_filter = null;
							break;
						case 131:
							state = 133;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 136;
								break;
							}
							// States 131, 133 and 134: seq2151_filter in var56_filter, with
							// seq2152_seq_ and var57 building the elements. Its output follows
							// every element of the earlier stages.
							var56_filter = new seq2151_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 133:
							if (!var56_filter.MoveNext())
							{
								state = 134;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2152_seq_(closure.var57_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var56_filter.Current));
							++pos;
							return true;
						case 134:
							state = 136;
							MFEnumerator.Dispose(var56_filter);
							var56_filter = null;
							break;
						case 136:
							state = 138;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 141;
								break;
							}
							// Last of the second filter run: seq2153_filter in var58_filter, with
							// seq2154_seq_ taking var59, closed at 139. From state 141 on, the
							// ITR4 selection of the first var1 node is used again.
							var58_filter = new seq2153_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 138:
							if (!var58_filter.MoveNext())
							{
								state = 139;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2154_seq_(closure.var59_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var58_filter.Current));
							++pos;
							return true;
						case 139:
							state = 141;
							MFEnumerator.Dispose(var58_filter);
							var58_filter = null;
							break;
						case 141:
							state = 143;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 146;
								break;
							}
							// States 141, 143 and 144. var60 enumerates the elements
							// Core.FilterElements picks from the first var1 node under the ITR4
							// QName, and seq2155_seq_ fills each output from var61. This run of
							// like stages continues through state 416.
							var60_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 143:
							if (!var60_filter_elements_qname.MoveNext())
							{
								state = 144;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2155_seq_(closure.var61_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var60_filter_elements_qname.Current));
							++pos;
							return true;
						case 144:
							state = 146;
							MFEnumerator.Dispose(var60_filter_elements_qname);
							var60_filter_elements_qname = null;
							break;
						case 146:
							state = 148;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 151;
								break;
							}
							// var62 over the ITR4 selection, with seq2156_seq_ taking var63. It is
							// released at 149, and the next stage starts at 151.
							var62_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 148:
							if (!var62_filter_elements_qname.MoveNext())
							{
								state = 149;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2156_seq_(closure.var63_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var62_filter_elements_qname.Current));
							++pos;
							return true;
						case 149:
							state = 151;
							MFEnumerator.Dispose(var62_filter_elements_qname);
							var62_filter_elements_qname = null;
							break;
						case 151:
							state = 153;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 156;
								break;
							}
							// States 151, 153 and 154, with var64; content comes from seq2157_seq_
							// and var65. For example, one matching node gives one true return from
							// 153; the next call then finds no more at 153, disposes at 154 and
							// moves to 156.
							var64_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 153:
							if (!var64_filter_elements_qname.MoveNext())
							{
								state = 154;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2157_seq_(closure.var65_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var64_filter_elements_qname.Current));
							++pos;
							return true;
						case 154:
							state = 156;
							MFEnumerator.Dispose(var64_filter_elements_qname);
							var64_filter_elements_qname = null;
							break;
						case 156:
							state = 158;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 161;
								break;
							}
							// var66, with seq2158_seq_ taking var67. If Core.Exists fails, the
							// state moves from 156 to 161 without touching var66.
							var66_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 158:
							if (!var66_filter_elements_qname.MoveNext())
							{
								state = 159;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2158_seq_(closure.var67_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var66_filter_elements_qname.Current));
							++pos;
							return true;
						case 159:
							state = 161;
							MFEnumerator.Dispose(var66_filter_elements_qname);
							var66_filter_elements_qname = null;
							break;
						case 161:
							state = 163;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 166;
								break;
							}
							// States 161, 163 and 164. var68 walks the ITR4 selection, and output
							// goes through seq2159_seq_ with var69, alongside the shared var5.
							var68_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 163:
							if (!var68_filter_elements_qname.MoveNext())
							{
								state = 164;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2159_seq_(closure.var69_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var68_filter_elements_qname.Current));
							++pos;
							return true;
						case 164:
							state = 166;
							MFEnumerator.Dispose(var68_filter_elements_qname);
							var68_filter_elements_qname = null;
							break;
						case 166:
							state = 168;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 171;
								break;
							}
							// var70 over the same selection, with seq2160_seq_ and var71 building
							// each element. Disposal at 169 comes before the move to 171.
							var70_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 168:
							if (!var70_filter_elements_qname.MoveNext())
							{
								state = 169;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2160_seq_(closure.var71_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var70_filter_elements_qname.Current));
							++pos;
							return true;
						case 169:
							state = 171;
							MFEnumerator.Dispose(var70_filter_elements_qname);
							var70_filter_elements_qname = null;
							break;
						case 171:
							state = 173;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 176;
								break;
							}
							// States 171, 173 and 174, with var72 and seq2161_seq_ taking var73.
							// Because stages run strictly in state order, every element from this
							// stage comes before any element from the next.
							var72_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 173:
							if (!var72_filter_elements_qname.MoveNext())
							{
								state = 174;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2161_seq_(closure.var73_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var72_filter_elements_qname.Current));
							++pos;
							return true;
						case 174:
							state = 176;
							MFEnumerator.Dispose(var72_filter_elements_qname);
							var72_filter_elements_qname = null;
							break;
						case 176:
							state = 178;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 181;
								break;
							}
							// var74 and seq2162_seq_ with var75. Output is grouped by stage, so
							// all var73 elements appear before all var75 elements, and pos
							// reflects the total so far.
							var74_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 178:
							if (!var74_filter_elements_qname.MoveNext())
							{
								state = 179;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2162_seq_(closure.var75_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var74_filter_elements_qname.Current));
							++pos;
							return true;
						case 179:
							state = 181;
							MFEnumerator.Dispose(var74_filter_elements_qname);
							var74_filter_elements_qname = null;
							break;
						case 181:
							state = 183;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 186;
								break;
							}
							// States 181, 183 and 184: var76 over the ITR4 selection, with
							// seq2163_seq_ taking var77. It is closed at 184 before 186.
							var76_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 183:
							if (!var76_filter_elements_qname.MoveNext())
							{
								state = 184;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2163_seq_(closure.var77_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var76_filter_elements_qname.Current));
							++pos;
							return true;
						case 184:
							state = 186;
							MFEnumerator.Dispose(var76_filter_elements_qname);
							var76_filter_elements_qname = null;
							break;
						case 186:
							state = 188;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 191;
								break;
							}
							// var78, with seq2164_seq_ and var79. As in every stage, each
							// enumerated item must cast to IMFNode before it is handed to the seq_
							// class.
							var78_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 188:
							if (!var78_filter_elements_qname.MoveNext())
							{
								state = 189;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2164_seq_(closure.var79_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var78_filter_elements_qname.Current));
							++pos;
							return true;
						case 189:
							state = 191;
							MFEnumerator.Dispose(var78_filter_elements_qname);
							var78_filter_elements_qname = null;
							break;
						case 191:
							state = 193;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 196;
								break;
							}
							// States 191, 193 and 194, with var80; output content comes from
							// seq2165_seq_ and var81, and the walk then moves to 196.
							var80_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 193:
							if (!var80_filter_elements_qname.MoveNext())
							{
								state = 194;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2165_seq_(closure.var81_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var80_filter_elements_qname.Current));
							++pos;
							return true;
						case 194:
							state = 196;
							MFEnumerator.Dispose(var80_filter_elements_qname);
							var80_filter_elements_qname = null;
							break;
						case 196:
							state = 198;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 201;
								break;
							}
							// var82 and seq2166_seq_ with var83. An empty var1 sends 196 to 201,
							// and the enumerator is then neither opened nor disposed.
							var82_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 198:
							if (!var82_filter_elements_qname.MoveNext())
							{
								state = 199;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2166_seq_(closure.var83_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var82_filter_elements_qname.Current));
							++pos;
							return true;
						case 199:
							state = 201;
							MFEnumerator.Dispose(var82_filter_elements_qname);
							var82_filter_elements_qname = null;
							break;
						case 201:
							state = 203;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 206;
								break;
							}
							// States 201, 203 and 204, with var84 and seq2167_seq_ taking var85.
							// pos keeps climbing across this stage and all earlier ones.
							var84_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 203:
							if (!var84_filter_elements_qname.MoveNext())
							{
								state = 204;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2167_seq_(closure.var85_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var84_filter_elements_qname.Current));
							++pos;
							return true;
						case 204:
							state = 206;
							MFEnumerator.Dispose(var84_filter_elements_qname);
							var84_filter_elements_qname = null;
							break;
						case 206:
							state = 208;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 211;
								break;
							}
							// var86 over the ITR4 selection, with seq2168_seq_ and var87. It is
							// disposed at 209, and the field is cleared.
							var86_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 208:
							if (!var86_filter_elements_qname.MoveNext())
							{
								state = 209;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2168_seq_(closure.var87_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var86_filter_elements_qname.Current));
							++pos;
							return true;
						case 209:
							state = 211;
							MFEnumerator.Dispose(var86_filter_elements_qname);
							var86_filter_elements_qname = null;
							break;
						case 211:
							state = 213;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 216;
								break;
							}
							// States 211, 213 and 214, with var88; output goes through
							// seq2169_seq_ and var89, paired with var5.
							var88_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 213:
							if (!var88_filter_elements_qname.MoveNext())
							{
								state = 214;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2169_seq_(closure.var89_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var88_filter_elements_qname.Current));
							++pos;
							return true;
						case 214:
							state = 216;
							MFEnumerator.Dispose(var88_filter_elements_qname);
							var88_filter_elements_qname = null;
							break;
						case 216:
							state = 218;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 221;
								break;
							}
							// var90, with seq2170_seq_ taking var91. The next stage begins at 221
							// once this enumerator is released at 219.
							var90_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 218:
							if (!var90_filter_elements_qname.MoveNext())
							{
								state = 219;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2170_seq_(closure.var91_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var90_filter_elements_qname.Current));
							++pos;
							return true;
						case 219:
							state = 221;
							MFEnumerator.Dispose(var90_filter_elements_qname);
							var90_filter_elements_qname = null;
							break;
						case 221:
							state = 223;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 226;
								break;
							}
							// States 221, 223 and 224, with var92 and seq2171_seq_ taking var93. A
							// fresh call that lands on 223 reads this enumerator again and does
							// not reopen it.
							var92_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 223:
							if (!var92_filter_elements_qname.MoveNext())
							{
								state = 224;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2171_seq_(closure.var93_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var92_filter_elements_qname.Current));
							++pos;
							return true;
						case 224:
							state = 226;
							MFEnumerator.Dispose(var92_filter_elements_qname);
							var92_filter_elements_qname = null;
							break;
						case 226:
							state = 228;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 231;
								break;
							}
							// var94 walks the selection, with seq2172_seq_ taking var95. Cleanup
							// happens at 229.
							var94_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 228:
							if (!var94_filter_elements_qname.MoveNext())
							{
								state = 229;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2172_seq_(closure.var95_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var94_filter_elements_qname.Current));
							++pos;
							return true;
						case 229:
							state = 231;
							MFEnumerator.Dispose(var94_filter_elements_qname);
							var94_filter_elements_qname = null;
							break;
						case 231:
							state = 233;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 236;
								break;
							}
							// States 231, 233 and 234, with var96; seq2173_seq_ and var97 fill
							// each element.
							var96_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 233:
							if (!var96_filter_elements_qname.MoveNext())
							{
								state = 234;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2173_seq_(closure.var97_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var96_filter_elements_qname.Current));
							++pos;
							return true;
						case 234:
							state = 236;
							MFEnumerator.Dispose(var96_filter_elements_qname);
							var96_filter_elements_qname = null;
							break;
						case 236:
							state = 238;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 241;
								break;
							}
							// var98 and seq2174_seq_ with var99. An Exists failure goes from 236
							// to 241.
							var98_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 238:
							if (!var98_filter_elements_qname.MoveNext())
							{
								state = 239;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2174_seq_(closure.var99_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var98_filter_elements_qname.Current));
							++pos;
							return true;
						case 239:
							state = 241;
							MFEnumerator.Dispose(var98_filter_elements_qname);
							var98_filter_elements_qname = null;
							break;
						case 241:
							state = 243;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 246;
								break;
							}
							// States 241, 243 and 244, with var100 and seq2175_seq_ taking var101.
							// The ITR4 selection is re-enumerated from its start here.
							var100_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 243:
							if (!var100_filter_elements_qname.MoveNext())
							{
								state = 244;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2175_seq_(closure.var101_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var100_filter_elements_qname.Current));
							++pos;
							return true;
						case 244:
							state = 246;
							MFEnumerator.Dispose(var100_filter_elements_qname);
							var100_filter_elements_qname = null;
							break;
						case 246:
							state = 248;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 251;
								break;
							}
							// var102 over the ITR4 selection, with content from seq2176_seq_ and
							// var103, released at 249.
							var102_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 248:
							if (!var102_filter_elements_qname.MoveNext())
							{
								state = 249;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2176_seq_(closure.var103_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var102_filter_elements_qname.Current));
							++pos;
							return true;
						case 249:
							state = 251;
							MFEnumerator.Dispose(var102_filter_elements_qname);
							var102_filter_elements_qname = null;
							break;
						case 251:
							state = 253;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 256;
								break;
							}
							// States 251, 253 and 254, with var104; seq2177_seq_ builds content
							// from var105 and var5.
							var104_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 253:
							if (!var104_filter_elements_qname.MoveNext())
							{
								state = 254;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2177_seq_(closure.var105_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var104_filter_elements_qname.Current));
							++pos;
							return true;
						case 254:
							state = 256;
							MFEnumerator.Dispose(var104_filter_elements_qname);
							var104_filter_elements_qname = null;
							break;
						case 256:
							state = 258;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 261;
								break;
							}
							// var106, with seq2178_seq_ taking var107. Skipping from 256 goes
							// straight to 261.
							var106_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 258:
							if (!var106_filter_elements_qname.MoveNext())
							{
								state = 259;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2178_seq_(closure.var107_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var106_filter_elements_qname.Current));
							++pos;
							return true;
						case 259:
							state = 261;
							MFEnumerator.Dispose(var106_filter_elements_qname);
							var106_filter_elements_qname = null;
							break;
						case 261:
							state = 263;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 266;
								break;
							}
							// States 261, 263 and 264, with var108 and seq2179_seq_ taking var109.
							// For a selection of 4 nodes, this stage accounts for 4 consecutive
							// true returns.
							var108_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 263:
							if (!var108_filter_elements_qname.MoveNext())
							{
								state = 264;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2179_seq_(closure.var109_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var108_filter_elements_qname.Current));
							++pos;
							return true;
						case 264:
							state = 266;
							MFEnumerator.Dispose(var108_filter_elements_qname);
							var108_filter_elements_qname = null;
							break;
						case 266:
							state = 268;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 271;
								break;
							}
							// var110 walks the selection, with seq2180_seq_ and var111 building
							// output. It is disposed at 269.
							var110_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 268:
							if (!var110_filter_elements_qname.MoveNext())
							{
								state = 269;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2180_seq_(closure.var111_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var110_filter_elements_qname.Current));
							++pos;
							return true;
						case 269:
							state = 271;
							MFEnumerator.Dispose(var110_filter_elements_qname);
							var110_filter_elements_qname = null;
							break;
						case 271:
							state = 273;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 276;
								break;
							}
							// States 271, 273 and 274, with var112; seq2181_seq_ takes var113
							// along with the shared var5.
							var112_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 273:
							if (!var112_filter_elements_qname.MoveNext())
							{
								state = 274;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2181_seq_(closure.var113_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var112_filter_elements_qname.Current));
							++pos;
							return true;
						case 274:
							state = 276;
							MFEnumerator.Dispose(var112_filter_elements_qname);
							var112_filter_elements_qname = null;
							break;
						case 276:
							state = 278;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 281;
								break;
							}
							// var114 and seq2182_seq_ with var115. The walk moves on to 281 after
							// cleanup at 279.
							var114_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 278:
							if (!var114_filter_elements_qname.MoveNext())
							{
								state = 279;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2182_seq_(closure.var115_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var114_filter_elements_qname.Current));
							++pos;
							return true;
						case 279:
							state = 281;
							MFEnumerator.Dispose(var114_filter_elements_qname);
							var114_filter_elements_qname = null;
							break;
						case 281:
							state = 283;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 286;
								break;
							}
							// States 281, 283 and 284: var116 over the ITR4 selection, with
							// seq2183_seq_ taking var117.
							var116_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 283:
							if (!var116_filter_elements_qname.MoveNext())
							{
								state = 284;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2183_seq_(closure.var117_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var116_filter_elements_qname.Current));
							++pos;
							return true;
						case 284:
							state = 286;
							MFEnumerator.Dispose(var116_filter_elements_qname);
							var116_filter_elements_qname = null;
							break;
						case 286:
							state = 288;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 291;
								break;
							}
							// var118, with seq2184_seq_ and var119. An empty var1 jumps from 286
							// to 291.
							var118_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 288:
							if (!var118_filter_elements_qname.MoveNext())
							{
								state = 289;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2184_seq_(closure.var119_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var118_filter_elements_qname.Current));
							++pos;
							return true;
						case 289:
							state = 291;
							MFEnumerator.Dispose(var118_filter_elements_qname);
							var118_filter_elements_qname = null;
							break;
						case 291:
							state = 293;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 296;
								break;
							}
							// States 291, 293 and 294, with var120; each element's content comes
							// from seq2185_seq_ with var121.
							var120_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 293:
							if (!var120_filter_elements_qname.MoveNext())
							{
								state = 294;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2185_seq_(closure.var121_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var120_filter_elements_qname.Current));
							++pos;
							return true;
						case 294:
							state = 296;
							MFEnumerator.Dispose(var120_filter_elements_qname);
							var120_filter_elements_qname = null;
							break;
						case 296:
							state = 298;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 301;
								break;
							}
							// var122 and seq2186_seq_ with var123. It is released at 299 before
							// state 301.
							var122_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 298:
							if (!var122_filter_elements_qname.MoveNext())
							{
								state = 299;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2186_seq_(closure.var123_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var122_filter_elements_qname.Current));
							++pos;
							return true;
						case 299:
							state = 301;
							MFEnumerator.Dispose(var122_filter_elements_qname);
							var122_filter_elements_qname = null;
							break;
						case 301:
							state = 303;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 306;
								break;
							}
							// States 301, 303 and 304, with var124 and seq2187_seq_ taking var125.
							// The enumerator is built only after Core.Exists passes.
							var124_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 303:
							if (!var124_filter_elements_qname.MoveNext())
							{
								state = 304;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2187_seq_(closure.var125_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var124_filter_elements_qname.Current));
							++pos;
							return true;
						case 304:
							state = 306;
							MFEnumerator.Dispose(var124_filter_elements_qname);
							var124_filter_elements_qname = null;
							break;
						case 306:
							state = 308;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 311;
								break;
							}
							// var126 over the ITR4 selection, with seq2188_seq_ and var127, and
							// disposal at 309.
							var126_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 308:
							if (!var126_filter_elements_qname.MoveNext())
							{
								state = 309;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2188_seq_(closure.var127_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var126_filter_elements_qname.Current));
							++pos;
							return true;
						case 309:
							state = 311;
							MFEnumerator.Dispose(var126_filter_elements_qname);
							var126_filter_elements_qname = null;
							break;
						case 311:
							state = 313;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 316;
								break;
							}
							// States 311, 313 and 314, with var128; output goes through
							// seq2189_seq_ and var129.
							var128_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 313:
							if (!var128_filter_elements_qname.MoveNext())
							{
								state = 314;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2189_seq_(closure.var129_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var128_filter_elements_qname.Current));
							++pos;
							return true;
						case 314:
							state = 316;
							MFEnumerator.Dispose(var128_filter_elements_qname);
							var128_filter_elements_qname = null;
							break;
						case 316:
							state = 318;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 321;
								break;
							}
							// var130, with seq2190_seq_ taking var131. An Exists failure moves
							// from 316 to 321.
							var130_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 318:
							if (!var130_filter_elements_qname.MoveNext())
							{
								state = 319;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2190_seq_(closure.var131_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var130_filter_elements_qname.Current));
							++pos;
							return true;
						case 319:
							state = 321;
							MFEnumerator.Dispose(var130_filter_elements_qname);
							var130_filter_elements_qname = null;
							break;
						case 321:
							state = 323;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 326;
								break;
							}
							// States 321, 323 and 324, with var132 and seq2191_seq_ taking var133;
							// pos continues from the previous stages' total.
							var132_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 323:
							if (!var132_filter_elements_qname.MoveNext())
							{
								state = 324;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2191_seq_(closure.var133_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var132_filter_elements_qname.Current));
							++pos;
							return true;
						case 324:
							state = 326;
							MFEnumerator.Dispose(var132_filter_elements_qname);
							var132_filter_elements_qname = null;
							break;
						case 326:
							state = 328;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 331;
								break;
							}
							// var134 walks the selection, with seq2192_seq_ and var135, and is
							// released at 329.
							var134_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 328:
							if (!var134_filter_elements_qname.MoveNext())
							{
								state = 329;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2192_seq_(closure.var135_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var134_filter_elements_qname.Current));
							++pos;
							return true;
						case 329:
							state = 331;
							MFEnumerator.Dispose(var134_filter_elements_qname);
							var134_filter_elements_qname = null;
							break;
						case 331:
							state = 333;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 336;
								break;
							}
							// States 331, 333 and 334, with var136; seq2193_seq_ builds content
							// from var137 and var5.
							var136_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 333:
							if (!var136_filter_elements_qname.MoveNext())
							{
								state = 334;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2193_seq_(closure.var137_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var136_filter_elements_qname.Current));
							++pos;
							return true;
						case 334:
							state = 336;
							MFEnumerator.Dispose(var136_filter_elements_qname);
							var136_filter_elements_qname = null;
							break;
						case 336:
							state = 338;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 341;
								break;
							}
							// var138 and seq2194_seq_ with var139. The next stage starts at 341.
							var138_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 338:
							if (!var138_filter_elements_qname.MoveNext())
							{
								state = 339;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2194_seq_(closure.var139_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var138_filter_elements_qname.Current));
							++pos;
							return true;
						case 339:
							state = 341;
							MFEnumerator.Dispose(var138_filter_elements_qname);
							var138_filter_elements_qname = null;
							break;
						case 341:
							state = 343;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 346;
								break;
							}
							// States 341, 343 and 344: var140 over the ITR4 selection, with
							// seq2195_seq_ taking var141.
							var140_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 343:
							if (!var140_filter_elements_qname.MoveNext())
							{
								state = 344;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2195_seq_(closure.var141_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var140_filter_elements_qname.Current));
							++pos;
							return true;
						case 344:
							state = 346;
							MFEnumerator.Dispose(var140_filter_elements_qname);
							var140_filter_elements_qname = null;
							break;
						case 346:
							state = 348;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 351;
								break;
							}
							// var142, with seq2196_seq_ and var143. An empty var1 skips from 346
							// to 351.
							var142_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 348:
							if (!var142_filter_elements_qname.MoveNext())
							{
								state = 349;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2196_seq_(closure.var143_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var142_filter_elements_qname.Current));
							++pos;
							return true;
						case 349:
							state = 351;
							MFEnumerator.Dispose(var142_filter_elements_qname);
							var142_filter_elements_qname = null;
							break;
						case 351:
							state = 353;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 356;
								break;
							}
							// States 351, 353 and 354, with var144; content comes from
							// seq2197_seq_ with var145.
							var144_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 353:
							if (!var144_filter_elements_qname.MoveNext())
							{
								state = 354;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2197_seq_(closure.var145_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var144_filter_elements_qname.Current));
							++pos;
							return true;
						case 354:
							state = 356;
							MFEnumerator.Dispose(var144_filter_elements_qname);
							var144_filter_elements_qname = null;
							break;
						case 356:
							state = 358;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 361;
								break;
							}
							// var146 and seq2198_seq_ with var147. It is disposed at 359 and
							// cleared before 361.
							var146_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 358:
							if (!var146_filter_elements_qname.MoveNext())
							{
								state = 359;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2198_seq_(closure.var147_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var146_filter_elements_qname.Current));
							++pos;
							return true;
						case 359:
							state = 361;
							MFEnumerator.Dispose(var146_filter_elements_qname);
							var146_filter_elements_qname = null;
							break;
						case 361:
							state = 363;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 366;
								break;
							}
							// States 361, 363 and 364, with var148 and seq2199_seq_ taking var149.
							// Its elements follow all var147 elements in the output.
							var148_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 363:
							if (!var148_filter_elements_qname.MoveNext())
							{
								state = 364;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2199_seq_(closure.var149_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var148_filter_elements_qname.Current));
							++pos;
							return true;
						case 364:
							state = 366;
							MFEnumerator.Dispose(var148_filter_elements_qname);
							var148_filter_elements_qname = null;
							break;
						case 366:
							state = 368;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 371;
								break;
							}
							// var150 over the ITR4 selection, with seq2200_seq_ and var151,
							// released at 369.
							var150_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 368:
							if (!var150_filter_elements_qname.MoveNext())
							{
								state = 369;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2200_seq_(closure.var151_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var150_filter_elements_qname.Current));
							++pos;
							return true;
						case 369:
							state = 371;
							MFEnumerator.Dispose(var150_filter_elements_qname);
							var150_filter_elements_qname = null;
							break;
						case 371:
							state = 373;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 376;
								break;
							}
							// States 371, 373 and 374, with var152; output goes through
							// seq2201_seq_ and var153.
							var152_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 373:
							if (!var152_filter_elements_qname.MoveNext())
							{
								state = 374;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2201_seq_(closure.var153_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var152_filter_elements_qname.Current));
							++pos;
							return true;
						case 374:
							state = 376;
							MFEnumerator.Dispose(var152_filter_elements_qname);
							var152_filter_elements_qname = null;
							break;
						case 376:
							state = 378;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 381;
								break;
							}
							// var154, with seq2202_seq_ taking var155. Skipping goes from 376 to
							// 381.
							var154_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 378:
							if (!var154_filter_elements_qname.MoveNext())
							{
								state = 379;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2202_seq_(closure.var155_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var154_filter_elements_qname.Current));
							++pos;
							return true;
						case 379:
							state = 381;
							MFEnumerator.Dispose(var154_filter_elements_qname);
							var154_filter_elements_qname = null;
							break;
						case 381:
							state = 383;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 386;
								break;
							}
							// States 381, 383 and 384, with var156 and seq2203_seq_ taking var157;
							// the shared var5 is passed second.
							var156_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 383:
							if (!var156_filter_elements_qname.MoveNext())
							{
								state = 384;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2203_seq_(closure.var157_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var156_filter_elements_qname.Current));
							++pos;
							return true;
						case 384:
							state = 386;
							MFEnumerator.Dispose(var156_filter_elements_qname);
							var156_filter_elements_qname = null;
							break;
						case 386:
							state = 388;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 391;
								break;
							}
							// var158 walks the selection, with seq2204_seq_ and var159, and
							// cleanup at 389.
							var158_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 388:
							if (!var158_filter_elements_qname.MoveNext())
							{
								state = 389;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2204_seq_(closure.var159_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var158_filter_elements_qname.Current));
							++pos;
							return true;
						case 389:
							state = 391;
							MFEnumerator.Dispose(var158_filter_elements_qname);
							var158_filter_elements_qname = null;
							break;
						case 391:
							state = 393;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 396;
								break;
							}
							// States 391, 393 and 394, with var160; seq2205_seq_ builds content
							// from var161.
							var160_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 393:
							if (!var160_filter_elements_qname.MoveNext())
							{
								state = 394;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2205_seq_(closure.var161_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var160_filter_elements_qname.Current));
							++pos;
							return true;
						case 394:
							state = 396;
							MFEnumerator.Dispose(var160_filter_elements_qname);
							var160_filter_elements_qname = null;
							break;
						case 396:
							state = 398;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 401;
								break;
							}
							// var162 and seq2206_seq_ with var163. The walk moves on to 401 after
							// disposal.
							var162_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 398:
							if (!var162_filter_elements_qname.MoveNext())
							{
								state = 399;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2206_seq_(closure.var163_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var162_filter_elements_qname.Current));
							++pos;
							return true;
						case 399:
							state = 401;
							MFEnumerator.Dispose(var162_filter_elements_qname);
							var162_filter_elements_qname = null;
							break;
						case 401:
							state = 403;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 406;
								break;
							}
							// States 401, 403 and 404: var164 over the ITR4 selection, with
							// seq2207_seq_ taking var165.
							var164_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 403:
							if (!var164_filter_elements_qname.MoveNext())
							{
								state = 404;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2207_seq_(closure.var165_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var164_filter_elements_qname.Current));
							++pos;
							return true;
						case 404:
							state = 406;
							MFEnumerator.Dispose(var164_filter_elements_qname);
							var164_filter_elements_qname = null;
							break;
						case 406:
							state = 408;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 411;
								break;
							}
							// var166, with seq2208_seq_ and var167. An empty var1 jumps from 406
							// to 411.
							var166_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 408:
							if (!var166_filter_elements_qname.MoveNext())
							{
								state = 409;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2208_seq_(closure.var167_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var166_filter_elements_qname.Current));
							++pos;
							return true;
						case 409:
							state = 411;
							MFEnumerator.Dispose(var166_filter_elements_qname);
							var166_filter_elements_qname = null;
							break;
						case 411:
							state = 413;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 416;
								break;
							}
							// States 411, 413 and 414, with var168; content comes from
							// seq2209_seq_ with var169.
							var168_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 413:
							if (!var168_filter_elements_qname.MoveNext())
							{
								state = 414;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2209_seq_(closure.var169_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var168_filter_elements_qname.Current));
							++pos;
							return true;
						case 414:
							state = 416;
							MFEnumerator.Dispose(var168_filter_elements_qname);
							var168_filter_elements_qname = null;
							break;
						case 416:
							state = 418;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 421;
								break;
							}
							// Last stage of this ITR4 run: var170 with seq2210_seq_ and var171,
							// closed at 419. Filter stages follow from 421.
							var170_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 418:
							if (!var170_filter_elements_qname.MoveNext())
							{
								state = 419;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2210_seq_(closure.var171_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var170_filter_elements_qname.Current));
							++pos;
							return true;
						case 419:
							state = 421;
							MFEnumerator.Dispose(var170_filter_elements_qname);
							var170_filter_elements_qname = null;
							break;
						case 421:
							state = 423;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 426;
								break;
							}
							// The third block of filter stages starts here. seq2211_filter takes
							// the whole var1 sequence, var172_filter walks it, and each item gets
							// seq2212_seq_ content from var173. The states are 421, 423 and 424.
							var172_filter = new seq2211_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 423:
							if (!var172_filter.MoveNext())
							{
								state = 424;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2212_seq_(closure.var173_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var172_filter.Current));
							++pos;
							return true;
						case 424:
							state = 426;
							MFEnumerator.Dispose(var172_filter);
							var172_filter = null;
							break;
						case 426:
							state = 428;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 431;
								break;
							}
							// States 426, 428 and 429: seq2213_filter in var174_filter, with
							// output from seq2214_seq_ and var175.
							var174_filter = new seq2213_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 428:
							if (!var174_filter.MoveNext())
							{
								state = 429;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2214_seq_(closure.var175_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var174_filter.Current));
							++pos;
							return true;
						case 429:
							state = 431;
							MFEnumerator.Dispose(var174_filter);
							var174_filter = null;
							break;
						case 431:
							state = 433;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 436;
								break;
							}
							// seq2215_filter over var1, held in var176_filter; each item is
							// wrapped with seq2216_seq_ content from var177, and the stage is
							// released at 434.
							var176_filter = new seq2215_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 433:
							if (!var176_filter.MoveNext())
							{
								state = 434;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2216_seq_(closure.var177_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var176_filter.Current));
							++pos;
							return true;
						case 434:
							state = 436;
							MFEnumerator.Dispose(var176_filter);
							var176_filter = null;
							break;
						case 436:
							state = 438;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 441;
								break;
							}
							// States 436, 438 and 439: seq2217_filter in var178_filter, with
							// seq2218_seq_ taking var179. An empty var1 skips to 441.
							var178_filter = new seq2217_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 438:
							if (!var178_filter.MoveNext())
							{
								state = 439;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2218_seq_(closure.var179_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var178_filter.Current));
							++pos;
							return true;
						case 439:
							state = 441;
							MFEnumerator.Dispose(var178_filter);
							var178_filter = null;
							break;
						case 441:
							state = 443;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 446;
								break;
							}
							// seq2219_filter in var180_filter, with elements filled by
							// seq2220_seq_ from var181 and var5.
							var180_filter = new seq2219_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 443:
							if (!var180_filter.MoveNext())
							{
								state = 444;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2220_seq_(closure.var181_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var180_filter.Current));
							++pos;
							return true;
						case 444:
							state = 446;
							MFEnumerator.Dispose(var180_filter);
							var180_filter = null;
							break;
						case 446:
							state = 448;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 451;
								break;
							}
							// States 446, 448 and 449: seq2221_filter in var182_filter, with
							// seq2222_seq_ and var183 building output.
							var182_filter = new seq2221_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 448:
							if (!var182_filter.MoveNext())
							{
								state = 449;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2222_seq_(closure.var183_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var182_filter.Current));
							++pos;
							return true;
						case 449:
							state = 451;
							MFEnumerator.Dispose(var182_filter);
							var182_filter = null;
							break;
						case 451:
							state = 453;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 456;
								break;
							}
							// seq2223_filter over var1, held in var184_filter, with seq2224_seq_
							// taking var185. It is disposed at 454.
							var184_filter = new seq2223_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 453:
							if (!var184_filter.MoveNext())
							{
								state = 454;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2224_seq_(closure.var185_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var184_filter.Current));
							++pos;
							return true;
						case 454:
							state = 456;
							MFEnumerator.Dispose(var184_filter);
							var184_filter = null;
							break;
						case 456:
							state = 458;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 461;
								break;
							}
							// States 456, 458 and 459: seq2225_filter in var186_filter, with
							// content from seq2226_seq_ and var187.
							var186_filter = new seq2225_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 458:
							if (!var186_filter.MoveNext())
							{
								state = 459;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2226_seq_(closure.var187_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var186_filter.Current));
							++pos;
							return true;
						case 459:
							state = 461;
							MFEnumerator.Dispose(var186_filter);
							var186_filter = null;
							break;
						case 461:
							state = 463;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 466;
								break;
							}
							// Last filter stage: seq2227_filter in var188_filter, with
							// seq2228_seq_ taking var189. It hands over to the final stage at 466.
							var188_filter = new seq2227_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 463:
							if (!var188_filter.MoveNext())
							{
								state = 464;
								break;
							}
							current = Core.CreateElement(closure.var3_create_qname, new seq2228_seq_(closure.var189_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var188_filter.Current));
							++pos;
							return true;
						case 464:
							state = 466;
							MFEnumerator.Dispose(var188_filter);
							var188_filter = null;
							break;
						case 466:
							state = 468;
							if (!Core.Exists(closure.var1_filter_elements_qname))
							{
								// The final stage has no later stage to skip to, so an empty var1
								// here ends the sequence at once by setting state 0 and returning
								// false.
								state = 0;
								return false;
							}
							// The final stage returns to the ITR4 selection of the first var1
							// node, held in var190, with states 466, 468 and 469.
							var190_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 468:
							if (!var190_filter_elements_qname.MoveNext())
							{
								state = 469;
								break;
							}
							// The last kind of element: seq2229_seq_ content from var191, var5 and
							// the node.
							current = Core.CreateElement(closure.var3_create_qname, new seq2229_seq_(closure.var191_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var190_filter_elements_qname.Current));
							++pos;
							return true;
						case 469:
							// After the final enumerator is exhausted, it is disposed and the
							// state set to 0, so this call and every later one return false.
							// Nothing in this method moves the state back to 1.
							state = 0;
							MFEnumerator.Dispose(var190_filter_elements_qname);
							var190_filter_elements_qname = null;
							return false;
						}
					}
					// Reached when MoveNext is entered with state already 0, that is, after the
					// sequence has ended.
					return false;
				}
			}
		}
	}
}
