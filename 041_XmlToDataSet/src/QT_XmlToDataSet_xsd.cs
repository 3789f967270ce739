/*
 * A lazy enumerator in the form of a state machine that joins the output of thirty filter
 * sequences, one after another, into a single stream of created elements. Each block of states
 * builds one filter enumerator over the closure's var1_filter_elements_qname value and drains it.
 * For each node it finds, it creates one element named by var3_create_qname. The child content of
 * that element pairs an attribute name specific to the block with var5_create_qname and the
 * current node. The closure fields are shared read-only input. The filter enumerator fields hold
 * the open inner sequence between calls, and state and pos record how far the join has got.
 */
namespace XmlToDataSet
{
	using System;
	using Altova;
	using Altova.Types;
	using System.Collections;
	using Functions = Altova.Functions;

	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq521_join : IEnumerable
		{
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
	{
		/// <summary>
		/// Advances to the next created element. Each call resumes at the saved state, moves
		/// through states until one yields an item, and then returns true with current set. It
		/// returns false once the last block is exhausted. A break only leaves the switch, so empty
		/// filters and skipped blocks are passed through within one call rather than across calls.
		/// </summary>
		public bool MoveNext()
		{
			// State 0 marks the finished enumerator, and it is also the only exit from the loop
			// besides a return inside a case. A call made after the end therefore returns false
			// straight away, without touching any filter field.
			while (state != 0)
			{
				switch (state)
				{
				// The first block of the join. Every block spans five state numbers: an entry
				// state that opens the filter, a state two higher that pulls items, and a state
				// three higher that disposes the filter and jumps to the next entry state.
				case 1:
					// When Exists finds nothing in the input, the block is skipped whole. No
					// filter enumerator is created, so there is nothing to dispose, and control
					// goes straight to the next entry state, 6.
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 6;
						break;
					}
					// The inner enumerator is stored in a field rather than a local, because
					// MoveNext returns from inside the pulling state and must find the same
					// enumerator again on the next call.
					var2_filter = new seq522_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 3;
					break;
				// The pulling state stays current across calls. Each successful inner MoveNext
				// returns one element, and the next outer call lands here again to fetch the
				// following node.
				case 3:
					// When the first filter runs dry, control moves to the cleanup state 4 instead
					// of returning. The same call then continues into later blocks in search of an
					// item.
					if (!var2_filter.MoveNext())
					{
						state = 4;
						break;
					}
					// The node from the filter is cast to IMFNode and handed to the seq524_seq_
					// content together with this block's attribute name,
					// var4_create_attribute_qname, and the shared var5_create_qname. The element
					// itself always takes var3_create_qname as its name. Only the attribute name
					// field and the content and filter classes differ from block to block.
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq524_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
					// pos rises by exactly one for each element handed out, across all blocks
					// together. If the first filter yields two nodes and the second yields one,
					// three calls return true and pos grows by three in total.
					pos++;
					return true;
				// The state is set to the next entry state before cleanup. The filter is then
				// disposed and its field cleared, so no finished inner enumerator stays referenced
				// once the join has moved on.
				case 4:
					state = 6;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					break;
				// The second block repeats the pattern with seq525_filter and
				// var7_create_attribute_qname. The Exists test reads the same closure field again
				// instead of reusing the earlier result, so each block makes its own decision
				// whether to run.
				case 6:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 11;
						break;
					}
					// A new filter enumerator is built on the same input value,
					// var1_filter_elements_qname. Each block therefore scans that input from its
					// start rather than carrying on from where the previous filter stopped.
					var6_filter = new seq525_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 8;
					break;
				case 8:
					if (!var6_filter.MoveNext())
					{
						state = 9;
						break;
					}
					// Every output element has the same element name as those of the first block.
					// What marks which block produced it is the attribute name passed into
					// seq527_seq_, here var7_create_attribute_qname.
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq527_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
					pos++;
					return true;
				// Cleanup for the second block, in the same order as state 4: first choose the
				// next entry state, then dispose the filter and null its field.
				case 9:
					state = 11;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					break;
				// Third block. The join keeps a fixed order: all elements from one filter are
				// returned before the next filter is even opened, so the output is grouped block
				// by block.
				case 11:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 16;
						break;
					}
					// seq528_filter pairs with seq530_seq_ and var9_create_attribute_qname. A
					// maintainer who adds or removes a block must keep the filter class, the
					// content class, the attribute field and the enumerator field matched inside
					// that one block.
					var8_filter = new seq528_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 13;
					break;
				case 13:
					if (!var8_filter.MoveNext())
					{
						state = 14;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq530_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
					pos++;
					return true;
				case 14:
					state = 16;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					break;
				// From here on the blocks differ only in class numbers and field numbers. The
				// content class number rises by three per block in most cases but by four in some,
				// so it cannot be worked out from the filter class number.
				case 16:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 21;
						break;
					}
					var10_filter = new seq531_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 18;
					break;
				case 18:
					if (!var10_filter.MoveNext())
					{
						// In this block the content class is seq585_seq_, four above the filter
						// class seq582_filter rather than three. The pairing is fixed by name in
						// each block, not derived from a formula.
						state = 19;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq533_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
					pos++;
					return true;
				case 19:
					state = 21;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					break;
				case 21:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 26;
						break;
					}
					var12_filter = new seq534_filter(closure.var1_filter_elements_qname).GetEnumerator();
					// The jump targets are literal numbers. Inserting a block between two others
					// means changing the skip target and the cleanup target of the preceding block
					// so they point at the new entry state.
					state = 23;
					break;
				// Same pulling pattern as every other block: one call per node, with the state
				// left unchanged so the next call returns here.
				case 23:
					// Dispose comes before the field is cleared. Reversing the two lines would
					// leave the filter enumerator undisposed while losing the only reference to
					// it.
					if (!var12_filter.MoveNext())
					{
						state = 24;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq536_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
					pos++;
					return true;
				case 24:
					state = 26;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					break;
				case 26:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 31;
						break;
					}
					var14_filter = new seq537_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 28;
					break;
				// The last block differs in its skip path. When Exists finds nothing here, the
				// whole join ends at once: the state becomes 0 and false is returned directly,
				// with no later entry state to jump to.
				case 28:
					if (!var14_filter.MoveNext())
					{
						// The terminal cleanup sets state 0 before disposing, so any later call
						// exits the while loop at once. Unlike earlier cleanups it returns false
						// itself instead of breaking to a following block.
						state = 29;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq539_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
					pos++;
					return true;
				case 29:
					state = 31;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					break;
				case 31:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 36;
						break;
					}
					var16_filter = new seq540_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 33;
					break;
				case 33:
					if (!var16_filter.MoveNext())
					{
						state = 34;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq542_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
					pos++;
					return true;
				case 34:
					state = 36;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					break;
				case 36:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 41;
						break;
					}
					var18_filter = new seq543_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 38;
					break;
				case 38:
					if (!var18_filter.MoveNext())
					{
						state = 39;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq545_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
					pos++;
					return true;
				case 39:
					state = 41;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					break;
				case 41:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 46;
						break;
					}
					var20_filter = new seq546_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 43;
					break;
				case 43:
					if (!var20_filter.MoveNext())
					{
						state = 44;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq548_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
					pos++;
					return true;
				case 44:
					state = 46;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					break;
				case 46:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 51;
						break;
					}
					var22_filter = new seq549_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 48;
					break;
				case 48:
					if (!var22_filter.MoveNext())
					{
						state = 49;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq551_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
					pos++;
					return true;
				case 49:
					state = 51;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					break;
				case 51:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 56;
						break;
					}
					var24_filter = new seq552_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 53;
					break;
				case 53:
					if (!var24_filter.MoveNext())
					{
						state = 54;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq554_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
					pos++;
					return true;
				case 54:
					state = 56;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					break;
				case 56:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 61;
						break;
					}
					var26_filter = new seq555_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 58;
					break;
				case 58:
					if (!var26_filter.MoveNext())
					{
						state = 59;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq557_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
					pos++;
					return true;
				case 59:
					state = 61;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					break;
				case 61:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 66;
						break;
					}
					var28_filter = new seq558_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 63;
					break;
				case 63:
					if (!var28_filter.MoveNext())
					{
						state = 64;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq560_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
					pos++;
					return true;
				case 64:
					state = 66;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					break;
				case 66:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 71;
						break;
					}
					var30_filter = new seq561_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 68;
					break;
				case 68:
					if (!var30_filter.MoveNext())
					{
						state = 69;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq563_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
					pos++;
					return true;
				case 69:
					state = 71;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					break;
				case 71:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 76;
						break;
					}
					var32_filter = new seq564_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 73;
					break;
				case 73:
					if (!var32_filter.MoveNext())
					{
						state = 74;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq566_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
					pos++;
					return true;
				case 74:
					state = 76;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					break;
				case 76:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 81;
						break;
					}
					var34_filter = new seq567_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 78;
					break;
				case 78:
					if (!var34_filter.MoveNext())
					{
						state = 79;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq569_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
					pos++;
					return true;
				case 79:
					state = 81;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					break;
				case 81:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 86;
						break;
					}
					var36_filter = new seq570_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 83;
					break;
				case 83:
					if (!var36_filter.MoveNext())
					{
						state = 84;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq572_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
					pos++;
					return true;
				case 84:
					state = 86;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					break;
				case 86:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 91;
						break;
					}
					var38_filter = new seq573_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 88;
					break;
				case 88:
					if (!var38_filter.MoveNext())
					{
						state = 89;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq575_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
					pos++;
					return true;
				case 89:
					state = 91;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					break;
				case 91:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 96;
						break;
					}
					var40_filter = new seq576_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 93;
					break;
				case 93:
					if (!var40_filter.MoveNext())
					{
						state = 94;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq578_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
					pos++;
					return true;
				case 94:
					state = 96;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					break;
				case 96:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 101;
						break;
					}
					var42_filter = new seq579_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 98;
					break;
				case 98:
					if (!var42_filter.MoveNext())
					{
						state = 99;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq581_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
					pos++;
					return true;
				case 99:
					state = 101;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					break;
				case 101:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 106;
						break;
					}
					var44_filter = new seq582_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 103;
					break;
				case 103:
					if (!var44_filter.MoveNext())
					{
						state = 104;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq585_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
					pos++;
					return true;
				case 104:
					state = 106;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					break;
				case 106:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 111;
						break;
					}
					var46_filter = new seq586_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 108;
					break;
				case 108:
					if (!var46_filter.MoveNext())
					{
						state = 109;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq588_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
					pos++;
					return true;
				case 109:
					state = 111;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					break;
				case 111:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 116;
						break;
					}
					var48_filter = new seq589_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 113;
					break;
				case 113:
					if (!var48_filter.MoveNext())
					{
						state = 114;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq591_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
					pos++;
					return true;
				case 114:
					state = 116;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					break;
				case 116:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 121;
						break;
					}
					var50_filter = new seq592_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 118;
					break;
				case 118:
					if (!var50_filter.MoveNext())
					{
						state = 119;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq594_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var50_filter.Current));
					pos++;
					return true;
				case 119:
					state = 121;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					break;
				case 121:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 126;
						break;
					}
					var52_filter = new seq595_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 123;
					break;
				case 123:
					if (!var52_filter.MoveNext())
					{
						state = 124;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq598_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var52_filter.Current));
					pos++;
					return true;
				case 124:
					state = 126;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
					var52_filter = null;
					break;
				case 126:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 131;
						break;
					}
					var54_filter = new seq599_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 128;
					break;
				case 128:
					if (!var54_filter.MoveNext())
					{
						state = 129;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq601_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var54_filter.Current));
					pos++;
					return true;
				case 129:
					state = 131;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					break;
				case 131:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 136;
						break;
					}
					var56_filter = new seq602_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 133;
					break;
				case 133:
					if (!var56_filter.MoveNext())
					{
						state = 134;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq604_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var56_filter.Current));
					pos++;
					return true;
				case 134:
					state = 136;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					break;
				case 136:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 141;
						break;
					}
					var58_filter = new seq605_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 138;
					break;
				case 138:
					if (!var58_filter.MoveNext())
					{
						state = 139;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq607_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var58_filter.Current));
					pos++;
					return true;
				case 139:
					state = 141;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
					var58_filter = null;
					break;
				case 141:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 146;
						break;
					}
					var60_filter = new seq608_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 143;
					break;
				case 143:
					if (!var60_filter.MoveNext())
					{
						state = 144;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq610_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var60_filter.Current));
					pos++;
					return true;
				case 144:
					state = 146;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
					var60_filter = null;
					break;
				case 146:
					if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 0;
						return false;
					}
					var62_filter = new seq611_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state = 148;
					break;
				case 148:
					if (!var62_filter.MoveNext())
					{
						state = 149;
						break;
					}
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq613_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var62_filter.Current));
					pos++;
					return true;
				case 149:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
					var62_filter = null;
					return false;
				}
			}

			// Reached only when the loop condition finds state 0 on entry, that is, when MoveNext
			// is called again after the join has already finished.
			return false;
		}
	}
		}
	}
}
