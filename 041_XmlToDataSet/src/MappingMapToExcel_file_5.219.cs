/*
 * Lazily produces new elements by walking 71 numbered blocks in order, and in each block creates
 * one element for every ITR5 child of the first node in a shared closure sequence. MoveNext keeps
 * its place in a single integer state that packs the block index and a phase. A call can therefore
 * return one element, and the next call resumes the same block's filter enumerator. The three
 * helpers map a block index to its own enumerator field, and to the sequence class and attribute
 * name used to build that block's element content. Each block's enumerator is created on entry,
 * read until used up, then disposed and cleared before the next block starts.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq2514_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Number of blocks MoveNext walks. Block indexes run 0 to 70, matching the cases
				/// in the three switch helpers, and no block at or past this count is passed to
				/// them.
				/// </summary>
				private const int BlockCount = 71;

				/// <summary>
				/// Advances to the next element across all blocks: it returns true with current
				/// set, or false once state reaches 0. State holds block*5 + phase + 1, so each
				/// call decodes it, runs that phase and stores the next state before returning,
				/// letting the following call pick up where this one stopped.
				/// </summary>
				public bool MoveNext()
				{
					// Each pass handles one phase step. Passes that skip or finish a block
					// continue without returning, so a single call can move across many blocks
					// before it yields.
					while (state != 0)
					{
						// Decoding examples: state 1 gives block 0, phase 0 (entry); state 13
						// gives block 2, phase 2 (iterate); state 14 gives block 2, phase 3
						// (cleanup).
						int block = (state - 1) / 5;
						int phase = (state - 1) % 5;
						// The state < 1 test is needed because C# division truncates toward zero:
						// state -1 would give block 0 and phase -2, and be read as a real block.
						// The assignments in this method only produce phases 0, 2 and 3 or state
						// 0, and the range test makes sure the helpers below only see block
						// indexes 0 to 70.
						if (state < 1 || block >= BlockCount || phase == 1 || phase == 4)
							continue;

						// Entry phase: this builds the block's filter enumerator, and control
						// falls straight into the iterate phase in the same pass.
						if (phase == 0)
						{
							// The iterate state is stored first. The branch below then either
							// replaces it with the next block's entry state, or keeps it so that
							// later calls resume iteration.
							state = block * 5 + 3;
							// Every block tests the same closure sequence. When that sequence is
							// empty, each of the 71 blocks is skipped in turn and MoveNext ends
							// with false without creating any enumerator.
							if (!Functions.Core.Exists(closure.var1_filter_elements_qname)) {
								state = NextEntryState(block);
								continue;
							}
							// Every block filters the same source node, the first item of the
							// closure sequence, by the same name. Blocks differ only in the
							// content CreateSequence builds for each matching node.
							SetFilterEnumerator(block, Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator());
							// Setting the local phase lets execution fall into the phase-2 block
							// below. State already holds block*5 + 3, so the two agree.
							phase = 2;
						}

						// Iterate phase, entered either by fall-through from entry or on a later
						// call whose state is block*5 + 3.
						if (phase == 2)
						{
							IEnumerator filterEnumerator = GetFilterEnumerator(block);
							// A false result means this block's matching nodes are used up.
							if (filterEnumerator.MoveNext()) {
								// One output element per matching node: the element name comes
								// from the closure, and its content is the block-specific sequence
								// wrapping the current node.
								current = Functions.Core.CreateElement(closure.var3_create_qname, CreateSequence(block, (IMFNode) filterEnumerator.Current));
								// pos counts only elements actually returned, so it grows by one
								// for each true result.
								pos++;
								// State is left at block*5 + 3, so the next call goes straight
								// back to this enumerator's MoveNext.
								return true;
							}
							// The cleanup state is recorded and execution falls through to the
							// cleanup lines below in this same pass. A call that enters directly
							// with phase 3 skips both if blocks and reaches the same cleanup.
							state = block * 5 + 4;
						}

						// Cleanup is reached only by blocks that created an enumerator, because
						// skipped blocks continue before getting here.
						MFEnumerator.Dispose(GetFilterEnumerator(block));
						// The field is cleared after disposal, so the block's slot no longer
						// refers to a finished enumerator.
						SetFilterEnumerator(block, null);
						// Moves to the next block's entry state, or to 0 after block 70. State 0
						// makes the while condition fail, and MoveNext returns false.
						state = NextEntryState(block);
					}
					// Reached only when state is 0, which means every block has finished or been
					// skipped.
					return false;
				}

				/// <summary>
				/// Gives the entry state of the following block. Block 2 yields 3*5 + 1 = 16, which
				/// decodes back to block 3, phase 0. Block 70 yields 0 because 71 is not below
				/// BlockCount, and that ends the enumeration.
				/// </summary>
				private static int NextEntryState(int block)
				{
					return block + 1 < BlockCount ? (block + 1) * 5 + 1 : 0;
				}

				/// <summary>
				/// Reads the enumerator field that belongs to a block. Block 0 uses var2, and block
				/// n from 1 on uses var(2n + 4); for example, block 3 uses var10. The default null
				/// is not reached from MoveNext, because block indexes are range-checked there
				/// first.
				/// </summary>
				private IEnumerator GetFilterEnumerator(int block)
				{
					switch (block)
					{
						case 0: return var2_filter_elements_qname;
						case 1: return var6_filter_elements_qname;
						case 2: return var8_filter_elements_qname;
						case 3: return var10_filter_elements_qname;
						case 4: return var12_filter_elements_qname;
						case 5: return var14_filter_elements_qname;
						case 6: return var16_filter_elements_qname;
						case 7: return var18_filter_elements_qname;
						case 8: return var20_filter_elements_qname;
						case 9: return var22_filter_elements_qname;
						case 10: return var24_filter_elements_qname;
						case 11: return var26_filter_elements_qname;
						case 12: return var28_filter_elements_qname;
						case 13: return var30_filter_elements_qname;
						case 14: return var32_filter_elements_qname;
						case 15: return var34_filter_elements_qname;
						case 16: return var36_filter_elements_qname;
						case 17: return var38_filter_elements_qname;
						case 18: return var40_filter_elements_qname;
						case 19: return var42_filter_elements_qname;
						case 20: return var44_filter_elements_qname;
						case 21: return var46_filter_elements_qname;
						case 22: return var48_filter_elements_qname;
						case 23: return var50_filter_elements_qname;
						case 24: return var52_filter_elements_qname;
						case 25: return var54_filter_elements_qname;
						case 26: return var56_filter_elements_qname;
						case 27: return var58_filter_elements_qname;
						case 28: return var60_filter_elements_qname;
						case 29: return var62_filter_elements_qname;
						case 30: return var64_filter_elements_qname;
						case 31: return var66_filter_elements_qname;
						case 32: return var68_filter_elements_qname;
						case 33: return var70_filter_elements_qname;
						case 34: return var72_filter_elements_qname;
						case 35: return var74_filter_elements_qname;
						case 36: return var76_filter_elements_qname;
						case 37: return var78_filter_elements_qname;
						case 38: return var80_filter_elements_qname;
						case 39: return var82_filter_elements_qname;
						case 40: return var84_filter_elements_qname;
						case 41: return var86_filter_elements_qname;
						case 42: return var88_filter_elements_qname;
						case 43: return var90_filter_elements_qname;
						case 44: return var92_filter_elements_qname;
						case 45: return var94_filter_elements_qname;
						case 46: return var96_filter_elements_qname;
						case 47: return var98_filter_elements_qname;
						case 48: return var100_filter_elements_qname;
						case 49: return var102_filter_elements_qname;
						case 50: return var104_filter_elements_qname;
						case 51: return var106_filter_elements_qname;
						case 52: return var108_filter_elements_qname;
						case 53: return var110_filter_elements_qname;
						case 54: return var112_filter_elements_qname;
						case 55: return var114_filter_elements_qname;
						case 56: return var116_filter_elements_qname;
						case 57: return var118_filter_elements_qname;
						case 58: return var120_filter_elements_qname;
						case 59: return var122_filter_elements_qname;
						case 60: return var124_filter_elements_qname;
						case 61: return var126_filter_elements_qname;
						case 62: return var128_filter_elements_qname;
						case 63: return var130_filter_elements_qname;
						case 64: return var132_filter_elements_qname;
						case 65: return var134_filter_elements_qname;
						case 66: return var136_filter_elements_qname;
						case 67: return var138_filter_elements_qname;
						case 68: return var140_filter_elements_qname;
						case 69: return var142_filter_elements_qname;
						case 70: return var144_filter_elements_qname;
						// Only indexes outside 0 to 70 reach this case.
						default: return null;
					}
				}

				/// <summary>
				/// Stores into the same per-block field that GetFilterEnumerator reads, using the
				/// identical index-to-field mapping. The two switches must stay in step, or a block
				/// would read an enumerator it never set.
				/// </summary>
				private void SetFilterEnumerator(int block, IEnumerator value)
				{
					switch (block)
					{
						// A null value, as passed by MoveNext after disposal, clears only this one
						// block's field.
						case 0: var2_filter_elements_qname = value; break;
						case 1: var6_filter_elements_qname = value; break;
						case 2: var8_filter_elements_qname = value; break;
						case 3: var10_filter_elements_qname = value; break;
						case 4: var12_filter_elements_qname = value; break;
						case 5: var14_filter_elements_qname = value; break;
						case 6: var16_filter_elements_qname = value; break;
						case 7: var18_filter_elements_qname = value; break;
						case 8: var20_filter_elements_qname = value; break;
						case 9: var22_filter_elements_qname = value; break;
						case 10: var24_filter_elements_qname = value; break;
						case 11: var26_filter_elements_qname = value; break;
						case 12: var28_filter_elements_qname = value; break;
						case 13: var30_filter_elements_qname = value; break;
						case 14: var32_filter_elements_qname = value; break;
						case 15: var34_filter_elements_qname = value; break;
						case 16: var36_filter_elements_qname = value; break;
						case 17: var38_filter_elements_qname = value; break;
						case 18: var40_filter_elements_qname = value; break;
						case 19: var42_filter_elements_qname = value; break;
						case 20: var44_filter_elements_qname = value; break;
						case 21: var46_filter_elements_qname = value; break;
						case 22: var48_filter_elements_qname = value; break;
						case 23: var50_filter_elements_qname = value; break;
						case 24: var52_filter_elements_qname = value; break;
						case 25: var54_filter_elements_qname = value; break;
						case 26: var56_filter_elements_qname = value; break;
						case 27: var58_filter_elements_qname = value; break;
						case 28: var60_filter_elements_qname = value; break;
						case 29: var62_filter_elements_qname = value; break;
						case 30: var64_filter_elements_qname = value; break;
						case 31: var66_filter_elements_qname = value; break;
						case 32: var68_filter_elements_qname = value; break;
						case 33: var70_filter_elements_qname = value; break;
						case 34: var72_filter_elements_qname = value; break;
						case 35: var74_filter_elements_qname = value; break;
						case 36: var76_filter_elements_qname = value; break;
						case 37: var78_filter_elements_qname = value; break;
						case 38: var80_filter_elements_qname = value; break;
						case 39: var82_filter_elements_qname = value; break;
						case 40: var84_filter_elements_qname = value; break;
						case 41: var86_filter_elements_qname = value; break;
						case 42: var88_filter_elements_qname = value; break;
						case 43: var90_filter_elements_qname = value; break;
						case 44: var92_filter_elements_qname = value; break;
						case 45: var94_filter_elements_qname = value; break;
						case 46: var96_filter_elements_qname = value; break;
						case 47: var98_filter_elements_qname = value; break;
						case 48: var100_filter_elements_qname = value; break;
						case 49: var102_filter_elements_qname = value; break;
						case 50: var104_filter_elements_qname = value; break;
						case 51: var106_filter_elements_qname = value; break;
						case 52: var108_filter_elements_qname = value; break;
						case 53: var110_filter_elements_qname = value; break;
						case 54: var112_filter_elements_qname = value; break;
						case 55: var114_filter_elements_qname = value; break;
						case 56: var116_filter_elements_qname = value; break;
						case 57: var118_filter_elements_qname = value; break;
						case 58: var120_filter_elements_qname = value; break;
						case 59: var122_filter_elements_qname = value; break;
						case 60: var124_filter_elements_qname = value; break;
						case 61: var126_filter_elements_qname = value; break;
						case 62: var128_filter_elements_qname = value; break;
						case 63: var130_filter_elements_qname = value; break;
						case 64: var132_filter_elements_qname = value; break;
						case 65: var134_filter_elements_qname = value; break;
						case 66: var136_filter_elements_qname = value; break;
						case 67: var138_filter_elements_qname = value; break;
						case 68: var140_filter_elements_qname = value; break;
						case 69: var142_filter_elements_qname = value; break;
						case 70: var144_filter_elements_qname = value; break;
						// Indexes outside 0 to 70 fall here and leave every field unchanged.
						default: break;
					}
				}

				/// <summary>
				/// Builds the content sequence for one output element from the current node. From
				/// block 1 on, block n uses class seq(2515 + n) and closure attribute name var(2n +
				/// 5); for example, block 3 uses seq2518 with var11. Every block passes the same
				/// closure.var5 name as its second argument.
				/// </summary>
				private System.Collections.IEnumerable CreateSequence(int block, IMFNode node)
				{
					switch (block)
					{
						// Block 0 is the one case whose attribute name breaks the 2n + 5 pattern:
						// it uses var4 rather than var5, which is already the shared second
						// argument.
						case 0: return new seq2515_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, node);
						case 1: return new seq2516_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, node);
						case 2: return new seq2517_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, node);
						case 3: return new seq2518_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, node);
						case 4: return new seq2519_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, node);
						case 5: return new seq2520_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, node);
						case 6: return new seq2521_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, node);
						case 7: return new seq2522_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, node);
						case 8: return new seq2523_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, node);
						case 9: return new seq2524_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, node);
						case 10: return new seq2525_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, node);
						case 11: return new seq2526_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, node);
						case 12: return new seq2527_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, node);
						case 13: return new seq2528_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, node);
						case 14: return new seq2529_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, node);
						case 15: return new seq2530_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, node);
						case 16: return new seq2531_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, node);
						case 17: return new seq2532_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, node);
						case 18: return new seq2533_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, node);
						case 19: return new seq2534_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, node);
						case 20: return new seq2535_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, node);
						case 21: return new seq2536_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, node);
						case 22: return new seq2537_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, node);
						case 23: return new seq2538_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, node);
						case 24: return new seq2539_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, node);
						case 25: return new seq2540_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, node);
						case 26: return new seq2541_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, node);
						case 27: return new seq2542_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, node);
						case 28: return new seq2543_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, node);
						case 29: return new seq2544_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, node);
						case 30: return new seq2545_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, node);
						case 31: return new seq2546_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, node);
						case 32: return new seq2547_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, node);
						case 33: return new seq2548_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, node);
						case 34: return new seq2549_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, node);
						case 35: return new seq2550_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, node);
						case 36: return new seq2551_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, node);
						case 37: return new seq2552_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, node);
						case 38: return new seq2553_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, node);
						case 39: return new seq2554_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, node);
						case 40: return new seq2555_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, node);
						case 41: return new seq2556_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, node);
						case 42: return new seq2557_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, node);
						case 43: return new seq2558_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, node);
						case 44: return new seq2559_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, node);
						case 45: return new seq2560_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, node);
						case 46: return new seq2561_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, node);
						case 47: return new seq2562_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, node);
						case 48: return new seq2563_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, node);
						case 49: return new seq2564_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, node);
						case 50: return new seq2565_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, node);
						case 51: return new seq2566_seq_(closure.var107_create_attribute_qname, closure.var5_create_qname, node);
						case 52: return new seq2567_seq_(closure.var109_create_attribute_qname, closure.var5_create_qname, node);
						case 53: return new seq2568_seq_(closure.var111_create_attribute_qname, closure.var5_create_qname, node);
						case 54: return new seq2569_seq_(closure.var113_create_attribute_qname, closure.var5_create_qname, node);
						case 55: return new seq2570_seq_(closure.var115_create_attribute_qname, closure.var5_create_qname, node);
						case 56: return new seq2571_seq_(closure.var117_create_attribute_qname, closure.var5_create_qname, node);
						case 57: return new seq2572_seq_(closure.var119_create_attribute_qname, closure.var5_create_qname, node);
						case 58: return new seq2573_seq_(closure.var121_create_attribute_qname, closure.var5_create_qname, node);
						case 59: return new seq2574_seq_(closure.var123_create_attribute_qname, closure.var5_create_qname, node);
						case 60: return new seq2575_seq_(closure.var125_create_attribute_qname, closure.var5_create_qname, node);
						case 61: return new seq2576_seq_(closure.var127_create_attribute_qname, closure.var5_create_qname, node);
						case 62: return new seq2577_seq_(closure.var129_create_attribute_qname, closure.var5_create_qname, node);
						case 63: return new seq2578_seq_(closure.var131_create_attribute_qname, closure.var5_create_qname, node);
						case 64: return new seq2579_seq_(closure.var133_create_attribute_qname, closure.var5_create_qname, node);
						case 65: return new seq2580_seq_(closure.var135_create_attribute_qname, closure.var5_create_qname, node);
						case 66: return new seq2581_seq_(closure.var137_create_attribute_qname, closure.var5_create_qname, node);
						case 67: return new seq2582_seq_(closure.var139_create_attribute_qname, closure.var5_create_qname, node);
						case 68: return new seq2583_seq_(closure.var141_create_attribute_qname, closure.var5_create_qname, node);
						case 69: return new seq2584_seq_(closure.var143_create_attribute_qname, closure.var5_create_qname, node);
						case 70: return new seq2585_seq_(closure.var145_create_attribute_qname, closure.var5_create_qname, node);
						// Not reached from MoveNext, because only blocks 0 to 70 are passed in.
						default: return null;
					}
				}
			}
		}
	}
}
