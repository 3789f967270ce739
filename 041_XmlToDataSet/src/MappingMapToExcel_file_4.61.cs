/*
 * Yields, one at a time, elements built by a hand-written state machine inside the enumerator of
 * seq690_join, which chains many filtered for-each passes over the same element sequence held in
 * the shared closure. Each pass first checks that the closure's filter elements exist. It then
 * opens an enumerator of its own filter class over them, and for every node that enumerator
 * returns it creates an element named by the closure's shared qname. That element's content is
 * built from a pass-specific attribute qname, a shared second attribute qname and the node. The
 * state field records where to resume after each returned item, and pos grows by one per item. A
 * pass's filter is disposed and nulled as soon as it runs dry, and Dispose releases every filter
 * field so that an enumeration stopped early does not leave the active filter open.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	///<summary>Class implementing instances of Mapping: MapToExcel(source:targetDataSet)</summary>
	/// <remarks>This class contains the core transformation code. In this class the
	/// input instance documents are processed and output instance documents are
	/// created.<br/><br/>
	/// 
	/// A C# developer can edit this file to customize the mapping.</remarks>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq690_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances to the next created element and returns true, or returns false once
				/// every pass has finished. Each call jumps straight to the case stored in state,
				/// so an item can be returned from the middle of any pass and the next call
				/// continues that same pass. Within a call, goto case chains from an empty or
				/// exhausted pass into the next one, so one call can skip over many empty passes
				/// before it finds an item or ends.
				/// </summary>
				public bool MoveNext() {
					// Each pass uses a group of cases: an entry case that opens the filter, a
					// resume case two higher that pulls the next node, and a cleanup case one
					// above that. The next pass's entry is two above the cleanup case; for the
					// first pass these are 1, 3, 4 and then 6. State 0 matches no case and falls
					// to the final return false.
					switch(state)
					{
						/* active yield point: var2_for_each with a filter,                     */
						/* var6_for_each with a filter, var8_for_each with a filter,            */
						/* var10_for_each with a filter, var12_for_each with a filter,          */
						/* var14_for_each with a filter, var16_for_each with a filter,          */
						/* var18_for_each with a filter, var20_for_each with a filter,          */
						/* var22_for_each with a filter, var24_for_each with a filter,          */
						/* var26_for_each with a filter, var28_for_each with a filter,          */
						/* var30_for_each with a filter, var32_for_each with a filter,          */
						/* var34_for_each with a filter, var36_for_each with a filter,          */
						/* var38_for_each with a filter, var40_for_each with a filter,          */
						/* var42_for_each with a filter, var44_for_each with a filter,          */
						/* var46_for_each with a filter, var48_for_each with a filter,          */
						/* var50_for_each with a filter, var52_for_each with a filter,          */
						/* var54_for_each with a filter, var56_for_each with a filter,          */
						/* var58_for_each with a filter */
						case 1:
							// State is set to the resume case before the filter is opened, so
							// after the item is returned below, the next call re-enters at case 3
							// and does not reopen the filter.
							state = 3;
							// If the closure holds no filter elements, this whole pass is skipped:
							// state jumps to the next pass's entry and control falls straight into
							// it without opening a filter.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 6;
								goto case 6;
							}
							// Each pass wraps the same closure sequence in a different filter
							// class (seq691 here, seq695 in the next pass, and so on), so the
							// passes differ in which nodes they let through, not in their input.
							var2_filter = new MappingMapToExcel_file_4.seq691_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						// Reached from the entry case on the first item of this pass, and directly
						// from the switch on every later call while state stays 3.
						case 3: // resume var2_for_each
							// When this pass's filter has no more nodes, control moves to cleanup
							// instead of returning, so the caller only sees the end once the last
							// pass is done.
							if (!var2_filter.MoveNext())
								goto case 4;
							
							// The element name and the second attribute qname (var5) come from the
							// closure and are shared by all passes. The first argument to the
							// content sequence (var4 here) is the only qname that changes from
							// pass to pass, and the filtered node is cast to IMFNode as that
							// sequence's input.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq694_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
							// The counter is never reset between passes, so it counts items across
							// the whole join: if this pass yields two nodes and the next pass
							// yields three, pos has grown by five when the second pass ends.
							++pos;
							// State is still 3, so the next call resumes pulling from var2_filter.
							return true;
						// Cleanup for the first pass: state is moved on before disposal, so a
						// later call never comes back to the exhausted filter.
						case 4:
							state = 6;
							
							MFEnumerator.Dispose(var2_filter);
							// Nulling the field after disposal means the enumerator's Dispose
							// later meets only the filter of the pass that is still running, not
							// one that has already been released.
							var2_filter = null;
							goto case 6;
						// Second pass, same layout as the first, with its own filter class
						// (seq695) and first attribute qname (var7). The closure's existence check
						// is made again here, not carried over from the first pass.
						case 6: // active yield point
							state = 8;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 11;
								goto case 11;
							}
							var6_filter = new MappingMapToExcel_file_4.seq695_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8: // resume var6_for_each
							if (!var6_filter.MoveNext())
								goto case 9;
							
							// Only the filter variable, the content sequence class and the first
							// attribute qname differ from the first pass's item construction.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq698_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
							++pos;
							return true;
						case 9:
							state = 11;
							
							MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						// From here on each pass repeats the same four steps, moving its entry,
						// resume and cleanup cases up by five each time (11, 13, 14 then 16 for
						// this pass).
						case 11: // active yield point
							state = 13;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 16;
								goto case 16;
							}
							var8_filter = new MappingMapToExcel_file_4.seq699_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13: // resume var8_for_each
							if (!var8_filter.MoveNext())
								goto case 14;
							
							// The third pass pairs filter seq699 with sequence seq702 and
							// attribute qname var9; every later pass uses the next pair of classes
							// and the next odd-numbered qname in the same way.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq702_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
							++pos;
							return true;
						case 14:
							state = 16;
							
							MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							goto case 16;
						// Entry 16 for this pass; its items resume at 18 and it cleans up at 19
						// before handing over to 21.
						case 16: // active yield point
							state = 18;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 21;
								goto case 21;
							}
							var10_filter = new MappingMapToExcel_file_4.seq703_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 18;
						case 18: // resume var10_for_each
							if (!var10_filter.MoveNext())
								goto case 19;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq706_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var10_filter.Current));
							++pos;
							return true;
						case 19:
							state = 21;
							
							MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							goto case 21;
						case 21: // active yield point
							state = 23;
							// The existence check is repeated for each pass on the same closure
							// value, so if the sequence is empty, a single call walks through
							// every entry case and skip jump until the last pass returns false.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 26;
								goto case 26;
							}
							var12_filter = new MappingMapToExcel_file_4.seq707_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 23;
						case 23: // resume var12_for_each
							if (!var12_filter.MoveNext())
								goto case 24;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq710_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var12_filter.Current));
							++pos;
							return true;
						case 24:
							state = 26;
							
							MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							goto case 26;
						case 26: // active yield point
							state = 28;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 31;
								goto case 31;
							}
							var14_filter = new MappingMapToExcel_file_4.seq711_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 28;
						case 28: // resume var14_for_each
							if (!var14_filter.MoveNext())
								goto case 29;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq713_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var14_filter.Current));
							++pos;
							return true;
						case 29:
							state = 31;
							
							MFEnumerator.Dispose(var14_filter);
							var14_filter = null;
							goto case 31;
						case 31: // active yield point
							state = 33;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 36;
								goto case 36;
							}
							var16_filter = new MappingMapToExcel_file_4.seq714_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 33;
						case 33: // resume var16_for_each
							if (!var16_filter.MoveNext())
								goto case 34;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq716_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter.Current));
							++pos;
							return true;
						case 34:
							state = 36;
							
							MFEnumerator.Dispose(var16_filter);
							var16_filter = null;
							goto case 36;
						// Entry case 36: the pass built on var18_filter, seq717 and seq719, with
						// first attribute qname var19.
						case 36: // active yield point
							state = 38;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 41;
								goto case 41;
							}
							var18_filter = new MappingMapToExcel_file_4.seq717_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 38;
						case 38: // resume var18_for_each
							if (!var18_filter.MoveNext())
								goto case 39;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq719_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var18_filter.Current));
							++pos;
							return true;
						case 39:
							state = 41;
							
							MFEnumerator.Dispose(var18_filter);
							var18_filter = null;
							goto case 41;
						case 41: // active yield point
							state = 43;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 46;
								goto case 46;
							}
							var20_filter = new MappingMapToExcel_file_4.seq720_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 43;
						case 43: // resume var20_for_each
							if (!var20_filter.MoveNext())
								goto case 44;
							
							// Items here are named by the same closure qname as in every other
							// pass, so the caller receives one flat sequence of same-named
							// elements whose attribute content depends on which pass made them.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq722_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var20_filter.Current));
							++pos;
							return true;
						case 44:
							state = 46;
							
							MFEnumerator.Dispose(var20_filter);
							var20_filter = null;
							goto case 46;
						case 46: // active yield point
							state = 48;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 51;
								goto case 51;
							}
							var22_filter = new MappingMapToExcel_file_4.seq723_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 48;
						case 48: // resume var22_for_each
							if (!var22_filter.MoveNext())
								goto case 49;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq725_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var22_filter.Current));
							++pos;
							return true;
						case 49:
							state = 51;
							
							MFEnumerator.Dispose(var22_filter);
							var22_filter = null;
							goto case 51;
						case 51: // active yield point
							state = 53;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 56;
								goto case 56;
							}
							var24_filter = new MappingMapToExcel_file_4.seq726_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 53;
						case 53: // resume var24_for_each
							if (!var24_filter.MoveNext())
								goto case 54;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq728_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var24_filter.Current));
							++pos;
							return true;
						case 54:
							state = 56;
							
							MFEnumerator.Dispose(var24_filter);
							var24_filter = null;
							goto case 56;
						// Entry 56 hands resumption to 58 and cleanup to 59, and then to 61,
						// following the same step of five.
						case 56: // active yield point
							state = 58;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 61;
								goto case 61;
							}
							var26_filter = new MappingMapToExcel_file_4.seq729_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 58;
						case 58: // resume var26_for_each
							if (!var26_filter.MoveNext())
								goto case 59;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq731_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var26_filter.Current));
							++pos;
							return true;
						case 59:
							state = 61;
							
							MFEnumerator.Dispose(var26_filter);
							var26_filter = null;
							goto case 61;
						case 61: // active yield point
							state = 63;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 66;
								goto case 66;
							}
							var28_filter = new MappingMapToExcel_file_4.seq732_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 63;
						case 63: // resume var28_for_each
							if (!var28_filter.MoveNext())
								goto case 64;
							
							// The element is built before pos is incremented and the method
							// returns, so current is already set when the caller reads it after
							// this true result.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq735_seq_(closure.var29_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var28_filter.Current));
							++pos;
							return true;
						case 64:
							state = 66;
							
							MFEnumerator.Dispose(var28_filter);
							var28_filter = null;
							goto case 66;
						case 66: // active yield point
							state = 68;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 71;
								goto case 71;
							}
							var30_filter = new MappingMapToExcel_file_4.seq736_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 68;
						case 68: // resume var30_for_each
							if (!var30_filter.MoveNext())
								goto case 69;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq738_seq_(closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var30_filter.Current));
							++pos;
							return true;
						case 69:
							state = 71;
							
							MFEnumerator.Dispose(var30_filter);
							var30_filter = null;
							goto case 71;
						case 71: // active yield point
							state = 73;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 76;
								goto case 76;
							}
							var32_filter = new MappingMapToExcel_file_4.seq739_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 73;
						case 73: // resume var32_for_each
							if (!var32_filter.MoveNext())
								goto case 74;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq741_seq_(closure.var33_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var32_filter.Current));
							++pos;
							return true;
						case 74:
							state = 76;
							
							MFEnumerator.Dispose(var32_filter);
							var32_filter = null;
							goto case 76;
						// Entry case 76 for the pass using filter seq742 over the shared elements.
						case 76: // active yield point
							state = 78;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 81;
								goto case 81;
							}
							var34_filter = new MappingMapToExcel_file_4.seq742_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 78;
						case 78: // resume var34_for_each
							if (!var34_filter.MoveNext())
								goto case 79;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq745_seq_(closure.var35_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var34_filter.Current));
							++pos;
							return true;
						case 79:
							state = 81;
							
							MFEnumerator.Dispose(var34_filter);
							var34_filter = null;
							goto case 81;
						case 81: // active yield point
							state = 83;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 86;
								goto case 86;
							}
							var36_filter = new MappingMapToExcel_file_4.seq746_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 83;
						case 83: // resume var36_for_each
							if (!var36_filter.MoveNext())
								goto case 84;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq748_seq_(closure.var37_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var36_filter.Current));
							++pos;
							return true;
						case 84:
							state = 86;
							
							MFEnumerator.Dispose(var36_filter);
							var36_filter = null;
							goto case 86;
						case 86: // active yield point
							state = 88;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 91;
								goto case 91;
							}
							var38_filter = new MappingMapToExcel_file_4.seq749_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 88;
						case 88: // resume var38_for_each
							if (!var38_filter.MoveNext())
								goto case 89;
							
							// As in every pass, the node comes from Current of this pass's filter
							// and is used only for the element being built here.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq751_seq_(closure.var39_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var38_filter.Current));
							++pos;
							return true;
						case 89:
							state = 91;
							
							MFEnumerator.Dispose(var38_filter);
							var38_filter = null;
							goto case 91;
						case 91: // active yield point
							state = 93;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 96;
								goto case 96;
							}
							var40_filter = new MappingMapToExcel_file_4.seq752_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 93;
						case 93: // resume var40_for_each
							if (!var40_filter.MoveNext())
								goto case 94;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq754_seq_(closure.var41_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var40_filter.Current));
							++pos;
							return true;
						case 94:
							state = 96;
							
							MFEnumerator.Dispose(var40_filter);
							var40_filter = null;
							goto case 96;
						case 96: // active yield point
							state = 98;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 101;
								goto case 101;
							}
							var42_filter = new MappingMapToExcel_file_4.seq755_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 98;
						case 98: // resume var42_for_each
							if (!var42_filter.MoveNext())
								goto case 99;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq757_seq_(closure.var43_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var42_filter.Current));
							++pos;
							return true;
						case 99:
							state = 101;
							
							MFEnumerator.Dispose(var42_filter);
							var42_filter = null;
							goto case 101;
						// Entry case 101; the skip target 106 is five states higher, the same step
						// as every earlier pass.
						case 101: // active yield point
							state = 103;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 106;
								goto case 106;
							}
							var44_filter = new MappingMapToExcel_file_4.seq758_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 103;
						case 103: // resume var44_for_each
							if (!var44_filter.MoveNext())
								goto case 104;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq761_seq_(closure.var45_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var44_filter.Current));
							++pos;
							return true;
						case 104:
							state = 106;
							
							MFEnumerator.Dispose(var44_filter);
							var44_filter = null;
							goto case 106;
						case 106: // active yield point
							state = 108;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 111;
								goto case 111;
							}
							var46_filter = new MappingMapToExcel_file_4.seq762_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 108;
						case 108: // resume var46_for_each
							if (!var46_filter.MoveNext())
								goto case 109;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq765_seq_(closure.var47_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var46_filter.Current));
							++pos;
							return true;
						case 109:
							state = 111;
							
							MFEnumerator.Dispose(var46_filter);
							var46_filter = null;
							goto case 111;
						case 111: // active yield point
							state = 113;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 116;
								goto case 116;
							}
							var48_filter = new MappingMapToExcel_file_4.seq766_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 113;
						case 113: // resume var48_for_each
							if (!var48_filter.MoveNext())
								goto case 114;
							
							// Attribute qname var49 and sequence seq769 belong to this pass only;
							// var5 is again the shared second qname.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq769_seq_(closure.var49_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var48_filter.Current));
							++pos;
							return true;
						case 114:
							state = 116;
							
							MFEnumerator.Dispose(var48_filter);
							var48_filter = null;
							goto case 116;
						case 116: // active yield point
							state = 118;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 121;
								goto case 121;
							}
							var50_filter = new MappingMapToExcel_file_4.seq770_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 118;
						case 118: // resume var50_for_each
							if (!var50_filter.MoveNext())
								goto case 119;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq773_seq_(closure.var51_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var50_filter.Current));
							++pos;
							return true;
						case 119:
							state = 121;
							
							MFEnumerator.Dispose(var50_filter);
							var50_filter = null;
							goto case 121;
						case 121: // active yield point
							state = 123;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 126;
								goto case 126;
							}
							var52_filter = new MappingMapToExcel_file_4.seq774_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 123;
						case 123: // resume var52_for_each
							if (!var52_filter.MoveNext())
								goto case 124;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq777_seq_(closure.var53_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var52_filter.Current));
							++pos;
							return true;
						case 124:
							state = 126;
							
							MFEnumerator.Dispose(var52_filter);
							var52_filter = null;
							goto case 126;
						// Entry case 126, for the third pass from the end.
						case 126: // active yield point
							state = 128;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 131;
								goto case 131;
							}
							var54_filter = new MappingMapToExcel_file_4.seq778_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 128;
						case 128: // resume var54_for_each
							if (!var54_filter.MoveNext())
								goto case 129;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq781_seq_(closure.var55_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var54_filter.Current));
							++pos;
							return true;
						case 129:
							state = 131;
							
							MFEnumerator.Dispose(var54_filter);
							var54_filter = null;
							goto case 131;
						// Entry case 131, for the second-to-last pass; it still falls through into
						// case 136 when it is skipped or runs dry.
						case 131: // active yield point
							state = 133;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 136;
								goto case 136;
							}
							var56_filter = new MappingMapToExcel_file_4.seq782_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 133;
						case 133: // resume var56_for_each
							if (!var56_filter.MoveNext())
								goto case 134;
							
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq785_seq_(closure.var57_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var56_filter.Current));
							++pos;
							return true;
						case 134:
							state = 136;
							
							MFEnumerator.Dispose(var56_filter);
							var56_filter = null;
							goto case 136;
						// Last pass. Unlike the others, it has no next entry case, so both of its
						// exits end the whole enumeration instead of jumping on.
						case 136: // active yield point
							state = 138;
							// With no filter elements, the last pass is skipped by setting state
							// to 0 and returning false directly. Because each earlier pass had
							// already checked the same value, an empty closure sequence ends here
							// after no items.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = 0;
								return false;
							}
							// The final filter class seq786 feeds sequence seq789 and attribute
							// qname var59.
							var58_filter = new MappingMapToExcel_file_4.seq786_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 138;
						case 138: // resume var58_for_each
							if (!var58_filter.MoveNext())
								goto case 139;
							
							// Items from the last pass also add to pos and return true with state
							// left at 138, so the next call resumes here.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq789_seq_(closure.var59_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var58_filter.Current));
							++pos;
							return true;
						// State 0 marks the enumeration as finished, so any further MoveNext call
						// matches no case and returns false.
						case 139:
							state = 0;
							
							// The last filter is released here as well as being nulled, so a
							// Dispose call after normal completion finds only null filter fields.
							MFEnumerator.Dispose(var58_filter);
							var58_filter = null;
							return false;
					}
					// Reached when state is 0, or holds any value no case handles.
					return false;
				}

				/// <summary>
				/// Releases every filter field, not just the current one, because the caller may
				/// stop at any resume point and only the state shows which pass was active. Filters
				/// of finished passes were already nulled at their cleanup case.
				/// </summary>
				public void Dispose() {
					// Each release is followed by nulling the field, matching the cleanup cases in
					// MoveNext, so the enumerator ends with no filter enumerator referenced.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					MFEnumerator.Dispose(var52_filter);
					var52_filter = null;
					MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					// The last filter field is released too, covering an enumeration abandoned
					// while items from the final pass were being returned.
					MFEnumerator.Dispose(var58_filter);
					var58_filter = null;
				}
			}
		}
	}
}
