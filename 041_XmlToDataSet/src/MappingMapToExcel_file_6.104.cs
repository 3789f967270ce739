/*
 * Yields, one at a time, the output elements of a join that runs 71 blocks in turn, each block
 * making one element per node matched under the closure's input. MoveNext loops on the shared
 * integer state. It splits state into a block index and an offset and passes the block to
 * AdvanceBlock, which picks that block's own source-enumerator field and content factory and calls
 * Step. Step moves through entry, loop and done: entry opens the source, loop yields one element
 * per match, and done releases the source and moves to the next block's entry, or to 0 after the
 * last block. The fields state, current, pos and the per-block source fields persist between
 * calls, so each MoveNext resumes exactly where the previous one returned true.
 */
namespace XmlToDataSet
{
	using System;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.Collections;
	using System.Collections.Generic;


	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1295_join : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				// Each block of the join uses five state numbers: entry, (unused), loop, done, (unused).
				private const int LastBlock = 70;

				#region IEnumerator implementation
				/// <summary>
				/// Returns true as soon as some block yields an element, with current already set.
				/// When a block returns false it has already moved state on, so the loop simply
				/// dispatches again. Once state is 0 the loop body is skipped, and this call and
				/// every later one return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						// Splits the state into its five-number group and the position inside it.
						// For example, state 13 gives offset 2 and block 2, the loop state of
						// block 2. State 351 gives offset 0 and block 70, the entry of the last
						// block.
						int offset = (state - 1) % 5;
						int block = (state - 1) / 5;
						if (state < 1 || block > LastBlock || offset == 1 || offset == 4)
							continue;

