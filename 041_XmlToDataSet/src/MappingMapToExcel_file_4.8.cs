/*
 * Builds a flat sequence of output elements from one captured input node sequence, using the lazy
 * enumerators of the Altova.Mapforce library. The Enumerator nested in seq69_join walks twenty
 * source blocks in a fixed order. When the captured sequence is non-empty, each block opens a
 * source of nodes, either elements filtered by a fixed qualified name from the first captured node
 * or a seqNN_filter over the whole sequence, and yields one element per source node. Each yielded
 * element is named by the shared closure qname, and a matching seqNN_seq_ object supplies its
 * content; seq70_seq_ supplies two attribute nodes followed by one text value read from the source
 * node. Every enumerator keeps its progress in an integer state field, and source enumerators
 * opened along the way are released when their block ends or in Dispose.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Top-level elements

		private partial class seq69_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Lazy state machine that concatenates twenty element streams. States come in triples
			/// per block: a head state (1, 6, 11 … 96) checks the captured sequence and opens a
			/// source enumerator, a loop state (3, 8, 13 … 98) yields one created element per
			/// source node, and a cleanup state (4, 9, 14 … 99) disposes the source and moves to
			/// the next head. Output order is block order, and within a block it is the order of
			/// that block's source enumerator.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last value yielded by MoveNext. Current returns it unchanged, so it still holds
				/// the previous element after MoveNext has returned false.
				/// </summary>
				object current;
				/// <summary>
				/// Count of elements yielded so far. It is incremented just before each return
				/// true, so after the first yielded element Position is 1, after the second it is
				/// 2, and so on.
				/// </summary>
				int pos;

				/// <summary>
				/// One field per block, holding that block's open source enumerator. A field is
				/// assigned in its head state, read in its loop state and set back to null in its
				/// cleanup state, so while the blocks run in order at most one of these fields is
				/// non-null at a time.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter_elements_qname;
				private System.Collections.IEnumerator var9_filter;
				private System.Collections.IEnumerator var11_filter;
				private System.Collections.IEnumerator var13_filter_elements_qname;
				private System.Collections.IEnumerator var15_filter_elements_qname;
				private System.Collections.IEnumerator var17_filter_elements_qname;
				private System.Collections.IEnumerator var19_filter_elements_qname;
				private System.Collections.IEnumerator var21_filter_elements_qname;
				private System.Collections.IEnumerator var23_filter_elements_qname;
				private System.Collections.IEnumerator var25_filter;
				private System.Collections.IEnumerator var27_filter;
				private System.Collections.IEnumerator var29_filter;
				private System.Collections.IEnumerator var31_filter;
				private System.Collections.IEnumerator var33_filter;
				private System.Collections.IEnumerator var35_filter_elements_qname;
				private System.Collections.IEnumerator var37_filter_elements_qname;
				private System.Collections.IEnumerator var39_filter_elements_qname;
				private System.Collections.IEnumerator var41_filter_elements_qname;
				private System.Collections.IEnumerator var43_filter_elements_qname;

				/// <summary>
				/// Starts at 1, the first head state. A value of 0 means finished and stops the
				/// loop in MoveNext; every other value is one of the head, loop or cleanup states
				/// handled by the switch.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Owning seq69_join. It supplies the captured input sequence
				/// var1_filter_elements_qname, the element name var3_create_qname and the attribute
				/// nodes handed to each content object.
				/// </summary>
				seq69_join closure;
		
				/// <summary>
				/// Only stores the owner; no source is opened until the first MoveNext call.
				/// </summary>
				public Enumerator(seq69_join closure)
				{
					this.closure = closure;
				}
		
				/// <summary>
				/// Puts the machine in the finished state and zeroes the count. With state 0 the
				/// loop in MoveNext is skipped, so MoveNext returns false. Any open source
				/// enumerator is left in its field for Dispose to release.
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Advances to the next created element. The switch runs inside a loop, so states
				/// that only open or close a source pass straight on to the next state within the
				/// same call. The call returns only when an element is yielded (true) or the last
				/// block ends (false). Example: if the first block's source holds two nodes, the
				/// first two calls return true from state 3. The third call then passes through
				/// states 4 and 6 and returns from state 8 or a later loop state, or false at the
				/// end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The loop state is set before the existence check, so the plain
								// break further down leaves the switch already pointing at it.
								// When the sequence is empty, the check overrides it with the next
								// head state.
								state = 3; // enter if
								// Every block repeats this test on the same captured sequence. So
								// when the sequence is empty, no block opens a source, and a
								// single MoveNext call walks heads 1, 6, 11 … 96 and returns
								// false.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break; // break if
								}

								// Source for the first block: the elements that FilterElements
								// selects by the fixed qualified name from only the first node of
								// the captured sequence. Any further nodes in that sequence are
								// not consulted by this block.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								// Leaves the switch with state 3, so the enclosing loop
								// immediately starts pulling from the new source in the same call.
								break;
							case 3:
								state = 3;
								// Pulls the next source node. When the source is exhausted, the
								// state moves to cleanup and the loop continues instead of
								// returning.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 4;
									break;
								}
								// Yields a new element named by the shared qname, with a
								// seq70_seq_ as its content over the two attribute nodes and the
								// current source node. seq70_seq_ only stores these; its text
								// value is computed in its own MoveNext.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq70_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current));
								// Counted only on a yield, so head and cleanup passes never change
								// Position.
								pos++;
								return true;
							case 4:
								state = 6;
								// Releases the finished source and clears the field, so the later
								// Dispose call does not receive this source again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								break;
								// Second block. Its source is the same as the first block's,
								// filtered again from the first node by the same name, so the same
								// source nodes produce a second run of elements. This run's
								// content comes from seq71_seq_ with the var7 and var8 attribute
								// nodes.
								case 6:
								state = 8; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break; // break if
								}

								var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 8:
								state = 8;
								if (!var6_filter_elements_qname.MoveNext())
								{
									state = 9;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq71_seq_(closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, (Altova.Mapforce.IMFNode) var6_filter_elements_qname.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
								var6_filter_elements_qname = null;
								break;
								case 11:
								state = 13; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									break; // break if
								}

								// Unlike the FilterElements blocks, this source is a seq72_filter
								// built over the whole captured sequence rather than only its
								// first node. The emptiness test above still decides whether it is
								// opened at all.
								var9_filter = new MappingMapToExcel_file_4.seq72_filter(closure.var1_filter_elements_qname).GetEnumerator();

								break;
							case 13:
								state = 13;
								if (!var9_filter.MoveNext())
								{
									state = 14;
									break;
								}
								// Content pairs var10 with var5, the attribute node that most
								// blocks pass as their second attribute.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq73_seq_(closure.var10_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var9_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
								var9_filter = null;
								break;
								case 16:
								state = 18; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									break; // break if
								}

								var11_filter = new MappingMapToExcel_file_4.seq74_filter(closure.var1_filter_elements_qname).GetEnumerator();

								break;
							case 18:
								state = 18;
								if (!var11_filter.MoveNext())
								{
									state = 19;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq75_seq_(closure.var12_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var11_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								break;
								case 21:
								state = 23; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									break; // break if
								}

								var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 23:
								state = 23;
								if (!var13_filter_elements_qname.MoveNext())
								{
									state = 24;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq76_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var13_filter_elements_qname.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
								var13_filter_elements_qname = null;
								break;
								case 26:
								state = 28; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									break; // break if
								}

								var15_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 28:
								state = 28;
								if (!var15_filter_elements_qname.MoveNext())
								{
									state = 29;
									break;
								}
								// This block and the second block are the only two that pass var8
								// instead of var5 as the second attribute node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq77_seq_(closure.var16_create_attribute_qname, closure.var8_create_attribute_qname, (Altova.Mapforce.IMFNode) var15_filter_elements_qname.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
								var15_filter_elements_qname = null;
								break;
								case 31:
								state = 33; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									break; // break if
								}

								var17_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 33:
								state = 33;
								if (!var17_filter_elements_qname.MoveNext())
								{
									state = 34;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq78_seq_(closure.var18_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var17_filter_elements_qname.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
								var17_filter_elements_qname = null;
								break;
								case 36:
								state = 38; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									break; // break if
								}

								var19_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 38:
								state = 38;
								if (!var19_filter_elements_qname.MoveNext())
								{
									state = 39;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq79_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var19_filter_elements_qname.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
								var19_filter_elements_qname = null;
								break;
								case 41:
								state = 43; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									break; // break if
								}

								var21_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 43:
								state = 43;
								if (!var21_filter_elements_qname.MoveNext())
								{
									state = 44;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq80_seq_(closure.var22_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var21_filter_elements_qname.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
								var21_filter_elements_qname = null;
								break;
								case 46:
								state = 48; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									break; // break if
								}

								var23_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 48:
								state = 48;
								if (!var23_filter_elements_qname.MoveNext())
								{
									state = 49;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq81_seq_(closure.var24_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var23_filter_elements_qname.Current));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
								var23_filter_elements_qname = null;
								break;
								case 51:
								state = 53; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									break; // break if
								}

								var25_filter = new MappingMapToExcel_file_4.seq82_filter(closure.var1_filter_elements_qname).GetEnumerator();

								break;
							case 53:
								state = 53;
								if (!var25_filter.MoveNext())
								{
									state = 54;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq83_seq_(closure.var26_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var25_filter.Current));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
								var25_filter = null;
								break;
								case 56:
								state = 58; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									break; // break if
								}

								var27_filter = new MappingMapToExcel_file_4.seq84_filter(closure.var1_filter_elements_qname).GetEnumerator();

								break;
							case 58:
								state = 58;
								if (!var27_filter.MoveNext())
								{
									state = 59;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq85_seq_(closure.var28_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var27_filter.Current));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
								var27_filter = null;
								break;
								case 61:
								state = 63; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									break; // break if
								}

								var29_filter = new MappingMapToExcel_file_4.seq86_filter(closure.var1_filter_elements_qname).GetEnumerator();

								break;
							case 63:
								state = 63;
								if (!var29_filter.MoveNext())
								{
									state = 64;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq87_seq_(closure.var30_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var29_filter.Current));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
								var29_filter = null;
								break;
								case 66:
								state = 68; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									break; // break if
								}

								var31_filter = new MappingMapToExcel_file_4.seq88_filter(closure.var1_filter_elements_qname).GetEnumerator();

								break;
							case 68:
								state = 68;
								if (!var31_filter.MoveNext())
								{
									state = 69;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq89_seq_(closure.var32_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var31_filter.Current));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
								var31_filter = null;
								break;
								case 71:
								state = 73; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 76;
									break; // break if
								}

								var33_filter = new MappingMapToExcel_file_4.seq90_filter(closure.var1_filter_elements_qname).GetEnumerator();

								break;
							case 73:
								state = 73;
								if (!var33_filter.MoveNext())
								{
									state = 74;
									break;
								}
								// This block's content type is seq92_seq_, paired with the
								// seq90_filter source opened in state 71.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq92_seq_(closure.var34_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var33_filter.Current));
								pos++;
								return true;
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
								var33_filter = null;
								break;
								case 76:
								state = 78; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 81;
									break; // break if
								}

								var35_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 78:
								state = 78;
								if (!var35_filter_elements_qname.MoveNext())
								{
									state = 79;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq93_seq_(closure.var36_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var35_filter_elements_qname.Current));
								pos++;
								return true;
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var35_filter_elements_qname);
								var35_filter_elements_qname = null;
								break;
								case 81:
								state = 83; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 86;
									break; // break if
								}

								var37_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 83:
								state = 83;
								if (!var37_filter_elements_qname.MoveNext())
								{
									state = 84;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq94_seq_(closure.var38_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var37_filter_elements_qname.Current));
								pos++;
								return true;
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var37_filter_elements_qname);
								var37_filter_elements_qname = null;
								break;
								case 86:
								state = 88; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 91;
									break; // break if
								}

								var39_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 88:
								state = 88;
								if (!var39_filter_elements_qname.MoveNext())
								{
									state = 89;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq95_seq_(closure.var40_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var39_filter_elements_qname.Current));
								pos++;
								return true;
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var39_filter_elements_qname);
								var39_filter_elements_qname = null;
								break;
								case 91:
								state = 93; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 96;
									break; // break if
								}

								var41_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 93:
								state = 93;
								if (!var41_filter_elements_qname.MoveNext())
								{
									state = 94;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq96_seq_(closure.var42_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var41_filter_elements_qname.Current));
								pos++;
								return true;
							case 94:
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(var41_filter_elements_qname);
								var41_filter_elements_qname = null;
								break;
								case 96:
								state = 98; // enter if
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// Last head. There is no later block to skip to, so an empty
									// sequence ends the enumeration here by returning false
									// directly instead of breaking.
									state = 0; // done
									return false; // break if
								}

								var43_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								break;
							case 98:
								state = 98;
								if (!var43_filter_elements_qname.MoveNext())
								{
									state = 99;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq97_seq_(closure.var44_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var43_filter_elements_qname.Current));
								pos++;
								return true;
							case 99:
								// Final cleanup: the last source is released and the state is set
								// to 0, so this call and every later one return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var43_filter_elements_qname);
								var43_filter_elements_qname = null;
								return false;
						}
						
					}
					// Reached only when MoveNext is entered with state already 0, after the end of
					// the sequence or after Reset.
					return false;
				}
		
				/// <summary>
				/// Releases and clears every source field, whether or not it was opened. A finished
				/// block has already cleared its own field in cleanup, so only a block left part
				/// way through still holds a source here. The state is not changed.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
					var15_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
					var17_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
					var19_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
					var23_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var35_filter_elements_qname);
					var35_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var37_filter_elements_qname);
					var37_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var39_filter_elements_qname);
					var39_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var41_filter_elements_qname);
					var41_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var43_filter_elements_qname);
					var43_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content of one element: a fixed three-item sequence made of two attribute nodes and one
		/// text value taken from a single source node. It only stores the three constructor values;
		/// all lookups happen when it is enumerated.
		/// </summary>
		private class seq70_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Arguments keep their order in the output. The first attribute node is yielded first
			/// and the second next; the third argument is the node the text is read from.
			/// </summary>
			public seq70_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns a new enumerator on each call, so the three items can be read more than
			/// once, each pass starting again at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				/// <summary>
				/// States 1 and 2 yield the attribute nodes, state 3 yields the text, and 0 means
				/// done.
				/// </summary>
				int state = 1;
				seq70_seq_ closure;
		
				public Enumerator(seq70_seq_ closure)
				{
					this.closure = closure;
				}
		
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
		
				public int Position
				{
					get { return pos; }
				}
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Each call returns exactly one item without looping further, so three calls
				/// return true and the fourth returns false. The while loop only matters for state
				/// 0, where it is skipped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Yields the first attribute node object as it was passed to the
								// constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the second attribute node object in the same way.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Text value: take the first Form_ITR4 element selected from the
								// source node, then the first FormName element selected from that,
								// and convert it to a string with CoreTypes.NodeToString. The
								// state is set to 0 before returning, so the next call ends the
								// sequence.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FormName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Form_ITR4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
						}
						
					}
					// Reached only when the state is already 0.
					return false;
				}
		
				/// <summary>
				/// Nothing to release here, because this enumerator holds no enumerator fields of
				/// its own.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq71_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the same three kinds of captured value as seq70_seq_: two attribute nodes and
			/// the source node. The second block of seq69_join supplies them, passing the var7 and
			/// var8 attribute nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq71_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Creates a new enumerator on each call, each one starting at state 1 over the same
			/// stored values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;

				/// <summary>
				/// Starts at 1; Reset sets it to 0 together with the yield count.
				/// </summary>
				int state = 1;
				seq71_seq_ closure;
		
				public Enumerator(seq71_seq_ closure)
				{
					this.closure = closure;
				}
		
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
		
				public int Position
				{
					get { return pos; }
				}
		
				public Object Current
				{
					get { return current; }
				}
			}
		}

		#endregion

	}
}
