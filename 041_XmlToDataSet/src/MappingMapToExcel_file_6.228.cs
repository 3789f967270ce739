/*
 * Lazily yields one joined sequence of new elements built from a single shared input, as the
 * resumable MoveNext state machine of the seq2564_join enumerator. The input
 * closure.var1_filter_elements_qname is passed through 43 different seq…_filter enumerators in a
 * fixed order. Core.CreateElement wraps each node a filter yields into an element named
 * closure.var3_create_qname, whose content comes from that block's attribute name,
 * closure.var5_create_qname and the node. The field state records where the walk paused, the
 * var…_filter fields hold each block's filter, and current and pos hold the last element and a
 * running count.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		partial class seq2564_join: IEnumerable
		{
			partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Advances to the next generated element, resuming from the point saved in state.
				/// It returns true with the element in current, or false once all 43 blocks are
				/// exhausted. Each true return leaves state on the block's loop value (3, 8, 13, …
				/// 213), so the next call continues with the same filter rather than restarting the
				/// walk.
				/// </summary>
				public bool 
				MoveNext()
				{
					// Zero is the terminal state: once a path sets it, the loop body no longer
					// runs and the call drops to the final return false. Within a call the loop
					// only repeats when a branch stores a new state and uses continue to dispatch
					// to it.
					while (state != 0) {
					// Resume table. Each block has three states: one re-enters its filter loop,
					// one disposes its finished filter, and one begins the following block. The
					// last block never names a following block, because it ends in state 0.
					switch (state)
					{
						// State 1 is the entry value: break leaves the switch and runs straight
						// into the first block below, the only code that break can reach.
						case 1:
							break;
						// Re-entry into the first block's filter loop, used when the previous call
						// returned an element from var2_filter.
						case 3:
							goto case_3;
						// Cleanup of the first block, reached through continue after var2_filter
						// reports no more items.
						case 4:
							goto case_4;
						// Start of the second block, reached through continue when the first
						// block's existence check fails.
						case 6:
							goto case_6;
						case 8:
							goto case_8;
						case 9:
							goto case_9;
						case 11:
							goto case_11;
						case 13:
							goto case_13;
						case 14:
							goto case_14;
						case 16:
							goto case_16;
						case 18:
							goto case_18;
						case 19:
							goto case_19;
						case 21:
							goto case_21;
						case 23:
							goto case_23;
						case 24:
							goto case_24;
						case 26:
							goto case_26;
						case 28:
							goto case_28;
						case 29:
							goto case_29;
						case 31:
							goto case_31;
						case 33:
							goto case_33;
						case 34:
							goto case_34;
						case 36:
							goto case_36;
						case 38:
							goto case_38;
						case 39:
							goto case_39;
						case 41:
							goto case_41;
						case 43:
							goto case_43;
						case 44:
							goto case_44;
						case 46:
							goto case_46;
						case 48:
							goto case_48;
						case 49:
							goto case_49;
						case 51:
							goto case_51;
						case 53:
							goto case_53;
						case 54:
							goto case_54;
						case 56:
							goto case_56;
						case 58:
							goto case_58;
						case 59:
							goto case_59;
						case 61:
							goto case_61;
						case 63:
							goto case_63;
						case 64:
							goto case_64;
						case 66:
							goto case_66;
						case 68:
							goto case_68;
						case 69:
							goto case_69;
						case 71:
							goto case_71;
						case 73:
							goto case_73;
						case 74:
							goto case_74;
						case 76:
							goto case_76;
						case 78:
							goto case_78;
						case 79:
							goto case_79;
						case 81:
							goto case_81;
						case 83:
							goto case_83;
						case 84:
							goto case_84;
						case 86:
							goto case_86;
						case 88:
							goto case_88;
						case 89:
							goto case_89;
						case 91:
							goto case_91;
						case 93:
							goto case_93;
						case 94:
							goto case_94;
						case 96:
							goto case_96;
						case 98:
							goto case_98;
						case 99:
							goto case_99;
						case 101:
							goto case_101;
						case 103:
							goto case_103;
						case 104:
							goto case_104;
						case 106:
							goto case_106;
						case 108:
							goto case_108;
						case 109:
							goto case_109;
						case 111:
							goto case_111;
						case 113:
							goto case_113;
						case 114:
							goto case_114;
						case 116:
							goto case_116;
						case 118:
							goto case_118;
						case 119:
							goto case_119;
						case 121:
							goto case_121;
						case 123:
							goto case_123;
						case 124:
							goto case_124;
						case 126:
							goto case_126;
						case 128:
							goto case_128;
						case 129:
							goto case_129;
						case 131:
							goto case_131;
						case 133:
							goto case_133;
						case 134:
							goto case_134;
						case 136:
							goto case_136;
						case 138:
							goto case_138;
						case 139:
							goto case_139;
						case 141:
							goto case_141;
						case 143:
							goto case_143;
						case 144:
							goto case_144;
						case 146:
							goto case_146;
						case 148:
							goto case_148;
						case 149:
							goto case_149;
						case 151:
							goto case_151;
						case 153:
							goto case_153;
						case 154:
							goto case_154;
						case 156:
							goto case_156;
						case 158:
							goto case_158;
						case 159:
							goto case_159;
						case 161:
							goto case_161;
						case 163:
							goto case_163;
						case 164:
							goto case_164;
						case 166:
							goto case_166;
						case 168:
							goto case_168;
						case 169:
							goto case_169;
						case 171:
							goto case_171;
						case 173:
							goto case_173;
						case 174:
							goto case_174;
						case 176:
							goto case_176;
						case 178:
							goto case_178;
						case 179:
							goto case_179;
						case 181:
							goto case_181;
						case 183:
							goto case_183;
						case 184:
							goto case_184;
						case 186:
							goto case_186;
						case 188:
							goto case_188;
						case 189:
							goto case_189;
						case 191:
							goto case_191;
						case 193:
							goto case_193;
						case 194:
							goto case_194;
						case 196:
							goto case_196;
						case 198:
							goto case_198;
						case 199:
							goto case_199;
						case 201:
							goto case_201;
						case 203:
							goto case_203;
						case 204:
							goto case_204;
						case 206:
							goto case_206;
						case 208:
							goto case_208;
						case 209:
							goto case_209;
						case 211:
							goto case_211;
						case 213:
							goto case_213;
						case 214:
							goto case_214;
						default:
							continue;
					}
					// Recorded before the existence check. If the input is empty it is overwritten
					// at once. Otherwise it is the value a returned element leaves behind for the
					// next call.
					state = 3; 
					// Core.Exists on the shared input decides whether this block runs at all. When
					// it is false no filter is created and control jumps to state 6, the start of
					// the second block.
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 6; continue; }
					// The enumerator is kept in a field, not a local, because MoveNext returns
					// between items and must find the same partly consumed filter on the next
					// call.
					var2_filter = new seq2565_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				// Reached by falling through right after the filter is created, and by goto when a
				// later call arrives with state 3.
				case_3:  
					state = 3;
					// An exhausted filter sends control to state 4, which disposes it before the
					// second block starts, all within the same call.
					if (!var2_filter.MoveNext()) { state = 4; continue; }
					// Builds the output element from the filter's current item. The direct cast to
					// IMFNode throws InvalidCastException if the item is not a node.
					// var4_create_attribute_qname belongs to this block only. var3 and var5 are
					// passed by every block, so all yielded elements carry the same element name.
					current = Core.CreateElement(closure.var3_create_qname, new seq2567_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
					// pos counts elements handed out across all blocks, not per filter, so it
					// keeps rising from one block into the next and is never incremented on a
					// false return.
					pos++;
					// Returns with state still 3. The next call dispatches to case_3 and asks this
					// same filter for its next item.
					return true;

				// State moves to the second block's start before disposal, so the machine is
				// already past this block when the cleanup and the next block run.
				case_4:  
					state = 6; 
					// Disposes the drained filter and clears the field, so the finished enumerator
					// is no longer referenced once the walk leaves this block.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				// Entry point of the second block. It is reached either by falling through from
				// the disposal above or by goto when the first block was skipped because the input
				// was empty.
				case_6:  
					state = 8;
					// Every block tests the same shared input again. Nothing in this method
					// changes closure.var1_filter_elements_qname, so an empty input fails all 43
					// tests in turn. States 6, 11, 16, … are visited through continue until the
					// last block returns false, so that single call makes 43 Core.Exists calls and
					// yields nothing.
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 11; continue; }
					// The second block runs its own filter class over the same input. What it
					// selects is decided inside seq2568_filter, so blocks can yield different
					// numbers of nodes.
					var6_filter = new seq2568_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_8:  
					state = 8;
					if (!var6_filter.MoveNext()) { state = 9; continue; }
					// Worked trace: if the first filter yields 2 nodes and this one yields 3,
					// calls 1–2 return first-block elements. Call 3 finds var2_filter empty,
					// disposes it, creates var6_filter and returns its first element. Calls 3–5
					// therefore return this block's three, and pos has risen by 5 in all.
					current = Core.CreateElement(closure.var3_create_qname, new seq2571_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
					pos++;
					return true;

				// Same cleanup as case_4. From here on, every block repeats the same cycle of
				// check, create, loop and dispose, changing only the filter class, the seq…_seq_
				// class and the attribute-name field.
				case_9:  
					state = 11; 
					MFEnumerator.Dispose(var6_filter); var6_filter = null;
				case_11:  
					state = 13;
					// Third block. Output is grouped by block: all elements from one filter are
					// returned before any from the next, rather than interleaved per input node.
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 16; continue; }
					var8_filter = new seq2572_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_13:  
					state = 13;
					if (!var8_filter.MoveNext()) { state = 14; continue; }
					// Each returned element gets a new seq2575_seq_ instance built from the node
					// var8_filter just produced, so no content object is reused between returned
					// elements.
					current = Core.CreateElement(closure.var3_create_qname, new seq2575_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
					pos++;
					return true;

				case_14:  
					state = 16; 
					MFEnumerator.Dispose(var8_filter); var8_filter = null;
				case_16:  
					state = 18;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 21; continue; }
					var10_filter = new seq2576_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_18:  
					state = 18;
					if (!var10_filter.MoveNext()) { state = 19; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2578_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
					pos++;
					return true;

				case_19:  
					state = 21; 
					MFEnumerator.Dispose(var10_filter); var10_filter = null;
				// Start of block 5. For block n (counting from 1) the states are 5n−2 for its
				// loop, 5n−1 for disposal and 5n+1 for the next block's start. For example, n = 5
				// gives 23, 24 and 26, the labels used here and just below.
				case_21:  
					state = 23;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 26; continue; }
					var12_filter = new seq2579_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_23:  
					state = 23;
					// If this filter yields nothing, the first MoveNext fails at once. Control
					// then runs through case_24 into block 6 within the same call, so an empty
					// filter yields no element and costs no extra call.
					if (!var12_filter.MoveNext()) { state = 24; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2581_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current));
					pos++;
					return true;

				case_24:  
					state = 26; 
					MFEnumerator.Dispose(var12_filter); var12_filter = null;
				case_26:  
					state = 28;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 31; continue; }
					var14_filter = new seq2582_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_28:  
					state = 28;
					if (!var14_filter.MoveNext()) { state = 29; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2585_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current));
					pos++;
					return true;

				case_29:  
					state = 31; 
					MFEnumerator.Dispose(var14_filter); var14_filter = null;
				case_31:  
					state = 33;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 36; continue; }
					var16_filter = new seq2586_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_33:  
					state = 33;
					if (!var16_filter.MoveNext()) { state = 34; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2589_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current));
					pos++;
					return true;

				case_34:  
					state = 36; 
					MFEnumerator.Dispose(var16_filter); var16_filter = null;
				case_36:  
					state = 38;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 41; continue; }
					var18_filter = new seq2590_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_38:  
					state = 38;
					// A call that arrives with state 38 jumps straight to this test, skipping the
					// existence check and creation above. Those ran on the earlier call that
					// started this block.
					if (!var18_filter.MoveNext()) { state = 39; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2592_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current));
					pos++;
					return true;

				case_39:  
					state = 41; 
					MFEnumerator.Dispose(var18_filter); var18_filter = null;
				case_41:  
					state = 43;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 46; continue; }
					var20_filter = new seq2593_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_43:  
					state = 43;
					if (!var20_filter.MoveNext()) { state = 44; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2595_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter.Current));
					pos++;
					return true;

				case_44:  
					state = 46; 
					MFEnumerator.Dispose(var20_filter); var20_filter = null;
				// Start of block 10. Its filter is created only after var20_filter from block 9
				// has been disposed and cleared.
				case_46:  
					state = 48;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 51; continue; }
					var22_filter = new seq2596_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_48:  
					state = 48;
					if (!var22_filter.MoveNext()) { state = 49; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2599_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter.Current));
					pos++;
					return true;

				case_49:  
					state = 51; 
					MFEnumerator.Dispose(var22_filter); var22_filter = null;
				case_51:  
					state = 53;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 56; continue; }
					var24_filter = new seq2600_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_53:  
					state = 53;
					if (!var24_filter.MoveNext()) { state = 54; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2603_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter.Current));
					pos++;
					return true;

				case_54:  
					state = 56; 
					MFEnumerator.Dispose(var24_filter); var24_filter = null;
				case_56:  
					state = 58;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 61; continue; }
					var26_filter = new seq2604_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_58:  
					state = 58;
					if (!var26_filter.MoveNext()) { state = 59; continue; }
					// Only the attribute name differs from the neighbouring blocks. The element
					// name and the var5 argument are the same closure fields used everywhere in
					// this method.
					current = Core.CreateElement(closure.var3_create_qname, new seq2606_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter.Current));
					pos++;
					return true;

				case_59:  
					state = 61; 
					MFEnumerator.Dispose(var26_filter); var26_filter = null;
				case_61:  
					state = 63;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 66; continue; }
					var28_filter = new seq2607_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_63:  
					state = 63;
					if (!var28_filter.MoveNext()) { state = 64; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2609_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter.Current));
					pos++;
					return true;

				case_64:  
					state = 66; 
					MFEnumerator.Dispose(var28_filter); var28_filter = null;
				// Start of block 14. By this point the filters of blocks 1–13 have each been
				// drained, disposed and set to null in order.
				case_66:  
					state = 68;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 71; continue; }
					var30_filter = new seq2610_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_68:  
					state = 68;
					if (!var30_filter.MoveNext()) { state = 69; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2613_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter.Current));
					pos++;
					return true;

				case_69:  
					state = 71; 
					MFEnumerator.Dispose(var30_filter); var30_filter = null;
				case_71:  
					state = 73;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 76; continue; }
					var32_filter = new seq2614_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_73:  
					state = 73;
					if (!var32_filter.MoveNext()) { state = 74; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2617_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)var32_filter.Current));
					pos++;
					return true;

				case_74:  
					state = 76; 
					MFEnumerator.Dispose(var32_filter); var32_filter = null;
				case_76:  
					state = 78;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 81; continue; }
					var34_filter = new seq2618_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_78:  
					state = 78;
					if (!var34_filter.MoveNext()) { state = 79; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2620_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode)var34_filter.Current));
					pos++;
					// Returning true leaves var34_filter open and state at 78. Both must persist
					// until the next call, which is why the enumerator and the position are
					// fields.
					return true;

				case_79:  
					state = 81; 
					MFEnumerator.Dispose(var34_filter); var34_filter = null;
				case_81:  
					state = 83;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 86; continue; }
					var36_filter = new seq2621_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_83:  
					state = 83;
					if (!var36_filter.MoveNext()) { state = 84; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2623_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (IMFNode)var36_filter.Current));
					pos++;
					return true;

				case_84:  
					state = 86; 
					MFEnumerator.Dispose(var36_filter); var36_filter = null;
				case_86:  
					state = 88;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 91; continue; }
					var38_filter = new seq2624_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_88:  
					state = 88;
					if (!var38_filter.MoveNext()) { state = 89; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2627_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (IMFNode)var38_filter.Current));
					pos++;
					return true;

				case_89:  
					state = 91; 
					MFEnumerator.Dispose(var38_filter); var38_filter = null;
				// Start of block 19. It is reached by fall-through from block 18's disposal, or
				// through continue with state 91 when block 18's existence check failed.
				case_91:  
					state = 93;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 96; continue; }
					var40_filter = new seq2628_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_93:  
					state = 93;
					if (!var40_filter.MoveNext()) { state = 94; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2631_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (IMFNode)var40_filter.Current));
					pos++;
					return true;

				case_94:  
					state = 96; 
					MFEnumerator.Dispose(var40_filter); var40_filter = null;
				case_96:  
					state = 98;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 101; continue; }
					var42_filter = new seq2632_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_98:  
					state = 98;
					if (!var42_filter.MoveNext()) { state = 99; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2635_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (IMFNode)var42_filter.Current));
					pos++;
					return true;

				case_99:  
					state = 101; 
					MFEnumerator.Dispose(var42_filter); var42_filter = null;
				case_101:  
					state = 103;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 106; continue; }
					var44_filter = new seq2636_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_103:  
					state = 103;
					if (!var44_filter.MoveNext()) { state = 104; continue; }
					// current is replaced on every true return, so a caller must read it before
					// calling MoveNext again. The previous element is not kept here.
					current = Core.CreateElement(closure.var3_create_qname, new seq2638_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (IMFNode)var44_filter.Current));
					pos++;
					return true;

				case_104:  
					state = 106; 
					MFEnumerator.Dispose(var44_filter); var44_filter = null;
				case_106:  
					state = 108;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 111; continue; }
					var46_filter = new seq2639_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_108:  
					state = 108;
					if (!var46_filter.MoveNext()) { state = 109; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2641_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (IMFNode)var46_filter.Current));
					pos++;
					return true;

				case_109:  
					state = 111; 
					MFEnumerator.Dispose(var46_filter); var46_filter = null;
				case_111:  
					state = 113;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 116; continue; }
					var48_filter = new seq2642_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_113:  
					state = 113;
					if (!var48_filter.MoveNext()) { state = 114; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2645_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (IMFNode)var48_filter.Current));
					pos++;
					return true;

				case_114:  
					state = 116; 
					MFEnumerator.Dispose(var48_filter); var48_filter = null;
				// Start of block 24. The state arithmetic gives n = 24 → loop 118, disposal 119
				// and next start 121, matching the labels below.
				case_116:  
					state = 118;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 121; continue; }
					var50_filter = new seq2646_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_118:  
					state = 118;
					if (!var50_filter.MoveNext()) { state = 119; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2649_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (IMFNode)var50_filter.Current));
					pos++;
					return true;

				case_119:  
					state = 121; 
					MFEnumerator.Dispose(var50_filter); var50_filter = null;
				case_121:  
					state = 123;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 126; continue; }
					var52_filter = new seq2650_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_123:  
					state = 123;
					if (!var52_filter.MoveNext()) { state = 124; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2653_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (IMFNode)var52_filter.Current));
					pos++;
					return true;

				case_124:  
					state = 126; 
					MFEnumerator.Dispose(var52_filter); var52_filter = null;
				case_126:  
					state = 128;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 131; continue; }
					var54_filter = new seq2654_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_128:  
					state = 128;
					if (!var54_filter.MoveNext()) { state = 129; continue; }
					// Same construction as every block: a new element with the shared name, and
					// content from var55_create_attribute_qname, var5 and the current node.
					current = Core.CreateElement(closure.var3_create_qname, new seq2656_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (IMFNode)var54_filter.Current));
					pos++;
					return true;

				case_129:  
					state = 131; 
					MFEnumerator.Dispose(var54_filter); var54_filter = null;
				case_131:  
					state = 133;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 136; continue; }
					var56_filter = new seq2657_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_133:  
					state = 133;
					if (!var56_filter.MoveNext()) { state = 134; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2659_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (IMFNode)var56_filter.Current));
					pos++;
					return true;

				case_134:  
					state = 136; 
					MFEnumerator.Dispose(var56_filter); var56_filter = null;
				case_136:  
					state = 138;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 141; continue; }
					var58_filter = new seq2660_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_138:  
					state = 138;
					if (!var58_filter.MoveNext()) { state = 139; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2663_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (IMFNode)var58_filter.Current));
					pos++;
					return true;

				case_139:  
					state = 141; 
					MFEnumerator.Dispose(var58_filter); var58_filter = null;
				// Start of block 29. The existence test below is repeated in every block, so with
				// an empty input it fails here just as it did in block 1.
				case_141:  
					state = 143;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 146; continue; }
					var60_filter = new seq2664_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_143:  
					state = 143;
					if (!var60_filter.MoveNext()) { state = 144; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2667_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (IMFNode)var60_filter.Current));
					pos++;
					return true;

				case_144:  
					state = 146; 
					MFEnumerator.Dispose(var60_filter); var60_filter = null;
				case_146:  
					state = 148;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 151; continue; }
					var62_filter = new seq2668_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_148:  
					state = 148;
					if (!var62_filter.MoveNext()) { state = 149; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2670_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (IMFNode)var62_filter.Current));
					pos++;
					return true;

				case_149:  
					state = 151; 
					MFEnumerator.Dispose(var62_filter); var62_filter = null;
				case_151:  
					state = 153;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 156; continue; }
					var64_filter = new seq2671_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_153:  
					state = 153;
					if (!var64_filter.MoveNext()) { state = 154; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2673_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (IMFNode)var64_filter.Current));
					pos++;
					return true;

				case_154:  
					state = 156; 
					MFEnumerator.Dispose(var64_filter); var64_filter = null;
				// Start of block 32. Blocks still run strictly in sequence: var66_filter is not
				// created until var64_filter has been exhausted and disposed.
				case_156:  
					state = 158;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 161; continue; }
					var66_filter = new seq2674_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_158:  
					state = 158;
					if (!var66_filter.MoveNext()) { state = 159; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2677_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (IMFNode)var66_filter.Current));
					pos++;
					return true;

				case_159:  
					state = 161; 
					MFEnumerator.Dispose(var66_filter); var66_filter = null;
				case_161:  
					state = 163;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 166; continue; }
					var68_filter = new seq2678_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_163:  
					state = 163;
					if (!var68_filter.MoveNext()) { state = 164; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2681_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (IMFNode)var68_filter.Current));
					pos++;
					return true;

				case_164:  
					state = 166; 
					MFEnumerator.Dispose(var68_filter); var68_filter = null;
				// Start of block 34. Only one block's filter is consumed at any moment, because
				// each block disposes its filter before the next one is created.
				case_166:  
					state = 168;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 171; continue; }
					var70_filter = new seq2682_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_168:  
					state = 168;
					if (!var70_filter.MoveNext()) { state = 169; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2684_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (IMFNode)var70_filter.Current));
					pos++;
					return true;

				case_169:  
					state = 171; 
					MFEnumerator.Dispose(var70_filter); var70_filter = null;
				case_171:  
					state = 173;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 176; continue; }
					var72_filter = new seq2685_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_173:  
					state = 173;
					if (!var72_filter.MoveNext()) { state = 174; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2688_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (IMFNode)var72_filter.Current));
					pos++;
					return true;

				case_174:  
					state = 176; 
					MFEnumerator.Dispose(var72_filter); var72_filter = null;
				case_176:  
					state = 178;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 181; continue; }
					var74_filter = new seq2689_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_178:  
					state = 178;
					if (!var74_filter.MoveNext()) { state = 179; continue; }
					// pos++ follows the element creation. If CreateElement or the cast throws, pos
					// is not incremented and state stays 178.
					current = Core.CreateElement(closure.var3_create_qname, new seq2692_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (IMFNode)var74_filter.Current));
					pos++;
					return true;

				case_179:  
					state = 181; 
					MFEnumerator.Dispose(var74_filter); var74_filter = null;
				case_181:  
					state = 183;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 186; continue; }
					var76_filter = new seq2693_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_183:  
					state = 183;
					if (!var76_filter.MoveNext()) { state = 184; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2696_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (IMFNode)var76_filter.Current));
					pos++;
					return true;

				case_184:  
					state = 186; 
					MFEnumerator.Dispose(var76_filter); var76_filter = null;
				// Start of block 38, with loop state 188, disposal state 189 and next start 191.
				case_186:  
					state = 188;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 191; continue; }
					var78_filter = new seq2697_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_188:  
					state = 188;
					if (!var78_filter.MoveNext()) { state = 189; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2700_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (IMFNode)var78_filter.Current));
					pos++;
					return true;

				case_189:  
					state = 191; 
					MFEnumerator.Dispose(var78_filter); var78_filter = null;
				case_191:  
					state = 193;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 196; continue; }
					var80_filter = new seq2701_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_193:  
					state = 193;
					if (!var80_filter.MoveNext()) { state = 194; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2704_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (IMFNode)var80_filter.Current));
					pos++;
					return true;

				case_194:  
					state = 196; 
					MFEnumerator.Dispose(var80_filter); var80_filter = null;
				case_196:  
					state = 198;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 201; continue; }
					var82_filter = new seq2705_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_198:  
					state = 198;
					if (!var82_filter.MoveNext()) { state = 199; continue; }
					// Same pattern. The seq2708_seq_ object is built fresh for each node
					// var82_filter yields, just as in every earlier block.
					current = Core.CreateElement(closure.var3_create_qname, new seq2708_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (IMFNode)var82_filter.Current));
					pos++;
					return true;

				case_199:  
					state = 201; 
					MFEnumerator.Dispose(var82_filter); var82_filter = null;
				case_201:  
					state = 203;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 206; continue; }
					var84_filter = new seq2709_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_203:  
					state = 203;
					if (!var84_filter.MoveNext()) { state = 204; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2712_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (IMFNode)var84_filter.Current));
					pos++;
					return true;

				case_204:  
					state = 206; 
					MFEnumerator.Dispose(var84_filter); var84_filter = null;
				// Start of block 42, the second to last. Its disposal at case_209 falls through
				// into the final block.
				case_206:  
					state = 208;
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 211; continue; }
					var86_filter = new seq2713_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_208:  
					state = 208;
					if (!var86_filter.MoveNext()) { state = 209; continue; }
					current = Core.CreateElement(closure.var3_create_qname, new seq2716_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (IMFNode)var86_filter.Current));
					pos++;
					return true;

				case_209:  
					state = 211; 
					MFEnumerator.Dispose(var86_filter); var86_filter = null;
				// Start of block 43, the last one. It can be reached by fall-through from block 42
				// or through continue with state 211.
				case_211:  
					state = 213;
					// Unlike the other blocks, a failed check here has no following block to jump
					// to. It ends enumeration directly by setting state 0 and returning false.
					if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
					// Last filter of the join, over the same shared input as all the others.
					var88_filter = new seq2717_filter(closure.var1_filter_elements_qname).GetEnumerator();				
				case_213:  
					state = 213;
					// Exhaustion of the last filter goes to state 214, which ends the whole
					// sequence instead of starting another block.
					if (!var88_filter.MoveNext()) { state = 214; continue; }
					// Builds the last block's elements with var89_create_attribute_qname, still
					// sharing var3 and var5 with every other block.
					current = Core.CreateElement(closure.var3_create_qname, new seq2720_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (IMFNode)var88_filter.Current));
					pos++;
					// Leaves state at 213, so the next call resumes with var88_filter.
					return true;

				// Final cleanup. State 0 is stored before disposal, so the machine is already
				// terminal when var88_filter is disposed and cleared.
				case_214:  
					state = 0; 
					MFEnumerator.Dispose(var88_filter); var88_filter = null;
					// False here marks the end of the entire joined sequence, after all 43 filters
					// have run.
					return false;
					}
					// Reached only when a call starts with state already 0, that is, on calls
					// after the sequence has ended. Every such call returns false without touching
					// a filter, current or pos.
					return false;
				}
			}
		}
	}
}