						// Step returns false both for an empty input and for a finished block. In
						// both cases it has already set state to the next block's entry or to 0,
						// so the while loop continues without yielding.
						if (AdvanceBlock(block))
							return true;
					}
					// Reached only when state is 0, after the last block has finished or been
					// skipped.
					return false;
				}
				#endregion

				/// <summary>
				/// Maps blocks 0 to 69 to their own source field and content sequence, and the
				/// default branch serves block 70 (LastBlock). The case numbers therefore fix the
				/// order in which the blocks' output appears. Each factory gets one matched node
				/// and passes the block's own attribute QName from the closure, the shared
				/// var5_create_qname and that node to a block-specific seq constructor.
				/// </summary>
				private bool AdvanceBlock(int block)
				{
					switch (block)
					{
						// The ref argument lets Step store the opened enumerator in this block's
						// field, so it stays open between MoveNext calls. Step later clears it
						// through the same reference.
						case 0: return Step(block, ref var2_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1296_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, node));
						case 1: return Step(block, ref var6_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1297_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, node));
						case 2: return Step(block, ref var8_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1298_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, node));
						case 3: return Step(block, ref var10_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1299_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, node));
						case 4: return Step(block, ref var12_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1300_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, node));
						case 5: return Step(block, ref var14_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1301_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, node));
						case 6: return Step(block, ref var16_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1302_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, node));
						case 7: return Step(block, ref var18_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1303_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, node));
						case 8: return Step(block, ref var20_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1304_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, node));
						case 9: return Step(block, ref var22_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1305_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, node));
						case 10: return Step(block, ref var24_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1306_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, node));
						case 11: return Step(block, ref var26_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1307_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, node));
						case 12: return Step(block, ref var28_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1308_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, node));
						case 13: return Step(block, ref var30_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1309_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, node));
						case 14: return Step(block, ref var32_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1310_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, node));
						case 15: return Step(block, ref var34_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1311_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, node));
						case 16: return Step(block, ref var36_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1312_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, node));
						case 17: return Step(block, ref var38_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1313_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, node));
						case 18: return Step(block, ref var40_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1314_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, node));
						case 19: return Step(block, ref var42_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1315_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, node));
						case 20: return Step(block, ref var44_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1316_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, node));
						case 21: return Step(block, ref var46_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1317_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, node));
						case 22: return Step(block, ref var48_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1318_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, node));
						case 23: return Step(block, ref var50_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1319_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, node));
						case 24: return Step(block, ref var52_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1320_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, node));
						case 25: return Step(block, ref var54_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1321_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, node));
						case 26: return Step(block, ref var56_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1322_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, node));
						case 27: return Step(block, ref var58_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1323_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, node));
						case 28: return Step(block, ref var60_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1324_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, node));
						case 29: return Step(block, ref var62_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1325_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, node));
						case 30: return Step(block, ref var64_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1326_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, node));
						case 31: return Step(block, ref var66_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1327_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, node));
						case 32: return Step(block, ref var68_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1328_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, node));
						case 33: return Step(block, ref var70_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1329_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, node));
						case 34: return Step(block, ref var72_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1330_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, node));
						case 35: return Step(block, ref var74_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1331_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, node));
						case 36: return Step(block, ref var76_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1332_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, node));
						case 37: return Step(block, ref var78_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1333_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, node));
						case 38: return Step(block, ref var80_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1334_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, node));
						case 39: return Step(block, ref var82_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1335_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, node));
						case 40: return Step(block, ref var84_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1336_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, node));
						case 41: return Step(block, ref var86_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1337_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, node));
						case 42: return Step(block, ref var88_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1338_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, node));
						case 43: return Step(block, ref var90_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1339_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, node));
						case 44: return Step(block, ref var92_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1340_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, node));
						case 45: return Step(block, ref var94_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1341_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, node));
						case 46: return Step(block, ref var96_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1342_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, node));
						case 47: return Step(block, ref var98_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1343_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, node));
						case 48: return Step(block, ref var100_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1344_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, node));
						case 49: return Step(block, ref var102_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1345_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, node));
						case 50: return Step(block, ref var104_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1346_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, node));
						case 51: return Step(block, ref var106_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1347_seq_(closure.var107_create_attribute_qname, closure.var5_create_qname, node));
						case 52: return Step(block, ref var108_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1348_seq_(closure.var109_create_attribute_qname, closure.var5_create_qname, node));
						case 53: return Step(block, ref var110_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1349_seq_(closure.var111_create_attribute_qname, closure.var5_create_qname, node));
						case 54: return Step(block, ref var112_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1350_seq_(closure.var113_create_attribute_qname, closure.var5_create_qname, node));
						case 55: return Step(block, ref var114_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1351_seq_(closure.var115_create_attribute_qname, closure.var5_create_qname, node));
						case 56: return Step(block, ref var116_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1352_seq_(closure.var117_create_attribute_qname, closure.var5_create_qname, node));
						case 57: return Step(block, ref var118_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1353_seq_(closure.var119_create_attribute_qname, closure.var5_create_qname, node));
						case 58: return Step(block, ref var120_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1354_seq_(closure.var121_create_attribute_qname, closure.var5_create_qname, node));
						case 59: return Step(block, ref var122_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1355_seq_(closure.var123_create_attribute_qname, closure.var5_create_qname, node));
						case 60: return Step(block, ref var124_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1356_seq_(closure.var125_create_attribute_qname, closure.var5_create_qname, node));
						case 61: return Step(block, ref var126_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1357_seq_(closure.var127_create_attribute_qname, closure.var5_create_qname, node));
						case 62: return Step(block, ref var128_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1358_seq_(closure.var129_create_attribute_qname, closure.var5_create_qname, node));
						case 63: return Step(block, ref var130_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1359_seq_(closure.var131_create_attribute_qname, closure.var5_create_qname, node));
						case 64: return Step(block, ref var132_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1360_seq_(closure.var133_create_attribute_qname, closure.var5_create_qname, node));
						case 65: return Step(block, ref var134_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1361_seq_(closure.var135_create_attribute_qname, closure.var5_create_qname, node));
						case 66: return Step(block, ref var136_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1362_seq_(closure.var137_create_attribute_qname, closure.var5_create_qname, node));
						case 67: return Step(block, ref var138_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1363_seq_(closure.var139_create_attribute_qname, closure.var5_create_qname, node));
						case 68: return Step(block, ref var140_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1364_seq_(closure.var141_create_attribute_qname, closure.var5_create_qname, node));
						case 69: return Step(block, ref var142_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1365_seq_(closure.var143_create_attribute_qname, closure.var5_create_qname, node));
						// The guard in MoveNext keeps block at or below LastBlock before
						// dispatching, so this branch handles block 70.
						default: return Step(block, ref var144_filter_elements_qname, node => new MappingMapToExcel_file_6.seq1366_seq_(closure.var145_create_attribute_qname, closure.var5_create_qname, node));
					}
				}

				// Runs one block: filter the ELSSDetails elements, create one element per match, then release the source.
				private bool Step(int block, ref IEnumerator source, Func<Altova.Mapforce.IMFNode, IEnumerable> createContent)
				{
					// Derives this block's state numbers from its index. For block 2: entry 11,
					// loop 13, done 14 and next 16, which is the entry of block 3.
					int entryState = 1 + block * 5;
					int loopState = entryState + 2;
					int doneState = entryState + 3;
					// Only the last block hands over to 0, which ends the whole sequence. For
					// block 70: entry 351, loop 353, done 354 and next 0.
					int nextState = block == LastBlock ? 0 : entryState + 5;

					// The entry branch runs once per block. It either skips an empty input or
					// opens the source and falls through into the loop branch in the same call, so
					// the first match is yielded without needing another MoveNext.
					if (state == entryState)
					{
						// If the closure's input sequence is empty, nothing is opened. There is
						// then no source to release, and the block jumps straight to the next
						// state.
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							// Setting nextState before returning false makes MoveNext go on to the
							// next block's entry, or end at 0 if this was the last block.
							state = nextState;
							return false;
						}
						// Every block filters the same first node of the closure input by the same
						// ITR6 name, so all 71 blocks walk the same matches; only the content
						// factory differs. Nodes after the first one in the input are not used
						// here.
						source = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// Moving to loopState before the check below lets this same call go
						// straight on to read the first match.
						state = loopState;
					}

					// Reached either by falling through from entry or on a later MoveNext call,
					// because state stays at loopState after each yield.
					if (state == loopState)
					{
						// Each matched node becomes one new element named by var3_create_qname.
						// Its content is built by this block's factory from that node, so a block
						// with N matches yields N elements.
						if (source.MoveNext())
						{
							/* Create element ELSSDetails */
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, createContent((Altova.Mapforce.IMFNode)source.Current));
							// pos counts the elements yielded across all blocks, not per block,
							// since Step never resets it.
							pos++;
							// State is left at loopState, so the next MoveNext resumes this
							// block's source at its following match.
							return true;
						}
						// Once the source is exhausted, the block is marked done and falls through
						// to the release below within the same call.
						state = doneState;
					}

					// Runs when the loop branch ends. It also runs if Step is entered with state
					// already at doneState, so a finished block always releases its source before
					// moving on.
					Altova.Mapforce.MFEnumerator.Dispose(source);
					// Clearing the block's field drops its reference to the finished enumerator,
					// leaving the field null until that block's entry runs again.
					source = null;
					// Returning false here, rather than true, tells MoveNext to keep looping into
					// the next block's entry, or to stop when state is 0.
					state = nextState;
					return false;
				}
			}
		}
	}
}
