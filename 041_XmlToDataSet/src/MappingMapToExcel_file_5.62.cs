/*
 * Builds a stream of created elements, one per MoveNext call, by walking a fixed chain of filter
 * enumerators in turn. Each group of states first checks that closure.var1_filter_elements_qname
 * exists. If it does, the group opens its own seqNNN_filter over it and wraps every node that
 * filter yields in a new element named closure.var3_create_qname. That element's content is a
 * group-specific seqNNN_seq_ built from an attribute qname, closure.var5_create_qname and the
 * node. The group then disposes its filter and hands over to the next group. The field state
 * records where to resume, current holds the element just produced, and pos rises by one per
 * element.
 */
using System.Web;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider
	{
		private partial class seq645_join : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator // for join
			{
				/// <summary>
				/// Runs the state machine until it either produces an element (returns true) or
				/// reaches the end (returns false). A caller reads current after each true result
				/// and keeps calling until false. Because the state survives between calls, one
				/// filter can yield many elements across many calls before the next group starts.
				/// For example, with two nodes from the first filter and one from the second, the
				/// first three calls return true, pos grows by three, and the elements of the first
				/// filter come out before the element of the second.
				/// </summary>
				public bool MoveNext() // for join
				{
				// A continue inside the switch restarts this loop rather than leaving the method,
				// so setup and cleanup states chain into each other within one call. The loop
				// stops only at a return. Once state is 0 the loop body never runs again.
				while (state != 0)
				switch(state)
				{
					// Entry state of the first group. States come in steps of five: entry, a loop
					// state two higher, and a cleanup state one above that.
					case 1:
					// The next state is set before the check so the normal path falls through to
					// the loop state. The missing-input branch overrides it.
					state = 3;
					// When the filtered input is absent, no filter is created and the group is
					// skipped. Control goes straight to the next group's entry at 6, so that group
					// performs the same check again.
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 6;
						continue;
					}
					// The enumerator is kept in a field, not a local, so it survives between
					// MoveNext calls while the group yields its nodes one at a time.
					var2_filter = new seq646_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 3:
					// Stays on this state after yielding, so the next call resumes by advancing
					// the same filter.
					state = 3;
					// An exhausted filter moves the machine to cleanup rather than ending
					// iteration, because later groups may still yield elements.
					if (!var2_filter.MoveNext())
					{
						state = 4;
						continue;
					}
					// The node from the filter is cast to IMFNode and combined with
					// var4_create_attribute_qname and var5_create_qname into the element's
					// content. Only the attribute qname and the seq types change from group to
					// group; the element name var3 is shared by all of them.
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq648_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var2_filter.Current));++pos;
					return true;
					
					case 4:
					state = 6;
					// The finished filter is disposed before moving on, so at most one group's
					// filter is open at a time.
					if (var2_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);}
					// The field is cleared so it no longer refers to the disposed enumerator.
					var2_filter = null;
					continue;
					
					// Second group: it uses seq649_filter and wraps each node with
					// var7_create_attribute_qname through seq651_seq_, looping at 8.
					case 6:
					state = 8;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 11;
						continue;
					}
					var6_filter = new seq649_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 8:
					state = 8;
					if (!var6_filter.MoveNext())
					{
						state = 9;
						continue;
					}
					// Same element name and var5 as the first group. Only the attribute qname
					// differs, so the two groups yield distinct element shapes from the same
					// input.
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq651_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var6_filter.Current));++pos;
					return true;
					
					// Cleanup for the second group. Disposal happens before state 11 opens the
					// third filter.
					case 9:
					state = 11;
					if (var6_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var6_filter);}
					var6_filter = null;
					continue;
					
					// Third group: seq652_filter feeds seq654_seq_ with
					// var9_create_attribute_qname. Absent input jumps to 16.
					case 11:
					state = 13;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 16;
						continue;
					}
					var8_filter = new seq652_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 13:
					state = 13;
					if (!var8_filter.MoveNext())
					{
						state = 14;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq654_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var8_filter.Current));++pos;
					return true;
					
					// Releases var8_filter, then moves to the fourth group.
					case 14:
					state = 16;
					if (var8_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var8_filter);}
					var8_filter = null;
					continue;
					
					// Fourth group: seq655_filter and seq657_seq_ with
					// var11_create_attribute_qname, looping at 18 and cleaning up at 19.
					case 16:
					state = 18;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 21;
						continue;
					}
					var10_filter = new seq655_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 18:
					state = 18;
					if (!var10_filter.MoveNext())
					{
						state = 19;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq657_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var10_filter.Current));++pos;
					return true;
					
					case 19:
					state = 21;
					if (var10_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var10_filter);}
					var10_filter = null;
					continue;
					
					// Fifth group: seq658_filter and seq660_seq_ with
					// var13_create_attribute_qname. A missing input skips to 26.
					case 21:
					state = 23;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 26;
						continue;
					}
					var12_filter = new seq658_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 23:
					state = 23;
					if (!var12_filter.MoveNext())
					{
						state = 24;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq660_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var12_filter.Current));++pos;
					return true;
					
					// Disposes var12_filter; every cleanup state follows this same
					// dispose-then-clear pattern.
					case 24:
					state = 26;
					if (var12_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var12_filter);}
					var12_filter = null;
					continue;
					
					// Sixth group: seq661_filter and seq663_seq_ with
					// var15_create_attribute_qname, loop state 28.
					case 26:
					state = 28;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 31;
						continue;
					}
					var14_filter = new seq661_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 28:
					state = 28;
					if (!var14_filter.MoveNext())
					{
						state = 29;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq663_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var14_filter.Current));++pos;
					return true;
					
					case 29:
					state = 31;
					if (var14_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var14_filter);}
					var14_filter = null;
					continue;
					
					// Seventh group: seq664_filter and seq666_seq_ with
					// var17_create_attribute_qname, loop state 33.
					case 31:
					state = 33;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 36;
						continue;
					}
					var16_filter = new seq664_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 33:
					state = 33;
					if (!var16_filter.MoveNext())
					{
						state = 34;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq666_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var16_filter.Current));++pos;
					return true;
					
					case 34:
					state = 36;
					if (var16_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var16_filter);}
					var16_filter = null;
					continue;
					
					// Eighth group: seq667_filter and seq669_seq_ with
					// var19_create_attribute_qname. Exit is to 41.
					case 36:
					state = 38;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 41;
						continue;
					}
					var18_filter = new seq667_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 38:
					state = 38;
					if (!var18_filter.MoveNext())
					{
						state = 39;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq669_seq_(this.closure.var19_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var18_filter.Current));++pos;
					return true;
					
					case 39:
					state = 41;
					if (var18_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var18_filter);}
					var18_filter = null;
					continue;
					
					// Ninth group: seq670_filter and seq672_seq_ with
					// var21_create_attribute_qname, loop state 43.
					case 41:
					state = 43;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 46;
						continue;
					}
					var20_filter = new seq670_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 43:
					state = 43;
					if (!var20_filter.MoveNext())
					{
						state = 44;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq672_seq_(this.closure.var21_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var20_filter.Current));++pos;
					return true;
					
					case 44:
					state = 46;
					if (var20_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var20_filter);}
					var20_filter = null;
					continue;
					
					// Tenth group: seq673_filter and seq675_seq_ with
					// var23_create_attribute_qname, loop state 48.
					case 46:
					state = 48;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 51;
						continue;
					}
					var22_filter = new seq673_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 48:
					state = 48;
					if (!var22_filter.MoveNext())
					{
						state = 49;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq675_seq_(this.closure.var23_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var22_filter.Current));++pos;
					return true;
					
					case 49:
					state = 51;
					if (var22_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var22_filter);}
					var22_filter = null;
					continue;
					
					// Eleventh group: seq676_filter and seq678_seq_ with
					// var25_create_attribute_qname, loop state 53.
					case 51:
					state = 53;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 56;
						continue;
					}
					var24_filter = new seq676_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 53:
					state = 53;
					if (!var24_filter.MoveNext())
					{
						state = 54;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq678_seq_(this.closure.var25_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var24_filter.Current));++pos;
					return true;
					
					case 54:
					state = 56;
					if (var24_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var24_filter);}
					var24_filter = null;
					continue;
					
					// Twelfth group: seq679_filter and seq681_seq_ with
					// var27_create_attribute_qname, loop state 58.
					case 56:
					state = 58;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 61;
						continue;
					}
					var26_filter = new seq679_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 58:
					state = 58;
					if (!var26_filter.MoveNext())
					{
						state = 59;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq681_seq_(this.closure.var27_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var26_filter.Current));++pos;
					return true;
					
					case 59:
					state = 61;
					if (var26_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var26_filter);}
					var26_filter = null;
					continue;
					
					// Thirteenth group: seq682_filter and seq684_seq_ with
					// var29_create_attribute_qname, loop state 63.
					case 61:
					state = 63;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 66;
						continue;
					}
					var28_filter = new seq682_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 63:
					state = 63;
					if (!var28_filter.MoveNext())
					{
						state = 64;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq684_seq_(this.closure.var29_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var28_filter.Current));++pos;
					return true;
					
					case 64:
					state = 66;
					if (var28_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var28_filter);}
					var28_filter = null;
					continue;
					
					// Fourteenth group: seq685_filter and seq688_seq_ with
					// var31_create_attribute_qname. Here the seq numbers step by three rather than
					// two.
					case 66:
					state = 68;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 71;
						continue;
					}
					var30_filter = new seq685_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 68:
					state = 68;
					if (!var30_filter.MoveNext())
					{
						state = 69;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq688_seq_(this.closure.var31_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var30_filter.Current));++pos;
					return true;
					
					case 69:
					state = 71;
					if (var30_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var30_filter);}
					var30_filter = null;
					continue;
					
					// Fifteenth group: seq689_filter and seq692_seq_ with
					// var33_create_attribute_qname, loop state 73.
					case 71:
					state = 73;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 76;
						continue;
					}
					var32_filter = new seq689_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 73:
					state = 73;
					if (!var32_filter.MoveNext())
					{
						state = 74;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq692_seq_(this.closure.var33_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var32_filter.Current));++pos;
					return true;
					
					case 74:
					state = 76;
					if (var32_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var32_filter);}
					var32_filter = null;
					continue;
					
					// Sixteenth group: seq693_filter and seq696_seq_ with
					// var35_create_attribute_qname, loop state 78.
					case 76:
					state = 78;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 81;
						continue;
					}
					var34_filter = new seq693_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 78:
					state = 78;
					if (!var34_filter.MoveNext())
					{
						state = 79;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq696_seq_(this.closure.var35_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var34_filter.Current));++pos;
					return true;
					
					case 79:
					state = 81;
					if (var34_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var34_filter);}
					var34_filter = null;
					continue;
					
					// Seventeenth group: seq697_filter and seq699_seq_ with
					// var37_create_attribute_qname, loop state 83.
					case 81:
					state = 83;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 86;
						continue;
					}
					var36_filter = new seq697_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 83:
					state = 83;
					if (!var36_filter.MoveNext())
					{
						state = 84;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq699_seq_(this.closure.var37_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var36_filter.Current));++pos;
					return true;
					
					case 84:
					state = 86;
					if (var36_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var36_filter);}
					var36_filter = null;
					continue;
					
					// Eighteenth group: seq700_filter and seq702_seq_ with
					// var39_create_attribute_qname, loop state 88.
					case 86:
					state = 88;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 91;
						continue;
					}
					var38_filter = new seq700_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 88:
					state = 88;
					if (!var38_filter.MoveNext())
					{
						state = 89;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq702_seq_(this.closure.var39_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var38_filter.Current));++pos;
					return true;
					
					case 89:
					state = 91;
					if (var38_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var38_filter);}
					var38_filter = null;
					continue;
					
					// Nineteenth group: seq703_filter and seq705_seq_ with
					// var41_create_attribute_qname, loop state 93.
					case 91:
					state = 93;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 96;
						continue;
					}
					var40_filter = new seq703_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 93:
					state = 93;
					if (!var40_filter.MoveNext())
					{
						state = 94;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq705_seq_(this.closure.var41_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var40_filter.Current));++pos;
					return true;
					
					case 94:
					state = 96;
					if (var40_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var40_filter);}
					var40_filter = null;
					continue;
					
					// Twentieth group: seq706_filter and seq709_seq_ with
					// var43_create_attribute_qname, loop state 98.
					case 96:
					state = 98;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 101;
						continue;
					}
					var42_filter = new seq706_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 98:
					state = 98;
					if (!var42_filter.MoveNext())
					{
						state = 99;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq709_seq_(this.closure.var43_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var42_filter.Current));++pos;
					return true;
					
					case 99:
					state = 101;
					if (var42_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var42_filter);}
					var42_filter = null;
					continue;
					
					// Twenty-first group: seq710_filter and seq712_seq_ with
					// var45_create_attribute_qname, loop state 103.
					case 101:
					state = 103;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 106;
						continue;
					}
					var44_filter = new seq710_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 103:
					state = 103;
					if (!var44_filter.MoveNext())
					{
						state = 104;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq712_seq_(this.closure.var45_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var44_filter.Current));++pos;
					return true;
					
					case 104:
					state = 106;
					if (var44_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var44_filter);}
					var44_filter = null;
					continue;
					
					// Twenty-second group: seq713_filter and seq715_seq_ with
					// var47_create_attribute_qname, loop state 108.
					case 106:
					state = 108;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 111;
						continue;
					}
					var46_filter = new seq713_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 108:
					state = 108;
					if (!var46_filter.MoveNext())
					{
						state = 109;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq715_seq_(this.closure.var47_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var46_filter.Current));++pos;
					return true;
					
					case 109:
					state = 111;
					if (var46_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var46_filter);}
					var46_filter = null;
					continue;
					
					// Twenty-third group: seq716_filter and seq718_seq_ with
					// var49_create_attribute_qname, loop state 113.
					case 111:
					state = 113;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 116;
						continue;
					}
					var48_filter = new seq716_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 113:
					state = 113;
					if (!var48_filter.MoveNext())
					{
						state = 114;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq718_seq_(this.closure.var49_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var48_filter.Current));++pos;
					return true;
					
					case 114:
					state = 116;
					if (var48_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var48_filter);}
					var48_filter = null;
					continue;
					
					// Twenty-fourth group: seq719_filter and seq721_seq_ with
					// var51_create_attribute_qname, loop state 118.
					case 116:
					state = 118;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 121;
						continue;
					}
					var50_filter = new seq719_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 118:
					state = 118;
					if (!var50_filter.MoveNext())
					{
						state = 119;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq721_seq_(this.closure.var51_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var50_filter.Current));++pos;
					return true;
					
					case 119:
					state = 121;
					if (var50_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var50_filter);}
					var50_filter = null;
					continue;
					
					// Twenty-fifth group: seq722_filter and seq724_seq_ with
					// var53_create_attribute_qname, loop state 123.
					case 121:
					state = 123;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 126;
						continue;
					}
					var52_filter = new seq722_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 123:
					state = 123;
					if (!var52_filter.MoveNext())
					{
						state = 124;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq724_seq_(this.closure.var53_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var52_filter.Current));++pos;
					return true;
					
					case 124:
					state = 126;
					if (var52_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var52_filter);}
					var52_filter = null;
					continue;
					
					// Twenty-sixth group: seq725_filter and seq727_seq_ with
					// var55_create_attribute_qname, loop state 128.
					case 126:
					state = 128;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 131;
						continue;
					}
					var54_filter = new seq725_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 128:
					state = 128;
					if (!var54_filter.MoveNext())
					{
						state = 129;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq727_seq_(this.closure.var55_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var54_filter.Current));++pos;
					return true;
					
					case 129:
					state = 131;
					if (var54_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var54_filter);}
					var54_filter = null;
					continue;
					
					// Twenty-seventh group: seq728_filter and seq730_seq_ with
					// var57_create_attribute_qname, loop state 133.
					case 131:
					state = 133;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 136;
						continue;
					}
					var56_filter = new seq728_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 133:
					state = 133;
					if (!var56_filter.MoveNext())
					{
						state = 134;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq730_seq_(this.closure.var57_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var56_filter.Current));++pos;
					return true;
					
					case 134:
					state = 136;
					if (var56_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var56_filter);}
					var56_filter = null;
					continue;
					
					// Twenty-eighth group: seq731_filter and seq733_seq_ with
					// var59_create_attribute_qname, loop state 138.
					case 136:
					state = 138;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 141;
						continue;
					}
					var58_filter = new seq731_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 138:
					state = 138;
					if (!var58_filter.MoveNext())
					{
						state = 139;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq733_seq_(this.closure.var59_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var58_filter.Current));++pos;
					return true;
					
					case 139:
					state = 141;
					if (var58_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var58_filter);}
					var58_filter = null;
					continue;
					
					// Twenty-ninth group: seq734_filter and seq736_seq_ with
					// var61_create_attribute_qname. Its exit at 146 leads into the last group.
					case 141:
					state = 143;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						state = 146;
						continue;
					}
					var60_filter = new seq734_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 143:
					state = 143;
					if (!var60_filter.MoveNext())
					{
						state = 144;
						continue;
					}
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq736_seq_(this.closure.var61_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var60_filter.Current));++pos;
					return true;
					
					case 144:
					state = 146;
					if (var60_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var60_filter);}
					var60_filter = null;
					continue;
					
					// Last group, entered at 146. There is no later group to skip to, so its
					// missing-input branch ends the sequence itself.
					case 146:
					state = 148;
					if (!global::Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
					{
						// Setting state to 0 before returning false makes any further MoveNext
						// call skip the loop and return false at once.
						state = 0;
						return false;
					}
					var62_filter = new seq737_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					continue;
					
					case 148:
					state = 148;
					if (!var62_filter.MoveNext())
					{
						state = 149;
						continue;
					}
					// Final group's output: seq737_filter nodes wrapped with
					// var63_create_attribute_qname through seq739_seq_.
					current = global::Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq739_seq_(this.closure.var63_create_attribute_qname, this.closure.var5_create_qname, (global::Altova.Mapforce.IMFNode)var62_filter.Current));++pos;
					return true;
					
					// Last cleanup: unlike earlier cleanups, it disposes the filter and then ends
					// the sequence instead of chaining to another entry state.
					case 149:
					state = 0;
					if (var62_filter != null) {global::Altova.Mapforce.MFEnumerator.Dispose(var62_filter);}
					var62_filter = null;
					return false;
					
					default:
					continue;
				}
				// Reached only when state is 0 on entry, so calls made after the sequence has
				// finished keep returning false.
				return false;
				}
			}
		}
	}
}
