/*
 * Lazily builds a sequence of new elements, one per call to MoveNext, by walking a fixed chain of
 * 67 blocks inside the nested Enumerator of seq1946_join. Sixty-three blocks each run the same
 * FilterElements lookup for the ITR4 qualified name under the first node of
 * closure.var1_filter_elements_qname. The last four blocks each walk a seqNNNN_filter built from
 * that whole sequence. Every item is an element named closure.var3_create_qname, whose content
 * object gets a block-specific attribute name, the shared closure.var5_create_attribute_qname and
 * the node just reached. The integer state field keeps the place between calls, so items come out
 * grouped by block in block order, and pos rises by one per item.
 */
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region List buffers
		private partial class seq1946_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MoveNext
				/// <summary>
				/// Advances to the next output element and returns true with it in current, or
				/// returns false once all 67 blocks are spent. Each call resumes at the state
				/// stored by the previous call and runs until it can hand out one item or reaches
				/// the end. All working enumerators live in fields, so nothing from a block's walk
				/// is lost when the method returns in the middle of it.
				/// </summary>
				public bool MoveNext()
				{
					// A state of 0 means finished, so a call made after the end skips the loop. A
					// break inside the switch only leaves the switch, so the loop re-dispatches on
					// the new state within the same call; only a return hands control back to the
					// caller.
					while (state != 0)
					{
						switch (state)
						{
						// Block 1 entry. Each block owns three states counted from its entry state
						// s: s opens the walk, s+2 steps through it, s+3 disposes it, and s+5 is
						// the next block's entry. The numbers in between are never assigned in
						// this method.
						case 1:
							// Exists is tested before First is used, so First is never reached for
							// an empty sequence. On empty, this block yields nothing and control
							// goes to state 6, block 2's entry, within the same call.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								break;
							}
							// Opens a fresh enumerator over the FilterElements result for the ITR4
							// qualified name under the first node of the sequence. Only that first
							// node is consulted; any further nodes in var1 play no part in this
							// block. The enumerator is stored in a field rather than a local
							// because MoveNext returns in the middle of the walk and must find it
							// again on the next call.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							// Switches to the stepping state. The break only leaves the switch, so
							// the first item of this block can be produced in the same call that
							// opened the enumerator.
							state = 3;
							break;
						case 3:
							// When the enumerator runs out, control goes to cleanup state 4 rather
							// than straight to the next block, so this enumerator is disposed
							// before another one is opened.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 4;
								break;
							}
							// Builds the output item: a new element named by
							// closure.var3_create_qname, with content from seq1947_seq_ given this
							// block's attribute name var4, the shared var5 and the node just
							// reached. The state stays 3, so the next call resumes by advancing
							// this same enumerator.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1947_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
							// pos counts the items handed out, one per successful return. With two
							// matching nodes, block 1 raises it by 2 over two calls.
							pos++;
							return true;
						case 4:
							// Releases the exhausted enumerator and clears the field so the
							// finished object is not held for the rest of the walk.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							// The empty path and the exhausted path both meet at state 6, so block
							// 2 runs next either way.
							state = 6;
							break;
						// Block 2 (states 6, 8, 9) checks var1 again and, if it is not empty,
						// repeats block 1's lookup from scratch. Each node block 1 visited is
						// therefore visited again here, now paired with var7 and seq1948_seq_.
						// With c matching nodes this block yields items c+1 to 2c of the whole
						// sequence.
						case 6:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								break;
							}
							// This is a new FilterElements call, not a replay of var2: the lookup
							// is evaluated again, and its result is walked through its own field,
							// var6.
							var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 8;
							break;
						case 8:
							if (!var6_filter_elements_qname.MoveNext())
							{
								state = 9;
								break;
							}
							// The element name var3 and the shared var5 are the same as in block
							// 1; only var7 and seq1948_seq_ change.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1948_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current));
							pos++;
							return true;
						case 9:
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
							var6_filter_elements_qname = null;
							state = 11;
							break;
						// Block 3 (entry 11, step 13, cleanup 14, next 16) opens var8 over the
						// same lookup and pairs each node with var9 and seq1949_seq_. With c = 2
						// matching nodes, blocks 1 and 2 have already produced 4 items, so this
						// block yields items 5 and 6.
						case 11:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 16;
								break;
							}
							var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 13;
							break;
						case 13:
							if (!var8_filter_elements_qname.MoveNext())
							{
								state = 14;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1949_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter_elements_qname.Current));
							pos++;
							return true;
						case 14:
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
							var8_filter_elements_qname = null;
							state = 16;
							break;
						// Block N has entry state 5N−4, so entry 16 is block 4: (16+4)/5 = 4. It
						// walks var10 and builds each item with var11 and seq1950_seq_. On an
						// empty var1 it jumps to 21.
						case 16:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 21;
								break;
							}
							var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 18;
							break;
						case 18:
							if (!var10_filter_elements_qname.MoveNext())
							{
								state = 19;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1950_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter_elements_qname.Current));
							pos++;
							return true;
						case 19:
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
							var10_filter_elements_qname = null;
							state = 21;
							break;
						// Block 5 (entry 21) pairs var13 with seq1951_seq_ over enumerator var12.
						// Because Exists is checked again here, an empty var1 at this point makes
						// the block yield nothing and go to 26.
						case 21:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 26;
								break;
							}
							var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 23;
							break;
						case 23:
							if (!var12_filter_elements_qname.MoveNext())
							{
								state = 24;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1951_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current));
							pos++;
							return true;
						case 24:
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
							var12_filter_elements_qname = null;
							state = 26;
							break;
						// Block 6 (entry 26, step 28, cleanup 29) walks var14 and builds items
						// with var15 and seq1952_seq_. With c = 2, its items are numbers 11 and 12
						// of the sequence.
						case 26:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 31;
								break;
							}
							var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 28;
							break;
						case 28:
							if (!var14_filter_elements_qname.MoveNext())
							{
								state = 29;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1952_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current));
							pos++;
							return true;
						case 29:
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
							var14_filter_elements_qname = null;
							state = 31;
							break;
						// Block 7 (entry 31) reuses the first-node lookup through var16. Each node
						// found becomes an element whose content comes from seq1953_seq_ with
						// var17 and the shared var5.
						case 31:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 36;
								break;
							}
							var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 33;
							break;
						case 33:
							if (!var16_filter_elements_qname.MoveNext())
							{
								state = 34;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1953_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
							pos++;
							return true;
						case 34:
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							state = 36;
							break;
						// Block 8 (entry 36, next 41) walks var18. Each element gets var19 and
						// seq1954_seq_; every node matched in block 1 shows up here again as a new
						// element.
						case 36:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 41;
								break;
							}
							var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 38;
							break;
						case 38:
							if (!var18_filter_elements_qname.MoveNext())
							{
								state = 39;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1954_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current));
							pos++;
							return true;
						case 39:
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
							var18_filter_elements_qname = null;
							state = 41;
							break;
						// Block 9 (entry 41) runs the lookup once more into var20 and builds items
						// from var21 with seq1955_seq_. It disposes var20 at state 44 before
						// moving on.
						case 41:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 46;
								break;
							}
							var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 43;
							break;
						case 43:
							if (!var20_filter_elements_qname.MoveNext())
							{
								state = 44;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1955_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current));
							pos++;
							return true;
						case 44:
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
							var20_filter_elements_qname = null;
							state = 46;
							break;
						// Block 10 (entry 46) walks var22 with var23 and seq1956_seq_. Worked case
						// with c = 3 matching nodes: nine earlier blocks gave 27 items, so this
						// block yields items 28 to 30.
						case 46:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 51;
								break;
							}
							var22_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 48;
							break;
						case 48:
							if (!var22_filter_elements_qname.MoveNext())
							{
								state = 49;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1956_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var22_filter_elements_qname.Current));
							pos++;
							return true;
						case 49:
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname);
							var22_filter_elements_qname = null;
							state = 51;
							break;
						// Block 11 (entry 51, step 53, cleanup 54) walks var24. Items use var25
						// with seq1957_seq_, and control then goes to entry 56.
						case 51:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 56;
								break;
							}
							var24_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 53;
							break;
						case 53:
							if (!var24_filter_elements_qname.MoveNext())
							{
								state = 54;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1957_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var24_filter_elements_qname.Current));
							pos++;
							return true;
						case 54:
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter_elements_qname);
							var24_filter_elements_qname = null;
							state = 56;
							break;
						// Block 12 (entry 56) walks var26 and pairs each node with var27 through
						// seq1958_seq_. A call that returns from state 58 resumes there on the
						// next call.
						case 56:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 61;
								break;
							}
							var26_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 58;
							break;
						case 58:
							if (!var26_filter_elements_qname.MoveNext())
							{
								state = 59;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1958_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var26_filter_elements_qname.Current));
							pos++;
							return true;
						case 59:
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter_elements_qname);
							var26_filter_elements_qname = null;
							state = 61;
							break;
						// Block 13 (entry 61) walks var28 and builds items with var29 and
						// seq1959_seq_. If the lookup finds no node, states 61, 63 and 64 pass in
						// one call and control reaches 66 without yielding anything.
						case 61:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 66;
								break;
							}
							var28_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 63;
							break;
						case 63:
							if (!var28_filter_elements_qname.MoveNext())
							{
								state = 64;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1959_seq_(closure.var29_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var28_filter_elements_qname.Current));
							pos++;
							return true;
						case 64:
							Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname);
							var28_filter_elements_qname = null;
							state = 66;
							break;
						// Block 14 (entry 66) walks var30 and builds items with var31 and
						// seq1960_seq_. With c = 1, this block yields exactly item 14.
						case 66:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 71;
								break;
							}
							var30_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 68;
							break;
						case 68:
							if (!var30_filter_elements_qname.MoveNext())
							{
								state = 69;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1960_seq_(closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var30_filter_elements_qname.Current));
							pos++;
							return true;
						case 69:
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
							var30_filter_elements_qname = null;
							state = 71;
							break;
						// Block 15 (entry 71, next 76) walks var32 and builds items with var33 and
						// seq1961_seq_. The shared var3 name and var5 attribute are the same for
						// every block.
						case 71:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 76;
								break;
							}
							var32_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 73;
							break;
						case 73:
							if (!var32_filter_elements_qname.MoveNext())
							{
								state = 74;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1961_seq_(closure.var33_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var32_filter_elements_qname.Current));
							pos++;
							return true;
						case 74:
							Altova.Mapforce.MFEnumerator.Dispose(var32_filter_elements_qname);
							var32_filter_elements_qname = null;
							state = 76;
							break;
						// Block 16 (entry 76) opens var34 and builds items with var35 and
						// seq1962_seq_. Its enumerator is released at state 79.
						case 76:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 81;
								break;
							}
							var34_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 78;
							break;
						case 78:
							if (!var34_filter_elements_qname.MoveNext())
							{
								state = 79;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1962_seq_(closure.var35_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var34_filter_elements_qname.Current));
							pos++;
							return true;
						case 79:
							Altova.Mapforce.MFEnumerator.Dispose(var34_filter_elements_qname);
							var34_filter_elements_qname = null;
							state = 81;
							break;
						// Block 17 (entry 81) walks var36. Each item's content comes from
						// seq1963_seq_ given var37, var5 and the node reached.
						case 81:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 86;
								break;
							}
							var36_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 83;
							break;
						case 83:
							if (!var36_filter_elements_qname.MoveNext())
							{
								state = 84;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1963_seq_(closure.var37_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var36_filter_elements_qname.Current));
							pos++;
							return true;
						case 84:
							Altova.Mapforce.MFEnumerator.Dispose(var36_filter_elements_qname);
							var36_filter_elements_qname = null;
							state = 86;
							break;
						// Block 18 (entry 86, step 88) walks var38 and builds items with var39 and
						// seq1964_seq_. Cleanup at 89 then leads to entry 91.
						case 86:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 91;
								break;
							}
							var38_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 88;
							break;
						case 88:
							if (!var38_filter_elements_qname.MoveNext())
							{
								state = 89;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1964_seq_(closure.var39_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var38_filter_elements_qname.Current));
							pos++;
							return true;
						case 89:
							Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname);
							var38_filter_elements_qname = null;
							state = 91;
							break;
						// Block 19 (entry 91) walks var40 and builds items with var41 and
						// seq1965_seq_. With c = 2, the items before it number 36, so it yields
						// items 37 and 38.
						case 91:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 96;
								break;
							}
							var40_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 93;
							break;
						case 93:
							if (!var40_filter_elements_qname.MoveNext())
							{
								state = 94;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1965_seq_(closure.var41_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var40_filter_elements_qname.Current));
							pos++;
							return true;
						case 94:
							Altova.Mapforce.MFEnumerator.Dispose(var40_filter_elements_qname);
							var40_filter_elements_qname = null;
							state = 96;
							break;
						// Block 20 (entry 96, since 5·20−4 = 96) walks var42 and builds items with
						// var43 and seq1966_seq_.
						case 96:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 101;
								break;
							}
							var42_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 98;
							break;
						case 98:
							if (!var42_filter_elements_qname.MoveNext())
							{
								state = 99;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1966_seq_(closure.var43_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var42_filter_elements_qname.Current));
							pos++;
							return true;
						case 99:
							Altova.Mapforce.MFEnumerator.Dispose(var42_filter_elements_qname);
							var42_filter_elements_qname = null;
							state = 101;
							break;
						// Block 21 (entry 101) walks var44 and builds items with var45 and
						// seq1967_seq_. If var1 is empty it jumps to 106 and yields nothing.
						case 101:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 106;
								break;
							}
							var44_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 103;
							break;
						case 103:
							if (!var44_filter_elements_qname.MoveNext())
							{
								state = 104;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1967_seq_(closure.var45_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var44_filter_elements_qname.Current));
							pos++;
							return true;
						case 104:
							Altova.Mapforce.MFEnumerator.Dispose(var44_filter_elements_qname);
							var44_filter_elements_qname = null;
							state = 106;
							break;
						// Block 22 (entry 106) walks var46 and builds items with var47 and
						// seq1968_seq_, resuming at 108 between calls.
						case 106:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 111;
								break;
							}
							var46_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 108;
							break;
						case 108:
							if (!var46_filter_elements_qname.MoveNext())
							{
								state = 109;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1968_seq_(closure.var47_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var46_filter_elements_qname.Current));
							pos++;
							return true;
						case 109:
							Altova.Mapforce.MFEnumerator.Dispose(var46_filter_elements_qname);
							var46_filter_elements_qname = null;
							state = 111;
							break;
						// Block 23 (entry 111) walks var48 and builds items with var49 and
						// seq1969_seq_. Cleanup at 114 disposes var48 and clears it before entry
						// 116.
						case 111:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 116;
								break;
							}
							var48_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 113;
							break;
						case 113:
							if (!var48_filter_elements_qname.MoveNext())
							{
								state = 114;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1969_seq_(closure.var49_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var48_filter_elements_qname.Current));
							pos++;
							return true;
						case 114:
							Altova.Mapforce.MFEnumerator.Dispose(var48_filter_elements_qname);
							var48_filter_elements_qname = null;
							state = 116;
							break;
						// Block 24 (entry 116) walks var50 and builds items with var51 and
						// seq1970_seq_. With c = 3, 69 items precede it, so it yields items 70 to
						// 72.
						case 116:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 121;
								break;
							}
							var50_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 118;
							break;
						case 118:
							if (!var50_filter_elements_qname.MoveNext())
							{
								state = 119;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1970_seq_(closure.var51_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var50_filter_elements_qname.Current));
							pos++;
							return true;
						case 119:
							Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname);
							var50_filter_elements_qname = null;
							state = 121;
							break;
						// Block 25 (entry 121) walks var52 and builds items with var53 and
						// seq1971_seq_.
						case 121:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 126;
								break;
							}
							var52_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 123;
							break;
						case 123:
							if (!var52_filter_elements_qname.MoveNext())
							{
								state = 124;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1971_seq_(closure.var53_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var52_filter_elements_qname.Current));
							pos++;
							return true;
						case 124:
							Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname);
							var52_filter_elements_qname = null;
							state = 126;
							break;
						// Block 26 (entry 126, step 128, cleanup 129) walks var54 and builds items
						// with var55 and seq1972_seq_.
						case 126:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 131;
								break;
							}
							var54_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 128;
							break;
						case 128:
							if (!var54_filter_elements_qname.MoveNext())
							{
								state = 129;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1972_seq_(closure.var55_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var54_filter_elements_qname.Current));
							pos++;
							return true;
						case 129:
							Altova.Mapforce.MFEnumerator.Dispose(var54_filter_elements_qname);
							var54_filter_elements_qname = null;
							state = 131;
							break;
						// Block 27 (entry 131) walks var56 and builds items with var57 and
						// seq1973_seq_. Like every lookup block, it reads only the first node of
						// var1.
						case 131:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 136;
								break;
							}
							var56_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 133;
							break;
						case 133:
							if (!var56_filter_elements_qname.MoveNext())
							{
								state = 134;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1973_seq_(closure.var57_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var56_filter_elements_qname.Current));
							pos++;
							return true;
						case 134:
							Altova.Mapforce.MFEnumerator.Dispose(var56_filter_elements_qname);
							var56_filter_elements_qname = null;
							state = 136;
							break;
						// Block 28 (entry 136) walks var58 and builds items with var59 and
						// seq1974_seq_, then moves to entry 141.
						case 136:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 141;
								break;
							}
							var58_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 138;
							break;
						case 138:
							if (!var58_filter_elements_qname.MoveNext())
							{
								state = 139;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1974_seq_(closure.var59_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var58_filter_elements_qname.Current));
							pos++;
							return true;
						case 139:
							Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
							var58_filter_elements_qname = null;
							state = 141;
							break;
						// Block 29 (entry 141) walks var60 and builds items with var61 and
						// seq1975_seq_. With c = 1, this block yields item 29.
						case 141:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 146;
								break;
							}
							var60_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 143;
							break;
						case 143:
							if (!var60_filter_elements_qname.MoveNext())
							{
								state = 144;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1975_seq_(closure.var61_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var60_filter_elements_qname.Current));
							pos++;
							return true;
						case 144:
							Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
							var60_filter_elements_qname = null;
							state = 146;
							break;
						// Block 30 (entry 146) walks var62 and builds items with var63 and
						// seq1976_seq_. It disposes var62 at state 149.
						case 146:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 151;
								break;
							}
							var62_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 148;
							break;
						case 148:
							if (!var62_filter_elements_qname.MoveNext())
							{
								state = 149;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1976_seq_(closure.var63_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var62_filter_elements_qname.Current));
							pos++;
							return true;
						case 149:
							Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
							var62_filter_elements_qname = null;
							state = 151;
							break;
						// Block 31 (entry 151) walks var64 and builds items with var65 and
						// seq1977_seq_.
						case 151:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 156;
								break;
							}
							var64_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 153;
							break;
						case 153:
							if (!var64_filter_elements_qname.MoveNext())
							{
								state = 154;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1977_seq_(closure.var65_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var64_filter_elements_qname.Current));
							pos++;
							return true;
						case 154:
							Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname);
							var64_filter_elements_qname = null;
							state = 156;
							break;
						// Block 32 (entry 156) walks var66 and builds items with var67 and
						// seq1978_seq_. Stepping happens at 158.
						case 156:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 161;
								break;
							}
							var66_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 158;
							break;
						case 158:
							if (!var66_filter_elements_qname.MoveNext())
							{
								state = 159;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1978_seq_(closure.var67_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var66_filter_elements_qname.Current));
							pos++;
							return true;
						case 159:
							Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname);
							var66_filter_elements_qname = null;
							state = 161;
							break;
						// Block 33 (entry 161) walks var68 and builds items with var69 and
						// seq1979_seq_. With c = 2, it yields items 65 and 66.
						case 161:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 166;
								break;
							}
							var68_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 163;
							break;
						case 163:
							if (!var68_filter_elements_qname.MoveNext())
							{
								state = 164;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1979_seq_(closure.var69_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var68_filter_elements_qname.Current));
							pos++;
							return true;
						case 164:
							Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname);
							var68_filter_elements_qname = null;
							state = 166;
							break;
						// Block 34 (entry 166) walks var70 and builds items with var71 and
						// seq1980_seq_, then goes to 171.
						case 166:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 171;
								break;
							}
							var70_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 168;
							break;
						case 168:
							if (!var70_filter_elements_qname.MoveNext())
							{
								state = 169;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1980_seq_(closure.var71_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var70_filter_elements_qname.Current));
							pos++;
							return true;
						case 169:
							Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
							var70_filter_elements_qname = null;
							state = 171;
							break;
						// Block 35 (entry 171) walks var72 and builds items with var73 and
						// seq1981_seq_.
						case 171:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 176;
								break;
							}
							var72_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 173;
							break;
						case 173:
							if (!var72_filter_elements_qname.MoveNext())
							{
								state = 174;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1981_seq_(closure.var73_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var72_filter_elements_qname.Current));
							pos++;
							return true;
						case 174:
							Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
							var72_filter_elements_qname = null;
							state = 176;
							break;
						// Block 36 (entry 176) walks var74 and builds items with var75 and
						// seq1982_seq_. Cleanup is at 179.
						case 176:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 181;
								break;
							}
							var74_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 178;
							break;
						case 178:
							if (!var74_filter_elements_qname.MoveNext())
							{
								state = 179;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1982_seq_(closure.var75_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var74_filter_elements_qname.Current));
							pos++;
							return true;
						case 179:
							Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname);
							var74_filter_elements_qname = null;
							state = 181;
							break;
						// Block 37 (entry 181) walks var76 and builds items with var77 and
						// seq1983_seq_.
						case 181:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 186;
								break;
							}
							var76_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 183;
							break;
						case 183:
							if (!var76_filter_elements_qname.MoveNext())
							{
								state = 184;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1983_seq_(closure.var77_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var76_filter_elements_qname.Current));
							pos++;
							return true;
						case 184:
							Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname);
							var76_filter_elements_qname = null;
							state = 186;
							break;
						// Block 38 (entry 186) walks var78 and builds items with var79 and
						// seq1984_seq_. An empty var1 sends control to 191.
						case 186:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 191;
								break;
							}
							var78_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 188;
							break;
						case 188:
							if (!var78_filter_elements_qname.MoveNext())
							{
								state = 189;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1984_seq_(closure.var79_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var78_filter_elements_qname.Current));
							pos++;
							return true;
						case 189:
							Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname);
							var78_filter_elements_qname = null;
							state = 191;
							break;
						// Block 39 (entry 191) walks var80 and builds items with var81 and
						// seq1985_seq_. With c = 2, 76 items precede it.
						case 191:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 196;
								break;
							}
							var80_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 193;
							break;
						case 193:
							if (!var80_filter_elements_qname.MoveNext())
							{
								state = 194;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1985_seq_(closure.var81_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var80_filter_elements_qname.Current));
							pos++;
							return true;
						case 194:
							Altova.Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname);
							var80_filter_elements_qname = null;
							state = 196;
							break;
						// Block 40 (entry 196) walks var82 and builds items with var83 and
						// seq1986_seq_.
						case 196:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 201;
								break;
							}
							var82_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 198;
							break;
						case 198:
							if (!var82_filter_elements_qname.MoveNext())
							{
								state = 199;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1986_seq_(closure.var83_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var82_filter_elements_qname.Current));
							pos++;
							return true;
						case 199:
							Altova.Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname);
							var82_filter_elements_qname = null;
							state = 201;
							break;
						// Block 41 (entry 201) walks var84 and builds items with var85 and
						// seq1987_seq_, stepping at 203.
						case 201:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 206;
								break;
							}
							var84_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 203;
							break;
						case 203:
							if (!var84_filter_elements_qname.MoveNext())
							{
								state = 204;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1987_seq_(closure.var85_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var84_filter_elements_qname.Current));
							pos++;
							return true;
						case 204:
							Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);
							var84_filter_elements_qname = null;
							state = 206;
							break;
						// Block 42 (entry 206) walks var86 and builds items with var87 and
						// seq1988_seq_. It disposes var86 at 209.
						case 206:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 211;
								break;
							}
							var86_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 208;
							break;
						case 208:
							if (!var86_filter_elements_qname.MoveNext())
							{
								state = 209;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1988_seq_(closure.var87_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var86_filter_elements_qname.Current));
							pos++;
							return true;
						case 209:
							Altova.Mapforce.MFEnumerator.Dispose(var86_filter_elements_qname);
							var86_filter_elements_qname = null;
							state = 211;
							break;
						// Block 43 (entry 211) walks var88 and builds items with var89 and
						// seq1989_seq_.
						case 211:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 216;
								break;
							}
							var88_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 213;
							break;
						case 213:
							if (!var88_filter_elements_qname.MoveNext())
							{
								state = 214;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1989_seq_(closure.var89_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var88_filter_elements_qname.Current));
							pos++;
							return true;
						case 214:
							Altova.Mapforce.MFEnumerator.Dispose(var88_filter_elements_qname);
							var88_filter_elements_qname = null;
							state = 216;
							break;
						// Block 44 (entry 216) walks var90 and builds items with var91 and
						// seq1990_seq_. With c = 1, this block yields item 44.
						case 216:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 221;
								break;
							}
							var90_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 218;
							break;
						case 218:
							if (!var90_filter_elements_qname.MoveNext())
							{
								state = 219;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1990_seq_(closure.var91_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var90_filter_elements_qname.Current));
							pos++;
							return true;
						case 219:
							Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname);
							var90_filter_elements_qname = null;
							state = 221;
							break;
						// Block 45 (entry 221) walks var92 and builds items with var93 and
						// seq1991_seq_.
						case 221:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 226;
								break;
							}
							var92_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 223;
							break;
						case 223:
							if (!var92_filter_elements_qname.MoveNext())
							{
								state = 224;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1991_seq_(closure.var93_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var92_filter_elements_qname.Current));
							pos++;
							return true;
						case 224:
							Altova.Mapforce.MFEnumerator.Dispose(var92_filter_elements_qname);
							var92_filter_elements_qname = null;
							state = 226;
							break;
						// Block 46 (entry 226) walks var94 and builds items with var95 and
						// seq1992_seq_, then goes to 231.
						case 226:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 231;
								break;
							}
							var94_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 228;
							break;
						case 228:
							if (!var94_filter_elements_qname.MoveNext())
							{
								state = 229;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1992_seq_(closure.var95_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var94_filter_elements_qname.Current));
							pos++;
							return true;
						case 229:
							Altova.Mapforce.MFEnumerator.Dispose(var94_filter_elements_qname);
							var94_filter_elements_qname = null;
							state = 231;
							break;
						// Block 47 (entry 231) walks var96 and builds items with var97 and
						// seq1993_seq_.
						case 231:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 236;
								break;
							}
							var96_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 233;
							break;
						case 233:
							if (!var96_filter_elements_qname.MoveNext())
							{
								state = 234;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1993_seq_(closure.var97_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var96_filter_elements_qname.Current));
							pos++;
							return true;
						case 234:
							Altova.Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname);
							var96_filter_elements_qname = null;
							state = 236;
							break;
						// Block 48 (entry 236) walks var98 and builds items with var99 and
						// seq1994_seq_. Cleanup is at 239.
						case 236:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 241;
								break;
							}
							var98_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 238;
							break;
						case 238:
							if (!var98_filter_elements_qname.MoveNext())
							{
								state = 239;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1994_seq_(closure.var99_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var98_filter_elements_qname.Current));
							pos++;
							return true;
						case 239:
							Altova.Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname);
							var98_filter_elements_qname = null;
							state = 241;
							break;
						// Block 49 (entry 241) walks var100 and builds items with var101 and
						// seq1995_seq_. With c = 2, it yields items 97 and 98.
						case 241:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 246;
								break;
							}
							var100_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 243;
							break;
						case 243:
							if (!var100_filter_elements_qname.MoveNext())
							{
								state = 244;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1995_seq_(closure.var101_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var100_filter_elements_qname.Current));
							pos++;
							return true;
						case 244:
							Altova.Mapforce.MFEnumerator.Dispose(var100_filter_elements_qname);
							var100_filter_elements_qname = null;
							state = 246;
							break;
						// Block 50 (entry 246) walks var102 and builds items with var103 and
						// seq1996_seq_.
						case 246:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 251;
								break;
							}
							var102_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 248;
							break;
						case 248:
							if (!var102_filter_elements_qname.MoveNext())
							{
								state = 249;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1996_seq_(closure.var103_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var102_filter_elements_qname.Current));
							pos++;
							return true;
						case 249:
							Altova.Mapforce.MFEnumerator.Dispose(var102_filter_elements_qname);
							var102_filter_elements_qname = null;
							state = 251;
							break;
						// Block 51 (entry 251) walks var104 and builds items with var105 and
						// seq1997_seq_.
						case 251:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 256;
								break;
							}
							var104_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 253;
							break;
						case 253:
							if (!var104_filter_elements_qname.MoveNext())
							{
								state = 254;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1997_seq_(closure.var105_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var104_filter_elements_qname.Current));
							pos++;
							return true;
						case 254:
							Altova.Mapforce.MFEnumerator.Dispose(var104_filter_elements_qname);
							var104_filter_elements_qname = null;
							state = 256;
							break;
						// Block 52 (entry 256) walks var106 and builds items with var107 and
						// seq1998_seq_, stepping at 258.
						case 256:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 261;
								break;
							}
							var106_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 258;
							break;
						case 258:
							if (!var106_filter_elements_qname.MoveNext())
							{
								state = 259;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1998_seq_(closure.var107_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var106_filter_elements_qname.Current));
							pos++;
							return true;
						case 259:
							Altova.Mapforce.MFEnumerator.Dispose(var106_filter_elements_qname);
							var106_filter_elements_qname = null;
							state = 261;
							break;
						// Block 53 (entry 261) walks var108 and builds items with var109 and
						// seq1999_seq_.
						case 261:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 266;
								break;
							}
							var108_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 263;
							break;
						case 263:
							if (!var108_filter_elements_qname.MoveNext())
							{
								state = 264;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1999_seq_(closure.var109_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var108_filter_elements_qname.Current));
							pos++;
							return true;
						case 264:
							Altova.Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname);
							var108_filter_elements_qname = null;
							state = 266;
							break;
						// Block 54 (entry 266) walks var110 and builds items with var111 and
						// seq2000_seq_. It disposes var110 at 269.
						case 266:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 271;
								break;
							}
							var110_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 268;
							break;
						case 268:
							if (!var110_filter_elements_qname.MoveNext())
							{
								state = 269;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2000_seq_(closure.var111_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var110_filter_elements_qname.Current));
							pos++;
							return true;
						case 269:
							Altova.Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname);
							var110_filter_elements_qname = null;
							state = 271;
							break;
						// Block 55 (entry 271) walks var112 and builds items with var113 and
						// seq2001_seq_.
						case 271:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 276;
								break;
							}
							var112_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 273;
							break;
						case 273:
							if (!var112_filter_elements_qname.MoveNext())
							{
								state = 274;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2001_seq_(closure.var113_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var112_filter_elements_qname.Current));
							pos++;
							return true;
						case 274:
							Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname);
							var112_filter_elements_qname = null;
							state = 276;
							break;
						// Block 56 (entry 276) walks var114 and builds items with var115 and
						// seq2002_seq_. With c = 3, it yields items 166 to 168.
						case 276:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 281;
								break;
							}
							var114_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 278;
							break;
						case 278:
							if (!var114_filter_elements_qname.MoveNext())
							{
								state = 279;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2002_seq_(closure.var115_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var114_filter_elements_qname.Current));
							pos++;
							return true;
						case 279:
							Altova.Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname);
							var114_filter_elements_qname = null;
							state = 281;
							break;
						// Block 57 (entry 281) walks var116 and builds items with var117 and
						// seq2003_seq_.
						case 281:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 286;
								break;
							}
							var116_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 283;
							break;
						case 283:
							if (!var116_filter_elements_qname.MoveNext())
							{
								state = 284;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2003_seq_(closure.var117_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var116_filter_elements_qname.Current));
							pos++;
							return true;
						case 284:
							Altova.Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname);
							var116_filter_elements_qname = null;
							state = 286;
							break;
						// Block 58 (entry 286) walks var118 and builds items with var119 and
						// seq2004_seq_, then goes to 291.
						case 286:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 291;
								break;
							}
							var118_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 288;
							break;
						case 288:
							if (!var118_filter_elements_qname.MoveNext())
							{
								state = 289;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2004_seq_(closure.var119_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var118_filter_elements_qname.Current));
							pos++;
							return true;
						case 289:
							Altova.Mapforce.MFEnumerator.Dispose(var118_filter_elements_qname);
							var118_filter_elements_qname = null;
							state = 291;
							break;
						// Block 59 (entry 291) walks var120 and builds items with var121 and
						// seq2005_seq_.
						case 291:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 296;
								break;
							}
							var120_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 293;
							break;
						case 293:
							if (!var120_filter_elements_qname.MoveNext())
							{
								state = 294;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2005_seq_(closure.var121_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var120_filter_elements_qname.Current));
							pos++;
							return true;
						case 294:
							Altova.Mapforce.MFEnumerator.Dispose(var120_filter_elements_qname);
							var120_filter_elements_qname = null;
							state = 296;
							break;
						// Block 60 (entry 296) walks var122 and builds items with var123 and
						// seq2006_seq_. Cleanup is at 299.
						case 296:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 301;
								break;
							}
							var122_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 298;
							break;
						case 298:
							if (!var122_filter_elements_qname.MoveNext())
							{
								state = 299;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2006_seq_(closure.var123_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var122_filter_elements_qname.Current));
							pos++;
							return true;
						case 299:
							Altova.Mapforce.MFEnumerator.Dispose(var122_filter_elements_qname);
							var122_filter_elements_qname = null;
							state = 301;
							break;
						// Block 61 (entry 301) walks var124 and builds items with var125 and
						// seq2007_seq_.
						case 301:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 306;
								break;
							}
							var124_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 303;
							break;
						case 303:
							if (!var124_filter_elements_qname.MoveNext())
							{
								state = 304;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2007_seq_(closure.var125_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var124_filter_elements_qname.Current));
							pos++;
							return true;
						case 304:
							Altova.Mapforce.MFEnumerator.Dispose(var124_filter_elements_qname);
							var124_filter_elements_qname = null;
							state = 306;
							break;
						// Block 62 (entry 306) walks var126 and builds items with var127 and
						// seq2008_seq_.
						case 306:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 311;
								break;
							}
							var126_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 308;
							break;
						case 308:
							if (!var126_filter_elements_qname.MoveNext())
							{
								state = 309;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2008_seq_(closure.var127_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var126_filter_elements_qname.Current));
							pos++;
							return true;
						case 309:
							Altova.Mapforce.MFEnumerator.Dispose(var126_filter_elements_qname);
							var126_filter_elements_qname = null;
							state = 311;
							break;
						// Block 63 (entry 311) is the last block to use the FilterElements lookup,
						// walking var128 and building items with var129 and seq2009_seq_. With c
						// matching nodes, the 63 lookup blocks together yield 63·c items, for
						// example 126 when c = 2.
						case 311:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 316;
								break;
							}
							var128_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 313;
							break;
						case 313:
							if (!var128_filter_elements_qname.MoveNext())
							{
								state = 314;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2009_seq_(closure.var129_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var128_filter_elements_qname.Current));
							pos++;
							return true;
						case 314:
							Altova.Mapforce.MFEnumerator.Dispose(var128_filter_elements_qname);
							var128_filter_elements_qname = null;
							state = 316;
							break;
						// Block 64 (entry 316) begins the last four blocks, which walk a filter
						// object instead of the FilterElements lookup. On an empty var1 it still
						// jumps ahead, to 321.
						case 316:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 321;
								break;
							}
							// seq2010_filter receives the whole var1 sequence, not just its first
							// node as the lookup blocks do; which nodes it returns is decided by
							// that class.
							var130_filter = new seq2010_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 318;
							break;
						case 318:
							if (!var130_filter.MoveNext())
							{
								state = 319;
								break;
							}
							// Same element name and shared var5 as before, now with var131 and
							// seq2011_seq_ applied to each node the filter returns.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2011_seq_(closure.var131_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var130_filter.Current));
							pos++;
							return true;
						case 319:
							// Disposes the filter's enumerator and clears var130_filter before
							// block 65 starts.
							Altova.Mapforce.MFEnumerator.Dispose(var130_filter);
							var130_filter = null;
							state = 321;
							break;
						// Block 65 (entry 321, step 323, cleanup 324) walks seq2012_filter over
						// var1 and builds items with var133 and seq2013_seq_.
						case 321:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 326;
								break;
							}
							var132_filter = new seq2012_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 323;
							break;
						case 323:
							if (!var132_filter.MoveNext())
							{
								state = 324;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2013_seq_(closure.var133_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var132_filter.Current));
							pos++;
							return true;
						case 324:
							Altova.Mapforce.MFEnumerator.Dispose(var132_filter);
							var132_filter = null;
							state = 326;
							break;
						// Block 66 (entry 326) walks seq2014_filter over var1 and builds items
						// with var135 and seq2015_seq_, then goes to 331.
						case 326:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 331;
								break;
							}
							var134_filter = new seq2014_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 328;
							break;
						case 328:
							if (!var134_filter.MoveNext())
							{
								state = 329;
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2015_seq_(closure.var135_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var134_filter.Current));
							pos++;
							return true;
						case 329:
							Altova.Mapforce.MFEnumerator.Dispose(var134_filter);
							var134_filter = null;
							state = 331;
							break;
						// Block 67 (entry 331) is the final block, which walks seq2016_filter and
						// builds items with var137 and seq2017_seq_.
						case 331:
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								// Unlike earlier blocks, an empty var1 here ends the sequence
								// instead of jumping on. If var1 stays empty from the start, a
								// single call passes through all 67 entry checks, sets state to 0
								// and returns false without producing an item.
								state = 0;
								return false;
							}
							// As in blocks 64 to 66, the filter is given the whole var1 sequence,
							// and its enumerator is kept in var136_filter across calls.
							var136_filter = new seq2016_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 333;
							break;
						case 333:
							if (!var136_filter.MoveNext())
							{
								state = 334;
								break;
							}
							// State stays 333 after this return, so each later call advances
							// var136_filter until it runs out.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2017_seq_(closure.var137_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var136_filter.Current));
							pos++;
							return true;
						case 334:
							// State becomes 0 before the dispose, so the enumerator counts as
							// finished even if Dispose throws, and later calls go straight to the
							// final return.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var136_filter);
							var136_filter = null;
							return false;
						default:
							break;
						}
					}
					// Reached only when a call starts with state already 0, because every path
					// that sets state to 0 returns false itself. Such calls keep returning false
					// without touching any enumerator.
					return false;
				}
				#endregion
			}
		}
		#endregion
	}
}
