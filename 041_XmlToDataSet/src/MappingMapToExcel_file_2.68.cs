/*
 * Builds an output sequence by running 23 filtered passes over one input node sequence. For each
 * node a pass accepts, it creates an element from a shared qname, a per-pass attribute node and
 * the matched node. The join enumerator drives the passes in order through an integer state field,
 * opening one filter enumerator at a time and disposing it before the next pass starts.
 * seq724_filter keeps only the nodes from seq725_filter whose first ScheduleCGFor23 child has a
 * LongTermCapGain23 child; seq725_filter picks the ITR2 children of the first input node that have
 * a ScheduleCGFor23 child. seq726_seq_ captures the three values that form one created element's
 * content.
 */
using System;
using System.Collections;
using Altova.Types;
using Altova.Mapforce;
using System.Collections.Generic;
using Altova;


namespace XmlToDataSet
{
	/// <summary>
	///  mapping Map to Excel_file_2
	/// </summary>
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
        private partial class seq723_join: System.Collections.IEnumerable
        {
            private partial class Enumerator: IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                /// <summary>
                /// Walks 23 passes laid out as groups of states: a start state s opens that pass's
                /// filter enumerator, s+2 pulls from it and yields, s+3 disposes it, and s+5 is the
                /// next pass's start. For the first pass that gives 1 → 3 → 4 → 6; the last pass
                /// runs 111 → 113 → 114 and then ends at 0. All of pass 1's elements come out
                /// before any of pass 2's, and so on, while within a pass they follow the filter's
                /// order.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 means finished; until then the loop keeps switching, so start and
                    // cleanup states run inside the same call as the next pull and a call returns
                    // only on a yield or at the end.
                    while (state != 0) {
                        switch (state) {
                            // Pass 1 start: the pull state 3 is stored first, and an empty input
                            // overwrites it with 6 so the pass is skipped without opening a
                            // filter.
                            case 1:
                                state = 3;
                                // Each pass tests the raw input sequence, not its own filter
                                // result, so an empty input skips every pass in one call (1 → 6 →
                                // 11 … → 111) and the final pass returns false.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 6;
                                    break;
                                }
                                // The filter enumerator lives in a field so the pass can resume
                                // across MoveNext calls and so Dispose can release it if iteration
                                // stops midway.
                                var2_filter = new seq724_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            // Pull state of pass 1; it stays set while elements are yielded, so
                            // each later call takes the next matching node.
                            case 3:
                                // An exhausted filter leads to the cleanup state 4 rather than
                                // straight to pass 2, so the enumerator is disposed first.
                                if (!var2_filter.MoveNext())
                                {
                                    state = 4;
                                    break;
                                }
                                // Every pass uses the same element qname var3_create_qname and the
                                // same var5_create_qname; only the attribute node and the content
                                // sequence type change per pass. The matched item is cast to
                                // IMFNode, so a non-node item throws InvalidCastException here.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq726_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
                                // pos counts elements across all passes, not per pass: two matches
                                // in pass 1 and one in pass 2 leave pos at 3.
                                pos++;
                                return true;
                            // Cleanup of pass 1; state is set to 6 before disposing, and the
                            // following break lets the loop run pass 2's start in the same call.
                            case 4:
                                state = 6;
                                // Clearing the field after disposal leaves no reference to the
                                // finished pass-1 enumerator.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
                                break;
                            // Pass 2 start, with seq727_filter, var7_create_attribute_qname and
                            // seq729_seq_; its states run 6 → 8 → 9 and then to 11.
                            case 6:
                                state = 8;
                                // With an empty input the state jumps from 6 to 11 within the same
                                // call, and no enumerator is created for this pass.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 11;
                                    break;
                                }
                                var6_filter = new seq727_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            // Pass 2 pull state; control returns here on each call until
                            // seq727_filter runs out.
                            case 8:
                                if (!var6_filter.MoveNext())
                                {
                                    state = 9;
                                    break;
                                }
                                // The attribute node differs from pass 1 (var7 instead of var4),
                                // while the element qname and var5_create_qname stay the same.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq729_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
                                pos++;
                                return true;
                            // After pass 2 is disposed, control moves to 11 so pass 3 starts in
                            // the same call.
                            case 9:
                                state = 11;
                                Altova.Mapforce.MFEnumerator.Dispose(var6_filter);var6_filter = null;
                                break;
                            // Pass 3 start: seq730_filter with var9_create_attribute_qname and
                            // seq732_seq_, states 11 → 13 → 14 → 16.
                            case 11:
                                state = 13;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 16;
                                    break;
                                }
                                var8_filter = new seq730_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 13:
                                if (!var8_filter.MoveNext())
                                {
                                    state = 14;
                                    break;
                                }
                                // As in every pass, state stays 13 after the yield, so the next
                                // call resumes pulling from var8_filter.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq732_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
                                pos++;
                                return true;
                            case 14:
                                state = 16;
                                Altova.Mapforce.MFEnumerator.Dispose(var8_filter);var8_filter = null;
                                break;
                            // Pass 4 start: seq733_filter, var11_create_attribute_qname and
                            // seq735_seq_, states 16 → 18 → 19 → 21.
                            case 16:
                                state = 18;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 21;
                                    break;
                                }
                                var10_filter = new seq733_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 18:
                                if (!var10_filter.MoveNext())
                                {
                                    state = 19;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq735_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
                                pos++;
                                return true;
                            case 19:
                                state = 21;
                                Altova.Mapforce.MFEnumerator.Dispose(var10_filter);var10_filter = null;
                                break;
                            // Pass 5 start: seq736_filter, var13_create_attribute_qname and
                            // seq738_seq_, states 21 → 23 → 24 → 26.
                            case 21:
                                state = 23;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 26;
                                    break;
                                }
                                var12_filter = new seq736_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 23:
                                if (!var12_filter.MoveNext())
                                {
                                    state = 24;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq738_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
                                pos++;
                                return true;
                            case 24:
                                state = 26;
                                Altova.Mapforce.MFEnumerator.Dispose(var12_filter);var12_filter = null;
                                break;
                            // Pass 6 start: seq739_filter, var15_create_attribute_qname and
                            // seq741_seq_, states 26 → 28 → 29 → 31.
                            case 26:
                                state = 28;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 31;
                                    break;
                                }
                                var14_filter = new seq739_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 28:
                                if (!var14_filter.MoveNext())
                                {
                                    state = 29;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq741_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
                                pos++;
                                return true;
                            case 29:
                                state = 31;
                                Altova.Mapforce.MFEnumerator.Dispose(var14_filter);var14_filter = null;
                                break;
                            // Pass 7 start: seq742_filter, var17_create_attribute_qname and
                            // seq744_seq_, states 31 → 33 → 34 → 36.
                            case 31:
                                state = 33;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 36;
                                    break;
                                }
                                var16_filter = new seq742_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 33:
                                if (!var16_filter.MoveNext())
                                {
                                    state = 34;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq744_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
                                pos++;
                                return true;
                            case 34:
                                state = 36;
                                Altova.Mapforce.MFEnumerator.Dispose(var16_filter);var16_filter = null;
                                break;
                            // Pass 8 start: seq745_filter, var19_create_attribute_qname and
                            // seq747_seq_, states 36 → 38 → 39 → 41.
                            case 36:
                                state = 38;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 41;
                                    break;
                                }
                                var18_filter = new seq745_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 38:
                                if (!var18_filter.MoveNext())
                                {
                                    state = 39;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq747_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
                                pos++;
                                return true;
                            case 39:
                                state = 41;
                                Altova.Mapforce.MFEnumerator.Dispose(var18_filter);var18_filter = null;
                                break;
                            // Pass 9 start: seq748_filter, var21_create_attribute_qname and
                            // seq750_seq_, states 41 → 43 → 44 → 46.
                            case 41:
                                state = 43;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 46;
                                    break;
                                }
                                var20_filter = new seq748_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 43:
                                if (!var20_filter.MoveNext())
                                {
                                    state = 44;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq750_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
                                pos++;
                                return true;
                            case 44:
                                state = 46;
                                Altova.Mapforce.MFEnumerator.Dispose(var20_filter);var20_filter = null;
                                break;
                            // Pass 10 start: seq751_filter, var23_create_attribute_qname and
                            // seq753_seq_, states 46 → 48 → 49 → 51.
                            case 46:
                                state = 48;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 51;
                                    break;
                                }
                                var22_filter = new seq751_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 48:
                                if (!var22_filter.MoveNext())
                                {
                                    state = 49;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq753_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
                                pos++;
                                return true;
                            case 49:
                                state = 51;
                                Altova.Mapforce.MFEnumerator.Dispose(var22_filter);var22_filter = null;
                                break;
                            // Pass 11 start: seq754_filter, var25_create_attribute_qname and
                            // seq756_seq_, states 51 → 53 → 54 → 56.
                            case 51:
                                state = 53;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 56;
                                    break;
                                }
                                var24_filter = new seq754_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 53:
                                if (!var24_filter.MoveNext())
                                {
                                    state = 54;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq756_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
                                pos++;
                                return true;
                            case 54:
                                state = 56;
                                Altova.Mapforce.MFEnumerator.Dispose(var24_filter);var24_filter = null;
                                break;
                            // Pass 12 start: seq757_filter, var27_create_attribute_qname and
                            // seq759_seq_, states 56 → 58 → 59 → 61.
                            case 56:
                                state = 58;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 61;
                                    break;
                                }
                                var26_filter = new seq757_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 58:
                                if (!var26_filter.MoveNext())
                                {
                                    state = 59;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq759_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
                                pos++;
                                return true;
                            case 59:
                                state = 61;
                                Altova.Mapforce.MFEnumerator.Dispose(var26_filter);var26_filter = null;
                                break;
                            // Pass 13 start: seq760_filter, var29_create_attribute_qname and
                            // seq762_seq_, states 61 → 63 → 64 → 66.
                            case 61:
                                state = 63;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 66;
                                    break;
                                }
                                var28_filter = new seq760_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 63:
                                if (!var28_filter.MoveNext())
                                {
                                    state = 64;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq762_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
                                pos++;
                                return true;
                            case 64:
                                state = 66;
                                Altova.Mapforce.MFEnumerator.Dispose(var28_filter);var28_filter = null;
                                break;
                            // Pass 14 start: seq763_filter, var31_create_attribute_qname and
                            // seq765_seq_, states 66 → 68 → 69 → 71.
                            case 66:
                                state = 68;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 71;
                                    break;
                                }
                                var30_filter = new seq763_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 68:
                                if (!var30_filter.MoveNext())
                                {
                                    state = 69;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq765_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
                                pos++;
                                return true;
                            case 69:
                                state = 71;
                                Altova.Mapforce.MFEnumerator.Dispose(var30_filter);var30_filter = null;
                                break;
                            // Pass 15 start: seq766_filter, var33_create_attribute_qname and
                            // seq768_seq_, states 71 → 73 → 74 → 76.
                            case 71:
                                state = 73;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 76;
                                    break;
                                }
                                var32_filter = new seq766_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 73:
                                if (!var32_filter.MoveNext())
                                {
                                    state = 74;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq768_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
                                pos++;
                                return true;
                            case 74:
                                state = 76;
                                Altova.Mapforce.MFEnumerator.Dispose(var32_filter);var32_filter = null;
                                break;
                            // Pass 16 start: seq769_filter, var35_create_attribute_qname and
                            // seq772_seq_, states 76 → 78 → 79 → 81.
                            case 76:
                                state = 78;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 81;
                                    break;
                                }
                                var34_filter = new seq769_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 78:
                                if (!var34_filter.MoveNext())
                                {
                                    state = 79;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq772_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
                                pos++;
                                return true;
                            case 79:
                                state = 81;
                                Altova.Mapforce.MFEnumerator.Dispose(var34_filter);var34_filter = null;
                                break;
                            // Pass 17 start: seq773_filter, var37_create_attribute_qname and
                            // seq776_seq_, states 81 → 83 → 84 → 86.
                            case 81:
                                state = 83;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 86;
                                    break;
                                }
                                var36_filter = new seq773_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 83:
                                if (!var36_filter.MoveNext())
                                {
                                    state = 84;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq776_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
                                pos++;
                                return true;
                            case 84:
                                state = 86;
                                Altova.Mapforce.MFEnumerator.Dispose(var36_filter);var36_filter = null;
                                break;
                            // Pass 18 start: seq777_filter, var39_create_attribute_qname and
                            // seq780_seq_, states 86 → 88 → 89 → 91.
                            case 86:
                                state = 88;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 91;
                                    break;
                                }
                                var38_filter = new seq777_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 88:
                                if (!var38_filter.MoveNext())
                                {
                                    state = 89;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq780_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
                                pos++;
                                return true;
                            case 89:
                                state = 91;
                                Altova.Mapforce.MFEnumerator.Dispose(var38_filter);var38_filter = null;
                                break;
                            // Pass 19 start: seq781_filter, var41_create_attribute_qname and
                            // seq784_seq_, states 91 → 93 → 94 → 96.
                            case 91:
                                state = 93;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 96;
                                    break;
                                }
                                var40_filter = new seq781_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 93:
                                if (!var40_filter.MoveNext())
                                {
                                    state = 94;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq784_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
                                pos++;
                                return true;
                            case 94:
                                state = 96;
                                Altova.Mapforce.MFEnumerator.Dispose(var40_filter);var40_filter = null;
                                break;
                            // Pass 20 start: seq785_filter, var43_create_attribute_qname and
                            // seq788_seq_, states 96 → 98 → 99 → 101.
                            case 96:
                                state = 98;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 101;
                                    break;
                                }
                                var42_filter = new seq785_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 98:
                                if (!var42_filter.MoveNext())
                                {
                                    state = 99;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq788_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
                                pos++;
                                return true;
                            case 99:
                                state = 101;
                                Altova.Mapforce.MFEnumerator.Dispose(var42_filter);var42_filter = null;
                                break;
                            // Pass 21 start: seq789_filter, var45_create_attribute_qname and
                            // seq792_seq_, states 101 → 103 → 104 → 106.
                            case 101:
                                state = 103;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 106;
                                    break;
                                }
                                var44_filter = new seq789_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 103:
                                if (!var44_filter.MoveNext())
                                {
                                    state = 104;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq792_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
                                pos++;
                                return true;
                            case 104:
                                state = 106;
                                Altova.Mapforce.MFEnumerator.Dispose(var44_filter);var44_filter = null;
                                break;
                            // Pass 22 start: seq793_filter, var47_create_attribute_qname and
                            // seq796_seq_, states 106 → 108 → 109 → 111.
                            case 106:
                                state = 108;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 111;
                                    break;
                                }
                                var46_filter = new seq793_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 108:
                                if (!var46_filter.MoveNext())
                                {
                                    state = 109;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq796_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
                                pos++;
                                return true;
                            case 109:
                                state = 111;
                                Altova.Mapforce.MFEnumerator.Dispose(var46_filter);var46_filter = null;
                                break;
                            // Final pass start: seq797_filter, var49_create_attribute_qname and
                            // seq800_seq_, states 111 → 113 → 114 → 0.
                            case 111:
                                state = 113;
                                // No pass follows this one, so an empty input ends the sequence
                                // here: state 0 and false at once, instead of a jump to another
                                // start state.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 0;
                                    return false;
                                }
                                var48_filter = new seq797_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 113:
                                if (!var48_filter.MoveNext())
                                {
                                    state = 114;
                                    break;
                                }
                                // Yields the last pass's elements; once its filter runs dry, state
                                // 114 closes the whole sequence.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq800_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
                                pos++;
                                return true;
                            case 114:
                                // Setting state 0 before returning means any further MoveNext call
                                // skips the loop and returns false through the final return.
                                state = 0;
                                // The last filter is released before false is returned, so a
                                // caller that never calls Dispose still leaves no open pass
                                // behind.
                                Altova.Mapforce.MFEnumerator.Dispose(var48_filter);var48_filter = null;
                                return false;
                            // The cases above only ever assign states that have their own case or
                            // 0, so the loop always lands on a listed state.
                            default: continue;
                        }
                    }
                    // Reached when MoveNext is called again after the sequence has ended and state
                    // is already 0.
                    return false;
                }
                
                /// <summary>
                /// Releases every pass's filter enumerator, which matters when a foreach stops
                /// early: foreach disposes an IDisposable enumerator, and this frees whichever pass
                /// was open. Each field is cleared afterwards, so no filter state stays referenced.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var6_filter);var6_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var8_filter);var8_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var10_filter);var10_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var12_filter);var12_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var14_filter);var14_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var16_filter);var16_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var18_filter);var18_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var20_filter);var20_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var22_filter);var22_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var24_filter);var24_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var26_filter);var26_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var28_filter);var28_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var30_filter);var30_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var32_filter);var32_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var34_filter);var34_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var36_filter);var36_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var38_filter);var38_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var40_filter);var40_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var42_filter);var42_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var44_filter);var44_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var46_filter);var46_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var48_filter);var48_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Yields the nodes from seq725_filter whose first ScheduleCGFor23 child holds at least one
        /// LongTermCapGain23 child; pass 1 of the join runs its elements through this filter.
        /// </summary>
        private class seq724_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// The unfiltered input, passed on to seq725_filter each time an enumerator starts, so
            /// every enumeration reads it afresh.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            /// <summary>
            /// Stores the input only; nothing is read until an enumerator's first MoveNext.
            /// </summary>
            public seq724_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

			/// <summary>
			/// Each call returns a new enumerator at state 1, so the sequence can be enumerated
			/// again and separate enumerations keep separate positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
            /// <summary>
            /// Lazy filter enumerator: state 1 opens the inner sequence, 2 pulls and tests nodes, 3
            /// disposes and ends, and 0 means finished.
            /// </summary>
            private class Enumerator: IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                /// <summary>
                /// Holds the last accepted node; it stays null until MoveNext first returns true.
                /// </summary>
                private object current;
                private int state = 1;
				/// <summary>
				/// Counts accepted nodes, exposed as Position.
				/// </summary>
				private int pos;

                /// <summary>
                /// Gives the enumerator access to the input sequence held by its seq724_filter
                /// instance.
                /// </summary>
                private MappingMapToExcel_file_2.seq724_filter closure;
                /// <summary>
                /// Enumerator over seq725_filter's output, opened on the first MoveNext and
                /// released in state 3 or by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

                public Enumerator(MappingMapToExcel_file_2.seq724_filter closure) 
                {
                    this.closure = closure;
                }

				/// <summary>
				/// Setting state to 0 makes the loop treat the enumerator as finished, so after
				/// Reset MoveNext returns false; starting over takes a new GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of nodes accepted so far, for example 1 right after the first successful
				/// MoveNext.
				/// </summary>
				public int Position {get {return pos;}}

				public object Current { get { return current; } }
                
                /// <summary>
                /// Pulls nodes from seq725_filter and returns true at the first node that passes
                /// the LongTermCapGain23 test, resuming in state 2 on the next call.
                /// </summary>
                public bool MoveNext()
                {
                    // Rejected nodes just break out of the switch and the loop pulls the next one,
                    // so one call can consume many input nodes before it yields.
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Only ITR2 nodes that seq725_filter has already found to have a
                                // ScheduleCGFor23 child reach the test below.
                                var2_filter = new seq725_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // Once the inner sequence runs out, state 3 disposes it within the
                                // same call.
                                if (!var2_filter.MoveNext()) 
                                {
                                    state = 3;
                                    break;
                                }
                                // Only the first ScheduleCGFor23 child is inspected: an ITR2 node
                                // whose first such child lacks LongTermCapGain23 is rejected even
                                // when a later one has it. First always gets a non-empty sequence
                                // here, since seq725_filter passes only nodes with at least one
                                // ScheduleCGFor23 child.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                {
                                    // The ITR2 node itself is yielded, not the LongTermCapGain23
                                    // or ScheduleCGFor23 child that matched.
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // The inner enumerator is released before the end is reported, so
                                // a fully consumed sequence holds nothing open.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
                                return false;
                            default: continue;
                        }
                    }
                    // Reached when MoveNext is called after the end or after Reset, with state
                    // already 0.
                    return false;
                }
                
                /// <summary>
                /// Releases the inner seq725_filter enumerator when enumeration stops before state
                /// 3 has run.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Yields the ITR2 children of the first input node that have at least one ScheduleCGFor23
        /// child.
        /// </summary>
        private class seq725_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// The input sequence; only its first item is ever examined.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq725_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

			/// <summary>
			/// Returns a fresh enumerator at state 1, so repeated enumerations search the first
			/// input node again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
            /// <summary>
            /// Same state layout as seq724_filter's enumerator: 1 opens, 2 pulls and tests, 3
            /// cleans up, 0 is finished.
            /// </summary>
            private class Enumerator: IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                private object current;
                private int state = 1;
				private int pos;

                private MappingMapToExcel_file_2.seq725_filter closure;
                /// <summary>
                /// Enumerator over the ITR2 children of the first input node, opened on the first
                /// MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;

                public Enumerator(MappingMapToExcel_file_2.seq725_filter closure) 
                {
                    this.closure = closure;
                }

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {get {return pos;}}

				public object Current { get { return current; } }
                
                /// <summary>
                /// Returns true at each ITR2 child that has a ScheduleCGFor23 child and skips the
                /// rest inside the same call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Only the first input item is searched: with two input nodes,
                                // ITR2 children of the second never appear here or in any filter
                                // built on this one.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter_elements_qname.MoveNext()) 
                                {
                                    state = 3;
                                    break;
                                }
                                // An ITR2 child with no ScheduleCGFor23 child is skipped; the
                                // break returns to the loop, which pulls the next child while
                                // state stays 2.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    // The ITR2 element is yielded unchanged, so seq724_filter can
                                    // search its children again.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // The children enumerator is disposed and cleared before false is
                                // returned, so a finished enumeration keeps no reference to it.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
                                return false;
                            default: continue;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the children enumerator if enumeration stops before reaching state 3.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
                }
            }
        }
        
        private partial class seq726_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// Attribute node for the created element; each pass of the join passes its own (var4,
            /// var7 and so on).
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Qname shared by all passes, taken from the join's var5_create_qname.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The node matched by the pass's filter; it is the only value that changes between
            /// elements within one pass.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Built once per matched node inside the join's MoveNext, so each created element gets
            /// its own instance with that node.
            /// </summary>
            public seq726_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

			/// <summary>
			/// Every call returns a new enumerator over the three stored values, so the content can
			/// be read more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
