/*
 * Builds part of a mapping's output as a lazily evaluated sequence of elements drawn from ITR1
 * input. The seq116_join enumerator walks nineteen segments in fixed order. Each segment checks
 * that the input sequence held in its closure is non-empty, then opens an inner enumerator over
 * ITR1 elements, either straight from FilterElements on the first input item or through a filter
 * class such as seq117_filter, and yields one new element per item. Each element's content comes
 * from a per-segment seqNNN_seq_ class given two closure values and the current node.
 * seq117_filter keeps ITR1 elements that carry an IncomeFromSal under ITR1_IncomeDeductions, and
 * seq118_seq_ turns such an element into an attribute node, an attribute valued "n" and the
 * IncomeFromSal value as text. Every enumerator here resumes from an integer state, keeps its last
 * item in current and counts yielded items in pos.
 */
namespace XmlToDataSet
{
	/// <summary>
	/// A Class that implements the mapping transformation.
	/// </summary>
	public partial class MappingMapToExcel_file_1
		: Altova.TraceProvider
	{
		private partial class seq116_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs the state machine until it has an element to yield or has finished. The
				/// value of state says where to resume. A start state (1, 6, 11 … 91) opens a
				/// segment's inner enumerator. The next state (3, 8 … 93) advances that enumerator
				/// and yields. The state after that (4, 9 … 94) disposes it and falls through to
				/// the next start state. A yield returns with state still set to its loop state, so
				/// the following call advances the same inner enumerator again.
				/// </summary>
				public bool MoveNext()
				{
					// Every case ends in a return or a goto case, so the loop is only entered once
					// per call. Once state reaches 0, the loop is skipped and the method returns
					// false on this and every later call.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// The state is set to the loop state before the check so that, once
							// the inner enumerator is open, a later call resumes in case 3.
							state = 3;
							// If the closure's input sequence is empty, this segment yields
							// nothing and control skips to state 6. Every later segment repeats
							// the same check on the same sequence, so an empty input passes
							// through all nineteen checks and MoveNext returns false.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								goto case 6;
							}
							// Only the enumerator of seq117_filter is kept, which yields the ITR1
							// elements that have an IncomeFromSal value.
							var2_filter = new seq117_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						case 3:
							// This is reassigned on each pass so that returning true below leaves
							// the machine ready to resume here.
							state = 3;
							// When the inner enumerator is exhausted, control moves to this
							// segment's cleanup state.
							if (!var2_filter.MoveNext())
							{
								state = 4;
								goto case 4;
							}
							// One output element is built per matching ITR1 element. Its name is
							// closure.var3_create_qname, which all nineteen segments share. Its
							// content is the lazy sequence from seq118_seq_. Only this first
							// segment passes var5_create_qname; later segments pass
							// var8_create_attribute_qname in that position.
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq118_seq_(
									closure.var4_create_attribute_qname,
									closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var2_filter.Current
								)
							);
							// pos counts elements yielded across all segments. Two elements from
							// this segment and one from the next give a Position of 3.
							pos++;
							return true;
						case 4:
							state = 6;
							// This releases the finished inner enumerator. Nulling the field keeps
							// Dispose from reaching it again through this field.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 6;
						case 6:
							state = 8;
							// The second segment iterates ITR1 elements directly, with no extra
							// filter class, and builds each element's content with seq119_seq_.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								goto case 11;
							}
							// CreateQName pairs the local name ITR1 with its namespace, and
							// FilterElements yields the elements of that name it finds in the
							// first input item. Only the first item is used, so further items in
							// the input sequence add nothing here.
							var6_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if (!var6_filter_elements_qname.MoveNext())
							{
								state = 9;
								goto case 9;
							}
							// The two closure values differ from the first segment's, so the same
							// ITR1 node produces a differently built element here.
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq119_seq_(
									closure.var7_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 9:
							state = 11;
							// This closes the second segment before the third opens its own
							// enumerator, so at most one inner enumerator is open at a time.
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
							var6_filter_elements_qname = null;
							goto case 11;
						case 11:
							state = 13;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 16;
								goto case 16;
							}
							// This repeats the second segment's enumeration with a fresh
							// enumerator. The same ITR1 elements are therefore visited again, once
							// per segment, each time wrapped with seq120_seq_.
							var9_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if (!var9_filter_elements_qname.MoveNext())
							{
								state = 14;
								goto case 14;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq120_seq_(
									closure.var10_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var9_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var9_filter_elements_qname);
							var9_filter_elements_qname = null;
							goto case 16;
						case 16:
							state = 18;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 21;
								goto case 21;
							}
							// The fourth segment uses the same ITR1 source again and builds its
							// content with seq121_seq_ and var12_create_attribute_qname.
							var11_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 18;
						case 18:
							state = 18;
							if (!var11_filter_elements_qname.MoveNext())
							{
								state = 19;
								goto case 19;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq121_seq_(
									closure.var12_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var11_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 19:
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
							var11_filter_elements_qname = null;
							goto case 21;
						case 21:
							state = 23;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 26;
								goto case 26;
							}
							// The fifth segment takes its items from seq122_filter's enumeration
							// of the same input instead of from FilterElements directly.
							var13_filter = new seq122_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 23;
						case 23:
							state = 23;
							if (!var13_filter.MoveNext())
							{
								state = 24;
								goto case 24;
							}
							// This element's content is built by seq124_seq_.
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq124_seq_(
									closure.var14_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var13_filter.Current
								)
							);
							pos++;
							return true;
						case 24:
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
							var13_filter = null;
							goto case 26;
						case 26:
							state = 28;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 31;
								goto case 31;
							}
							// The sixth segment uses the ITR1 elements of the first input item
							// directly, with seq125_seq_ content.
							var15_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 28;
						case 28:
							state = 28;
							if (!var15_filter_elements_qname.MoveNext())
							{
								state = 29;
								goto case 29;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq125_seq_(
									closure.var16_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var15_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 29:
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
							var15_filter_elements_qname = null;
							goto case 31;
						case 31:
							state = 33;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 36;
								goto case 36;
							}
							// The seventh segment follows the same direct ITR1 pattern, with
							// seq126_seq_.
							var17_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 33;
						case 33:
							state = 33;
							if (!var17_filter_elements_qname.MoveNext())
							{
								state = 34;
								goto case 34;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq126_seq_(
									closure.var18_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var17_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 34:
							state = 36;
							Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
							var17_filter_elements_qname = null;
							goto case 36;
						case 36:
							state = 38;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 41;
								goto case 41;
							}
							// The eighth segment follows the same direct ITR1 pattern, with
							// seq127_seq_.
							var19_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 38;
						case 38:
							state = 38;
							if (!var19_filter_elements_qname.MoveNext())
							{
								state = 39;
								goto case 39;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq127_seq_(
									closure.var20_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var19_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 39:
							state = 41;
							Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
							var19_filter_elements_qname = null;
							goto case 41;
						case 41:
							state = 43;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 46;
								goto case 46;
							}
							// The ninth segment follows the same direct ITR1 pattern, with
							// seq128_seq_.
							var21_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 43;
						case 43:
							state = 43;
							if (!var21_filter_elements_qname.MoveNext())
							{
								state = 44;
								goto case 44;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq128_seq_(
									closure.var22_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var21_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 44:
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
							var21_filter_elements_qname = null;
							goto case 46;
						case 46:
							state = 48;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 51;
								goto case 51;
							}
							// The tenth segment follows the same direct ITR1 pattern, with
							// seq129_seq_.
							var23_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 48;
						case 48:
							state = 48;
							if (!var23_filter_elements_qname.MoveNext())
							{
								state = 49;
								goto case 49;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq129_seq_(
									closure.var24_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var23_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 49:
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
							var23_filter_elements_qname = null;
							goto case 51;
						case 51:
							state = 53;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 56;
								goto case 56;
							}
							// The eleventh segment takes its items from seq130_filter rather than
							// from FilterElements.
							var25_filter = new seq130_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 53;
						case 53:
							state = 53;
							if (!var25_filter.MoveNext())
							{
								state = 54;
								goto case 54;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq131_seq_(
									closure.var26_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var25_filter.Current
								)
							);
							pos++;
							return true;
						case 54:
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
							var25_filter = null;
							goto case 56;
						case 56:
							state = 58;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 61;
								goto case 61;
							}
							// The twelfth segment takes its items from seq132_filter.
							var27_filter = new seq132_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 58;
						case 58:
							state = 58;
							if (!var27_filter.MoveNext())
							{
								state = 59;
								goto case 59;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq133_seq_(
									closure.var28_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var27_filter.Current
								)
							);
							pos++;
							return true;
						case 59:
							state = 61;
							Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
							var27_filter = null;
							goto case 61;
						case 61:
							state = 63;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 66;
								goto case 66;
							}
							// The thirteenth segment goes back to the direct ITR1 enumeration,
							// with seq134_seq_ content.
							var29_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 63;
						case 63:
							state = 63;
							if (!var29_filter_elements_qname.MoveNext())
							{
								state = 64;
								goto case 64;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq134_seq_(
									closure.var30_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var29_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 64:
							state = 66;
							Altova.Mapforce.MFEnumerator.Dispose(var29_filter_elements_qname);
							var29_filter_elements_qname = null;
							goto case 66;
						case 66:
							state = 68;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 71;
								goto case 71;
							}
							// The fourteenth segment takes its items from seq135_filter.
							var31_filter = new seq135_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 68;
						case 68:
							state = 68;
							if (!var31_filter.MoveNext())
							{
								state = 69;
								goto case 69;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq136_seq_(
									closure.var32_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var31_filter.Current
								)
							);
							pos++;
							return true;
						case 69:
							state = 71;
							Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
							var31_filter = null;
							goto case 71;
						case 71:
							state = 73;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 76;
								goto case 76;
							}
							// The fifteenth segment takes its items from seq137_filter.
							var33_filter = new seq137_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 73;
						case 73:
							state = 73;
							if (!var33_filter.MoveNext())
							{
								state = 74;
								goto case 74;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq138_seq_(
									closure.var34_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var33_filter.Current
								)
							);
							pos++;
							return true;
						case 74:
							state = 76;
							Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
							var33_filter = null;
							goto case 76;
						case 76:
							state = 78;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 81;
								goto case 81;
							}
							// The sixteenth segment takes its items from seq139_filter.
							var35_filter = new seq139_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 78;
						case 78:
							state = 78;
							if (!var35_filter.MoveNext())
							{
								state = 79;
								goto case 79;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq140_seq_(
									closure.var36_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var35_filter.Current
								)
							);
							pos++;
							return true;
						case 79:
							state = 81;
							Altova.Mapforce.MFEnumerator.Dispose(var35_filter);
							var35_filter = null;
							goto case 81;
						case 81:
							state = 83;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 86;
								goto case 86;
							}
							// The seventeenth segment takes its items from seq141_filter.
							var37_filter = new seq141_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 83;
						case 83:
							state = 83;
							if (!var37_filter.MoveNext())
							{
								state = 84;
								goto case 84;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq142_seq_(
									closure.var38_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var37_filter.Current
								)
							);
							pos++;
							return true;
						case 84:
							state = 86;
							Altova.Mapforce.MFEnumerator.Dispose(var37_filter);
							var37_filter = null;
							goto case 86;
						case 86:
							state = 88;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 91;
								goto case 91;
							}
							// The eighteenth segment is the last one using the direct ITR1
							// enumeration, with seq143_seq_ content.
							var39_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 88;
						case 88:
							state = 88;
							if (!var39_filter_elements_qname.MoveNext())
							{
								state = 89;
								goto case 89;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq143_seq_(
									closure.var40_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var39_filter_elements_qname.Current
								)
							);
							pos++;
							return true;
						case 89:
							state = 91;
							Altova.Mapforce.MFEnumerator.Dispose(var39_filter_elements_qname);
							var39_filter_elements_qname = null;
							goto case 91;
						case 91:
							state = 93;
							// The last segment has no next segment to skip to, so an empty input
							// ends the whole sequence here with state 0.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							// The final segment takes its items from seq144_filter.
							var41_filter = new seq144_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 93;
						case 93:
							state = 93;
							if (!var41_filter.MoveNext())
							{
								state = 94;
								goto case 94;
							}
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new seq145_seq_(
									closure.var42_create_attribute_qname,
									closure.var8_create_attribute_qname,
									(Altova.Mapforce.IMFNode)var41_filter.Current
								)
							);
							pos++;
							return true;
						case 94:
							// Setting state to 0 ends the sequence, so this and every later
							// MoveNext call return false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var41_filter);
							var41_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// This releases each of the nineteen inner enumerator fields, which covers the one
				/// left open when a caller stops iterating mid-segment. Fields whose segment
				/// already finished were set to null by MoveNext.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter_elements_qname);
					var9_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
					var15_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
					var17_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
					var19_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
					var23_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var29_filter_elements_qname);
					var29_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var35_filter);
					var35_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var37_filter);
					var37_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var39_filter_elements_qname);
					var39_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var41_filter);
					var41_filter = null;
				}
			}

		}
		/// <summary>
		/// This holds the input sequence so that each GetEnumerator call starts a separate
		/// filtering pass over it with its own state.
		/// </summary>
		private class seq117_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq117_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				object current;
				int pos = 0;
				seq117_filter closure;
				/// <summary>
				/// This is the open enumerator over ITR1 elements. It is assigned on the first
				/// MoveNext and set to null when the pass ends or on Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;

				/// <summary>
				/// The states are 1 (not started), 2 (scanning), 3 (finishing) and 0 (finished).
				/// </summary>
				int state = 1;
				public Enumerator(seq117_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// This sets state to 0, which MoveNext treats as finished, and zeroes Position.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields the ITR1 elements of the first input item that pass the IncomeFromSal
				/// test, in the order FilterElements produces them, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// As in seq116_join, only the first item of the input sequence is
							// searched for ITR1 elements.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
							).GetEnumerator();
							goto case 2;
						case 2:
							// This loop skips ITR1 elements until one passes the test. Reaching
							// the end of the enumerator jumps to case 3 instead.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The candidate passes only when its first ITR1_IncomeDeductions
								// element contains at least one IncomeFromSal element. An ITR1
								// whose ITR1_IncomeDeductions holds an IncomeFromSal is yielded,
								// and one whose ITR1_IncomeDeductions lacks it is skipped.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("IncomeFromSal", "http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"),
												(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
											)
										)
									)
								)) break;
								state = 2;
							}
							// The inner enumerator's Current still points at the element that
							// passed, because the loop broke before advancing again.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// The exhausted inner enumerator is released and the field cleared, so
							// Dispose afterwards finds it null.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// This covers a caller stopping before the end, while the inner enumerator is
					// still open.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// This captures the three inputs for one output element; the enumerator reads them back
		/// through closure.
		/// </summary>
		private class seq118_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq118_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				object current;
				int pos = 0;
				seq118_seq_ closure;

				int state = 1;
				public Enumerator(seq118_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields exactly three items, one per call: the supplied node, a new attribute
				/// named var2_create_qname with value "n", and the converted IncomeFromSal value.
				/// The fourth call returns false because state is then 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The supplied node is yielded as the caller passed it, without any
							// conversion.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Box wraps the string literal into the value form CreateAttribute
							// takes for the attribute's content.
							current = Altova.Functions.Core.CreateAttribute(
								closure.var2_create_qname,
								Altova.Functions.Core.Box("n")
							);
							pos++;
							return true;
						case 3:
							// State is set to 0 before the value is computed, so the sequence
							// counts as finished even if the conversion below throws.
							state = 0;
							// This reads the first IncomeFromSal under the first
							// ITR1_IncomeDeductions of the current node and parses its text as a
							// decimal. It converts that decimal to an integer, then passes it
							// through ulong, decimal and double before turning it into a string.
							// For text "45000", the steps give decimal 45000, integer 45000, ulong
							// 45000, decimal 45000 and double 45000.0, and that double is then
							// formatted.
							current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
										Altova.CoreTypes.DecimalToULong(
											Altova.CoreTypes.DecimalToInteger(
												Altova.CoreTypes.ParseDecimal(
													Altova.CoreTypes.NodeToString(
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName("IncomeFromSal", "http://incometaxindiaefiling.gov.in/master"),
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"),
																		closure.var3_current
																	)
																)
															)
														)
													)
												)
											)
										)
									)
								)
							);
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// This enumerator opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		private partial class seq119_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This matches seq118_seq_'s inputs, except that the second is an existing node rather
			/// than a name for a new attribute.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This is the ITR1 element the content is drawn from, passed in by seq116_join's
			/// second segment.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq119_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				object current;
				int pos = 0;
				seq119_seq_ closure;

				int state = 1;
				public Enumerator(seq119_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return this.pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
