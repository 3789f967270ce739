/*
 * Lazily produces a sequence of XML element nodes, each created by Core.CreateElement under the
 * same name, closure.var1_create_qname, through a hand-written state machine in seq1_join's
 * enumerator. Each MoveNext call resumes at the stored state and does one of two things. It either
 * emits one element whose content comes from one of the *_seq_ classes, or it steps a filter
 * enumerator over closure.var50_filter_elements_qname and emits one element per filtered item.
 * Five single elements and nine filter loops run in one fixed order, and each loop's enumerator
 * lives in a field between calls and is disposed before the next block starts. seq2_seq_ captures
 * the closure values handed to it so that its own enumerator can build the first element's content
 * later.
 */
using System.Collections;
using System.Xml;
using global::Altova.Types;
using Altova.Mapforce;
using global::Altova.Functions;

using global::Altova;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{

	private partial class seq1_join : IEnumerable
	{
		private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Advances to the next element and returns true, or returns false once the last block
			/// has run. The state field records where to resume, and each case sets the follow-on
			/// state before doing its work, so a return always leaves the machine pointing at the
			/// right place. Numbers with no case, such as 3 or 6, are never assigned in this
			/// method.
			/// </summary>
			public bool MoveNext()
			{
				// Cases that only change state, opening or releasing a filter, break out of the
				// switch and come back round, so one call can pass through several states before
				// it yields. For example, if the existence check fails at state 2, the same call
				// goes on to state 7 and returns that block's element.
				while (state != 0) {
				switch (state)
				{
				// Block 1 always yields exactly one element, whose content is a seq2_seq_ built
				// from closure values var2 to var51.
				case 1:
					state = 2;
					current = Core.CreateElement(closure.var1_create_qname, new seq2_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_filter_elements_qname, closure.var51_create_qname));
					// pos counts the elements handed out; it is raised on every path that returns
					// true and on none of the state-only steps. Example: if the existence check
					// succeeds and each of the nine filters yields two items, a full run returns
					// true 5 + 9 × 2 = 23 times and pos ends at 23; if the check fails at every
					// block, only the five single elements appear.
					pos++;
					return true;
				// Opens the first filter loop. State is set to 4 first, so once the filter
				// enumerator exists the next pass of the while loop starts iterating it.
				case 2:
					state = 4;
					// When the Core.Exists test on closure.var50_filter_elements_qname fails, the
					// loop is skipped: no enumerator is created and control jumps straight to
					// state 7, the next single element.
					if (!Core.Exists(closure.var50_filter_elements_qname)) {
						state = 7;
						break;
					}
					// The enumerator is kept in a field rather than a local because it must
					// survive many MoveNext calls while its items are emitted one per call.
					var52_filter = new seq109_filter(closure.var50_filter_elements_qname).GetEnumerator();
					break;
				// Loop body: each call pulls one filtered item and wraps it in a new element, and
				// the state stays 4 so the next call continues with the same enumerator.
				case 4:
					state = 4;
					if (var52_filter.MoveNext()) {
						// The current item is cast to IMFNode and passed last to seq110_join after
						// closure values var2 to var8; an item that is not an IMFNode throws
						// InvalidCastException here.
						current = Core.CreateElement(closure.var1_create_qname, new seq110_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, (IMFNode)var52_filter.Current));
						pos++;
						return true;
					}
					// Filter exhausted: move to state 5, which releases the enumerator before the
					// next block.
					state = 5;
					break;
				case 5:
					state = 7;
					// Disposing and nulling the field here releases the enumerator as soon as its
					// loop ends, so by the time Dispose() runs this field holds null rather than
					// the finished enumerator.
					MFEnumerator.Dispose (var52_filter); var52_filter = null;
					break;
				case 7:
					state = 8;
					// Block 7 always yields one element; seq117_seq_ gets closure var2 to var16,
					// then var50 and var51.
					current = Core.CreateElement(closure.var1_create_qname, new seq117_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var50_filter_elements_qname, closure.var51_create_qname));
					pos++;
					return true;
				case 8:
					state = 9;
					// Block 8 always yields one element; seq140_seq_ gets closure var2 to var26,
					// then var50 and var51.
					current = Core.CreateElement(closure.var1_create_qname, new seq140_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var50_filter_elements_qname, closure.var51_create_qname));
					pos++;
					return true;
				// From here on, the open, iterate and release pattern repeats for var53_filter
				// through var60_filter. Only the filter class and the join class change, and every
				// loop is guarded by the same Core.Exists test on
				// closure.var50_filter_elements_qname.
				case 9:
					state = 11;
					if (!Core.Exists(closure.var50_filter_elements_qname)) {
						state = 14;
						break;
					}
					var53_filter = new seq192_filter(closure.var50_filter_elements_qname).GetEnumerator();
					break;
				case 11:
					state = 11;
					if (var53_filter.MoveNext()) {
						// seq194_join receives closure var2 to var15 and then the current item.
						current = Core.CreateElement(closure.var1_create_qname, new seq194_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var53_filter.Current));
						pos++;
						return true;
					}
					state = 12;
					break;
				case 12:
					state = 14;
					MFEnumerator.Dispose (var53_filter); var53_filter = null;
					break;
				// Second-to-last pattern before the middle single elements: a failed test jumps to
				// state 19 and skips this loop entirely.
				case 14:
					state = 16;
					if (!Core.Exists(closure.var50_filter_elements_qname)) {
						state = 19;
						break;
					}
					var54_filter = new seq214_filter(closure.var50_filter_elements_qname).GetEnumerator();
					break;
				case 16:
					state = 16;
					if (var54_filter.MoveNext()) {
						// Unlike most loops, seq215_join also receives closure.var51_create_qname
						// after the current item; the loop at state 31 does the same.
						current = Core.CreateElement(closure.var1_create_qname, new seq215_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)var54_filter.Current, closure.var51_create_qname));
						pos++;
						return true;
					}
					state = 17;
					break;
				case 17:
					state = 19;
					MFEnumerator.Dispose (var54_filter); var54_filter = null;
					break;
				case 19:
					state = 21;
					if (!Core.Exists(closure.var50_filter_elements_qname)) {
						state = 24;
						break;
					}
					var55_filter = new seq226_filter(closure.var50_filter_elements_qname).GetEnumerator();
					break;
				case 21:
					state = 21;
					if (var55_filter.MoveNext()) {
						// seq227_join gets closure var2 to var10, then the item, with no var51.
						current = Core.CreateElement(closure.var1_create_qname, new seq227_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)var55_filter.Current));
						pos++;
						return true;
					}
					state = 22;
					break;
				case 22:
					state = 24;
					MFEnumerator.Dispose (var55_filter); var55_filter = null;
					break;
				case 24:
					state = 26;
					if (!Core.Exists(closure.var50_filter_elements_qname)) {
						state = 29;
						break;
					}
					var56_filter = new seq238_filter(closure.var50_filter_elements_qname).GetEnumerator();
					break;
				case 26:
					state = 26;
					if (var56_filter.MoveNext()) {
						// seq239_join gets closure var2 to var12, then the item.
						current = Core.CreateElement(closure.var1_create_qname, new seq239_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (IMFNode)var56_filter.Current));
						pos++;
						return true;
					}
					state = 27;
					break;
				case 27:
					state = 29;
					MFEnumerator.Dispose (var56_filter); var56_filter = null;
					break;
				case 29:
					state = 31;
					if (!Core.Exists(closure.var50_filter_elements_qname)) {
						state = 34;
						break;
					}
					var57_filter = new seq254_filter(closure.var50_filter_elements_qname).GetEnumerator();
					break;
				case 31:
					state = 31;
					if (var57_filter.MoveNext()) {
						// Same argument shape as the loop at state 16: closure var2 to var10, the
						// item, then var51.
						current = Core.CreateElement(closure.var1_create_qname, new seq255_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)var57_filter.Current, closure.var51_create_qname));
						pos++;
						return true;
					}
					state = 32;
					break;
				case 32:
					state = 34;
					MFEnumerator.Dispose (var57_filter); var57_filter = null;
					break;
				case 34:
					state = 35;
					// Block 34 yields one element whose seq266_seq_ content gets only closure var2
					// to var9 and var50, without var51.
					current = Core.CreateElement(closure.var1_create_qname, new seq266_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var50_filter_elements_qname));
					pos++;
					return true;
				case 35:
					state = 36;
					// Block 35 yields one element from seq278_seq_, built from closure var2 to
					// var36, then var50 and var51.
					current = Core.CreateElement(closure.var1_create_qname, new seq278_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var50_filter_elements_qname, closure.var51_create_qname));
					pos++;
					return true;
				// Three more filter loops follow at states 36, 41 and 46. Each pairs a filter
				// class with a join class that takes closure var2 to var15 and the current item.
				case 36:
					state = 38;
					if (!Core.Exists(closure.var50_filter_elements_qname)) {
						state = 41;
						break;
					}
					var58_filter = new seq401_filter(closure.var50_filter_elements_qname).GetEnumerator();
					break;
				case 38:
					state = 38;
					if (var58_filter.MoveNext()) {
						current = Core.CreateElement(closure.var1_create_qname, new seq403_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var58_filter.Current));
						pos++;
						return true;
					}
					state = 39;
					break;
				case 39:
					state = 41;
					MFEnumerator.Dispose (var58_filter); var58_filter = null;
					break;
				case 41:
					state = 43;
					if (!Core.Exists(closure.var50_filter_elements_qname)) {
						state = 46;
						break;
					}
					var59_filter = new seq423_filter(closure.var50_filter_elements_qname).GetEnumerator();
					break;
				case 43:
					state = 43;
					if (var59_filter.MoveNext()) {
						current = Core.CreateElement(closure.var1_create_qname, new seq425_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var59_filter.Current));
						pos++;
						return true;
					}
					state = 44;
					break;
				case 44:
					state = 46;
					MFEnumerator.Dispose (var59_filter); var59_filter = null;
					break;
				// Last block: there is no later block to jump to, so a failed existence check ends
				// the sequence right here.
				case 46:
					state = 48;
					if (!Core.Exists(closure.var50_filter_elements_qname)) {
						// Setting state to 0 before returning false makes every later MoveNext
						// call skip the while loop and return false at once.
						state = 0;
						return false;
					}
					var60_filter = new seq445_filter(closure.var50_filter_elements_qname).GetEnumerator();
					break;
				case 48:
					state = 48;
					if (var60_filter.MoveNext()) {
						// Same shape as the loops at states 38 and 43, using seq447_join.
						current = Core.CreateElement(closure.var1_create_qname, new seq447_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var60_filter.Current));
						pos++;
						return true;
					}
					state = 49;
					break;
				case 49:
					state = 0;
					// Releasing the last enumerator and ending the sequence happen in the same
					// step, so the call that finds this filter empty also reports the end.
					MFEnumerator.Dispose (var60_filter); var60_filter = null;
					return false;
				}
				}
				// Reached when state is already 0 on entry, so calls after the end keep returning
				// false.
				return false;
			}
			/// <summary>
			/// Releases whichever filter enumerators are still held, which matters when a caller
			/// stops partway through a loop. Fields already released by the cleanup states hold
			/// null by then.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose (var52_filter); var52_filter = null;
				MFEnumerator.Dispose (var53_filter); var53_filter = null;
				MFEnumerator.Dispose (var54_filter); var54_filter = null;
				MFEnumerator.Dispose (var55_filter); var55_filter = null;
				MFEnumerator.Dispose (var56_filter); var56_filter = null;
				MFEnumerator.Dispose (var57_filter); var57_filter = null;
				MFEnumerator.Dispose (var58_filter); var58_filter = null;
				MFEnumerator.Dispose (var59_filter); var59_filter = null;
				MFEnumerator.Dispose (var60_filter); var60_filter = null;
			}
		}
	}
	private partial class seq2_seq_ : IEnumerable
	{
		/// <summary>
		/// Captured values for this sequence's enumerator, numbered one lower than in seq1_join's
		/// closure. Example: this var1_create_qname holds closure.var2_create_qname, and so on up
		/// to var50_create_qname, which holds closure.var51_create_qname.
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		/// <summary>
		/// The types run QName, IMFNode, QName, QName, then 44 IMFNode attribute values from var5
		/// to var48.
		/// </summary>
		private IMFNode var2_create_element_qname;
		private Altova.Types.QName var3_create_qname;
		private Altova.Types.QName var4_create_qname;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		private IMFNode var7_create_attribute_qname;
		private IMFNode var8_create_attribute_qname;
		private IMFNode var9_create_attribute_qname;
		private IMFNode var10_create_attribute_qname;
		private IMFNode var11_create_attribute_qname;
		private IMFNode var12_create_attribute_qname;
		private IMFNode var13_create_attribute_qname;
		private IMFNode var14_create_attribute_qname;
		private IMFNode var15_create_attribute_qname;
		private IMFNode var16_create_attribute_qname;
		private IMFNode var17_create_attribute_qname;
		private IMFNode var18_create_attribute_qname;
		private IMFNode var19_create_attribute_qname;
		private IMFNode var20_create_attribute_qname;
		private IMFNode var21_create_attribute_qname;
		private IMFNode var22_create_attribute_qname;
		private IMFNode var23_create_attribute_qname;
		private IMFNode var24_create_attribute_qname;
		private IMFNode var25_create_attribute_qname;
		private IMFNode var26_create_attribute_qname;
		private IMFNode var27_create_attribute_qname;
		private IMFNode var28_create_attribute_qname;
		private IMFNode var29_create_attribute_qname;
		private IMFNode var30_create_attribute_qname;
		private IMFNode var31_create_attribute_qname;
		private IMFNode var32_create_attribute_qname;
		private IMFNode var33_create_attribute_qname;
		private IMFNode var34_create_attribute_qname;
		private IMFNode var35_create_attribute_qname;
		private IMFNode var36_create_attribute_qname;
		private IMFNode var37_create_attribute_qname;
		private IMFNode var38_create_attribute_qname;
		private IMFNode var39_create_attribute_qname;
		private IMFNode var40_create_attribute_qname;
		private IMFNode var41_create_attribute_qname;
		private IMFNode var42_create_attribute_qname;
		private IMFNode var43_create_attribute_qname;
		private IMFNode var44_create_attribute_qname;
		private IMFNode var45_create_attribute_qname;
		private IMFNode var46_create_attribute_qname;
		private IMFNode var47_create_attribute_qname;
		private IMFNode var48_create_attribute_qname;
		/// <summary>
		/// The only IEnumerable field. It receives closure.var50_filter_elements_qname, the same
		/// value seq1_join tests with Core.Exists and passes to its filter classes.
		/// </summary>
		private IEnumerable var49_filter_elements_qname;
		/// <summary>
		/// Receives closure.var51_create_qname.
		/// </summary>
		private Altova.Types.QName var50_create_qname;
		/// <summary>
		/// Stores each argument unchanged in the same-named field. The order must match the
		/// positional call at seq1_join's state 1, and because most parameters share the IMFNode
		/// type, a misplaced argument still compiles while shifting later values.
		/// </summary>
		public seq2_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IEnumerable var49_filter_elements_qname, Altova.Types.QName var50_create_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_element_qname = var2_create_element_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_qname = var4_create_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var8_create_attribute_qname = var8_create_attribute_qname;
			this.var9_create_attribute_qname = var9_create_attribute_qname;
			this.var10_create_attribute_qname = var10_create_attribute_qname;
			this.var11_create_attribute_qname = var11_create_attribute_qname;
			this.var12_create_attribute_qname = var12_create_attribute_qname;
			this.var13_create_attribute_qname = var13_create_attribute_qname;
			this.var14_create_attribute_qname = var14_create_attribute_qname;
			this.var15_create_attribute_qname = var15_create_attribute_qname;
			this.var16_create_attribute_qname = var16_create_attribute_qname;
			this.var17_create_attribute_qname = var17_create_attribute_qname;
			this.var18_create_attribute_qname = var18_create_attribute_qname;
			this.var19_create_attribute_qname = var19_create_attribute_qname;
			this.var20_create_attribute_qname = var20_create_attribute_qname;
			this.var21_create_attribute_qname = var21_create_attribute_qname;
			this.var22_create_attribute_qname = var22_create_attribute_qname;
			this.var23_create_attribute_qname = var23_create_attribute_qname;
			this.var24_create_attribute_qname = var24_create_attribute_qname;
			this.var25_create_attribute_qname = var25_create_attribute_qname;
			this.var26_create_attribute_qname = var26_create_attribute_qname;
			this.var27_create_attribute_qname = var27_create_attribute_qname;
			this.var28_create_attribute_qname = var28_create_attribute_qname;
			this.var29_create_attribute_qname = var29_create_attribute_qname;
			this.var30_create_attribute_qname = var30_create_attribute_qname;
			this.var31_create_attribute_qname = var31_create_attribute_qname;
			this.var32_create_attribute_qname = var32_create_attribute_qname;
			this.var33_create_attribute_qname = var33_create_attribute_qname;
			this.var34_create_attribute_qname = var34_create_attribute_qname;
			this.var35_create_attribute_qname = var35_create_attribute_qname;
			this.var36_create_attribute_qname = var36_create_attribute_qname;
			this.var37_create_attribute_qname = var37_create_attribute_qname;
			this.var38_create_attribute_qname = var38_create_attribute_qname;
			this.var39_create_attribute_qname = var39_create_attribute_qname;
			this.var40_create_attribute_qname = var40_create_attribute_qname;
			this.var41_create_attribute_qname = var41_create_attribute_qname;
			this.var42_create_attribute_qname = var42_create_attribute_qname;
			this.var43_create_attribute_qname = var43_create_attribute_qname;
			this.var44_create_attribute_qname = var44_create_attribute_qname;
			this.var45_create_attribute_qname = var45_create_attribute_qname;
			this.var46_create_attribute_qname = var46_create_attribute_qname;
			this.var47_create_attribute_qname = var47_create_attribute_qname;
			this.var48_create_attribute_qname = var48_create_attribute_qname;
			this.var49_filter_elements_qname = var49_filter_elements_qname;
			this.var50_create_qname = var50_create_qname;
		}
		#region IEnumerable Members
		/// <summary>
		/// Each call returns a fresh Enumerator over the same stored values. A new enumerator
		/// always begins at state 1, so the sequence can be walked more than once.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// The item last produced, returned by Current.
			/// </summary>
			private object current;
			/// <summary>
			/// Count of items produced so far, exposed through Position.
			/// </summary>
			private int pos;
			/// <summary>
			/// The owning seq2_seq_, read for its captured values.
			/// </summary>
			private seq2_seq_ closure;
			/// <summary>
			/// Every new enumerator starts here at state 1.
			/// </summary>
			private int state = 1;
			public Enumerator( seq2_seq_ closure)
			{
				this.closure = closure;
			}
			#region IEnumerator Members
			/// <summary>
			/// Sets state to 0 and clears pos. It does not put state back to 1, where a new
			/// enumerator begins.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position
			{
				get { return pos; }
			}
			#endregion
			#region IEnumerator Members
			/// <summary>
			/// Returns whatever was last stored in current; until the first assignment this is
			/// null, the field's default.
			/// </summary>
			public object Current {
				get { return current; }
			}
			#endregion
		}
		#endregion
	}
	}
}
