/*
 * Lazily turns the nodes in a mapping's input sequence into a stream of created elements. The join
 * enumerator runs twenty-three blocks in fixed order, each guarded by a check that the input
 * sequence is not empty. Twelve blocks walk the ITR5 children of its first node and eleven walk a
 * seqNN_filter over the whole sequence. Each node found yields one element, named by the closure's
 * element name, whose content is a seqNN_seq_. seq53_seq_ is one of those contents: two stored
 * attribute nodes followed by the FormName text under Form_ITR5. Both enumerators keep an integer
 * state in which 0 means finished.
 */
using System;
using Altova;
using System.Collections;
using Altova.Functions;
using Altova.Mapforce;
using System.Xml.XPath;

namespace XmlToDataSet
{
	/// <summary>
	/// Generated from mapping MapToExcel_file_5
	/// </summary>
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq52_join : IEnumerable
		{

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Builds a fresh iterator over the children named ITR5, in the given namespace, of
				/// the first item in the closure's input sequence. It is only called after
				/// Core.Exists has found an item in that sequence, so Core.First has something to
				/// return. Each ITR5 block calls it anew, so each of those blocks starts again from
				/// the first ITR5 child.
				/// </summary>
				private IEnumerator ITR5Elements()
				{
					return Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}

				/// <summary>
				/// Wraps the given content in a new element named closure.var3_create_qname, which
				/// every block shares, stores it as the current item and counts it in pos.
				/// Returning true lets each pulling case hand the item to the caller in one
				/// statement.
				/// </summary>
				private bool Emit(IEnumerable content)
				{
					current = Core.CreateElement(closure.var3_create_qname, content);
					pos++;
					return true;
				}

				#region IMFEnumerator Members
				/// <summary>
				/// Resumes the block chain where the previous call stopped: state holds the case to
				/// run next, and each case either sets the next state and continues the loop or
				/// returns true with one element. Each block has three cases: open an iterator,
				/// pull one node per call, then dispose the iterator and move on. For example, with
				/// one input node holding two ITR5 children, the first call runs case 1 then case 3
				/// and emits, the second call emits again, and the third passes through cases 3, 4
				/// and 6 before the next block yields.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							// State is set to 3 before the emptiness check so that, when the
							// iterator is opened, the continue lands on the pulling case; an empty
							// input instead jumps to 6 and no iterator is opened for this block.
							case 1: state = 3;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 6; continue; }
								var2_filter_elements_qname = ITR5Elements();
								continue;
							// Yields one element per ITR5 child; once the children run out, case 4
							// closes the iterator.
							case 3: if (!var2_filter_elements_qname.MoveNext()) { state = 4; continue; }
								// The content gets two attribute nodes from the closure plus the
								// current ITR5 node; var5_create_attribute_qname is the second
								// argument in most blocks.
								return Emit(new seq53_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter_elements_qname.Current));
							case 4: state = 6;
								// Disposing and nulling the finished iterator frees it before the
								// next block runs and leaves nothing for this block when Dispose
								// runs later.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								continue;

							case 6: state = 8;
								// Every block repeats the emptiness check on the same input
								// sequence. An empty input therefore falls through each guard in
								// turn, from 1 to 6 to 11 and on to 111 and then 0, and the
								// enumerator yields nothing.
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 11; continue; }
								var6_filter_elements_qname = ITR5Elements();
								continue;
							case 8: if (!var6_filter_elements_qname.MoveNext()) { state = 9; continue; }
								// This block and the one at case 16 pass var8_create_qname as the
								// second content argument instead of var5_create_attribute_qname.
								return Emit(new seq54_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, (IMFNode)var6_filter_elements_qname.Current));
							case 9: state = 11;
								MFEnumerator.Dispose(var6_filter_elements_qname); var6_filter_elements_qname = null;
								continue;

							case 11: state = 13;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 16; continue; }
								var9_filter_elements_qname = ITR5Elements();
								continue;
							case 13: if (!var9_filter_elements_qname.MoveNext()) { state = 14; continue; }
								return Emit(new seq55_seq_(closure.var10_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var9_filter_elements_qname.Current));
							case 14: state = 16;
								MFEnumerator.Dispose(var9_filter_elements_qname); var9_filter_elements_qname = null;
								continue;

							case 16: state = 18;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 21; continue; }
								var11_filter_elements_qname = ITR5Elements();
								continue;
							case 18: if (!var11_filter_elements_qname.MoveNext()) { state = 19; continue; }
								return Emit(new seq56_seq_(closure.var12_create_attribute_qname, closure.var8_create_qname, (IMFNode)var11_filter_elements_qname.Current));
							case 19: state = 21;
								MFEnumerator.Dispose(var11_filter_elements_qname); var11_filter_elements_qname = null;
								continue;

							case 21: state = 23;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 26; continue; }
								var13_filter_elements_qname = ITR5Elements();
								continue;
							case 23: if (!var13_filter_elements_qname.MoveNext()) { state = 24; continue; }
								return Emit(new seq57_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var13_filter_elements_qname.Current));
							case 24: state = 26;
								MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
								continue;

							case 26: state = 28;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 31; continue; }
								// Some blocks, starting here, iterate a seqNN_filter built over
								// the whole input sequence instead of the ITR5 children of its
								// first node. Each such filter gets a fresh enumerator when its
								// block opens.
								var15_filter = new seq58_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 28: if (!var15_filter.MoveNext()) { state = 29; continue; }
								// Items from the filter enumerator are cast to IMFNode, as the
								// ITR5 items are, before being passed as the content's third
								// argument.
								return Emit(new seq59_seq_(closure.var16_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var15_filter.Current));
							case 29: state = 31;
								MFEnumerator.Dispose(var15_filter); var15_filter = null;
								continue;

							case 31: state = 33;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 36; continue; }
								var17_filter = new seq60_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 33: if (!var17_filter.MoveNext()) { state = 34; continue; }
								return Emit(new seq61_seq_(closure.var18_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var17_filter.Current));
							case 34: state = 36;
								MFEnumerator.Dispose(var17_filter); var17_filter = null;
								continue;

							case 36: state = 38;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 41; continue; }
								var19_filter = new seq62_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 38: if (!var19_filter.MoveNext()) { state = 39; continue; }
								return Emit(new seq63_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var19_filter.Current));
							case 39: state = 41;
								MFEnumerator.Dispose(var19_filter); var19_filter = null;
								continue;

							case 41: state = 43;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 46; continue; }
								var21_filter_elements_qname = ITR5Elements();
								continue;
							case 43: if (!var21_filter_elements_qname.MoveNext()) { state = 44; continue; }
								return Emit(new seq64_seq_(closure.var22_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var21_filter_elements_qname.Current));
							case 44: state = 46;
								MFEnumerator.Dispose(var21_filter_elements_qname); var21_filter_elements_qname = null;
								continue;

							case 46: state = 48;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 51; continue; }
								var23_filter = new seq65_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 48: if (!var23_filter.MoveNext()) { state = 49; continue; }
								return Emit(new seq66_seq_(closure.var24_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var23_filter.Current));
							case 49: state = 51;
								MFEnumerator.Dispose(var23_filter); var23_filter = null;
								continue;

							case 51: state = 53;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 56; continue; }
								var25_filter = new seq67_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 53: if (!var25_filter.MoveNext()) { state = 54; continue; }
								return Emit(new seq68_seq_(closure.var26_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var25_filter.Current));
							case 54: state = 56;
								MFEnumerator.Dispose(var25_filter); var25_filter = null;
								continue;

							case 56: state = 58;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 61; continue; }
								var27_filter_elements_qname = ITR5Elements();
								continue;
							case 58: if (!var27_filter_elements_qname.MoveNext()) { state = 59; continue; }
								return Emit(new seq69_seq_(closure.var28_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var27_filter_elements_qname.Current));
							case 59: state = 61;
								MFEnumerator.Dispose(var27_filter_elements_qname); var27_filter_elements_qname = null;
								continue;

							case 61: state = 63;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 66; continue; }
								var29_filter_elements_qname = ITR5Elements();
								continue;
							case 63: if (!var29_filter_elements_qname.MoveNext()) { state = 64; continue; }
								return Emit(new seq70_seq_(closure.var30_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var29_filter_elements_qname.Current));
							case 64: state = 66;
								MFEnumerator.Dispose(var29_filter_elements_qname); var29_filter_elements_qname = null;
								continue;

							case 66: state = 68;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 71; continue; }
								var31_filter = new seq71_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 68: if (!var31_filter.MoveNext()) { state = 69; continue; }
								return Emit(new seq72_seq_(closure.var32_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var31_filter.Current));
							case 69: state = 71;
								MFEnumerator.Dispose(var31_filter); var31_filter = null;
								continue;

							case 71: state = 73;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 76; continue; }
								var33_filter = new seq73_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 73: if (!var33_filter.MoveNext()) { state = 74; continue; }
								return Emit(new seq74_seq_(closure.var34_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var33_filter.Current));
							case 74: state = 76;
								MFEnumerator.Dispose(var33_filter); var33_filter = null;
								continue;

							case 76: state = 78;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 81; continue; }
								var35_filter = new seq75_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 78: if (!var35_filter.MoveNext()) { state = 79; continue; }
								return Emit(new seq77_seq_(closure.var36_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var35_filter.Current));
							case 79: state = 81;
								MFEnumerator.Dispose(var35_filter); var35_filter = null;
								continue;

							case 81: state = 83;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 86; continue; }
								var37_filter_elements_qname = ITR5Elements();
								continue;
							case 83: if (!var37_filter_elements_qname.MoveNext()) { state = 84; continue; }
								return Emit(new seq78_seq_(closure.var38_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var37_filter_elements_qname.Current));
							case 84: state = 86;
								MFEnumerator.Dispose(var37_filter_elements_qname); var37_filter_elements_qname = null;
								continue;

							case 86: state = 88;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 91; continue; }
								var39_filter_elements_qname = ITR5Elements();
								continue;
							case 88: if (!var39_filter_elements_qname.MoveNext()) { state = 89; continue; }
								return Emit(new seq79_seq_(closure.var40_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var39_filter_elements_qname.Current));
							case 89: state = 91;
								MFEnumerator.Dispose(var39_filter_elements_qname); var39_filter_elements_qname = null;
								continue;

							case 91: state = 93;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 96; continue; }
								var41_filter = new seq80_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 93: if (!var41_filter.MoveNext()) { state = 94; continue; }
								return Emit(new seq81_seq_(closure.var42_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var41_filter.Current));
							case 94: state = 96;
								MFEnumerator.Dispose(var41_filter); var41_filter = null;
								continue;

							case 96: state = 98;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 101; continue; }
								var43_filter_elements_qname = ITR5Elements();
								continue;
							case 98: if (!var43_filter_elements_qname.MoveNext()) { state = 99; continue; }
								return Emit(new seq82_seq_(closure.var44_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var43_filter_elements_qname.Current));
							case 99: state = 101;
								MFEnumerator.Dispose(var43_filter_elements_qname); var43_filter_elements_qname = null;
								continue;

							case 101: state = 103;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 106; continue; }
								var45_filter = new seq83_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 103: if (!var45_filter.MoveNext()) { state = 104; continue; }
								return Emit(new seq84_seq_(closure.var46_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var45_filter.Current));
							case 104: state = 106;
								MFEnumerator.Dispose(var45_filter); var45_filter = null;
								continue;

							case 106: state = 108;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 111; continue; }
								var47_filter_elements_qname = ITR5Elements();
								continue;
							case 108: if (!var47_filter_elements_qname.MoveNext()) { state = 109; continue; }
								return Emit(new seq85_seq_(closure.var48_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var47_filter_elements_qname.Current));
							case 109: state = 111;
								MFEnumerator.Dispose(var47_filter_elements_qname); var47_filter_elements_qname = null;
								continue;

							case 111: state = 113;
								// In the last block an empty input sends the state straight to 0,
								// the finished state, instead of to another block.
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 0; continue; }
								var49_filter = new seq86_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 113: if (!var49_filter.MoveNext()) { state = 114; continue; }
								return Emit(new seq87_seq_(closure.var50_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var49_filter.Current));
							// Closing the last iterator sets state to 0, so this call's loop exits
							// and every later call returns false at once.
							case 114: state = 0;
								MFEnumerator.Dispose(var49_filter); var49_filter = null;
								continue;
						}
					// Reached only when state is 0, either after the last block or on a call made
					// once the sequence has ended.
					return (false);
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Passes the iterator of every block to MFEnumerator.Dispose and nulls it, whether
				/// it is still open or was already nulled by its block's closing case, so an
				/// enumeration stopped midway still releases its open iterator. The state is left
				/// unchanged.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					MFEnumerator.Dispose(var6_filter_elements_qname); var6_filter_elements_qname = null;
					MFEnumerator.Dispose(var9_filter_elements_qname); var9_filter_elements_qname = null;
					MFEnumerator.Dispose(var11_filter_elements_qname); var11_filter_elements_qname = null;
					MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
					MFEnumerator.Dispose(var15_filter); var15_filter = null;
					MFEnumerator.Dispose(var17_filter); var17_filter = null;
					MFEnumerator.Dispose(var19_filter); var19_filter = null;
					MFEnumerator.Dispose(var21_filter_elements_qname); var21_filter_elements_qname = null;
					MFEnumerator.Dispose(var23_filter); var23_filter = null;
					MFEnumerator.Dispose(var25_filter); var25_filter = null;
					MFEnumerator.Dispose(var27_filter_elements_qname); var27_filter_elements_qname = null;
					MFEnumerator.Dispose(var29_filter_elements_qname); var29_filter_elements_qname = null;
					MFEnumerator.Dispose(var31_filter); var31_filter = null;
					MFEnumerator.Dispose(var33_filter); var33_filter = null;
					MFEnumerator.Dispose(var35_filter); var35_filter = null;
					MFEnumerator.Dispose(var37_filter_elements_qname); var37_filter_elements_qname = null;
					MFEnumerator.Dispose(var39_filter_elements_qname); var39_filter_elements_qname = null;
					MFEnumerator.Dispose(var41_filter); var41_filter = null;
					MFEnumerator.Dispose(var43_filter_elements_qname); var43_filter_elements_qname = null;
					MFEnumerator.Dispose(var45_filter); var45_filter = null;
					MFEnumerator.Dispose(var47_filter_elements_qname); var47_filter_elements_qname = null;
					MFEnumerator.Dispose(var49_filter); var49_filter = null;
				}

				#endregion
			}
		}
		private partial class seq53_seq_ : IEnumerable
		{
			/// <summary>
			/// First attribute node, yielded as the sequence's first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second attribute node, yielded as the second item.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Input node under which the Form_ITR5 element and then the FormName element are
			/// looked up for the third item.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Only stores the three nodes; the input node is not read until the third item is
			/// requested.
			/// </summary>
			public seq53_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the same content can be
			/// enumerated more than once, and each pass reads the input node again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item last yielded; null before the first MoveNext and left at the last item once
				/// the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, from 0 to 3.
				/// </summary>
				private int pos;
				private seq53_seq_ closure;
				/// <summary>
				/// Next case to run: 1, 2 and 3 yield the three items in order, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq53_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, and clears the count, so MoveNext on this
				/// enumerator returns false from then on. A new pass needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, as counted in pos.
				/// </summary>
				public int Position
				{
					get
						{ return pos; }
				}

				public object Current
				{
					get
						{ return current; }
				}

				/// <summary>
				/// Yields exactly three items, one per call: the first attribute, the second
				/// attribute, then a string. A fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								// Takes the first Form_ITR5 child of the input node, then the
								// first FormName child of that element, and converts it with
								// NodeToString. The third item is therefore a string, not a node.
								current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FormName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Form_ITR5", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
					return (false);
				}
			}
		}
	}
}
