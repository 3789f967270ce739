/*
 * Produces a lazy sequence of new elements, all named by the shared closure field
 * var3_create_qname, by walking 68 blocks in a fixed order. Each block checks that
 * closure.var1_filter_elements_qname has an item and runs FilterElements for the ITR4 qualified
 * name in a fixed namespace on its first node. For every match, the block returns one element
 * whose content comes from that block's own seq26xx_seq_ class, given a block-specific attribute
 * qname, the shared var5 attribute qname and the matched node. MoveNext is a resumable state
 * machine: the state field records where to continue, current holds the last element and pos
 * counts the elements returned. Each block disposes and clears its inner enumerator before the
 * next block starts, and state 0 ends the sequence.
 */
using System.Collections;
using System.Data.OleDb;
using Altova.Mapforce;
using System.Collections.Generic;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{

		private partial class seq2611_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs the switch inside a while loop until a case returns. Entry and cleanup
				/// cases only set the next state and break, so one call can pass through several
				/// blocks before it finds an element or reaches the end. A true result leaves state
				/// on a block's loop case, so the following call continues with the same inner
				/// enumerator rather than starting over. With n matches per block and input
				/// present, the caller sees 68n true results and then false.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the end. Once a block sets it, every later call skips this
					// loop and falls through to the final return false.
					while(state != 0)
					{
						// Block k (counting from 0) uses entry state 1+5k, loop state 3+5k and
						// cleanup state 4+5k, so the next entry is five higher. For example, k =
						// 10 gives entry 51, loop 53, cleanup 54 and next entry 56, which is the
						// block built on seq2622_seq_.
						switch(state)
						{
						// Entry of the first block, whose output content comes from seq2612_seq_
						// with the var4 attribute qname.
						case 1:
							// The loop state is set before the enumerator is built, so the break
							// below lands in case 3 on the next pass of the while loop.
							state = 3;
							// With nothing in the closure's input, the code jumps straight to the
							// second block's entry at 6 without building an enumerator, and pos
							// and current stay unchanged.
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 6;
								break;
							}
							// The cast throws InvalidCastException if the first item is not an
							// IMFNode. The enumerator goes into a field, not a local, because
							// walking it spans several MoveNext calls.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						// Loop case of the first block, reached right after the enumerator is
						// built and again on every later call until the matches run out.
						case 3: 
							// Keeps state at 3 so that, after a true return, the next MoveNext
							// resumes here with the same enumerator.
							state = 3;
							// An exhausted enumerator, or one that yielded nothing at all, sends
							// control to cleanup at 4 instead of returning.
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 4; break;
							}
							// Builds one output element per matched node: the name comes from
							// var3, and the content comes from seq2612_seq_ with the var4 and var5
							// attribute qnames and the match. With 2 matches this case returns
							// true twice before case 4 runs.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2612_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
							// pos rises by one for each element handed out, so after k true
							// results it has grown by k.
							pos++;
							return true;
						// Cleanup of the first block, which runs once its enumerator reports no
						// more items.
						case 4: 
							state = 6;
							// The inner enumerator is released before the next block creates its
							// own, so at most one block's enumerator is live at a time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							// Clearing the field leaves it non-null only while its block is being
							// walked.
							var2_filter_elements_qname = null;
							break;
						// Second block: if the input exists, it walks matches from state 8;
						// otherwise it jumps to 11, the third block's entry.
						case 6: 
							state = 8;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 11;
								break;
							}
							var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 8: 
							state = 8;
							if(!var6_filter_elements_qname.MoveNext())
							{
								state = 9; break;
							}
							// Content comes from seq2613_seq_ with the var7 qname. With 2 matches
							// per block, these are the 3rd and 4th true results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2613_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current));
							pos++;
							return true;
						case 9: 
							state = 11;
							// Same release step for the second block's enumerator before state 11
							// builds the next one.
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
							var6_filter_elements_qname = null;
							break;
						// Third block: state 13 walks the var8 enumerator, and an empty input
						// skips to 16.
						case 11: 
							state = 13;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 16;
								break;
							}
							var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 13: 
							state = 13;
							if(!var8_filter_elements_qname.MoveNext())
							{
								state = 14; break;
							}
							// Uses seq2614_seq_ and the var9 qname. With 1 match per block, this
							// gives the 3rd element of the sequence.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2614_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter_elements_qname.Current));
							pos++;
							return true;
						case 14: 
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
							var8_filter_elements_qname = null;
							break;
						// Fourth block: it enters at 16, loops at 18 and cleans up at 19; an empty
						// input goes straight to 21.
						case 16: 
							state = 18;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 21;
								break;
							}
							var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 18: 
							state = 18;
							if(!var10_filter_elements_qname.MoveNext())
							{
								state = 19; break;
							}
							// seq2615_seq_ with var11. With 2 matches per block, the results
							// numbered 7 and 8 come from here.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2615_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter_elements_qname.Current));
							pos++;
							return true;
						case 19: 
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
							var10_filter_elements_qname = null;
							break;
						// Fifth block, built on var12: it loops at 23 or skips to 26.
						case 21: 
							state = 23;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 26;
								break;
							}
							var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 23: 
							state = 23;
							if(!var12_filter_elements_qname.MoveNext())
							{
								state = 24; break;
							}
							// seq2616_seq_ with var13. With 3 matches per block, these are results
							// 13 to 15.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2616_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current));
							pos++;
							return true;
						case 24: 
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
							var12_filter_elements_qname = null;
							break;
						// Sixth block: state 28 walks the var14 matches, and missing input jumps
						// to 31.
						case 26: 
							state = 28;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 31;
								break;
							}
							var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 28: 
							state = 28;
							if(!var14_filter_elements_qname.MoveNext())
							{
								state = 29; break;
							}
							// Content from seq2617_seq_ and var15. With 2 matches per block, this
							// yields results 11 and 12.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2617_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current));
							pos++;
							return true;
						case 29: 
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
							var14_filter_elements_qname = null;
							break;
						// Seventh block: it enters at 31, loops at 33 and moves on to 36 if the
						// input is empty.
						case 31: 
							state = 33;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 36;
								break;
							}
							var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 33: 
							state = 33;
							if(!var16_filter_elements_qname.MoveNext())
							{
								state = 34; break;
							}
							// seq2618_seq_ with the var17 qname. With 1 match per block, this is
							// the 7th element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2618_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
							pos++;
							return true;
						case 34: 
							state = 36;
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							break;
						// Eighth block, built on var18: it loops at 38 and its next entry is 41.
						case 36: 
							state = 38;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 41;
								break;
							}
							var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 38: 
							state = 38;
							if(!var18_filter_elements_qname.MoveNext())
							{
								state = 39; break;
							}
							// seq2619_seq_ with var19. With 2 matches per block, these are results
							// 15 and 16.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2619_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current));
							pos++;
							return true;
						case 39: 
							state = 41;
							// Cleanup at 39 disposes var18 and hands over to state 41.
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
							var18_filter_elements_qname = null;
							break;
						// Ninth block: it walks the var20 enumerator at 43 or skips to 46.
						case 41: 
							state = 43;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 46;
								break;
							}
							var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 43: 
							state = 43;
							if(!var20_filter_elements_qname.MoveNext())
							{
								state = 44; break;
							}
							// Uses seq2620_seq_ and var21. With 3 matches per block, these are
							// results 25 to 27.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2620_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current));
							pos++;
							return true;
						case 44: 
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
							var20_filter_elements_qname = null;
							break;
						// Tenth block: it enters at 46, loops at 48 and cleans up at 49.
						case 46: 
							state = 48;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 51;
								break;
							}
							var22_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 48: 
							state = 48;
							if(!var22_filter_elements_qname.MoveNext())
							{
								state = 49; break;
							}
							// seq2621_seq_ with var23. With 2 matches per block, these are the
							// 19th and 20th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2621_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var22_filter_elements_qname.Current));
							pos++;
							return true;
						case 49: 
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname);
							var22_filter_elements_qname = null;
							break;
						// Eleventh block, built on var24: it loops at 53, and with no input it
						// jumps to 56.
						case 51: 
							state = 53;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 56;
								break;
							}
							var24_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 53: 
							state = 53;
							if(!var24_filter_elements_qname.MoveNext())
							{
								state = 54; break;
							}
							// seq2622_seq_ with var25. With 1 match per block, this is the 11th
							// element returned.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2622_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var24_filter_elements_qname.Current));
							pos++;
							return true;
						case 54: 
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter_elements_qname);
							var24_filter_elements_qname = null;
							break;
						// Twelfth block: state 58 walks var26, and an empty input moves on to 61.
						case 56: 
							state = 58;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 61;
								break;
							}
							var26_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 58: 
							state = 58;
							if(!var26_filter_elements_qname.MoveNext())
							{
								state = 59; break;
							}
							// Content from seq2623_seq_ with the var27 qname. With 2 matches per
							// block, this yields results 23 and 24.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2623_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var26_filter_elements_qname.Current));
							pos++;
							return true;
						case 59: 
							state = 61;
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter_elements_qname);
							var26_filter_elements_qname = null;
							break;
						// Thirteenth block: it enters at 61, loops at 63 and its next entry is 66.
						case 61: 
							state = 63;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 66;
								break;
							}
							var28_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 63: 
							state = 63;
							if(!var28_filter_elements_qname.MoveNext())
							{
								state = 64; break;
							}
							// seq2624_seq_ and var29. With 3 matches per block, these are results
							// 37 to 39.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2624_seq_(closure.var29_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var28_filter_elements_qname.Current));
							pos++;
							return true;
						case 64: 
							state = 66;
							Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname);
							var28_filter_elements_qname = null;
							break;
						// Fourteenth block, built on var30: it loops at 68 or skips to 71.
						case 66: 
							state = 68;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 71;
								break;
							}
							var30_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 68: 
							state = 68;
							if(!var30_filter_elements_qname.MoveNext())
							{
								state = 69; break;
							}
							// seq2625_seq_ with var31. With 2 matches per block, these are the
							// 27th and 28th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2625_seq_(closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var30_filter_elements_qname.Current));
							pos++;
							return true;
						case 69: 
							state = 71;
							// Cleanup at 69 releases var30 before state 71 starts the next block.
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
							var30_filter_elements_qname = null;
							break;
						// Fifteenth block: it walks var32 at 73, and with no input it continues at
						// 76.
						case 71: 
							state = 73;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 76;
								break;
							}
							var32_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 73: 
							state = 73;
							if(!var32_filter_elements_qname.MoveNext())
							{
								state = 74; break;
							}
							// Uses seq2626_seq_ with var33. With 1 match per block, this is the
							// 15th element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2626_seq_(closure.var33_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var32_filter_elements_qname.Current));
							pos++;
							return true;
						case 74: 
							state = 76;
							Altova.Mapforce.MFEnumerator.Dispose(var32_filter_elements_qname);
							var32_filter_elements_qname = null;
							break;
						// Sixteenth block: it enters at 76, loops at 78 and cleans up at 79.
						case 76: 
							state = 78;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 81;
								break;
							}
							var34_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 78: 
							state = 78;
							if(!var34_filter_elements_qname.MoveNext())
							{
								state = 79; break;
							}
							// seq2627_seq_ and var35. With 2 matches per block, these are results
							// 31 and 32.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2627_seq_(closure.var35_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var34_filter_elements_qname.Current));
							pos++;
							return true;
						case 79: 
							state = 81;
							Altova.Mapforce.MFEnumerator.Dispose(var34_filter_elements_qname);
							var34_filter_elements_qname = null;
							break;
						// Seventeenth block, built on var36: it loops at 83, and an empty input
						// jumps to 86.
						case 81: 
							state = 83;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 86;
								break;
							}
							var36_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 83: 
							state = 83;
							if(!var36_filter_elements_qname.MoveNext())
							{
								state = 84; break;
							}
							// seq2628_seq_ with var37. With 3 matches per block, this yields
							// results 49 to 51.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2628_seq_(closure.var37_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var36_filter_elements_qname.Current));
							pos++;
							return true;
						case 84: 
							state = 86;
							Altova.Mapforce.MFEnumerator.Dispose(var36_filter_elements_qname);
							var36_filter_elements_qname = null;
							break;
						// Eighteenth block: state 88 walks the var38 matches, and the next entry
						// is 91.
						case 86: 
							state = 88;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 91;
								break;
							}
							var38_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 88: 
							state = 88;
							if(!var38_filter_elements_qname.MoveNext())
							{
								state = 89; break;
							}
							// Content from seq2629_seq_ with var39. With 2 matches per block,
							// these are the 35th and 36th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2629_seq_(closure.var39_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var38_filter_elements_qname.Current));
							pos++;
							return true;
						case 89: 
							state = 91;
							Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname);
							var38_filter_elements_qname = null;
							break;
						// Nineteenth block: it enters at 91, loops at 93 or skips to 96.
						case 91: 
							state = 93;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 96;
								break;
							}
							var40_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 93: 
							state = 93;
							if(!var40_filter_elements_qname.MoveNext())
							{
								state = 94; break;
							}
							// seq2630_seq_ and var41. With 1 match per block, this is the 19th
							// element returned.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2630_seq_(closure.var41_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var40_filter_elements_qname.Current));
							pos++;
							return true;
						case 94: 
							state = 96;
							Altova.Mapforce.MFEnumerator.Dispose(var40_filter_elements_qname);
							var40_filter_elements_qname = null;
							break;
						// Twentieth block, built on var42: it loops at 98 and cleans up at 99.
						case 96: 
							state = 98;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 101;
								break;
							}
							var42_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 98: 
							state = 98;
							if(!var42_filter_elements_qname.MoveNext())
							{
								state = 99; break;
							}
							// seq2631_seq_ with var43. With 2 matches per block, these are results
							// 39 and 40.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2631_seq_(closure.var43_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var42_filter_elements_qname.Current));
							pos++;
							return true;
						case 99: 
							state = 101;
							// Cleanup at 99 releases var42 and moves to entry 101.
							Altova.Mapforce.MFEnumerator.Dispose(var42_filter_elements_qname);
							var42_filter_elements_qname = null;
							break;
						// Twenty-first block: it walks var44 at 103, and with no input it skips to
						// 106.
						case 101: 
							state = 103;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 106;
								break;
							}
							var44_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 103: 
							state = 103;
							if(!var44_filter_elements_qname.MoveNext())
							{
								state = 104; break;
							}
							// Uses seq2632_seq_ and var45. With 3 matches per block, this yields
							// results 61 to 63.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2632_seq_(closure.var45_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var44_filter_elements_qname.Current));
							pos++;
							return true;
						case 104: 
							state = 106;
							Altova.Mapforce.MFEnumerator.Dispose(var44_filter_elements_qname);
							var44_filter_elements_qname = null;
							break;
						// Twenty-second block: it enters at 106, loops at 108 and its next entry
						// is 111.
						case 106: 
							state = 108;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 111;
								break;
							}
							var46_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 108: 
							state = 108;
							if(!var46_filter_elements_qname.MoveNext())
							{
								state = 109; break;
							}
							// seq2633_seq_ with var47. With 2 matches per block, these are the
							// 43rd and 44th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2633_seq_(closure.var47_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var46_filter_elements_qname.Current));
							pos++;
							return true;
						case 109: 
							state = 111;
							Altova.Mapforce.MFEnumerator.Dispose(var46_filter_elements_qname);
							var46_filter_elements_qname = null;
							break;
						// Twenty-third block, built on var48: it loops at 113 or jumps to 116.
						case 111: 
							state = 113;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 116;
								break;
							}
							var48_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 113: 
							state = 113;
							if(!var48_filter_elements_qname.MoveNext())
							{
								state = 114; break;
							}
							// seq2634_seq_ and var49. With 1 match per block, this is the 23rd
							// element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2634_seq_(closure.var49_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var48_filter_elements_qname.Current));
							pos++;
							return true;
						case 114: 
							state = 116;
							Altova.Mapforce.MFEnumerator.Dispose(var48_filter_elements_qname);
							var48_filter_elements_qname = null;
							break;
						// Twenty-fourth block: state 118 walks var50, and cleanup at 119 leads to
						// 121.
						case 116: 
							state = 118;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 121;
								break;
							}
							var50_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 118: 
							state = 118;
							if(!var50_filter_elements_qname.MoveNext())
							{
								state = 119; break;
							}
							// Content from seq2635_seq_ with var51. With 2 matches per block,
							// these are results 47 and 48.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2635_seq_(closure.var51_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var50_filter_elements_qname.Current));
							pos++;
							return true;
						case 119: 
							state = 121;
							Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname);
							var50_filter_elements_qname = null;
							break;
						// Twenty-fifth block: it enters at 121, loops at 123, and an empty input
						// moves on to 126.
						case 121: 
							state = 123;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 126;
								break;
							}
							var52_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 123: 
							state = 123;
							if(!var52_filter_elements_qname.MoveNext())
							{
								state = 124; break;
							}
							// seq2636_seq_ with var53. With 3 matches per block, this yields
							// results 73 to 75.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2636_seq_(closure.var53_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var52_filter_elements_qname.Current));
							pos++;
							return true;
						case 124: 
							state = 126;
							Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname);
							var52_filter_elements_qname = null;
							break;
						// Twenty-sixth block, built on var54: it loops at 128 and its next entry
						// is 131.
						case 126: 
							state = 128;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 131;
								break;
							}
							var54_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 128: 
							state = 128;
							if(!var54_filter_elements_qname.MoveNext())
							{
								state = 129; break;
							}
							// seq2637_seq_ and var55. With 2 matches per block, these are the 51st
							// and 52nd results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2637_seq_(closure.var55_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var54_filter_elements_qname.Current));
							pos++;
							return true;
						case 129: 
							state = 131;
							Altova.Mapforce.MFEnumerator.Dispose(var54_filter_elements_qname);
							var54_filter_elements_qname = null;
							break;
						// Twenty-seventh block: it walks var56 at 133 or skips to 136.
						case 131: 
							state = 133;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 136;
								break;
							}
							var56_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 133: 
							state = 133;
							if(!var56_filter_elements_qname.MoveNext())
							{
								state = 134; break;
							}
							// Uses seq2638_seq_ with var57. With 1 match per block, this is the
							// 27th element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2638_seq_(closure.var57_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var56_filter_elements_qname.Current));
							pos++;
							return true;
						case 134: 
							state = 136;
							// Cleanup at 134 releases var56 before entry 136 builds var58.
							Altova.Mapforce.MFEnumerator.Dispose(var56_filter_elements_qname);
							var56_filter_elements_qname = null;
							break;
						// Twenty-eighth block: it enters at 136, loops at 138 and cleans up at
						// 139.
						case 136: 
							state = 138;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 141;
								break;
							}
							var58_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 138: 
							state = 138;
							if(!var58_filter_elements_qname.MoveNext())
							{
								state = 139; break;
							}
							// seq2639_seq_ and var59. With 2 matches per block, these are results
							// 55 and 56.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2639_seq_(closure.var59_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var58_filter_elements_qname.Current));
							pos++;
							return true;
						case 139: 
							state = 141;
							Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
							var58_filter_elements_qname = null;
							break;
						// Twenty-ninth block, built on var60: it loops at 143, and with no input
						// it jumps to 146.
						case 141: 
							state = 143;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 146;
								break;
							}
							var60_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 143: 
							state = 143;
							if(!var60_filter_elements_qname.MoveNext())
							{
								state = 144; break;
							}
							// seq2640_seq_ with var61. With 3 matches per block, this yields
							// results 85 to 87.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2640_seq_(closure.var61_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var60_filter_elements_qname.Current));
							pos++;
							return true;
						case 144: 
							state = 146;
							Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
							var60_filter_elements_qname = null;
							break;
						// Thirtieth block: state 148 walks var62, and the next entry is 151.
						case 146: 
							state = 148;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 151;
								break;
							}
							var62_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 148: 
							state = 148;
							if(!var62_filter_elements_qname.MoveNext())
							{
								state = 149; break;
							}
							// Content from seq2641_seq_ with var63. With 2 matches per block,
							// these are the 59th and 60th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2641_seq_(closure.var63_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var62_filter_elements_qname.Current));
							pos++;
							return true;
						case 149: 
							state = 151;
							Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
							var62_filter_elements_qname = null;
							break;
						// Thirty-first block: it enters at 151, loops at 153 or skips to 156.
						case 151: 
							state = 153;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 156;
								break;
							}
							var64_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 153: 
							state = 153;
							if(!var64_filter_elements_qname.MoveNext())
							{
								state = 154; break;
							}
							// seq2642_seq_ and var65. With 1 match per block, this is the 31st
							// element returned.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2642_seq_(closure.var65_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var64_filter_elements_qname.Current));
							pos++;
							return true;
						case 154: 
							state = 156;
							Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname);
							var64_filter_elements_qname = null;
							break;
						// Thirty-second block, built on var66: it loops at 158 and cleans up at
						// 159.
						case 156: 
							state = 158;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 161;
								break;
							}
							var66_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 158: 
							state = 158;
							if(!var66_filter_elements_qname.MoveNext())
							{
								state = 159; break;
							}
							// seq2643_seq_ with var67. With 2 matches per block, these are results
							// 63 and 64.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2643_seq_(closure.var67_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var66_filter_elements_qname.Current));
							pos++;
							return true;
						case 159: 
							state = 161;
							Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname);
							var66_filter_elements_qname = null;
							break;
						// Thirty-third block: it walks var68 at 163, and an empty input moves on
						// to 166.
						case 161: 
							state = 163;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 166;
								break;
							}
							var68_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 163: 
							state = 163;
							if(!var68_filter_elements_qname.MoveNext())
							{
								state = 164; break;
							}
							// Uses seq2644_seq_ and var69. With 3 matches per block, this yields
							// results 97 to 99.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2644_seq_(closure.var69_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var68_filter_elements_qname.Current));
							pos++;
							return true;
						case 164: 
							state = 166;
							// Cleanup at 164 releases var68 and continues at 166.
							Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname);
							var68_filter_elements_qname = null;
							break;
						// Thirty-fourth block: it enters at 166, loops at 168 and its next entry
						// is 171.
						case 166: 
							state = 168;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 171;
								break;
							}
							var70_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 168: 
							state = 168;
							if(!var70_filter_elements_qname.MoveNext())
							{
								state = 169; break;
							}
							// seq2645_seq_ with var71. With 2 matches per block, these are the
							// 67th and 68th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2645_seq_(closure.var71_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var70_filter_elements_qname.Current));
							pos++;
							return true;
						case 169: 
							state = 171;
							Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
							var70_filter_elements_qname = null;
							break;
						// Thirty-fifth block, built on var72: it loops at 173 or jumps to 176.
						case 171: 
							state = 173;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 176;
								break;
							}
							var72_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 173: 
							state = 173;
							if(!var72_filter_elements_qname.MoveNext())
							{
								state = 174; break;
							}
							// seq2646_seq_ and var73. With 1 match per block, this is the 35th
							// element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2646_seq_(closure.var73_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var72_filter_elements_qname.Current));
							pos++;
							return true;
						case 174: 
							state = 176;
							Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
							var72_filter_elements_qname = null;
							break;
						// Thirty-sixth block: state 178 walks var74, and cleanup at 179 leads to
						// 181.
						case 176: 
							state = 178;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 181;
								break;
							}
							var74_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 178: 
							state = 178;
							if(!var74_filter_elements_qname.MoveNext())
							{
								state = 179; break;
							}
							// Content from seq2647_seq_ with var75. With 2 matches per block,
							// these are results 71 and 72.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2647_seq_(closure.var75_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var74_filter_elements_qname.Current));
							pos++;
							return true;
						case 179: 
							state = 181;
							Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname);
							var74_filter_elements_qname = null;
							break;
						// Thirty-seventh block: it enters at 181, loops at 183, and with no input
						// it skips to 186.
						case 181: 
							state = 183;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 186;
								break;
							}
							var76_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 183: 
							state = 183;
							if(!var76_filter_elements_qname.MoveNext())
							{
								state = 184; break;
							}
							// seq2648_seq_ with var77. With 3 matches per block, this yields
							// results 109 to 111.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2648_seq_(closure.var77_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var76_filter_elements_qname.Current));
							pos++;
							return true;
						case 184: 
							state = 186;
							Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname);
							var76_filter_elements_qname = null;
							break;
						// Thirty-eighth block, built on var78: it loops at 188 and its next entry
						// is 191.
						case 186: 
							state = 188;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 191;
								break;
							}
							var78_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 188: 
							state = 188;
							if(!var78_filter_elements_qname.MoveNext())
							{
								state = 189; break;
							}
							// seq2649_seq_ and var79. With 2 matches per block, these are the 75th
							// and 76th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2649_seq_(closure.var79_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var78_filter_elements_qname.Current));
							pos++;
							return true;
						case 189: 
							state = 191;
							Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname);
							var78_filter_elements_qname = null;
							break;
						// Thirty-ninth block: it walks var80 at 193 or skips to 196.
						case 191: 
							state = 193;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 196;
								break;
							}
							var80_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 193: 
							state = 193;
							if(!var80_filter_elements_qname.MoveNext())
							{
								state = 194; break;
							}
							// Uses seq2650_seq_ with var81. With 1 match per block, this is the
							// 39th element returned.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2650_seq_(closure.var81_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var80_filter_elements_qname.Current));
							pos++;
							return true;
						case 194: 
							state = 196;
							// Cleanup at 194 releases var80 before entry 196 builds var82.
							Altova.Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname);
							var80_filter_elements_qname = null;
							break;
						// Fortieth block: it enters at 196, loops at 198 and cleans up at 199.
						case 196: 
							state = 198;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 201;
								break;
							}
							var82_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 198: 
							state = 198;
							if(!var82_filter_elements_qname.MoveNext())
							{
								state = 199; break;
							}
							// seq2651_seq_ and var83. With 2 matches per block, these are results
							// 79 and 80.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2651_seq_(closure.var83_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var82_filter_elements_qname.Current));
							pos++;
							return true;
						case 199: 
							state = 201;
							Altova.Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname);
							var82_filter_elements_qname = null;
							break;
						// Forty-first block, built on var84: it loops at 203, and an empty input
						// jumps to 206.
						case 201: 
							state = 203;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 206;
								break;
							}
							var84_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 203: 
							state = 203;
							if(!var84_filter_elements_qname.MoveNext())
							{
								state = 204; break;
							}
							// seq2652_seq_ with var85. With 3 matches per block, this yields
							// results 121 to 123.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2652_seq_(closure.var85_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var84_filter_elements_qname.Current));
							pos++;
							return true;
						case 204: 
							state = 206;
							Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);
							var84_filter_elements_qname = null;
							break;
						// Forty-second block: state 208 walks var86, and the next entry is 211.
						case 206: 
							state = 208;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 211;
								break;
							}
							var86_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 208: 
							state = 208;
							if(!var86_filter_elements_qname.MoveNext())
							{
								state = 209; break;
							}
							// Content from seq2653_seq_ with var87. With 2 matches per block,
							// these are the 83rd and 84th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2653_seq_(closure.var87_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var86_filter_elements_qname.Current));
							pos++;
							return true;
						case 209: 
							state = 211;
							Altova.Mapforce.MFEnumerator.Dispose(var86_filter_elements_qname);
							var86_filter_elements_qname = null;
							break;
						// Forty-third block: it enters at 211, loops at 213 or skips to 216.
						case 211: 
							state = 213;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 216;
								break;
							}
							var88_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 213: 
							state = 213;
							if(!var88_filter_elements_qname.MoveNext())
							{
								state = 214; break;
							}
							// seq2654_seq_ and var89. With 1 match per block, this is the 43rd
							// element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2654_seq_(closure.var89_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var88_filter_elements_qname.Current));
							pos++;
							return true;
						case 214: 
							state = 216;
							Altova.Mapforce.MFEnumerator.Dispose(var88_filter_elements_qname);
							var88_filter_elements_qname = null;
							break;
						// Forty-fourth block, built on var90: it loops at 218 and cleans up at
						// 219.
						case 216: 
							state = 218;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 221;
								break;
							}
							var90_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 218: 
							state = 218;
							if(!var90_filter_elements_qname.MoveNext())
							{
								state = 219; break;
							}
							// seq2655_seq_ with var91. With 2 matches per block, these are results
							// 87 and 88.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2655_seq_(closure.var91_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var90_filter_elements_qname.Current));
							pos++;
							return true;
						case 219: 
							state = 221;
							Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname);
							var90_filter_elements_qname = null;
							break;
						// Forty-fifth block: it walks var92 at 223, and with no input it moves on
						// to 226.
						case 221: 
							state = 223;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 226;
								break;
							}
							var92_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 223: 
							state = 223;
							if(!var92_filter_elements_qname.MoveNext())
							{
								state = 224; break;
							}
							// Uses seq2656_seq_ and var93. With 3 matches per block, this yields
							// results 133 to 135.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2656_seq_(closure.var93_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var92_filter_elements_qname.Current));
							pos++;
							return true;
						case 224: 
							state = 226;
							// Cleanup at 224 releases var92 and continues at 226.
							Altova.Mapforce.MFEnumerator.Dispose(var92_filter_elements_qname);
							var92_filter_elements_qname = null;
							break;
						// Forty-sixth block: it enters at 226, loops at 228 and its next entry is
						// 231.
						case 226: 
							state = 228;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 231;
								break;
							}
							var94_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 228: 
							state = 228;
							if(!var94_filter_elements_qname.MoveNext())
							{
								state = 229; break;
							}
							// seq2657_seq_ with var95. With 2 matches per block, these are the
							// 91st and 92nd results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2657_seq_(closure.var95_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var94_filter_elements_qname.Current));
							pos++;
							return true;
						case 229: 
							state = 231;
							Altova.Mapforce.MFEnumerator.Dispose(var94_filter_elements_qname);
							var94_filter_elements_qname = null;
							break;
						// Forty-seventh block, built on var96: it loops at 233 or jumps to 236.
						case 231: 
							state = 233;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 236;
								break;
							}
							var96_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 233: 
							state = 233;
							if(!var96_filter_elements_qname.MoveNext())
							{
								state = 234; break;
							}
							// seq2658_seq_ and var97. With 1 match per block, this is the 47th
							// element returned.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2658_seq_(closure.var97_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var96_filter_elements_qname.Current));
							pos++;
							return true;
						case 234: 
							state = 236;
							Altova.Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname);
							var96_filter_elements_qname = null;
							break;
						// Forty-eighth block: state 238 walks var98, and cleanup at 239 leads to
						// 241.
						case 236: 
							state = 238;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 241;
								break;
							}
							var98_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 238: 
							state = 238;
							if(!var98_filter_elements_qname.MoveNext())
							{
								state = 239; break;
							}
							// Content from seq2659_seq_ with var99. With 2 matches per block,
							// these are results 95 and 96.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2659_seq_(closure.var99_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var98_filter_elements_qname.Current));
							pos++;
							return true;
						case 239: 
							state = 241;
							Altova.Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname);
							var98_filter_elements_qname = null;
							break;
						// Forty-ninth block: it enters at 241, loops at 243, and an empty input
						// skips to 246.
						case 241: 
							state = 243;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 246;
								break;
							}
							var100_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 243: 
							state = 243;
							if(!var100_filter_elements_qname.MoveNext())
							{
								state = 244; break;
							}
							// seq2660_seq_ with var101. With 3 matches per block, this yields
							// results 145 to 147.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2660_seq_(closure.var101_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var100_filter_elements_qname.Current));
							pos++;
							return true;
						case 244: 
							state = 246;
							Altova.Mapforce.MFEnumerator.Dispose(var100_filter_elements_qname);
							var100_filter_elements_qname = null;
							break;
						// Fiftieth block, built on var102: it loops at 248 and its next entry is
						// 251.
						case 246: 
							state = 248;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 251;
								break;
							}
							var102_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 248: 
							state = 248;
							if(!var102_filter_elements_qname.MoveNext())
							{
								state = 249; break;
							}
							// seq2661_seq_ and var103. With 2 matches per block, these are the
							// 99th and 100th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2661_seq_(closure.var103_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var102_filter_elements_qname.Current));
							pos++;
							return true;
						case 249: 
							state = 251;
							Altova.Mapforce.MFEnumerator.Dispose(var102_filter_elements_qname);
							var102_filter_elements_qname = null;
							break;
						// Fifty-first block: it walks var104 at 253 or skips to 256.
						case 251: 
							state = 253;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 256;
								break;
							}
							var104_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 253: 
							state = 253;
							if(!var104_filter_elements_qname.MoveNext())
							{
								state = 254; break;
							}
							// Uses seq2662_seq_ with var105. With 1 match per block, this is the
							// 51st element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2662_seq_(closure.var105_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var104_filter_elements_qname.Current));
							pos++;
							return true;
						case 254: 
							state = 256;
							// Cleanup at 254 releases var104 before entry 256 builds var106.
							Altova.Mapforce.MFEnumerator.Dispose(var104_filter_elements_qname);
							var104_filter_elements_qname = null;
							break;
						// Fifty-second block: it enters at 256, loops at 258 and cleans up at 259.
						case 256: 
							state = 258;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 261;
								break;
							}
							var106_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 258: 
							state = 258;
							if(!var106_filter_elements_qname.MoveNext())
							{
								state = 259; break;
							}
							// seq2663_seq_ and var107. With 2 matches per block, these are results
							// 103 and 104.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2663_seq_(closure.var107_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var106_filter_elements_qname.Current));
							pos++;
							return true;
						case 259: 
							state = 261;
							Altova.Mapforce.MFEnumerator.Dispose(var106_filter_elements_qname);
							var106_filter_elements_qname = null;
							break;
						// Fifty-third block, built on var108: it loops at 263, and with no input
						// it jumps to 266.
						case 261: 
							state = 263;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 266;
								break;
							}
							var108_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 263: 
							state = 263;
							if(!var108_filter_elements_qname.MoveNext())
							{
								state = 264; break;
							}
							// seq2664_seq_ with var109. With 3 matches per block, this yields
							// results 157 to 159.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2664_seq_(closure.var109_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var108_filter_elements_qname.Current));
							pos++;
							return true;
						case 264: 
							state = 266;
							Altova.Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname);
							var108_filter_elements_qname = null;
							break;
						// Fifty-fourth block: state 268 walks var110, and the next entry is 271.
						case 266: 
							state = 268;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 271;
								break;
							}
							var110_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 268: 
							state = 268;
							if(!var110_filter_elements_qname.MoveNext())
							{
								state = 269; break;
							}
							// Content from seq2665_seq_ with var111. With 2 matches per block,
							// these are the 107th and 108th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2665_seq_(closure.var111_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var110_filter_elements_qname.Current));
							pos++;
							return true;
						case 269: 
							state = 271;
							Altova.Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname);
							var110_filter_elements_qname = null;
							break;
						// Fifty-fifth block: it enters at 271, loops at 273 or skips to 276.
						case 271: 
							state = 273;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 276;
								break;
							}
							var112_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 273: 
							state = 273;
							if(!var112_filter_elements_qname.MoveNext())
							{
								state = 274; break;
							}
							// seq2666_seq_ and var113. With 1 match per block, this is the 55th
							// element returned.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2666_seq_(closure.var113_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var112_filter_elements_qname.Current));
							pos++;
							return true;
						case 274: 
							state = 276;
							Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname);
							var112_filter_elements_qname = null;
							break;
						// Fifty-sixth block, built on var114: it loops at 278 and cleans up at
						// 279.
						case 276: 
							state = 278;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 281;
								break;
							}
							var114_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 278: 
							state = 278;
							if(!var114_filter_elements_qname.MoveNext())
							{
								state = 279; break;
							}
							// seq2667_seq_ with var115. With 2 matches per block, these are
							// results 111 and 112.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2667_seq_(closure.var115_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var114_filter_elements_qname.Current));
							pos++;
							return true;
						case 279: 
							state = 281;
							Altova.Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname);
							var114_filter_elements_qname = null;
							break;
						// Fifty-seventh block: it walks var116 at 283, and an empty input moves on
						// to 286.
						case 281: 
							state = 283;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 286;
								break;
							}
							var116_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 283: 
							state = 283;
							if(!var116_filter_elements_qname.MoveNext())
							{
								state = 284; break;
							}
							// Uses seq2668_seq_ and var117. With 3 matches per block, this yields
							// results 169 to 171.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2668_seq_(closure.var117_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var116_filter_elements_qname.Current));
							pos++;
							return true;
						case 284: 
							state = 286;
							// Cleanup at 284 releases var116 and continues at 286.
							Altova.Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname);
							var116_filter_elements_qname = null;
							break;
						// Fifty-eighth block: it enters at 286, loops at 288 and its next entry is
						// 291.
						case 286: 
							state = 288;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 291;
								break;
							}
							var118_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 288: 
							state = 288;
							if(!var118_filter_elements_qname.MoveNext())
							{
								state = 289; break;
							}
							// seq2669_seq_ with var119. With 2 matches per block, these are the
							// 115th and 116th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2669_seq_(closure.var119_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var118_filter_elements_qname.Current));
							pos++;
							return true;
						case 289: 
							state = 291;
							Altova.Mapforce.MFEnumerator.Dispose(var118_filter_elements_qname);
							var118_filter_elements_qname = null;
							break;
						// Fifty-ninth block, built on var120: it loops at 293 or jumps to 296.
						case 291: 
							state = 293;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 296;
								break;
							}
							var120_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 293: 
							state = 293;
							if(!var120_filter_elements_qname.MoveNext())
							{
								state = 294; break;
							}
							// seq2670_seq_ and var121. With 1 match per block, this is the 59th
							// element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2670_seq_(closure.var121_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var120_filter_elements_qname.Current));
							pos++;
							return true;
						case 294: 
							state = 296;
							Altova.Mapforce.MFEnumerator.Dispose(var120_filter_elements_qname);
							var120_filter_elements_qname = null;
							break;
						// Sixtieth block: state 298 walks var122, and cleanup at 299 leads to 301.
						case 296: 
							state = 298;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 301;
								break;
							}
							var122_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 298: 
							state = 298;
							if(!var122_filter_elements_qname.MoveNext())
							{
								state = 299; break;
							}
							// Content from seq2671_seq_ with var123. With 2 matches per block,
							// these are results 119 and 120.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2671_seq_(closure.var123_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var122_filter_elements_qname.Current));
							pos++;
							return true;
						case 299: 
							state = 301;
							Altova.Mapforce.MFEnumerator.Dispose(var122_filter_elements_qname);
							var122_filter_elements_qname = null;
							break;
						// Sixty-first block: it enters at 301, loops at 303, and with no input it
						// skips to 306.
						case 301: 
							state = 303;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 306;
								break;
							}
							var124_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 303: 
							state = 303;
							if(!var124_filter_elements_qname.MoveNext())
							{
								state = 304; break;
							}
							// seq2672_seq_ with var125. With 3 matches per block, this yields
							// results 181 to 183.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2672_seq_(closure.var125_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var124_filter_elements_qname.Current));
							pos++;
							return true;
						case 304: 
							state = 306;
							Altova.Mapforce.MFEnumerator.Dispose(var124_filter_elements_qname);
							var124_filter_elements_qname = null;
							break;
						// Sixty-second block, built on var126: it loops at 308 and its next entry
						// is 311.
						case 306: 
							state = 308;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 311;
								break;
							}
							var126_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 308: 
							state = 308;
							if(!var126_filter_elements_qname.MoveNext())
							{
								state = 309; break;
							}
							// seq2673_seq_ and var127. With 2 matches per block, these are the
							// 123rd and 124th results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2673_seq_(closure.var127_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var126_filter_elements_qname.Current));
							pos++;
							return true;
						case 309: 
							state = 311;
							Altova.Mapforce.MFEnumerator.Dispose(var126_filter_elements_qname);
							var126_filter_elements_qname = null;
							break;
						// Sixty-third block: it walks var128 at 313 or skips to 316.
						case 311: 
							state = 313;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 316;
								break;
							}
							var128_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 313: 
							state = 313;
							if(!var128_filter_elements_qname.MoveNext())
							{
								state = 314; break;
							}
							// Uses seq2674_seq_ with var129. With 1 match per block, this is the
							// 63rd element returned.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2674_seq_(closure.var129_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var128_filter_elements_qname.Current));
							pos++;
							return true;
						case 314: 
							state = 316;
							// Cleanup at 314 releases var128 before entry 316 builds var130.
							Altova.Mapforce.MFEnumerator.Dispose(var128_filter_elements_qname);
							var128_filter_elements_qname = null;
							break;
						// Sixty-fourth block: it enters at 316, loops at 318 and cleans up at 319.
						case 316: 
							state = 318;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 321;
								break;
							}
							var130_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 318: 
							state = 318;
							if(!var130_filter_elements_qname.MoveNext())
							{
								state = 319; break;
							}
							// seq2675_seq_ and var131. With 2 matches per block, these are results
							// 127 and 128.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2675_seq_(closure.var131_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var130_filter_elements_qname.Current));
							pos++;
							return true;
						case 319: 
							state = 321;
							Altova.Mapforce.MFEnumerator.Dispose(var130_filter_elements_qname);
							var130_filter_elements_qname = null;
							break;
						// Sixty-fifth block, built on var132: it loops at 323, and an empty input
						// jumps to 326.
						case 321: 
							state = 323;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 326;
								break;
							}
							var132_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 323: 
							state = 323;
							if(!var132_filter_elements_qname.MoveNext())
							{
								state = 324; break;
							}
							// seq2676_seq_ with var133. With 3 matches per block, this yields
							// results 193 to 195.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2676_seq_(closure.var133_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var132_filter_elements_qname.Current));
							pos++;
							return true;
						case 324: 
							state = 326;
							Altova.Mapforce.MFEnumerator.Dispose(var132_filter_elements_qname);
							var132_filter_elements_qname = null;
							break;
						// Sixty-sixth block: state 328 walks var134, and the next entry is 331.
						case 326: 
							state = 328;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 331;
								break;
							}
							var134_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 328: 
							state = 328;
							if(!var134_filter_elements_qname.MoveNext())
							{
								state = 329; break;
							}
							// Content from seq2677_seq_ with var135. With 2 matches per block,
							// these are the 131st and 132nd results.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2677_seq_(closure.var135_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var134_filter_elements_qname.Current));
							pos++;
							return true;
						case 329: 
							state = 331;
							Altova.Mapforce.MFEnumerator.Dispose(var134_filter_elements_qname);
							var134_filter_elements_qname = null;
							break;
						// Sixty-seventh block: it enters at 331, loops at 333, and its cleanup at
						// 334 hands over to the final block at 336.
						case 331: 
							state = 333;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								state = 336;
								break;
							}
							var136_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 333: 
							state = 333;
							if(!var136_filter_elements_qname.MoveNext())
							{
								state = 334; break;
							}
							// seq2678_seq_ and var137. With 1 match per block, this is the 67th
							// element.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2678_seq_(closure.var137_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var136_filter_elements_qname.Current));
							pos++;
							return true;
						case 334: 
							state = 336;
							Altova.Mapforce.MFEnumerator.Dispose(var136_filter_elements_qname);
							var136_filter_elements_qname = null;
							break;
						// Final block, built on var138 and seq2679_seq_. No later entry exists, so
						// an empty input ends the sequence here instead of jumping on.
						case 336: 
							state = 338;
							if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) 
							{
								// Setting state 0 before returning false makes any further
								// MoveNext call return false at once.
								state = 0;
								return false;
							}
							var138_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 338: 
							state = 338;
							if(!var138_filter_elements_qname.MoveNext())
							{
								state = 339; break;
							}
							// The last content class, seq2679_seq_, with var139. With n matches
							// per block, these are results 67n+1 to 68n, so with 2 matches they
							// are the 135th and 136th, the final two.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2679_seq_(closure.var139_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var138_filter_elements_qname.Current));
							pos++;
							return true;
						// Final cleanup: once var138 runs out, the whole sequence is finished.
						case 339:
							// State 0 is set before the dispose call, so even if that call throws,
							// a later MoveNext will not resume this block.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var138_filter_elements_qname);
							var138_filter_elements_qname = null;
							// Returns false directly rather than breaking, since the loop
							// condition would end the loop anyway and the outcome is the same.
							return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, which means the
					// sequence had already ended on an earlier call.
					return false;
				}
			}
		}
	}
}
