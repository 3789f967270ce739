/*
 * Builds a lazy sequence of new elements by running 23 filters, one after another, over the same
 * input sequence. seq753_join.Enumerator.MoveNext is a resumable state machine: each block checks
 * that the input is non-empty, opens one filter enumerator, and yields one created element per
 * node that filter returns. Each created element gets its content from a block-specific seq_
 * object, built from that block's attribute node, a shared QName and the current node.
 * seq754_filter and seq755_filter show how the first filter narrows the input to matching ITR3
 * elements. Every enumerator keeps its progress in an integer state field, where 0 means finished,
 * and releases its inner enumerator when it is exhausted or disposed.
 */
using System;

using System.Collections.Generic;


using System.Xml.Schema;

using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {

		private partial class seq753_join : System.Collections.IEnumerable {

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				/// <summary>
				/// Each call resumes at the stored state and returns true as soon as one element is
				/// produced. A call that lands on blocks with nothing to yield keeps looping
				/// through them within that same call. For example, if the first filter yields two
				/// nodes and the second yields none, the third call runs states 4, 6, 8 and 9
				/// without returning and continues into block 11. At most one filter field is
				/// non-null at a time, because each block nulls its enumerator before the next
				/// block creates its own.
				/// </summary>
				public bool MoveNext() {
					// The switch uses break to go round this loop to the next state and return to
					// hand control back to the caller; state 0 ends the loop.
					while (state != 0) {
						switch (state) {
							// Block start states are 1, 6, 11, … 111, each five apart. Inside a
							// block, start+2 iterates the filter and start+3 disposes it, then
							// control moves to the next block's start.
							case 1:
								// The iterating state is stored before the check; the branch below
								// overwrites it with the next block's start when the input is
								// empty.
								state = 3;
								// An empty input skips the block without building a filter
								// enumerator. The same sequence is checked in all 23 blocks, so an
								// empty input falls through every block in one call and ends at
								// state 111 with false.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 6;
									break;
								}
								// The filter receives the whole input sequence, and its enumerator
								// is kept in a field so iteration can resume on the next MoveNext
								// call.
								var2_filter = new seq754_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3:
								// An exhausted filter moves to the cleanup state instead of
								// returning, so the same call can continue into the next block.
								if (!var2_filter.MoveNext()) {
									state = 4;
									break;
								}
								// The element name (var3_create_qname) and var5_create_qname are
								// shared by all blocks. The attribute node and the seq_ class
								// differ per block, so this block pairs
								// var4_create_attribute_qname with seq756_seq_. Filter items must
								// be IMFNode or the cast throws InvalidCastException.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq756_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								// pos counts the elements yielded across all blocks, so after the
								// nth true result Position is n, not a per-block index.
								pos++;
								return true;
							case 4:
								state = 6;
								// The enumerator is disposed and nulled here, so the later Dispose
								// call only has to handle a block that was abandoned
								// mid-iteration.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;

							case 6:
								state = 8;
								// Same pattern as the first block, with seq757_filter as the
								// source; a non-empty input does not guarantee that this filter
								// yields anything.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 11;
									break;
								}
								var6_filter = new seq757_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!var6_filter.MoveNext()) {
									state = 9;
									break;
								}
								// Each item from this block's filter becomes an element whose
								// content comes from seq759_seq_ and var7_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq759_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;

							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 16;
									break;
								}
								var8_filter = new seq760_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var8_filter.MoveNext()) {
									state = 14;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq762_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								break;

							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 21;
									break;
								}
								var10_filter = new seq763_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!var10_filter.MoveNext()) {
									state = 19;
									break;
								}
								// The fifth block pairs var11_create_attribute_qname with
								// seq765_seq_; only the filter, the seq_ class and the attribute
								// node differ from the other blocks.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq765_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								break;

							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 26;
									break;
								}
								var12_filter = new seq766_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23:
								if (!var12_filter.MoveNext()) {
									state = 24;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq768_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								break;

							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 31;
									break;
								}
								var14_filter = new seq769_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!var14_filter.MoveNext()) {
									state = 29;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq771_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								break;

							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 36;
									break;
								}
								var16_filter = new seq772_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33:
								if (!var16_filter.MoveNext()) {
									state = 34;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq774_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								break;

							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 41;
									break;
								}
								var18_filter = new seq775_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 38:
								if (!var18_filter.MoveNext()) {
									state = 39;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq777_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								break;

							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 46;
									break;
								}
								var20_filter = new seq778_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 43:
								if (!var20_filter.MoveNext()) {
									state = 44;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq780_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								break;

							case 46:
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 51;
									break;
								}
								var22_filter = new seq781_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48:
								if (!var22_filter.MoveNext()) {
									state = 49;
									break;
								}
								// Blocks further down follow the same three-state shape; their
								// output appears only after every earlier block has been fully
								// drained.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq783_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								break;

							case 51:
								state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 56;
									break;
								}
								var24_filter = new seq784_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53:
								if (!var24_filter.MoveNext()) {
									state = 54;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq786_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								break;

							case 56:
								state = 58;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 61;
									break;
								}
								var26_filter = new seq787_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								if (!var26_filter.MoveNext()) {
									state = 59;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq789_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								break;

							case 61:
								state = 63;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 66;
									break;
								}
								var28_filter = new seq790_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								if (!var28_filter.MoveNext()) {
									state = 64;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq792_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								break;

							case 66:
								state = 68;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 71;
									break;
								}
								var30_filter = new seq793_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68:
								if (!var30_filter.MoveNext()) {
									state = 69;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq795_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								break;

							case 71:
								state = 73;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 76;
									break;
								}
								var32_filter = new seq796_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 73:
								if (!var32_filter.MoveNext()) {
									state = 74;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq798_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
								pos++;
								return true;
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								break;

							case 76:
								state = 78;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 81;
									break;
								}
								var34_filter = new seq799_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 78:
								if (!var34_filter.MoveNext()) {
									state = 79;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq802_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
								pos++;
								return true;
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								break;

							case 81:
								state = 83;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 86;
									break;
								}
								var36_filter = new seq803_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 83:
								if (!var36_filter.MoveNext()) {
									state = 84;
									break;
								}
								// Output order is block order, then the order within each filter,
								// so elements from seq803_filter always follow those from every
								// lower-numbered block.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq806_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
								pos++;
								return true;
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
								var36_filter = null;
								break;

							case 86:
								state = 88;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 91;
									break;
								}
								var38_filter = new seq807_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 88:
								if (!var38_filter.MoveNext()) {
									state = 89;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq810_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
								pos++;
								return true;
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
								var38_filter = null;
								break;

							case 91:
								state = 93;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 96;
									break;
								}
								var40_filter = new seq811_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 93:
								if (!var40_filter.MoveNext()) {
									state = 94;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq814_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
								pos++;
								return true;
							case 94:
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
								var40_filter = null;
								break;

							case 96:
								state = 98;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 101;
									break;
								}
								var42_filter = new seq815_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 98:
								if (!var42_filter.MoveNext()) {
									state = 99;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq818_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
								pos++;
								return true;
							case 99:
								state = 101;
								Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
								var42_filter = null;
								break;

							case 101:
								state = 103;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 106;
									break;
								}
								var44_filter = new seq819_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 103:
								if (!var44_filter.MoveNext()) {
									state = 104;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq822_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
								pos++;
								return true;
							case 104:
								state = 106;
								Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
								var44_filter = null;
								break;

							case 106:
								state = 108;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 111;
									break;
								}
								var46_filter = new seq823_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 108:
								if (!var46_filter.MoveNext()) {
									state = 109;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq826_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
								pos++;
								return true;
							case 109:
								state = 111;
								Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
								var46_filter = null;
								break;

							// Final block: it has no next block to fall into, so it ends the
							// sequence directly instead of advancing.
							case 111:
								state = 113;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									// An empty input reaching this point returns false with state
									// 0, so later MoveNext calls also return false.
									state = 0;
									return false;
								}
								var48_filter = new seq827_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							// This block's state 114 is its only cleanup path, and it also ends
							// the whole join.
							case 113:
								if (!var48_filter.MoveNext()) {
									state = 114;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq830_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
								pos++;
								return true;
							case 114:
								// State 0 is set before returning false, so the while loop is not
								// re-entered on further calls.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
								var48_filter = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, that is, after
					// the sequence finished.
					return false;
				}

				/// <summary>
				/// Releases whichever block enumerator is still open when the caller stops early.
				/// Each field is nulled right after its release, so the same enumerator is never
				/// passed to MFEnumerator.Dispose a second time.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
					var36_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
					var38_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
					var40_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
					var42_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
					var44_filter = null;

					Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
					var46_filter = null;

					// The last block's enumerator is handled like the others, although normal
					// completion at state 114 has already nulled it.
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
					var48_filter = null;

				}
			}
		}








		/// <summary>
		/// Narrows the ITR3 elements that seq755_filter yields to those whose first ScheduleCGFor23
		/// element contains a LongTermCapGain23 element. The join uses it as the source of its
		/// first block. For example, if ITR3 elements A and B both qualify in seq755_filter but
		/// only B's first ScheduleCGFor23 has a LongTermCapGain23, this filter yields only B.
		/// </summary>
		private class seq754_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The join passes its own input sequence here unchanged; it is only read when
			/// enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq754_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// enumerated more than once and each run re-filters the input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Holds the seq755_filter enumerator between MoveNext calls; it is created in
				/// state 1 and nulled in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// States: 1 opens the inner filter, 2 tests its items one by one, 3 cleans up, and
				/// 0 means finished.
				/// </summary>
				private int state = 1;
				private object current;
				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Incremented only when an item passes the test, so Position counts kept items,
				/// not inspected ones.
				/// </summary>
				int pos;

				/// <summary>
				/// Gives access to the input sequence captured by the owning seq754_filter.
				/// </summary>
				private MappingMapToExcel_file_3.seq754_filter closure;

				public Enumerator(MappingMapToExcel_file_3.seq754_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Moves straight to the finished state 0 and zeroes the count, so later MoveNext
				/// calls return false instead of starting again.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner filter is built lazily on the first MoveNext, so
								// creating this enumerator does no work on the input.
								var2_filter = new seq755_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// When the inner filter is exhausted, control goes to state 3 in
								// the same call rather than returning here.
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// First is only applied to ITR3 elements that seq755_filter has
								// already shown to have a ScheduleCGFor23 element, so it always
								// has one to pick. Only that first ScheduleCGFor23 is searched; a
								// LongTermCapGain23 under a later one does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									// The ITR3 node itself is yielded, not the LongTermCapGain23
									// element, so the join receives the node to build from.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A rejected item falls back into the loop at state 2, so the next
								// item is tested in the same call.
								break;

							// Cleanup and the end of the sequence happen together; false is
							// returned once state is 0.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter enumerator if enumeration is abandoned in state 2.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
			}
		}








		/// <summary>
		/// Yields the ITR3 elements of the first node in the input sequence that contain at least
		/// one ScheduleCGFor23 element. Only the first input node is searched; any other nodes in
		/// the sequence are ignored.
		/// </summary>
		private class seq755_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Only its first item is used; the sequence is not enumerated beyond that.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq755_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Enumerator over the ITR3 elements selected from the first input node; it is kept
				/// between calls and released in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Same state layout as seq754_filter's enumerator: 1 builds the candidates, 2
				/// tests them, 3 cleans up, 0 is finished.
				/// </summary>
				private int state = 1;
				private object current;
				public object Current {
					get {
						return current;
					}
				}

				int pos;

				private MappingMapToExcel_file_3.seq755_filter closure;

				public Enumerator(MappingMapToExcel_file_3.seq755_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// As in seq754_filter, Reset ends the sequence rather than restarting it.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// FilterElements selects by QName the ITR3 elements under the node
								// returned by First. The result is enumerated lazily, one
								// candidate per MoveNext step.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// The test only asks whether any ScheduleCGFor23 element exists.
								// Which of them holds LongTermCapGain23 is decided later by
								// seq754_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									// The candidate ITR3 node is yielded unchanged, and pos counts
									// only the ones that passed.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;

							// Reached once the candidates run out; the enumerator is released and
							// false ends the sequence.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Needed when the caller stops before state 3; after normal completion the field
				/// is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}
		}








		private partial class seq756_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The attribute node for this block; the join passes var4_create_attribute_qname here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName shared by all the join's blocks (the join's var5_create_qname).
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The filtered ITR3 node that the created element is built from; every element the
			/// join yields gets its own instance of this class.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values; nothing is computed until GetEnumerator is called,
			/// which is when CreateElement reads the content.
			/// </summary>
			public seq756_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a new enumerator over the stored values on each call, so the content
			/// sequence can be read more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

	}
}
