/*
 * Steps a resumable enumerator through 41 stages in a fixed order, keeping its place in the state
 * field between calls to MoveNext. Each stage first tests @closure.var1_filter_elements_qname with
 * Altova.Functions.Core.Exists and skips ahead when that test is false. Otherwise it builds an
 * inner enumerator from that stage's own seqNNNN_filter class over the same closure value. For
 * every item the inner enumerator gives, it passes var3_create_qname and a stage-specific
 * seqNNNN_seq_ to CreateElement. That seqNNNN_seq_ is built from the stage's attribute name,
 * var5_create_qname and the item. The result goes into current, pos is bumped and true is
 * returned. A drained inner enumerator is disposed and its field cleared before the next stage
 * begins, and the method returns false after stage 41.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Xml.Schema;
	using System.Xml.XPath;

	using Altova.Types;

	using Altova.Mapforce;
	using System.Collections.Generic;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region Nested types
		private partial class seq2764_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator member functions

				/// <summary>
				/// Each call runs the switch until it either yields one item or reaches the end. On
				/// a yield it returns true and leaves state on a loop case, so the next call
				/// resumes there. At the end it sets state to 0 and returns false. State numbers
				/// come in groups of three per stage: s starts the stage, s+2 pulls the next inner
				/// item, s+3 disposes, and the next stage starts at s+5. For example, stage 1 uses
				/// 1, 3 and 4, and stage 2 uses 6, 8 and 9.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so once the sequence has ended the body is skipped
					// and every later call drops straight to the final return false; the goto case
					// jumps keep one call moving through empty stages without leaving the switch.
					while (state != 0)
					{
						switch (state)
						{
						// Stage 1 of 41 is entered when state is 1; nothing in this method ever
						// assigns 1, so that value can only be the starting state.
						case 1:
							// State is moved to the loop case before the inner enumerator exists,
							// so a later yield from case 3 resumes there; the skip branch below
							// overwrites it with 6.
							state = 3;
							// When Exists reports false for the shared closure value, this stage
							// yields nothing and creates no inner enumerator, so the cleanup in
							// case 4 is bypassed too.
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 6;
								goto case 6;
							}
							// The inner enumerator lives in a field, not a local, because it must
							// survive between calls while this stage hands out its items one per
							// call.
							var2_filter = new seq2765_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							// Falls straight into the loop case so the first item is fetched
							// within the same call.
							goto case 3;
						case 3:
							// Restating 3 keeps state correct whether this case was reached by
							// goto from case 1 or by a fresh call resuming after a yield.
							state = 3;
							// An exhausted inner enumerator moves the stage to its cleanup case;
							// one that yields nothing reaches cleanup on its very first MoveNext.
							if (!var2_filter.MoveNext())
							{
								state = 4;
								goto case 4;
							}
							// Each yielded value combines var3_create_qname, shared by all 41
							// stages, with a seqNNNN_seq_. Here that seqNNNN_seq_ is built from
							// var4_create_attribute_qname, which differs per stage, plus the
							// shared var5_create_qname and the current filter item. The item is
							// cast to IMFNode, so anything else from the filter makes the cast
							// throw.
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2767_seq_(
									@closure.var4_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var2_filter.Current));
							// pos counts items across all stages together, not per stage: if stage
							// 1 yields 2 items and stage 2 yields 3, pos has risen by 5 by the end
							// of stage 2.
							pos++;
							// Returning here leaves state at 3, so the next call goes straight
							// back to pulling from var2_filter.
							return true;
						// Cleanup for stage 1: state is set to 6 first, then the enumerator is
						// disposed and cleared, then control falls into stage 2 within the same
						// call.
						case 4:
							state = 6;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							// Clearing the field drops the finished enumerator so no later step
							// reads a drained one.
							var2_filter = null;
							goto case 6;
						// Stage 2 of 41 repeats the pattern with seq2768_filter, storing its
						// enumerator in var6_filter; it starts either after stage 1 drains or
						// directly when stage 1's Exists test failed.
						case 6:
							state = 8;
							// Exists is tested again at every stage rather than once, so each of
							// the 41 checks reads @closure.var1_filter_elements_qname afresh.
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 11;
								goto case 11;
							}
							var6_filter = new seq2768_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if (!var6_filter.MoveNext())
							{
								state = 9;
								goto case 9;
							}
							// Only the attribute name and content class differ from stage 1:
							// var7_create_attribute_qname with seq2771_seq_, while var3 and var5
							// are the same closure fields.
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2771_seq_(
									@closure.var7_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var6_filter.Current));
							pos++;
							return true;
						// Case 9 is reached only by goto from case 8, so var6_filter is always set
						// when it is disposed here.
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						// Stage 3 of 41 takes var8_filter from seq2772_filter and pairs it with
						// var9_create_attribute_qname and seq2775_seq_; a false Exists sends it to
						// case 16.
						case 11:
							state = 13;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 16;
								goto case 16;
							}
							var8_filter = new seq2772_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if (!var8_filter.MoveNext())
							{
								state = 14;
								goto case 14;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2775_seq_(
									@closure.var9_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var8_filter.Current));
							pos++;
							return true;
						// Disposal happens before moving on, so at most one inner enumerator is
						// open at any time.
						case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							goto case 16;
						// Stage 4 of 41 uses var10_filter over seq2776_filter and
						// var11_create_attribute_qname, with states 16, 18 and 19 following the s,
						// s+2, s+3 numbering.
						case 16:
							state = 18;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 21;
								goto case 21;
							}
							var10_filter = new seq2776_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 18;
						case 18:
							state = 18;
							if (!var10_filter.MoveNext())
							{
								state = 19;
								goto case 19;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2779_seq_(
									@closure.var11_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var10_filter.Current));
							pos++;
							return true;
						case 19:
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							goto case 21;
						// Stage 5 of 41 draws var12_filter from seq2780_filter and pairs it with
						// var13_create_attribute_qname and seq2782_seq_.
						case 21:
							state = 23;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 26;
								goto case 26;
							}
							var12_filter = new seq2780_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 23;
						case 23:
							state = 23;
							if (!var12_filter.MoveNext())
							{
								state = 24;
								goto case 24;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2782_seq_(
									@closure.var13_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var12_filter.Current));
							pos++;
							return true;
						case 24:
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							goto case 26;
						// Stage 6 of 41 uses var14_filter from seq2783_filter with
						// var15_create_attribute_qname; by now pos has grown by the item totals of
						// stages 1 to 5.
						case 26:
							state = 28;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 31;
								goto case 31;
							}
							var14_filter = new seq2783_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 28;
						case 28:
							state = 28;
							if (!var14_filter.MoveNext())
							{
								state = 29;
								goto case 29;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2785_seq_(
									@closure.var15_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var14_filter.Current));
							pos++;
							// As in every stage, pos++ runs before the return, so the count
							// already includes the item held in current.
							return true;
						case 29:
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
							var14_filter = null;
							goto case 31;
						// Stage 7 of 41 takes var16_filter from seq2786_filter and uses
						// var17_create_attribute_qname for seq2789_seq_.
						case 31:
							state = 33;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 36;
								goto case 36;
							}
							var16_filter = new seq2786_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 33;
						case 33:
							state = 33;
							if (!var16_filter.MoveNext())
							{
								state = 34;
								goto case 34;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2789_seq_(
									@closure.var17_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var16_filter.Current));
							pos++;
							return true;
						case 34:
							state = 36;
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
							var16_filter = null;
							goto case 36;
						// Stage 8 of 41 uses var18_filter over seq2790_filter, with
						// var19_create_attribute_qname and seq2793_seq_.
						case 36:
							state = 38;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 41;
								goto case 41;
							}
							var18_filter = new seq2790_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 38;
						case 38:
							state = 38;
							if (!var18_filter.MoveNext())
							{
								state = 39;
								goto case 39;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2793_seq_(
									@closure.var19_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var18_filter.Current));
							pos++;
							return true;
						case 39:
							state = 41;
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
							var18_filter = null;
							goto case 41;
						// Stage 9 of 41 uses var20_filter over seq2794_filter and
						// var21_create_attribute_qname; several empty stages in a row are all
						// passed through in one call via goto.
						case 41:
							state = 43;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 46;
								goto case 46;
							}
							var20_filter = new seq2794_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 43;
						case 43:
							state = 43;
							if (!var20_filter.MoveNext())
							{
								state = 44;
								goto case 44;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2797_seq_(
									@closure.var21_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var20_filter.Current));
							pos++;
							return true;
						case 44:
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
							var20_filter = null;
							goto case 46;
						// Stage 10 of 41 uses var22_filter from seq2798_filter, with
						// var23_create_attribute_qname feeding seq2800_seq_.
						case 46:
							state = 48;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 51;
								goto case 51;
							}
							var22_filter = new seq2798_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 48;
						case 48:
							state = 48;
							if (!var22_filter.MoveNext())
							{
								state = 49;
								goto case 49;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2800_seq_(
									@closure.var23_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var22_filter.Current));
							pos++;
							return true;
						case 49:
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
							var22_filter = null;
							goto case 51;
						// Stage 11 of 41 uses var24_filter from seq2801_filter and
						// var25_create_attribute_qname.
						case 51:
							state = 53;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 56;
								goto case 56;
							}
							var24_filter = new seq2801_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 53;
						case 53:
							state = 53;
							if (!var24_filter.MoveNext())
							{
								state = 54;
								goto case 54;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2803_seq_(
									@closure.var25_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var24_filter.Current));
							pos++;
							return true;
						case 54:
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
							var24_filter = null;
							goto case 56;
						// Stage 12 of 41 uses var26_filter from seq2804_filter with
						// var27_create_attribute_qname and seq2807_seq_.
						case 56:
							state = 58;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 61;
								goto case 61;
							}
							var26_filter = new seq2804_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 58;
						case 58:
							state = 58;
							if (!var26_filter.MoveNext())
							{
								state = 59;
								goto case 59;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2807_seq_(
									@closure.var27_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var26_filter.Current));
							pos++;
							return true;
						case 59:
							state = 61;
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
							var26_filter = null;
							goto case 61;
						// Stage 13 of 41 uses var28_filter over seq2808_filter and
						// var29_create_attribute_qname.
						case 61:
							state = 63;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 66;
								goto case 66;
							}
							var28_filter = new seq2808_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 63;
						// When a call resumes here after a yield, the switch jumps straight to
						// this case and skips the Exists test and the enumerator creation in case
						// 61.
						case 63:
							state = 63;
							if (!var28_filter.MoveNext())
							{
								state = 64;
								goto case 64;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2811_seq_(
									@closure.var29_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var28_filter.Current));
							pos++;
							return true;
						case 64:
							state = 66;
							Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
							var28_filter = null;
							goto case 66;
						// Stage 14 of 41 uses var30_filter from seq2812_filter, paired with
						// var31_create_attribute_qname and seq2815_seq_.
						case 66:
							state = 68;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 71;
								goto case 71;
							}
							var30_filter = new seq2812_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 68;
						case 68:
							state = 68;
							if (!var30_filter.MoveNext())
							{
								state = 69;
								goto case 69;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2815_seq_(
									@closure.var31_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var30_filter.Current));
							pos++;
							return true;
						case 69:
							state = 71;
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
							var30_filter = null;
							goto case 71;
						// Stage 15 of 41 uses var32_filter over seq2816_filter with
						// var33_create_attribute_qname.
						case 71:
							state = 73;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 76;
								goto case 76;
							}
							var32_filter = new seq2816_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 73;
						case 73:
							state = 73;
							if (!var32_filter.MoveNext())
							{
								state = 74;
								goto case 74;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2818_seq_(
									@closure.var33_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var32_filter.Current));
							pos++;
							return true;
						case 74:
							state = 76;
							Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
							var32_filter = null;
							goto case 76;
						// Stage 16 of 41 uses var34_filter from seq2819_filter and
						// var35_create_attribute_qname for seq2821_seq_.
						case 76:
							state = 78;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 81;
								goto case 81;
							}
							var34_filter = new seq2819_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 78;
						case 78:
							state = 78;
							if (!var34_filter.MoveNext())
							{
								state = 79;
								goto case 79;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2821_seq_(
									@closure.var35_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var34_filter.Current));
							pos++;
							return true;
						case 79:
							state = 81;
							Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
							var34_filter = null;
							goto case 81;
						// Stage 17 of 41 uses var36_filter over seq2822_filter with
						// var37_create_attribute_qname.
						case 81:
							state = 83;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 86;
								goto case 86;
							}
							var36_filter = new seq2822_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 83;
						case 83:
							state = 83;
							if (!var36_filter.MoveNext())
							{
								state = 84;
								goto case 84;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2825_seq_(
									@closure.var37_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var36_filter.Current));
							pos++;
							return true;
						case 84:
							state = 86;
							Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
							var36_filter = null;
							goto case 86;
						// Stage 18 of 41 uses var38_filter from seq2826_filter, with
						// var39_create_attribute_qname and seq2829_seq_.
						case 86:
							state = 88;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 91;
								goto case 91;
							}
							var38_filter = new seq2826_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 88;
						case 88:
							state = 88;
							if (!var38_filter.MoveNext())
							{
								state = 89;
								goto case 89;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2829_seq_(
									@closure.var39_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var38_filter.Current));
							pos++;
							return true;
						case 89:
							state = 91;
							Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
							var38_filter = null;
							goto case 91;
						// Stage 19 of 41 uses var40_filter over seq2830_filter and
						// var41_create_attribute_qname.
						case 91:
							state = 93;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 96;
								goto case 96;
							}
							var40_filter = new seq2830_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 93;
						case 93:
							state = 93;
							if (!var40_filter.MoveNext())
							{
								state = 94;
								goto case 94;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2833_seq_(
									@closure.var41_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var40_filter.Current));
							pos++;
							return true;
						case 94:
							state = 96;
							Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
							var40_filter = null;
							goto case 96;
						// Stage 20 of 41 uses var42_filter from seq2834_filter with
						// var43_create_attribute_qname and seq2836_seq_.
						case 96:
							state = 98;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 101;
								goto case 101;
							}
							var42_filter = new seq2834_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 98;
						case 98:
							state = 98;
							if (!var42_filter.MoveNext())
							{
								state = 99;
								goto case 99;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2836_seq_(
									@closure.var43_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var42_filter.Current));
							pos++;
							return true;
						case 99:
							state = 101;
							Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
							var42_filter = null;
							goto case 101;
						// Stage 21 of 41 uses var44_filter over seq2837_filter and
						// var45_create_attribute_qname; it is the middle stage of the 41.
						case 101:
							state = 103;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 106;
								goto case 106;
							}
							var44_filter = new seq2837_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 103;
						case 103:
							state = 103;
							if (!var44_filter.MoveNext())
							{
								state = 104;
								goto case 104;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2839_seq_(
									@closure.var45_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var44_filter.Current));
							pos++;
							return true;
						case 104:
							state = 106;
							Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
							var44_filter = null;
							goto case 106;
						// Stage 22 of 41 uses var46_filter from seq2840_filter with
						// var47_create_attribute_qname.
						case 106:
							state = 108;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 111;
								goto case 111;
							}
							var46_filter = new seq2840_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 108;
						case 108:
							state = 108;
							if (!var46_filter.MoveNext())
							{
								state = 109;
								goto case 109;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2843_seq_(
									@closure.var47_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var46_filter.Current));
							pos++;
							return true;
						case 109:
							state = 111;
							Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
							var46_filter = null;
							goto case 111;
						// Stage 23 of 41 uses var48_filter over seq2844_filter, paired with
						// var49_create_attribute_qname and seq2847_seq_.
						case 111:
							state = 113;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 116;
								goto case 116;
							}
							var48_filter = new seq2844_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 113;
						case 113:
							state = 113;
							if (!var48_filter.MoveNext())
							{
								state = 114;
								goto case 114;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2847_seq_(
									@closure.var49_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var48_filter.Current));
							pos++;
							return true;
						case 114:
							state = 116;
							Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
							var48_filter = null;
							goto case 116;
						// Stage 24 of 41 uses var50_filter from seq2848_filter and
						// var51_create_attribute_qname.
						case 116:
							state = 118;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 121;
								goto case 121;
							}
							var50_filter = new seq2848_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 118;
						case 118:
							state = 118;
							if (!var50_filter.MoveNext())
							{
								state = 119;
								goto case 119;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2851_seq_(
									@closure.var51_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var50_filter.Current));
							pos++;
							return true;
						case 119:
							state = 121;
							Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
							var50_filter = null;
							goto case 121;
						// Stage 25 of 41 uses var52_filter over seq2852_filter with
						// var53_create_attribute_qname and seq2854_seq_.
						case 121:
							state = 123;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 126;
								goto case 126;
							}
							var52_filter = new seq2852_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 123;
						case 123:
							state = 123;
							if (!var52_filter.MoveNext())
							{
								state = 124;
								goto case 124;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2854_seq_(
									@closure.var53_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var52_filter.Current));
							pos++;
							return true;
						// The state for the next stage is written before Dispose runs, so the
						// cleanup case itself is never a resume point.
						case 124:
							state = 126;
							Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
							var52_filter = null;
							goto case 126;
						// Stage 26 of 41 uses var54_filter from seq2855_filter and
						// var55_create_attribute_qname.
						case 126:
							state = 128;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 131;
								goto case 131;
							}
							var54_filter = new seq2855_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 128;
						case 128:
							state = 128;
							if (!var54_filter.MoveNext())
							{
								state = 129;
								goto case 129;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2857_seq_(
									@closure.var55_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var54_filter.Current));
							pos++;
							return true;
						case 129:
							state = 131;
							Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
							var54_filter = null;
							goto case 131;
						// Stage 27 of 41 uses var56_filter over seq2858_filter with
						// var57_create_attribute_qname for seq2861_seq_.
						case 131:
							state = 133;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 136;
								goto case 136;
							}
							var56_filter = new seq2858_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 133;
						case 133:
							state = 133;
							if (!var56_filter.MoveNext())
							{
								state = 134;
								goto case 134;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2861_seq_(
									@closure.var57_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var56_filter.Current));
							pos++;
							return true;
						case 134:
							state = 136;
							Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
							var56_filter = null;
							goto case 136;
						// Stage 28 of 41 uses var58_filter from seq2862_filter and
						// var59_create_attribute_qname.
						case 136:
							state = 138;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 141;
								goto case 141;
							}
							var58_filter = new seq2862_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 138;
						case 138:
							state = 138;
							if (!var58_filter.MoveNext())
							{
								state = 139;
								goto case 139;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2865_seq_(
									@closure.var59_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var58_filter.Current));
							pos++;
							return true;
						case 139:
							state = 141;
							Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
							var58_filter = null;
							goto case 141;
						// Stage 29 of 41 uses var60_filter over seq2866_filter, paired with
						// var61_create_attribute_qname and seq2869_seq_.
						case 141:
							state = 143;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 146;
								goto case 146;
							}
							var60_filter = new seq2866_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 143;
						case 143:
							state = 143;
							if (!var60_filter.MoveNext())
							{
								state = 144;
								goto case 144;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2869_seq_(
									@closure.var61_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var60_filter.Current));
							pos++;
							return true;
						case 144:
							state = 146;
							Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
							var60_filter = null;
							goto case 146;
						// Stage 30 of 41 uses var62_filter from seq2870_filter with
						// var63_create_attribute_qname.
						case 146:
							state = 148;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 151;
								goto case 151;
							}
							var62_filter = new seq2870_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 148;
						case 148:
							state = 148;
							if (!var62_filter.MoveNext())
							{
								state = 149;
								goto case 149;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2872_seq_(
									@closure.var63_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var62_filter.Current));
							pos++;
							return true;
						case 149:
							state = 151;
							Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
							var62_filter = null;
							goto case 151;
						// Stage 31 of 41 uses var64_filter over seq2873_filter and
						// var65_create_attribute_qname for seq2875_seq_.
						case 151:
							state = 153;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 156;
								goto case 156;
							}
							var64_filter = new seq2873_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 153;
						case 153:
							state = 153;
							if (!var64_filter.MoveNext())
							{
								state = 154;
								goto case 154;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2875_seq_(
									@closure.var65_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var64_filter.Current));
							pos++;
							return true;
						case 154:
							state = 156;
							Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
							var64_filter = null;
							goto case 156;
						// Stage 32 of 41 uses var66_filter from seq2876_filter with
						// var67_create_attribute_qname.
						case 156:
							state = 158;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 161;
								goto case 161;
							}
							var66_filter = new seq2876_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 158;
						case 158:
							state = 158;
							if (!var66_filter.MoveNext())
							{
								state = 159;
								goto case 159;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2879_seq_(
									@closure.var67_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var66_filter.Current));
							pos++;
							return true;
						case 159:
							state = 161;
							Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
							var66_filter = null;
							goto case 161;
						// Stage 33 of 41 uses var68_filter over seq2880_filter, with
						// var69_create_attribute_qname and seq2883_seq_.
						case 161:
							state = 163;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 166;
								goto case 166;
							}
							var68_filter = new seq2880_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 163;
						case 163:
							state = 163;
							if (!var68_filter.MoveNext())
							{
								state = 164;
								goto case 164;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2883_seq_(
									@closure.var69_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var68_filter.Current));
							pos++;
							return true;
						case 164:
							state = 166;
							Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
							var68_filter = null;
							goto case 166;
						// Stage 34 of 41 uses var70_filter from seq2884_filter and
						// var71_create_attribute_qname.
						case 166:
							state = 168;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 171;
								goto case 171;
							}
							var70_filter = new seq2884_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 168;
						case 168:
							state = 168;
							if (!var70_filter.MoveNext())
							{
								state = 169;
								goto case 169;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2887_seq_(
									@closure.var71_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var70_filter.Current));
							pos++;
							return true;
						case 169:
							state = 171;
							Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
							var70_filter = null;
							goto case 171;
						// Stage 35 of 41 uses var72_filter over seq2888_filter with
						// var73_create_attribute_qname for seq2890_seq_.
						case 171:
							state = 173;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 176;
								goto case 176;
							}
							var72_filter = new seq2888_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 173;
						case 173:
							state = 173;
							if (!var72_filter.MoveNext())
							{
								state = 174;
								goto case 174;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2890_seq_(
									@closure.var73_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var72_filter.Current));
							pos++;
							return true;
						case 174:
							state = 176;
							Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
							var72_filter = null;
							goto case 176;
						// Stage 36 of 41 uses var74_filter from seq2891_filter and
						// var75_create_attribute_qname.
						case 176:
							state = 178;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 181;
								goto case 181;
							}
							var74_filter = new seq2891_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 178;
						case 178:
							state = 178;
							if (!var74_filter.MoveNext())
							{
								state = 179;
								goto case 179;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2893_seq_(
									@closure.var75_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var74_filter.Current));
							pos++;
							return true;
						case 179:
							state = 181;
							Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
							var74_filter = null;
							goto case 181;
						// Stage 37 of 41 uses var76_filter over seq2894_filter, paired with
						// var77_create_attribute_qname and seq2897_seq_.
						case 181:
							state = 183;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 186;
								goto case 186;
							}
							var76_filter = new seq2894_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 183;
						case 183:
							state = 183;
							if (!var76_filter.MoveNext())
							{
								state = 184;
								goto case 184;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2897_seq_(
									@closure.var77_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var76_filter.Current));
							pos++;
							return true;
						case 184:
							state = 186;
							Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
							var76_filter = null;
							goto case 186;
						// Stage 38 of 41 uses var78_filter from seq2898_filter with
						// var79_create_attribute_qname.
						case 186:
							state = 188;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 191;
								goto case 191;
							}
							var78_filter = new seq2898_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 188;
						case 188:
							state = 188;
							if (!var78_filter.MoveNext())
							{
								state = 189;
								goto case 189;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2901_seq_(
									@closure.var79_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var78_filter.Current));
							pos++;
							return true;
						case 189:
							state = 191;
							Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
							var78_filter = null;
							goto case 191;
						// Stage 39 of 41 uses var80_filter over seq2902_filter and
						// var81_create_attribute_qname for seq2905_seq_.
						case 191:
							state = 193;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 196;
								goto case 196;
							}
							var80_filter = new seq2902_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 193;
						case 193:
							state = 193;
							if (!var80_filter.MoveNext())
							{
								state = 194;
								goto case 194;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2905_seq_(
									@closure.var81_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var80_filter.Current));
							pos++;
							return true;
						case 194:
							state = 196;
							Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
							var80_filter = null;
							goto case 196;
						// Stage 40 of 41 uses var82_filter from seq2906_filter with
						// var83_create_attribute_qname; its skip target, 201, is the last stage.
						case 196:
							state = 198;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								state = 201;
								goto case 201;
							}
							var82_filter = new seq2906_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 198;
						case 198:
							state = 198;
							if (!var82_filter.MoveNext())
							{
								state = 199;
								goto case 199;
							}
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2908_seq_(
									@closure.var83_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var82_filter.Current));
							pos++;
							return true;
						case 199:
							state = 201;
							Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
							var82_filter = null;
							goto case 201;
						// Stage 41 of 41 is the last: here a false Exists ends the whole sequence
						// at once instead of jumping to another stage.
						case 201:
							state = 203;
							if (!Altova.Functions.Core.Exists(@closure.var1_filter_elements_qname))
							{
								// Setting 0 before returning makes every later call return false
								// through the while test without touching any enumerator.
								state = 0;
								return false;
							}
							var84_filter = new seq2909_filter(@closure.var1_filter_elements_qname).GetEnumerator();
							goto case 203;
						case 203:
							state = 203;
							if (!var84_filter.MoveNext())
							{
								state = 204;
								goto case 204;
							}
							// The last stage pairs var85_create_attribute_qname with seq2910_seq_
							// and still reuses var3_create_qname and var5_create_qname.
							current = Altova.Functions.Core.CreateElement(
								@closure.var3_create_qname,
								new seq2910_seq_(
									@closure.var85_create_attribute_qname,
									@closure.var5_create_qname,
									(Altova.Mapforce.IMFNode)var84_filter.Current));
							pos++;
							return true;
						// Final cleanup: state becomes 0 first, then var84_filter is disposed and
						// cleared, and the call reports the end of the sequence.
						case 204:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
							var84_filter = null;
							return false;
						// Every value this method assigns to state is either 0 or one of the case
						// labels above, so the steps above never lead here.
						default:
							continue;
						}
					}
					// Reached when a call starts with state already 0, so calls after the end keep
					// returning false.
					return false;
				}

				#endregion
			}
		}
		#endregion
	}
}
