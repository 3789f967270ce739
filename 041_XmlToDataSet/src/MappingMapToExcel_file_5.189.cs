/*
 * Builds a lazy sequence of newly created elements by running 73 passes one after another over one
 * shared closure input, as a resumable state machine held in the state field. Each pass first
 * checks closure.var1_filter_elements_qname with Exists. If that check passes, the pass opens its
 * own seqNNNN_filter enumerator over that input. For each node the filter returns, it builds one
 * element named by closure.var3_create_qname, whose content is a seqNNNN_seq_ object given two
 * closure values and that node. pos counts the elements handed out across all passes, and each
 * pass disposes its filter enumerator before the next pass starts.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
	private partial class seq2201_join : System.Collections.IEnumerable
	{
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Moves to the next created element: it returns true with the element stored in
			/// current, or false once every pass is finished. States come in groups of three per
			/// pass n: a start state 5n-4, a reading state 5n-2 and a disposal state 5n-1. For
			/// example, pass 10 uses 46, 48 and 49. A single call can step through many states,
			/// crossing several empty passes, before it yields anything.
			/// </summary>
			public bool MoveNext()
			{
				// State 0 means the sequence is finished. Until then the loop keeps taking
				// internal steps without returning to the caller. Every case below either returns
				// or assigns a new state, so each turn of the loop moves the machine forward.
				while (state != 0)
				{
				// The cases use only the values 5n-4, 5n-2 and 5n-1 for passes 1 to 73, plus 0.
				// Values in between, such as 2, 5 or 7, are never assigned anywhere in this
				// method.
				switch (state) {
				// Start of pass 1, the lowest numbered state in the chain.
				case 1:
					// The next state is written before the existence check so that the success
					// path needs no second assignment. The branch below overwrites it when there
					// is nothing to read.
					state = 3;
					// When Exists returns false for the shared input, this pass opens no filter
					// and yields nothing.
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						// Jumps straight to pass 2's start state. No enumerator was created, so
						// the disposal state 4 is skipped too, and no null field is ever handed to
						// Dispose.
						state = 6;
						break;
					}
					// A fresh enumerator over the shared input is stored in a field, not a local,
					// so reading can resume on the next MoveNext call after a yield.
					var2_filter = new seq2202_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				// Reading state of pass 1. It is re-entered on every later call until this filter
				// reports no more nodes.
				case 3:
					// Each true result yields exactly one element. The state stays at 3, so the
					// next call reads the filter's following node.
					if (var2_filter.MoveNext())
					{
						// The content object gets var4 and var5 plus the filter's current item
						// cast to IMFNode. A non-null item of any other type makes this cast throw
						// InvalidCastException.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2203_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
						// pos counts elements over the whole sequence, not per pass. If pass 1
						// yields 2 nodes, pass 2 none and pass 3 one, pos has grown by 3 after the
						// third element.
						pos++;
						// Returning here pauses the machine partway through a pass, and
						// var2_filter stays open until this pass runs dry.
						return true;
					}
					// The filter is exhausted. The loop goes straight on to disposal in the same
					// call, without returning to the caller.
					state = 4;
					break;
				// Disposal state of pass 1. It is reached only after var2_filter returned false
				// from MoveNext.
				case 4:
					state = 6;
					// Setting the field to null after Dispose means it no longer holds the
					// finished enumerator while the later passes run.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					break;
				// Pass 2 uses states 6, 8 and 9. It is entered either from pass 1's disposal or
				// directly when pass 1's existence check failed, and both routes arrive with no
				// filter open.
				case 6:
					state = 8;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 11;
						break;
					}
					// seq2204_filter is a different class from pass 1's filter, but it is built
					// from the same closure input.
					var6_filter = new seq2204_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				// Worked trace: if pass 1 yields two nodes and pass 2 none, the third call runs
				// 3→4→6→8→9→11 in one loop. It disposes both filters before pass 3 opens its own.
				case 8:
					if (var6_filter.MoveNext())
					{
						// Compared with pass 1, only the first closure value changes, var7 instead
						// of var4. Every pass names its element with var3_create_qname.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2205_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
						pos++;
						return true;
					}
					state = 9;
					break;
				// Reached only after var6_filter returned false from MoveNext, so disposing it
				// here cannot cut short a pass that still has nodes.
				case 9:
					state = 11;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);var6_filter = null;
					break;
				// Pass 3 uses states 11, 13 and 14. An empty input jumps to 16, the start of pass
				// 4.
				case 11:
					state = 13;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 16;
						break;
					}
					var8_filter = new seq2206_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 13:
					if (var8_filter.MoveNext())
					{
						// This is the first pass whose second content value is var10_create_qname
						// rather than var5. Elements from this pass get var9 paired with var10.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2207_seq_(closure.var9_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
						pos++;
						return true;
					}
					state = 14;
					break;
				case 14:
					state = 16;
					// Closes pass 3 before pass 4 opens var11_filter, so at most one filter field
					// is open at any moment.
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);var8_filter = null;
					break;
				// Passes 4 to 6 go back to var5 as the second value. From this pass on, pass n
				// keeps its filter in var(2n+3) and passes var(2n+4) first. Pass 4, for example,
				// uses var11_filter and var12.
				case 16:
					state = 18;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 21;
						break;
					}
					var11_filter = new seq2208_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 18:
					if (var11_filter.MoveNext())
					{
						// seq2208_filter is paired with seq2210_seq_ here. Filter and content
						// class numbers are not always adjacent, so pair them by case, not by
						// number.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2210_seq_(closure.var12_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter.Current));
						pos++;
						return true;
					}
					state = 19;
					break;
				case 19:
					state = 21;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);var11_filter = null;
					break;
				// Pass 5 uses states 21, 23 and 24. It follows the formula with n = 5:
				// var13_filter and first value var14, still with var5 second.
				case 21:
					state = 23;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 26;
						break;
					}
					var13_filter = new seq2211_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 23:
					if (var13_filter.MoveNext())
					{
						// seq2213_seq_ receives var14, var5 and the current node. A node from this
						// filter produces exactly one element.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2213_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter.Current));
						pos++;
						return true;
					}
					state = 24;
					break;
				case 24:
					state = 26;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter);var13_filter = null;
					break;
				// Pass 6 uses states 26, 28 and 29. It is the last pass to pass var5 as the second
				// value.
				case 26:
					state = 28;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 31;
						break;
					}
					var15_filter = new seq2214_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 28:
					if (var15_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2216_seq_(closure.var16_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var15_filter.Current));
						pos++;
						return true;
					}
					state = 29;
					break;
				case 29:
					state = 31;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter);var15_filter = null;
					break;
				// Pass 7 uses states 31, 33 and 34. From here to pass 73 every CreateElement
				// passes var10_create_qname second; only the first value and the two classes
				// change.
				case 31:
					state = 33;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 36;
						break;
					}
					var17_filter = new seq2217_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 33:
					if (var17_filter.MoveNext())
					{
						// var18 comes first here, matching 2n+4 for n = 7.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2219_seq_(closure.var18_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var17_filter.Current));
						pos++;
						return true;
					}
					state = 34;
					break;
				case 34:
					state = 36;
					// Pass 7's enumerator is released here. The loop then goes on to state 36
					// within the same call.
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter);var17_filter = null;
					break;
				// Pass 8 uses states 36, 38 and 39. When Exists fails it jumps to 41, so nothing
				// is left open from this pass.
				case 36:
					state = 38;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 41;
						break;
					}
					var19_filter = new seq2220_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 38:
					if (var19_filter.MoveNext())
					{
						// Elements here combine var20 and var10 with each node from
						// seq2220_filter.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2221_seq_(closure.var20_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var19_filter.Current));
						pos++;
						return true;
					}
					state = 39;
					break;
				case 39:
					state = 41;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter);var19_filter = null;
					break;
				// Pass 9 uses states 41, 43 and 44, with var21_filter and var22, built by
				// seq2222_filter and seq2223_seq_.
				case 41:
					state = 43;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 46;
						break;
					}
					var21_filter = new seq2222_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 43:
					if (var21_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2223_seq_(closure.var22_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var21_filter.Current));
						pos++;
						return true;
					}
					state = 44;
					break;
				case 44:
					state = 46;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter);var21_filter = null;
					break;
				// Pass 10 uses states 46, 48 and 49, the worked example of 5n-4, 5n-2 and 5n-1
				// with n = 10. Its filter field is var23 and its first value var24.
				case 46:
					state = 48;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 51;
						break;
					}
					var23_filter = new seq2224_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 48:
					if (var23_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2225_seq_(closure.var24_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var23_filter.Current));
						pos++;
						return true;
					}
					state = 49;
					break;
				case 49:
					state = 51;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter);var23_filter = null;
					break;
				// Pass 11 uses states 51, 53 and 54, with var25_filter and var26. As in every
				// pass, the existence check runs again rather than reusing an earlier pass's
				// result.
				case 51:
					state = 53;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 56;
						break;
					}
					var25_filter = new seq2226_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 53:
					if (var25_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2227_seq_(closure.var26_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var25_filter.Current));
						pos++;
						// pos keeps rising from where pass 10 left it; it is never reset between
						// passes.
						return true;
					}
					state = 54;
					break;
				case 54:
					state = 56;
					Altova.Mapforce.MFEnumerator.Dispose(var25_filter);var25_filter = null;
					break;
				// Pass 12 uses states 56, 58 and 59, with var27_filter and var28.
				case 56:
					state = 58;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 61;
						break;
					}
					var27_filter = new seq2228_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 58:
					if (var27_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2229_seq_(closure.var28_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var27_filter.Current));
						pos++;
						return true;
					}
					state = 59;
					break;
				case 59:
					state = 61;
					Altova.Mapforce.MFEnumerator.Dispose(var27_filter);var27_filter = null;
					break;
				// Pass 13 uses states 61, 63 and 64. seq2230_filter feeds seq2231_seq_ with var30.
				case 61:
					state = 63;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 66;
						break;
					}
					var29_filter = new seq2230_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 63:
					if (var29_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2231_seq_(closure.var30_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var29_filter.Current));
						pos++;
						return true;
					}
					state = 64;
					break;
				case 64:
					state = 66;
					Altova.Mapforce.MFEnumerator.Dispose(var29_filter);var29_filter = null;
					break;
				// Pass 14 uses states 66, 68 and 69, with var31_filter and var32. Empty input
				// jumps to 71.
				case 66:
					state = 68;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 71;
						break;
					}
					var31_filter = new seq2232_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 68:
					if (var31_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2233_seq_(closure.var32_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var31_filter.Current));
						pos++;
						return true;
					}
					state = 69;
					break;
				case 69:
					state = 71;
					Altova.Mapforce.MFEnumerator.Dispose(var31_filter);var31_filter = null;
					break;
				// Pass 15 uses states 71, 73 and 74, with var33_filter and var34.
				case 71:
					state = 73;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 76;
						break;
					}
					var33_filter = new seq2234_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 73:
					if (var33_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2235_seq_(closure.var34_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var33_filter.Current));
						pos++;
						return true;
					}
					state = 74;
					break;
				case 74:
					state = 76;
					Altova.Mapforce.MFEnumerator.Dispose(var33_filter);var33_filter = null;
					break;
				// Pass 16 uses states 76, 78 and 79. Its elements pair var36 with var10.
				case 76:
					state = 78;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 81;
						break;
					}
					var35_filter = new seq2236_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 78:
					if (var35_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2237_seq_(closure.var36_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var35_filter.Current));
						pos++;
						return true;
					}
					state = 79;
					break;
				case 79:
					state = 81;
					Altova.Mapforce.MFEnumerator.Dispose(var35_filter);var35_filter = null;
					break;
				// Pass 17 uses states 81, 83 and 84, with var37_filter and var38.
				case 81:
					state = 83;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 86;
						break;
					}
					var37_filter = new seq2238_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 83:
					if (var37_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2239_seq_(closure.var38_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var37_filter.Current));
						pos++;
						return true;
					}
					state = 84;
					break;
				case 84:
					state = 86;
					Altova.Mapforce.MFEnumerator.Dispose(var37_filter);var37_filter = null;
					break;
				// Pass 18 uses states 86, 88 and 89, with var39_filter and var40 via
				// seq2240_filter and seq2241_seq_.
				case 86:
					state = 88;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 91;
						break;
					}
					var39_filter = new seq2240_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 88:
					if (var39_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2241_seq_(closure.var40_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var39_filter.Current));
						pos++;
						return true;
					}
					state = 89;
					break;
				case 89:
					state = 91;
					Altova.Mapforce.MFEnumerator.Dispose(var39_filter);var39_filter = null;
					break;
				// Pass 19 uses states 91, 93 and 94, with var41_filter and var42.
				case 91:
					state = 93;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 96;
						break;
					}
					var41_filter = new seq2242_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 93:
					if (var41_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2243_seq_(closure.var42_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var41_filter.Current));
						pos++;
						return true;
					}
					state = 94;
					break;
				case 94:
					state = 96;
					Altova.Mapforce.MFEnumerator.Dispose(var41_filter);var41_filter = null;
					break;
				// Pass 20 uses states 96, 98 and 99, with var43_filter and var44. Once a pass has
				// begun reading, the sequence moves on only after that filter is exhausted.
				case 96:
					state = 98;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 101;
						break;
					}
					var43_filter = new seq2244_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 98:
					if (var43_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2245_seq_(closure.var44_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var43_filter.Current));
						pos++;
						return true;
					}
					state = 99;
					break;
				case 99:
					state = 101;
					Altova.Mapforce.MFEnumerator.Dispose(var43_filter);var43_filter = null;
					break;
				// Pass 21 uses states 101, 103 and 104, with var45_filter and var46.
				case 101:
					state = 103;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 106;
						break;
					}
					var45_filter = new seq2246_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 103:
					if (var45_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2247_seq_(closure.var46_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var45_filter.Current));
						pos++;
						return true;
					}
					state = 104;
					break;
				case 104:
					state = 106;
					Altova.Mapforce.MFEnumerator.Dispose(var45_filter);var45_filter = null;
					break;
				// Pass 22 uses states 106, 108 and 109, with var47_filter and var48.
				case 106:
					state = 108;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 111;
						break;
					}
					var47_filter = new seq2248_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 108:
					if (var47_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2249_seq_(closure.var48_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var47_filter.Current));
						pos++;
						return true;
					}
					state = 109;
					break;
				case 109:
					state = 111;
					Altova.Mapforce.MFEnumerator.Dispose(var47_filter);var47_filter = null;
					break;
				// Pass 23 uses states 111, 113 and 114, with var49_filter and var50.
				case 111:
					state = 113;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 116;
						break;
					}
					var49_filter = new seq2250_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 113:
					if (var49_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2251_seq_(closure.var50_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var49_filter.Current));
						pos++;
						return true;
					}
					state = 114;
					break;
				case 114:
					state = 116;
					Altova.Mapforce.MFEnumerator.Dispose(var49_filter);var49_filter = null;
					break;
				// Pass 24 uses states 116, 118 and 119, with var51_filter and var52.
				case 116:
					state = 118;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 121;
						break;
					}
					var51_filter = new seq2252_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 118:
					if (var51_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2253_seq_(closure.var52_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var51_filter.Current));
						pos++;
						return true;
					}
					state = 119;
					break;
				case 119:
					state = 121;
					Altova.Mapforce.MFEnumerator.Dispose(var51_filter);var51_filter = null;
					break;
				// Pass 25 uses states 121, 123 and 124, with var53_filter and var54. Empty input
				// jumps to 126.
				case 121:
					state = 123;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 126;
						break;
					}
					var53_filter = new seq2254_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 123:
					if (var53_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2255_seq_(closure.var54_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var53_filter.Current));
						pos++;
						return true;
					}
					state = 124;
					break;
				case 124:
					state = 126;
					Altova.Mapforce.MFEnumerator.Dispose(var53_filter);var53_filter = null;
					break;
				// Pass 26 uses states 126, 128 and 129, with var55_filter and var56.
				case 126:
					state = 128;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 131;
						break;
					}
					var55_filter = new seq2256_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 128:
					if (var55_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2257_seq_(closure.var56_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var55_filter.Current));
						pos++;
						return true;
					}
					state = 129;
					break;
				case 129:
					state = 131;
					Altova.Mapforce.MFEnumerator.Dispose(var55_filter);var55_filter = null;
					break;
				// Pass 27 uses states 131, 133 and 134, with var57_filter and var58.
				case 131:
					state = 133;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 136;
						break;
					}
					var57_filter = new seq2258_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 133:
					if (var57_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2259_seq_(closure.var58_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var57_filter.Current));
						pos++;
						return true;
					}
					state = 134;
					break;
				case 134:
					state = 136;
					Altova.Mapforce.MFEnumerator.Dispose(var57_filter);var57_filter = null;
					break;
				// Pass 28 uses states 136, 138 and 139. seq2260_filter pairs with seq2262_seq_,
				// skipping a number.
				case 136:
					state = 138;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 141;
						break;
					}
					var59_filter = new seq2260_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 138:
					if (var59_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2262_seq_(closure.var60_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var59_filter.Current));
						pos++;
						return true;
					}
					state = 139;
					break;
				case 139:
					state = 141;
					Altova.Mapforce.MFEnumerator.Dispose(var59_filter);var59_filter = null;
					break;
				// Pass 29 uses states 141, 143 and 144, with var61_filter and var62.
				case 141:
					state = 143;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 146;
						break;
					}
					var61_filter = new seq2263_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 143:
					if (var61_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2264_seq_(closure.var62_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var61_filter.Current));
						pos++;
						return true;
					}
					state = 144;
					break;
				case 144:
					state = 146;
					Altova.Mapforce.MFEnumerator.Dispose(var61_filter);var61_filter = null;
					break;
				// Pass 30 uses states 146, 148 and 149, with var63_filter and var64.
				case 146:
					state = 148;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 151;
						break;
					}
					var63_filter = new seq2265_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 148:
					if (var63_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2266_seq_(closure.var64_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var63_filter.Current));
						pos++;
						return true;
					}
					state = 149;
					break;
				case 149:
					state = 151;
					Altova.Mapforce.MFEnumerator.Dispose(var63_filter);var63_filter = null;
					break;
				// Pass 31 uses states 151, 153 and 154, with var65_filter and var66.
				case 151:
					state = 153;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 156;
						break;
					}
					var65_filter = new seq2267_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 153:
					if (var65_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2268_seq_(closure.var66_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var65_filter.Current));
						pos++;
						return true;
					}
					state = 154;
					break;
				case 154:
					state = 156;
					Altova.Mapforce.MFEnumerator.Dispose(var65_filter);var65_filter = null;
					break;
				// Pass 32 uses states 156, 158 and 159, with var67_filter and var68.
				case 156:
					state = 158;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 161;
						break;
					}
					var67_filter = new seq2269_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 158:
					if (var67_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2270_seq_(closure.var68_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var67_filter.Current));
						pos++;
						return true;
					}
					state = 159;
					break;
				case 159:
					state = 161;
					Altova.Mapforce.MFEnumerator.Dispose(var67_filter);var67_filter = null;
					break;
				// Pass 33 uses states 161, 163 and 164, with var69_filter and var70.
				case 161:
					state = 163;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 166;
						break;
					}
					var69_filter = new seq2271_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 163:
					if (var69_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2272_seq_(closure.var70_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var69_filter.Current));
						pos++;
						return true;
					}
					state = 164;
					break;
				case 164:
					state = 166;
					Altova.Mapforce.MFEnumerator.Dispose(var69_filter);var69_filter = null;
					break;
				// Pass 34 uses states 166, 168 and 169, with var71_filter and var72.
				case 166:
					state = 168;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 171;
						break;
					}
					var71_filter = new seq2273_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 168:
					if (var71_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2274_seq_(closure.var72_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var71_filter.Current));
						pos++;
						return true;
					}
					state = 169;
					break;
				case 169:
					state = 171;
					Altova.Mapforce.MFEnumerator.Dispose(var71_filter);var71_filter = null;
					break;
				// Pass 35 uses states 171, 173 and 174, with var73_filter and var74.
				case 171:
					state = 173;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 176;
						break;
					}
					var73_filter = new seq2275_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 173:
					if (var73_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2276_seq_(closure.var74_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var73_filter.Current));
						pos++;
						return true;
					}
					state = 174;
					break;
				case 174:
					state = 176;
					Altova.Mapforce.MFEnumerator.Dispose(var73_filter);var73_filter = null;
					break;
				// Pass 36 uses states 176, 178 and 179, with var75_filter and var76.
				case 176:
					state = 178;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 181;
						break;
					}
					var75_filter = new seq2277_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 178:
					if (var75_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2278_seq_(closure.var76_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var75_filter.Current));
						pos++;
						return true;
					}
					state = 179;
					break;
				case 179:
					state = 181;
					Altova.Mapforce.MFEnumerator.Dispose(var75_filter);var75_filter = null;
					break;
				// Pass 37 uses states 181, 183 and 184, with var77_filter and var78.
				case 181:
					state = 183;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 186;
						break;
					}
					var77_filter = new seq2279_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 183:
					if (var77_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2280_seq_(closure.var78_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var77_filter.Current));
						pos++;
						return true;
					}
					state = 184;
					break;
				case 184:
					state = 186;
					Altova.Mapforce.MFEnumerator.Dispose(var77_filter);var77_filter = null;
					break;
				// Pass 38 uses states 186, 188 and 189, with var79_filter and var80.
				case 186:
					state = 188;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 191;
						break;
					}
					var79_filter = new seq2281_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 188:
					if (var79_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2282_seq_(closure.var80_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var79_filter.Current));
						pos++;
						return true;
					}
					state = 189;
					break;
				case 189:
					state = 191;
					Altova.Mapforce.MFEnumerator.Dispose(var79_filter);var79_filter = null;
					break;
				// Pass 39 uses states 191, 193 and 194, with var81_filter and var82.
				case 191:
					state = 193;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 196;
						break;
					}
					var81_filter = new seq2283_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 193:
					if (var81_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2284_seq_(closure.var82_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var81_filter.Current));
						pos++;
						return true;
					}
					state = 194;
					break;
				case 194:
					state = 196;
					Altova.Mapforce.MFEnumerator.Dispose(var81_filter);var81_filter = null;
					break;
				// Pass 40 uses states 196, 198 and 199, with var83_filter and var84: 2n+3 = 83 and
				// 2n+4 = 84.
				case 196:
					state = 198;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 201;
						break;
					}
					var83_filter = new seq2285_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 198:
					if (var83_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2286_seq_(closure.var84_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var83_filter.Current));
						pos++;
						return true;
					}
					state = 199;
					break;
				case 199:
					state = 201;
					Altova.Mapforce.MFEnumerator.Dispose(var83_filter);var83_filter = null;
					break;
				// Pass 41 uses states 201, 203 and 204, with var85_filter and var86.
				case 201:
					state = 203;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 206;
						break;
					}
					var85_filter = new seq2287_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 203:
					if (var85_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2288_seq_(closure.var86_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var85_filter.Current));
						pos++;
						return true;
					}
					state = 204;
					break;
				case 204:
					state = 206;
					Altova.Mapforce.MFEnumerator.Dispose(var85_filter);var85_filter = null;
					break;
				// Pass 42 uses states 206, 208 and 209, with var87_filter and var88.
				case 206:
					state = 208;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 211;
						break;
					}
					var87_filter = new seq2289_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 208:
					if (var87_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2290_seq_(closure.var88_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var87_filter.Current));
						pos++;
						return true;
					}
					state = 209;
					break;
				case 209:
					state = 211;
					Altova.Mapforce.MFEnumerator.Dispose(var87_filter);var87_filter = null;
					break;
				// Pass 43 uses states 211, 213 and 214. seq2291_filter pairs with seq2293_seq_.
				case 211:
					state = 213;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 216;
						break;
					}
					var89_filter = new seq2291_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 213:
					if (var89_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2293_seq_(closure.var90_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var89_filter.Current));
						pos++;
						return true;
					}
					state = 214;
					break;
				case 214:
					state = 216;
					Altova.Mapforce.MFEnumerator.Dispose(var89_filter);var89_filter = null;
					break;
				// Pass 44 uses states 216, 218 and 219, with var91_filter and var92.
				case 216:
					state = 218;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 221;
						break;
					}
					var91_filter = new seq2294_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 218:
					if (var91_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2295_seq_(closure.var92_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var91_filter.Current));
						pos++;
						return true;
					}
					state = 219;
					break;
				case 219:
					state = 221;
					Altova.Mapforce.MFEnumerator.Dispose(var91_filter);var91_filter = null;
					break;
				// Pass 45 uses states 221, 223 and 224. seq2296_filter pairs with seq2298_seq_.
				case 221:
					state = 223;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 226;
						break;
					}
					var93_filter = new seq2296_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 223:
					if (var93_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2298_seq_(closure.var94_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var93_filter.Current));
						pos++;
						return true;
					}
					state = 224;
					break;
				case 224:
					state = 226;
					Altova.Mapforce.MFEnumerator.Dispose(var93_filter);var93_filter = null;
					break;
				// Pass 46 uses states 226, 228 and 229, with var95_filter and var96.
				case 226:
					state = 228;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 231;
						break;
					}
					var95_filter = new seq2299_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 228:
					if (var95_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2300_seq_(closure.var96_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var95_filter.Current));
						pos++;
						return true;
					}
					state = 229;
					break;
				case 229:
					state = 231;
					Altova.Mapforce.MFEnumerator.Dispose(var95_filter);var95_filter = null;
					break;
				// Pass 47 uses states 231, 233 and 234, with var97_filter and var98.
				case 231:
					state = 233;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 236;
						break;
					}
					var97_filter = new seq2301_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 233:
					if (var97_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2302_seq_(closure.var98_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var97_filter.Current));
						pos++;
						return true;
					}
					state = 234;
					break;
				case 234:
					state = 236;
					Altova.Mapforce.MFEnumerator.Dispose(var97_filter);var97_filter = null;
					break;
				// Pass 48 uses states 236, 238 and 239, with var99_filter and var100.
				case 236:
					state = 238;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 241;
						break;
					}
					var99_filter = new seq2303_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 238:
					if (var99_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2304_seq_(closure.var100_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var99_filter.Current));
						pos++;
						return true;
					}
					state = 239;
					break;
				case 239:
					state = 241;
					Altova.Mapforce.MFEnumerator.Dispose(var99_filter);var99_filter = null;
					break;
				// Pass 49 uses states 241, 243 and 244, with var101_filter and var102.
				case 241:
					state = 243;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 246;
						break;
					}
					var101_filter = new seq2305_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 243:
					if (var101_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2306_seq_(closure.var102_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var101_filter.Current));
						pos++;
						return true;
					}
					state = 244;
					break;
				case 244:
					state = 246;
					Altova.Mapforce.MFEnumerator.Dispose(var101_filter);var101_filter = null;
					break;
				// Pass 50 uses states 246, 248 and 249. seq2307_filter pairs with seq2309_seq_.
				case 246:
					state = 248;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 251;
						break;
					}
					var103_filter = new seq2307_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 248:
					if (var103_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2309_seq_(closure.var104_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var103_filter.Current));
						pos++;
						return true;
					}
					state = 249;
					break;
				case 249:
					state = 251;
					Altova.Mapforce.MFEnumerator.Dispose(var103_filter);var103_filter = null;
					break;
				// Pass 51 uses states 251, 253 and 254, with var105_filter and var106.
				case 251:
					state = 253;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 256;
						break;
					}
					var105_filter = new seq2310_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 253:
					if (var105_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2311_seq_(closure.var106_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var105_filter.Current));
						pos++;
						return true;
					}
					state = 254;
					break;
				case 254:
					state = 256;
					Altova.Mapforce.MFEnumerator.Dispose(var105_filter);var105_filter = null;
					break;
				// Pass 52 uses states 256, 258 and 259, with var107_filter and var108.
				case 256:
					state = 258;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 261;
						break;
					}
					var107_filter = new seq2312_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 258:
					if (var107_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2313_seq_(closure.var108_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var107_filter.Current));
						pos++;
						return true;
					}
					state = 259;
					break;
				case 259:
					state = 261;
					Altova.Mapforce.MFEnumerator.Dispose(var107_filter);var107_filter = null;
					break;
				// Pass 53 uses states 261, 263 and 264, with var109_filter and var110.
				case 261:
					state = 263;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 266;
						break;
					}
					var109_filter = new seq2314_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 263:
					if (var109_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2315_seq_(closure.var110_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var109_filter.Current));
						pos++;
						return true;
					}
					state = 264;
					break;
				case 264:
					state = 266;
					Altova.Mapforce.MFEnumerator.Dispose(var109_filter);var109_filter = null;
					break;
				// Pass 54 uses states 266, 268 and 269, with var111_filter and var112.
				case 266:
					state = 268;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 271;
						break;
					}
					var111_filter = new seq2316_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 268:
					if (var111_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2317_seq_(closure.var112_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var111_filter.Current));
						pos++;
						return true;
					}
					state = 269;
					break;
				case 269:
					state = 271;
					Altova.Mapforce.MFEnumerator.Dispose(var111_filter);var111_filter = null;
					break;
				// Pass 55 uses states 271, 273 and 274, with var113_filter and var114.
				case 271:
					state = 273;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 276;
						break;
					}
					var113_filter = new seq2318_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 273:
					if (var113_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2319_seq_(closure.var114_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var113_filter.Current));
						pos++;
						return true;
					}
					state = 274;
					break;
				case 274:
					state = 276;
					Altova.Mapforce.MFEnumerator.Dispose(var113_filter);var113_filter = null;
					break;
				// Pass 56 uses states 276, 278 and 279, with var115_filter and var116.
				case 276:
					state = 278;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 281;
						break;
					}
					var115_filter = new seq2320_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 278:
					if (var115_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2321_seq_(closure.var116_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var115_filter.Current));
						pos++;
						return true;
					}
					state = 279;
					break;
				case 279:
					state = 281;
					Altova.Mapforce.MFEnumerator.Dispose(var115_filter);var115_filter = null;
					break;
				// Pass 57 uses states 281, 283 and 284, with var117_filter and var118.
				case 281:
					state = 283;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 286;
						break;
					}
					var117_filter = new seq2322_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 283:
					if (var117_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2323_seq_(closure.var118_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var117_filter.Current));
						pos++;
						return true;
					}
					state = 284;
					break;
				case 284:
					state = 286;
					Altova.Mapforce.MFEnumerator.Dispose(var117_filter);var117_filter = null;
					break;
				// Pass 58 uses states 286, 288 and 289, with var119_filter and var120.
				case 286:
					state = 288;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 291;
						break;
					}
					var119_filter = new seq2324_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 288:
					if (var119_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2325_seq_(closure.var120_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var119_filter.Current));
						pos++;
						return true;
					}
					state = 289;
					break;
				case 289:
					state = 291;
					Altova.Mapforce.MFEnumerator.Dispose(var119_filter);var119_filter = null;
					break;
				// Pass 59 uses states 291, 293 and 294, with var121_filter and var122.
				case 291:
					state = 293;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 296;
						break;
					}
					var121_filter = new seq2326_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 293:
					if (var121_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2327_seq_(closure.var122_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var121_filter.Current));
						pos++;
						return true;
					}
					state = 294;
					break;
				case 294:
					state = 296;
					Altova.Mapforce.MFEnumerator.Dispose(var121_filter);var121_filter = null;
					break;
				// Pass 60 uses states 296, 298 and 299, with var123_filter and var124.
				case 296:
					state = 298;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 301;
						break;
					}
					var123_filter = new seq2328_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 298:
					if (var123_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2329_seq_(closure.var124_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var123_filter.Current));
						pos++;
						return true;
					}
					state = 299;
					break;
				case 299:
					state = 301;
					Altova.Mapforce.MFEnumerator.Dispose(var123_filter);var123_filter = null;
					break;
				// Pass 61 uses states 301, 303 and 304, with var125_filter and var126.
				case 301:
					state = 303;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 306;
						break;
					}
					var125_filter = new seq2330_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 303:
					if (var125_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2331_seq_(closure.var126_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var125_filter.Current));
						pos++;
						return true;
					}
					state = 304;
					break;
				case 304:
					state = 306;
					Altova.Mapforce.MFEnumerator.Dispose(var125_filter);var125_filter = null;
					break;
				// Pass 62 uses states 306, 308 and 309, with var127_filter and var128.
				case 306:
					state = 308;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 311;
						break;
					}
					var127_filter = new seq2332_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 308:
					if (var127_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2333_seq_(closure.var128_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var127_filter.Current));
						pos++;
						return true;
					}
					state = 309;
					break;
				case 309:
					state = 311;
					Altova.Mapforce.MFEnumerator.Dispose(var127_filter);var127_filter = null;
					break;
				// Pass 63 uses states 311, 313 and 314, with var129_filter and var130.
				case 311:
					state = 313;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 316;
						break;
					}
					var129_filter = new seq2334_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 313:
					if (var129_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2335_seq_(closure.var130_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var129_filter.Current));
						pos++;
						return true;
					}
					state = 314;
					break;
				case 314:
					state = 316;
					Altova.Mapforce.MFEnumerator.Dispose(var129_filter);var129_filter = null;
					break;
				// Pass 64 uses states 316, 318 and 319, with var131_filter and var132.
				case 316:
					state = 318;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 321;
						break;
					}
					var131_filter = new seq2336_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 318:
					if (var131_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2337_seq_(closure.var132_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var131_filter.Current));
						pos++;
						return true;
					}
					state = 319;
					break;
				case 319:
					state = 321;
					Altova.Mapforce.MFEnumerator.Dispose(var131_filter);var131_filter = null;
					break;
				// Pass 65 uses states 321, 323 and 324, with var133_filter and var134.
				case 321:
					state = 323;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 326;
						break;
					}
					var133_filter = new seq2338_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 323:
					if (var133_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2339_seq_(closure.var134_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var133_filter.Current));
						pos++;
						return true;
					}
					state = 324;
					break;
				case 324:
					state = 326;
					Altova.Mapforce.MFEnumerator.Dispose(var133_filter);var133_filter = null;
					break;
				// Pass 66 uses states 326, 328 and 329. seq2340_filter pairs with seq2342_seq_.
				case 326:
					state = 328;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 331;
						break;
					}
					var135_filter = new seq2340_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 328:
					if (var135_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2342_seq_(closure.var136_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var135_filter.Current));
						pos++;
						return true;
					}
					state = 329;
					break;
				case 329:
					state = 331;
					Altova.Mapforce.MFEnumerator.Dispose(var135_filter);var135_filter = null;
					break;
				// Pass 67 uses states 331, 333 and 334. seq2343_filter pairs with seq2345_seq_.
				case 331:
					state = 333;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 336;
						break;
					}
					var137_filter = new seq2343_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 333:
					if (var137_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2345_seq_(closure.var138_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var137_filter.Current));
						pos++;
						return true;
					}
					state = 334;
					break;
				case 334:
					state = 336;
					Altova.Mapforce.MFEnumerator.Dispose(var137_filter);var137_filter = null;
					break;
				// Pass 68 uses states 336, 338 and 339. seq2346_filter pairs with seq2348_seq_.
				case 336:
					state = 338;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 341;
						break;
					}
					var139_filter = new seq2346_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 338:
					if (var139_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2348_seq_(closure.var140_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var139_filter.Current));
						pos++;
						return true;
					}
					state = 339;
					break;
				case 339:
					state = 341;
					Altova.Mapforce.MFEnumerator.Dispose(var139_filter);var139_filter = null;
					break;
				// Pass 69 uses states 341, 343 and 344. seq2349_filter pairs with seq2351_seq_.
				case 341:
					state = 343;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 346;
						break;
					}
					var141_filter = new seq2349_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 343:
					if (var141_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2351_seq_(closure.var142_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var141_filter.Current));
						pos++;
						return true;
					}
					state = 344;
					break;
				case 344:
					state = 346;
					Altova.Mapforce.MFEnumerator.Dispose(var141_filter);var141_filter = null;
					break;
				// Pass 70 uses states 346, 348 and 349, with var143_filter and var144.
				case 346:
					state = 348;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 351;
						break;
					}
					var143_filter = new seq2352_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 348:
					if (var143_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2353_seq_(closure.var144_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var143_filter.Current));
						pos++;
						return true;
					}
					state = 349;
					break;
				case 349:
					state = 351;
					Altova.Mapforce.MFEnumerator.Dispose(var143_filter);var143_filter = null;
					break;
				// Pass 71 uses states 351, 353 and 354, with var145_filter and var146.
				case 351:
					state = 353;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 356;
						break;
					}
					var145_filter = new seq2354_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 353:
					if (var145_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2355_seq_(closure.var146_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var145_filter.Current));
						pos++;
						return true;
					}
					state = 354;
					break;
				case 354:
					state = 356;
					Altova.Mapforce.MFEnumerator.Dispose(var145_filter);var145_filter = null;
					break;
				// Pass 72 uses states 356, 358 and 359, with var147_filter and var148. Its
				// disposal hands over to the last pass at 361.
				case 356:
					state = 358;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						state = 361;
						break;
					}
					var147_filter = new seq2356_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 358:
					if (var147_filter.MoveNext())
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2357_seq_(closure.var148_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var147_filter.Current));
						pos++;
						return true;
					}
					state = 359;
					break;
				case 359:
					state = 361;
					Altova.Mapforce.MFEnumerator.Dispose(var147_filter);var147_filter = null;
					break;
				// Pass 73 uses states 361, 363 and 364. It is the last pass, so its exits lead to
				// state 0 instead of a further start state.
				case 361:
					state = 363;
					if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
					{
						// Unlike every earlier pass, an empty input here ends the whole sequence:
						// state 0 stops the loop, and false goes straight back to the caller.
						state = 0;
						return false;
					}
					var149_filter = new seq2358_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				case 363:
					if (var149_filter.MoveNext())
					{
						// var150 fits 2n+4 for n = 73, the highest closure value any pass uses.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2359_seq_(closure.var150_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode)var149_filter.Current));
						pos++;
						return true;
					}
					state = 364;
					break;
				case 364:
					// Setting state to 0 before disposing marks the sequence as ended, so later
					// calls skip the loop entirely.
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var149_filter);var149_filter = null;
					// Returns false after the last filter is released, ending enumeration from
					// this final pass.
					return false;
				}
				}
				// Reached only when state is already 0 on entry, after the sequence has ended.
				// Repeated calls keep returning false without touching any filter.
				return false;
			}
		}
	}
	}
}
