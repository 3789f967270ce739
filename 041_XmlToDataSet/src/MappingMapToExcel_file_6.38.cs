#pragma warning disable CS0169,CS0219

namespace XmlToDataSet
{
    using Altova.Mapforce;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    
    using System.Collections;

    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        // seq390: join
        private partial class seq390_join : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region IMFEnumerator implementation
                /// <summary>
                /// Returns true with current set to a newly created element, or false once all 84
                /// blocks are done. Block changes happen inside a single call through the while
                /// loop, so a call returns only on a yield or at the end.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 means finished, so a call made after the end skips the loop
                    // entirely. Cases that only change blocks use break to come back here and run
                    // the next state in the same call.
                    while (state != 0)
                    {
                        // For block k the start state is 5k-4, the iterate state 5k-2 and the
                        // dispose state 5k-1; for example, block 2 uses 6, 8 and 9. The numbers in
                        // between are never assigned.
                        switch (state)
                        {
                            // State 1 is the initial state and the start of block 1. It only
                            // prepares an enumerator and never yields, so control reaches state 3
                            // within the same call.
                            case 1:
                                // Set first so that the normal path continues with iteration; the
                                // empty case below overwrites it with 6.
                                state = 3;
                                // Exists guards the later First call: with an empty sequence there
                                // is no node to filter, so the block is skipped. If the sequence
                                // is empty, all 84 start states skip in turn and the first call
                                // ends with false.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    // 6 is block 2's start state, so an empty sequence yields
                                    // nothing for block 1.
                                    state = 6;
                                    break;
                                }
                                // Builds the filter qname from the literal and namespace, takes
                                // the first item of the closure sequence cast to a node, and keeps
                                // an enumerator over the selected elements in var2. Only that
                                // first item is used, however many items the sequence holds.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 3 is re-entered on each later call until var2 runs out,
                            // yielding one element per match.
                            case 3:
                                // False means block 1 has no more matches, including the case of
                                // none at all, and sends control to the dispose state.
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 4;
                                    break;
                                }
                                // Each yield is a new element named by var3, whose contents a
                                // seq391_seq_ builds from attribute qname var4, the shared var5
                                // qname and the matched node.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq391_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current));
                                // pos counts yielded items across all blocks. With two matches per
                                // block, a full pass raises it by 168.
                                pos = pos + 1;
                                // state stays 3, so the next call resumes by advancing var2.
                                return true;

                            // State 4 runs once var2 is exhausted and yields nothing.
                            case 4:
                                // 6 hands control to block 2; the break below returns to the while
                                // loop rather than leaving MoveNext.
                                state = 6;
                                // var2 is released here, before block 2 opens its own enumerator,
                                // and the field is then set to null so the finished enumerator is
                                // no longer referenced.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;

                            // State 6 opens block 2, which repeats block 1's existence test and
                            // filter on the same first node under the same qname, so it walks the
                            // same matches again.
                            case 6:
                                state = 8;
                                // Tested again rather than remembered; an empty sequence sends
                                // control straight to state 11, block 3's start.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 11;
                                    break;
                                }
                                // A fresh filter and a fresh QName object are created here instead
                                // of reusing var2, and block 2 keeps the result in var6.
                                var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 8 advances var6. Each match yields one element, and an
                            // exhausted var6 leads to state 9.
                            case 8:
                                if (!var6_filter_elements_qname.MoveNext())
                                {
                                    state = 9;
                                    break;
                                }
                                // Same element name var3 as block 1, but the contents come from
                                // seq392_seq_ with attribute qname var7; var5 and the matched node
                                // are passed as before.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq392_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 9 releases var6 after its last match and moves to state 11
                            // without returning, so the same call goes on into block 3.
                            case 9:
                                state = 11;
                                Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
                                var6_filter_elements_qname = null;
                                break;

                            // State 11 starts block 3: state is preset to 13, or set to 16 when
                            // the closure sequence is empty.
                            case 11:
                                state = 13;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 16;
                                    break;
                                }
                                var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 13 yields one element per match from var8, with contents built
                            // by seq393_seq_ from var9, var5 and the match.
                            case 13:
                                if (!var8_filter_elements_qname.MoveNext())
                                {
                                    state = 14;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq393_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 14 disposes var8, clears it and selects state 16, block 4's
                            // start, all without returning.
                            case 14:
                                state = 16;
                                Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
                                var8_filter_elements_qname = null;
                                break;

                            // Block 4 begins at state 16 by filtering the first closure node
                            // again; an empty sequence skips ahead to state 21.
                            case 16:
                                state = 18;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 21;
                                    break;
                                }
                                var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 18 advances var10. Each match becomes an element filled by
                            // seq394_seq_ with attribute qname var11, and pos grows by one per
                            // yield.
                            case 18:
                                if (!var10_filter_elements_qname.MoveNext())
                                {
                                    state = 19;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq394_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var10_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once block 4's matches run out, state 19 frees var10 and hands over
                            // to state 21.
                            case 19:
                                state = 21;
                                Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
                                var10_filter_elements_qname = null;
                                break;

                            // State 21 opens block 5 using its own enumerator field var12; an
                            // empty closure sequence sends it to state 26.
                            case 21:
                                state = 23;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 26;
                                    break;
                                }
                                var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var12 has matches, state 23 returns true once per match with a
                            // new element that seq395_seq_ builds around attribute qname var13.
                            case 23:
                                if (!var12_filter_elements_qname.MoveNext())
                                {
                                    state = 24;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq395_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var12_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 24 ends block 5: var12 is disposed and nulled, and control
                            // passes to state 26 for block 6.
                            case 24:
                                state = 26;
                                Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
                                var12_filter_elements_qname = null;
                                break;

                            // Block 6 of 84 starts at state 26. It presets 28 and falls back to 31
                            // when the sequence is empty.
                            case 26:
                                state = 28;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 31;
                                    break;
                                }
                                var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 28 yields from var14, and each element's contents come from
                            // seq396_seq_ with var15 and var5.
                            case 28:
                                if (!var14_filter_elements_qname.MoveNext())
                                {
                                    state = 29;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq396_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var14_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 29 releases var14 and loops on to state 31 without producing
                            // an element.
                            case 29:
                                state = 31;
                                Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
                                var14_filter_elements_qname = null;
                                break;

                            // State 31 opens block 7 with the shared filter qname; an empty
                            // sequence leads directly to state 36.
                            case 31:
                                state = 33;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 36;
                                    break;
                                }
                                var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 33 pulls the next match from var16 and wraps it in a
                            // var3-named element filled by seq397_seq_ with var17.
                            case 33:
                                if (!var16_filter_elements_qname.MoveNext())
                                {
                                    state = 34;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq397_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var16_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After block 7's matches run out, state 34 disposes var16 and selects
                            // state 36.
                            case 34:
                                state = 36;
                                Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                                var16_filter_elements_qname = null;
                                break;

                            // Block 8 starts in state 36, moving to 38 for iteration or skipping
                            // to 41 when the closure sequence is empty.
                            case 36:
                                state = 38;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 41;
                                    break;
                                }
                                var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 38 yields one element per match from var18, with contents
                            // built by seq398_seq_ from var19, var5 and the match.
                            case 38:
                                if (!var18_filter_elements_qname.MoveNext())
                                {
                                    state = 39;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq398_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var18_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 39 frees var18 after its last match and continues at state 41
                            // in the same call.
                            case 39:
                                state = 41;
                                Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
                                var18_filter_elements_qname = null;
                                break;

                            // State 41 begins block 9 by filtering the first closure node into
                            // var20; an empty sequence jumps to state 46.
                            case 41:
                                state = 43;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 46;
                                    break;
                                }
                                var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 43 advances var20. Each match produces an element from
                            // seq399_seq_ with attribute qname var21.
                            case 43:
                                if (!var20_filter_elements_qname.MoveNext())
                                {
                                    state = 44;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq399_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var20_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 44 closes block 9 by disposing and clearing var20, then
                            // selects state 46.
                            case 44:
                                state = 46;
                                Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
                                var20_filter_elements_qname = null;
                                break;

                            // Entry to block 10 is state 46: the same existence test as earlier
                            // blocks, skipping to 51 on an empty sequence.
                            case 46:
                                state = 48;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 51;
                                    break;
                                }
                                var22_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var22 has matches, state 48 yields an element whose contents
                            // seq400_seq_ builds around var23.
                            case 48:
                                if (!var22_filter_elements_qname.MoveNext())
                                {
                                    state = 49;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq400_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var22_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 49 releases var22 and hands control to state 51, block 11's
                            // start.
                            case 49:
                                state = 51;
                                Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname);
                                var22_filter_elements_qname = null;
                                break;

                            // Block 11 of 84 begins in state 51. It presets 53, and an empty
                            // sequence overwrites that with 56.
                            case 51:
                                state = 53;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 56;
                                    break;
                                }
                                var24_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 53 returns one element per match from var24, filled by
                            // seq401_seq_ with var25, and adds one to pos each time.
                            case 53:
                                if (!var24_filter_elements_qname.MoveNext())
                                {
                                    state = 54;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq401_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var24_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 54 runs once var24 is exhausted: it disposes the enumerator,
                            // nulls it and moves to state 56.
                            case 54:
                                state = 56;
                                Altova.Mapforce.MFEnumerator.Dispose(var24_filter_elements_qname);
                                var24_filter_elements_qname = null;
                                break;

                            // State 56 opens block 12, whose enumerator lives in var26; an empty
                            // sequence skips to 61.
                            case 56:
                                state = 58;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 61;
                                    break;
                                }
                                var26_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 58 advances var26, and each match becomes a var3-named element
                            // built by seq402_seq_ with var27.
                            case 58:
                                if (!var26_filter_elements_qname.MoveNext())
                                {
                                    state = 59;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq402_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var26_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 59 frees var26 and loops to state 61 without returning, so the
                            // call continues into block 13.
                            case 59:
                                state = 61;
                                Altova.Mapforce.MFEnumerator.Dispose(var26_filter_elements_qname);
                                var26_filter_elements_qname = null;
                                break;

                            // Block 13 starts at state 61, which presets 63 or jumps to 66 when
                            // nothing exists in the closure sequence.
                            case 61:
                                state = 63;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 66;
                                    break;
                                }
                                var28_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 63 yields per match from var28, and seq403_seq_ builds each
                            // element's contents from var29, var5 and the match.
                            case 63:
                                if (!var28_filter_elements_qname.MoveNext())
                                {
                                    state = 64;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq403_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var28_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After block 13's last match, state 64 disposes var28 and selects
                            // state 66.
                            case 64:
                                state = 66;
                                Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname);
                                var28_filter_elements_qname = null;
                                break;

                            // State 66 begins block 14 by re-filtering the first node; if the
                            // sequence is empty, the target becomes 71.
                            case 66:
                                state = 68;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 71;
                                    break;
                                }
                                var30_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var30 has matches, state 68 hands out one new element per
                            // match, filled by seq404_seq_ with var31.
                            case 68:
                                if (!var30_filter_elements_qname.MoveNext())
                                {
                                    state = 69;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq404_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var30_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 69 releases var30, clears the field and moves to state 71.
                            case 69:
                                state = 71;
                                Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
                                var30_filter_elements_qname = null;
                                break;

                            // Block 15 of 84 opens at state 71 and skips to state 76 if the
                            // closure sequence is empty.
                            case 71:
                                state = 73;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 76;
                                    break;
                                }
                                var32_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 73 pulls matches from var32, and each becomes an element with
                            // contents from seq405_seq_ and attribute qname var33.
                            case 73:
                                if (!var32_filter_elements_qname.MoveNext())
                                {
                                    state = 74;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq405_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var32_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 74 ends block 15: var32 is disposed and the loop continues at
                            // state 76.
                            case 74:
                                state = 76;
                                Altova.Mapforce.MFEnumerator.Dispose(var32_filter_elements_qname);
                                var32_filter_elements_qname = null;
                                break;

                            // State 76 starts block 16, using enumerator field var34; an empty
                            // sequence leads to state 81.
                            case 76:
                                state = 78;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 81;
                                    break;
                                }
                                var34_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 78 yields one element per match from var34, with contents
                            // built by seq406_seq_ from var35.
                            case 78:
                                if (!var34_filter_elements_qname.MoveNext())
                                {
                                    state = 79;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq406_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var34_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once var34 runs out, state 79 frees it and selects state 81 for
                            // block 17.
                            case 79:
                                state = 81;
                                Altova.Mapforce.MFEnumerator.Dispose(var34_filter_elements_qname);
                                var34_filter_elements_qname = null;
                                break;

                            // Block 17 begins in state 81, presetting 83 and falling back to 86
                            // when the sequence is empty.
                            case 81:
                                state = 83;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 86;
                                    break;
                                }
                                var36_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 83 advances var36; every yield is a var3-named element from
                            // seq407_seq_ with var37, and pos goes up by one.
                            case 83:
                                if (!var36_filter_elements_qname.MoveNext())
                                {
                                    state = 84;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq407_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var36_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 84 disposes var36 and nulls it before control passes to state
                            // 86.
                            case 84:
                                state = 86;
                                Altova.Mapforce.MFEnumerator.Dispose(var36_filter_elements_qname);
                                var36_filter_elements_qname = null;
                                break;

                            // State 86 opens block 18 with the same filter qname and first node as
                            // every other block; an empty sequence jumps to 91.
                            case 86:
                                state = 88;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 91;
                                    break;
                                }
                                var38_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var38 has matches, state 88 returns an element per match,
                            // built by seq408_seq_ around var39.
                            case 88:
                                if (!var38_filter_elements_qname.MoveNext())
                                {
                                    state = 89;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq408_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var38_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 89 releases var38 and moves on to state 91 without yielding.
                            case 89:
                                state = 91;
                                Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname);
                                var38_filter_elements_qname = null;
                                break;

                            // Block 19 of 84 starts in state 91, going to 93 for iteration or to
                            // 96 when the sequence is empty.
                            case 91:
                                state = 93;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 96;
                                    break;
                                }
                                var40_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 93 yields from var40, and each element's contents come from
                            // seq409_seq_ with var41 and var5.
                            case 93:
                                if (!var40_filter_elements_qname.MoveNext())
                                {
                                    state = 94;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq409_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var40_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After var40 is exhausted, state 94 disposes it and selects state 96.
                            case 94:
                                state = 96;
                                Altova.Mapforce.MFEnumerator.Dispose(var40_filter_elements_qname);
                                var40_filter_elements_qname = null;
                                break;

                            // State 96 begins block 20 by filtering into var42; an empty closure
                            // sequence sends it to 101.
                            case 96:
                                state = 98;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 101;
                                    break;
                                }
                                var42_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 98 advances var42, producing one element per match filled by
                            // seq410_seq_ with var43.
                            case 98:
                                if (!var42_filter_elements_qname.MoveNext())
                                {
                                    state = 99;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq410_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var42_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 99 frees var42, clears the field and loops to state 101.
                            case 99:
                                state = 101;
                                Altova.Mapforce.MFEnumerator.Dispose(var42_filter_elements_qname);
                                var42_filter_elements_qname = null;
                                break;

                            // Block 21 opens at state 101, presets 103 and overwrites it with 106
                            // if the sequence is empty.
                            case 101:
                                state = 103;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 106;
                                    break;
                                }
                                var44_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var44 has matches, state 103 yields an element whose contents
                            // seq411_seq_ builds from var45.
                            case 103:
                                if (!var44_filter_elements_qname.MoveNext())
                                {
                                    state = 104;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq411_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var44_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 104 ends block 21 by releasing var44 and moving to state 106.
                            case 104:
                                state = 106;
                                Altova.Mapforce.MFEnumerator.Dispose(var44_filter_elements_qname);
                                var44_filter_elements_qname = null;
                                break;

                            // State 106 starts block 22, whose enumerator is var46; an empty
                            // sequence skips to 111.
                            case 106:
                                state = 108;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 111;
                                    break;
                                }
                                var46_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 108 returns one element per var46 match, with contents from
                            // seq412_seq_ and attribute qname var47.
                            case 108:
                                if (!var46_filter_elements_qname.MoveNext())
                                {
                                    state = 109;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq412_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var46_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After block 22's last match, state 109 disposes var46 and selects
                            // state 111.
                            case 109:
                                state = 111;
                                Altova.Mapforce.MFEnumerator.Dispose(var46_filter_elements_qname);
                                var46_filter_elements_qname = null;
                                break;

                            // Block 23 of 84 begins in state 111, moving to 113 or skipping to 116
                            // when nothing exists.
                            case 111:
                                state = 113;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 116;
                                    break;
                                }
                                var48_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 113 pulls the next match from var48 and wraps it via
                            // seq413_seq_ with var49.
                            case 113:
                                if (!var48_filter_elements_qname.MoveNext())
                                {
                                    state = 114;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq413_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var48_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 114 releases var48, nulls it and hands control to state 116
                            // within the same call.
                            case 114:
                                state = 116;
                                Altova.Mapforce.MFEnumerator.Dispose(var48_filter_elements_qname);
                                var48_filter_elements_qname = null;
                                break;

                            // State 116 opens block 24 by filtering the first closure node into
                            // var50; an empty sequence leads to 121.
                            case 116:
                                state = 118;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 121;
                                    break;
                                }
                                var50_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 118 yields one element per match from var50, filled by
                            // seq414_seq_ with var51, and adds one to pos each time.
                            case 118:
                                if (!var50_filter_elements_qname.MoveNext())
                                {
                                    state = 119;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq414_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var50_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once var50 runs out, state 119 disposes it and selects state 121.
                            case 119:
                                state = 121;
                                Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname);
                                var50_filter_elements_qname = null;
                                break;

                            // Block 25 starts at state 121, presetting 123 and falling back to 126
                            // for an empty sequence.
                            case 121:
                                state = 123;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 126;
                                    break;
                                }
                                var52_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var52 has matches, state 123 hands out a var3-named element
                            // built by seq415_seq_ around var53.
                            case 123:
                                if (!var52_filter_elements_qname.MoveNext())
                                {
                                    state = 124;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq415_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var52_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 124 frees var52 and loops on to state 126 without returning.
                            case 124:
                                state = 126;
                                Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname);
                                var52_filter_elements_qname = null;
                                break;

                            // State 126 begins block 26 with enumerator field var54; an empty
                            // sequence jumps to 131.
                            case 126:
                                state = 128;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 131;
                                    break;
                                }
                                var54_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 128 advances var54, and seq416_seq_ builds each element's
                            // contents from var55, var5 and the match.
                            case 128:
                                if (!var54_filter_elements_qname.MoveNext())
                                {
                                    state = 129;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq416_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var54_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 129 ends block 26: var54 is disposed and cleared, and the next
                            // state is 131.
                            case 129:
                                state = 131;
                                Altova.Mapforce.MFEnumerator.Dispose(var54_filter_elements_qname);
                                var54_filter_elements_qname = null;
                                break;

                            // Block 27 of 84 opens in state 131 and skips to state 136 if the
                            // closure sequence is empty.
                            case 131:
                                state = 133;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 136;
                                    break;
                                }
                                var56_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 133 yields per match from var56, with contents built by
                            // seq417_seq_ from attribute qname var57.
                            case 133:
                                if (!var56_filter_elements_qname.MoveNext())
                                {
                                    state = 134;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq417_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var56_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After var56 is exhausted, state 134 releases it and selects state
                            // 136.
                            case 134:
                                state = 136;
                                Altova.Mapforce.MFEnumerator.Dispose(var56_filter_elements_qname);
                                var56_filter_elements_qname = null;
                                break;

                            // State 136 starts block 28, filtering into var58; an empty sequence
                            // moves straight to 141.
                            case 136:
                                state = 138;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 141;
                                    break;
                                }
                                var58_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var58 has matches, state 138 returns one element per match,
                            // filled by seq418_seq_ with var59.
                            case 138:
                                if (!var58_filter_elements_qname.MoveNext())
                                {
                                    state = 139;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq418_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var58_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 139 disposes var58, nulls the field and continues at state
                            // 141.
                            case 139:
                                state = 141;
                                Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
                                var58_filter_elements_qname = null;
                                break;

                            // Block 29 begins at state 141, presetting 143 or jumping to 146 when
                            // nothing exists in the sequence.
                            case 141:
                                state = 143;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 146;
                                    break;
                                }
                                var60_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 143 advances var60; each yield is an element from seq419_seq_
                            // with var61, and pos increases by one.
                            case 143:
                                if (!var60_filter_elements_qname.MoveNext())
                                {
                                    state = 144;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq419_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var60_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 144 frees var60 after its last match and hands over to state
                            // 146.
                            case 144:
                                state = 146;
                                Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
                                var60_filter_elements_qname = null;
                                break;

                            // State 146 opens block 30 using var62; if the closure sequence is
                            // empty, the target becomes 151.
                            case 146:
                                state = 148;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 151;
                                    break;
                                }
                                var62_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 148 yields one element per match from var62, whose contents
                            // seq420_seq_ builds around var63.
                            case 148:
                                if (!var62_filter_elements_qname.MoveNext())
                                {
                                    state = 149;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq420_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var62_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once block 30 has no more matches, state 149 disposes var62 and
                            // selects state 151.
                            case 149:
                                state = 151;
                                Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
                                var62_filter_elements_qname = null;
                                break;

                            // Block 31 of 84 starts in state 151, going to 153 for iteration or to
                            // 156 when the sequence is empty.
                            case 151:
                                state = 153;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 156;
                                    break;
                                }
                                var64_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var64 has matches, state 153 hands out an element filled by
                            // seq421_seq_ with attribute qname var65.
                            case 153:
                                if (!var64_filter_elements_qname.MoveNext())
                                {
                                    state = 154;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq421_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var64_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 154 releases var64, clears it and loops to state 156 without
                            // yielding.
                            case 154:
                                state = 156;
                                Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname);
                                var64_filter_elements_qname = null;
                                break;

                            // State 156 begins block 32 by re-filtering the first node into var66;
                            // an empty sequence skips to 161.
                            case 156:
                                state = 158;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 161;
                                    break;
                                }
                                var66_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 158 pulls matches from var66, and each becomes a var3-named
                            // element built by seq422_seq_ with var67.
                            case 158:
                                if (!var66_filter_elements_qname.MoveNext())
                                {
                                    state = 159;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq422_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var66_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 159 ends block 32 by disposing var66 and selecting state 161.
                            case 159:
                                state = 161;
                                Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname);
                                var66_filter_elements_qname = null;
                                break;

                            // Block 33 opens at state 161, presetting 163 and overwriting it with
                            // 166 if the sequence is empty.
                            case 161:
                                state = 163;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 166;
                                    break;
                                }
                                var68_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 163 yields per match from var68, and seq423_seq_ builds the
                            // contents from var69, var5 and the match.
                            case 163:
                                if (!var68_filter_elements_qname.MoveNext())
                                {
                                    state = 164;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq423_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var68_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After var68 runs out, state 164 frees it and moves to state 166.
                            case 164:
                                state = 166;
                                Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname);
                                var68_filter_elements_qname = null;
                                break;

                            // State 166 starts block 34 with enumerator field var70; an empty
                            // sequence leads to 171.
                            case 166:
                                state = 168;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 171;
                                    break;
                                }
                                var70_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var70 has matches, state 168 returns one element each, filled
                            // by seq424_seq_ with var71, and pos grows by one.
                            case 168:
                                if (!var70_filter_elements_qname.MoveNext())
                                {
                                    state = 169;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq424_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var70_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 169 disposes var70, nulls the field and selects state 171.
                            case 169:
                                state = 171;
                                Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
                                var70_filter_elements_qname = null;
                                break;

                            // Block 35 of 84 begins in state 171 and skips to 176 if nothing
                            // exists in the closure sequence.
                            case 171:
                                state = 173;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 176;
                                    break;
                                }
                                var72_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 173 advances var72, producing elements whose contents come
                            // from seq425_seq_ with attribute qname var73.
                            case 173:
                                if (!var72_filter_elements_qname.MoveNext())
                                {
                                    state = 174;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq425_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var72_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 174 releases var72 after its last match and continues at state
                            // 176.
                            case 174:
                                state = 176;
                                Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
                                var72_filter_elements_qname = null;
                                break;

                            // State 176 opens block 36 by filtering into var74; an empty sequence
                            // jumps to 181.
                            case 176:
                                state = 178;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 181;
                                    break;
                                }
                                var74_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 178 yields one element per match from var74, built by
                            // seq426_seq_ around var75.
                            case 178:
                                if (!var74_filter_elements_qname.MoveNext())
                                {
                                    state = 179;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq426_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var74_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once var74 is exhausted, state 179 disposes it and hands control to
                            // state 181.
                            case 179:
                                state = 181;
                                Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname);
                                var74_filter_elements_qname = null;
                                break;

                            // Block 37 starts at state 181, going to 183 or, for an empty
                            // sequence, to 186.
                            case 181:
                                state = 183;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 186;
                                    break;
                                }
                                var76_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var76 has matches, state 183 hands out a var3-named element
                            // filled by seq427_seq_ with var77.
                            case 183:
                                if (!var76_filter_elements_qname.MoveNext())
                                {
                                    state = 184;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq427_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var76_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 184 frees var76, clears it and loops to state 186 in the same
                            // call.
                            case 184:
                                state = 186;
                                Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname);
                                var76_filter_elements_qname = null;
                                break;

                            // State 186 begins block 38 using var78; if the closure sequence is
                            // empty, the next state is 191.
                            case 186:
                                state = 188;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 191;
                                    break;
                                }
                                var78_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 188 pulls the next match from var78 and wraps it through
                            // seq428_seq_ with var79.
                            case 188:
                                if (!var78_filter_elements_qname.MoveNext())
                                {
                                    state = 189;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq428_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var78_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 189 ends block 38: var78 is disposed and control moves to
                            // state 191.
                            case 189:
                                state = 191;
                                Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname);
                                var78_filter_elements_qname = null;
                                break;

                            // Block 39 of 84 opens in state 191, presetting 193 or falling back to
                            // 196 when nothing exists.
                            case 191:
                                state = 193;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 196;
                                    break;
                                }
                                var80_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 193 yields per match from var80, with contents built by
                            // seq429_seq_ from var81 and var5.
                            case 193:
                                if (!var80_filter_elements_qname.MoveNext())
                                {
                                    state = 194;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq429_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var80_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After block 39's last match, state 194 releases var80 and selects
                            // state 196.
                            case 194:
                                state = 196;
                                Altova.Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname);
                                var80_filter_elements_qname = null;
                                break;

                            // State 196 starts block 40, filtering the first node into var82; an
                            // empty sequence skips to 201.
                            case 196:
                                state = 198;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 201;
                                    break;
                                }
                                var82_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var82 has matches, state 198 returns one new element per
                            // match, filled by seq430_seq_ with var83.
                            case 198:
                                if (!var82_filter_elements_qname.MoveNext())
                                {
                                    state = 199;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq430_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var82_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 199 disposes var82, nulls it and continues at state 201.
                            case 199:
                                state = 201;
                                Altova.Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname);
                                var82_filter_elements_qname = null;
                                break;

                            // Block 41 begins at state 201 and moves to 206 instead of 203 when
                            // the sequence is empty.
                            case 201:
                                state = 203;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 206;
                                    break;
                                }
                                var84_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 203 advances var84; every yield is an element from seq431_seq_
                            // with attribute qname var85, and pos increases by one.
                            case 203:
                                if (!var84_filter_elements_qname.MoveNext())
                                {
                                    state = 204;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq431_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var84_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 204 frees var84 after its last match and hands over to state
                            // 206.
                            case 204:
                                state = 206;
                                Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);
                                var84_filter_elements_qname = null;
                                break;

                            // State 206 opens block 42 with enumerator field var86; an empty
                            // sequence jumps to 211.
                            case 206:
                                state = 208;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 211;
                                    break;
                                }
                                var86_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 208 yields one element per match from var86, with contents
                            // built by seq432_seq_ from var87.
                            case 208:
                                if (!var86_filter_elements_qname.MoveNext())
                                {
                                    state = 209;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq432_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var86_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once var86 runs out, state 209 disposes it and selects state 211.
                            case 209:
                                state = 211;
                                Altova.Mapforce.MFEnumerator.Dispose(var86_filter_elements_qname);
                                var86_filter_elements_qname = null;
                                break;

                            // Block 43 of 84 starts in state 211, going to 213 for iteration or to
                            // 216 when nothing exists.
                            case 211:
                                state = 213;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 216;
                                    break;
                                }
                                var88_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var88 has matches, state 213 hands out a var3-named element
                            // built by seq433_seq_ around var89.
                            case 213:
                                if (!var88_filter_elements_qname.MoveNext())
                                {
                                    state = 214;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq433_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var88_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 214 releases var88, clears the field and loops to state 216.
                            case 214:
                                state = 216;
                                Altova.Mapforce.MFEnumerator.Dispose(var88_filter_elements_qname);
                                var88_filter_elements_qname = null;
                                break;

                            // State 216 begins block 44 by re-filtering the first closure node
                            // into var90; an empty sequence leads to 221.
                            case 216:
                                state = 218;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 221;
                                    break;
                                }
                                var90_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 218 pulls matches from var90, and seq434_seq_ fills each
                            // element with var91, var5 and the match.
                            case 218:
                                if (!var90_filter_elements_qname.MoveNext())
                                {
                                    state = 219;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq434_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var90_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 219 ends block 44 by disposing var90 and moving to state 221.
                            case 219:
                                state = 221;
                                Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname);
                                var90_filter_elements_qname = null;
                                break;

                            // Block 45 opens at state 221, presetting 223 and overwriting it with
                            // 226 for an empty sequence.
                            case 221:
                                state = 223;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 226;
                                    break;
                                }
                                var92_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 223 yields per match from var92; each element's contents come
                            // from seq435_seq_ with var93.
                            case 223:
                                if (!var92_filter_elements_qname.MoveNext())
                                {
                                    state = 224;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq435_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var92_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After var92 is exhausted, state 224 frees it and selects state 226.
                            case 224:
                                state = 226;
                                Altova.Mapforce.MFEnumerator.Dispose(var92_filter_elements_qname);
                                var92_filter_elements_qname = null;
                                break;

                            // State 226 starts block 46 using var94; if the closure sequence is
                            // empty, the target becomes 231.
                            case 226:
                                state = 228;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 231;
                                    break;
                                }
                                var94_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var94 has matches, state 228 returns one element each, filled
                            // by seq436_seq_ with var95, and pos grows by one.
                            case 228:
                                if (!var94_filter_elements_qname.MoveNext())
                                {
                                    state = 229;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq436_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var94_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 229 disposes var94, nulls it and continues at state 231.
                            case 229:
                                state = 231;
                                Altova.Mapforce.MFEnumerator.Dispose(var94_filter_elements_qname);
                                var94_filter_elements_qname = null;
                                break;

                            // Block 47 of 84 begins in state 231 and skips to 236 if nothing
                            // exists in the sequence.
                            case 231:
                                state = 233;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 236;
                                    break;
                                }
                                var96_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 233 advances var96, producing elements whose contents
                            // seq437_seq_ builds from attribute qname var97.
                            case 233:
                                if (!var96_filter_elements_qname.MoveNext())
                                {
                                    state = 234;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq437_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var96_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 234 releases var96 after its last match and hands control to
                            // state 236.
                            case 234:
                                state = 236;
                                Altova.Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname);
                                var96_filter_elements_qname = null;
                                break;

                            // State 236 opens block 48 by filtering into var98; an empty sequence
                            // jumps to 241.
                            case 236:
                                state = 238;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 241;
                                    break;
                                }
                                var98_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 238 yields one element per match from var98, built by
                            // seq438_seq_ with var99.
                            case 238:
                                if (!var98_filter_elements_qname.MoveNext())
                                {
                                    state = 239;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq438_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var98_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once block 48's matches run out, state 239 disposes var98 and
                            // selects state 241.
                            case 239:
                                state = 241;
                                Altova.Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname);
                                var98_filter_elements_qname = null;
                                break;

                            // Block 49 starts at state 241, going to 243 or, for an empty
                            // sequence, to 246.
                            case 241:
                                state = 243;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 246;
                                    break;
                                }
                                var100_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var100 has matches, state 243 hands out a var3-named element
                            // filled by seq439_seq_ with var101.
                            case 243:
                                if (!var100_filter_elements_qname.MoveNext())
                                {
                                    state = 244;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq439_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var100_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 244 frees var100, clears the field and loops to state 246
                            // without yielding.
                            case 244:
                                state = 246;
                                Altova.Mapforce.MFEnumerator.Dispose(var100_filter_elements_qname);
                                var100_filter_elements_qname = null;
                                break;

                            // State 246 begins block 50 with enumerator field var102; an empty
                            // sequence leads to 251.
                            case 246:
                                state = 248;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 251;
                                    break;
                                }
                                var102_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 248 pulls the next match from var102 and wraps it through
                            // seq440_seq_ with var103.
                            case 248:
                                if (!var102_filter_elements_qname.MoveNext())
                                {
                                    state = 249;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq440_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var102_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 249 ends block 50: var102 is disposed and control moves to
                            // state 251.
                            case 249:
                                state = 251;
                                Altova.Mapforce.MFEnumerator.Dispose(var102_filter_elements_qname);
                                var102_filter_elements_qname = null;
                                break;

                            // Block 51 of 84 opens in state 251, presetting 253 or falling back to
                            // 256 when nothing exists.
                            case 251:
                                state = 253;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 256;
                                    break;
                                }
                                var104_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 253 yields per match from var104, with contents built by
                            // seq441_seq_ from var105, var5 and the match.
                            case 253:
                                if (!var104_filter_elements_qname.MoveNext())
                                {
                                    state = 254;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq441_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var104_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After var104 runs out, state 254 releases it and selects state 256.
                            case 254:
                                state = 256;
                                Altova.Mapforce.MFEnumerator.Dispose(var104_filter_elements_qname);
                                var104_filter_elements_qname = null;
                                break;

                            // State 256 starts block 52, filtering the first closure node into
                            // var106; an empty sequence skips to 261.
                            case 256:
                                state = 258;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 261;
                                    break;
                                }
                                var106_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var106 has matches, state 258 returns one new element per
                            // match, filled by seq442_seq_ with var107.
                            case 258:
                                if (!var106_filter_elements_qname.MoveNext())
                                {
                                    state = 259;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq442_seq_(closure.var107_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var106_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 259 disposes var106, nulls it and continues at state 261.
                            case 259:
                                state = 261;
                                Altova.Mapforce.MFEnumerator.Dispose(var106_filter_elements_qname);
                                var106_filter_elements_qname = null;
                                break;

                            // Block 53 begins at state 261 and moves to 266 instead of 263 when
                            // the sequence is empty.
                            case 261:
                                state = 263;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 266;
                                    break;
                                }
                                var108_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 263 advances var108; every yield is an element from
                            // seq443_seq_ with attribute qname var109, and pos goes up by one.
                            case 263:
                                if (!var108_filter_elements_qname.MoveNext())
                                {
                                    state = 264;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq443_seq_(closure.var109_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var108_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 264 frees var108 after its last match and hands over to state
                            // 266.
                            case 264:
                                state = 266;
                                Altova.Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname);
                                var108_filter_elements_qname = null;
                                break;

                            // State 266 opens block 54 using var110; an empty closure sequence
                            // jumps to 271.
                            case 266:
                                state = 268;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 271;
                                    break;
                                }
                                var110_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 268 yields one element per match from var110, with contents
                            // built by seq444_seq_ from var111.
                            case 268:
                                if (!var110_filter_elements_qname.MoveNext())
                                {
                                    state = 269;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq444_seq_(closure.var111_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var110_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once var110 is exhausted, state 269 disposes it and selects state
                            // 271.
                            case 269:
                                state = 271;
                                Altova.Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname);
                                var110_filter_elements_qname = null;
                                break;

                            // Block 55 of 84 starts in state 271, going to 273 for iteration or to
                            // 276 when nothing exists.
                            case 271:
                                state = 273;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 276;
                                    break;
                                }
                                var112_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var112 has matches, state 273 hands out a var3-named element
                            // built by seq445_seq_ around var113.
                            case 273:
                                if (!var112_filter_elements_qname.MoveNext())
                                {
                                    state = 274;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq445_seq_(closure.var113_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var112_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 274 releases var112, clears the field and loops to state 276.
                            case 274:
                                state = 276;
                                Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname);
                                var112_filter_elements_qname = null;
                                break;

                            // State 276 begins block 56 by re-filtering the first node into
                            // var114; an empty sequence leads to 281.
                            case 276:
                                state = 278;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 281;
                                    break;
                                }
                                var114_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 278 pulls matches from var114, and seq446_seq_ fills each
                            // element with var115, var5 and the match.
                            case 278:
                                if (!var114_filter_elements_qname.MoveNext())
                                {
                                    state = 279;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq446_seq_(closure.var115_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var114_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 279 ends block 56 by disposing var114 and moving to state 281.
                            case 279:
                                state = 281;
                                Altova.Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname);
                                var114_filter_elements_qname = null;
                                break;

                            // Block 57 opens at state 281, presetting 283 and overwriting it with
                            // 286 for an empty sequence.
                            case 281:
                                state = 283;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 286;
                                    break;
                                }
                                var116_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 283 yields per match from var116, and each element's contents
                            // come from seq447_seq_ with var117.
                            case 283:
                                if (!var116_filter_elements_qname.MoveNext())
                                {
                                    state = 284;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq447_seq_(closure.var117_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var116_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After block 57's last match, state 284 frees var116 and selects
                            // state 286.
                            case 284:
                                state = 286;
                                Altova.Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname);
                                var116_filter_elements_qname = null;
                                break;

                            // State 286 starts block 58 with enumerator field var118; if the
                            // sequence is empty, the target becomes 291.
                            case 286:
                                state = 288;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 291;
                                    break;
                                }
                                var118_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var118 has matches, state 288 returns one element each, filled
                            // by seq448_seq_ with var119, and pos grows by one.
                            case 288:
                                if (!var118_filter_elements_qname.MoveNext())
                                {
                                    state = 289;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq448_seq_(closure.var119_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var118_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 289 disposes var118, nulls it and continues at state 291.
                            case 289:
                                state = 291;
                                Altova.Mapforce.MFEnumerator.Dispose(var118_filter_elements_qname);
                                var118_filter_elements_qname = null;
                                break;

                            // Block 59 of 84 begins in state 291 and skips to 296 if nothing
                            // exists in the closure sequence.
                            case 291:
                                state = 293;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 296;
                                    break;
                                }
                                var120_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 293 advances var120, producing elements whose contents
                            // seq449_seq_ builds from attribute qname var121.
                            case 293:
                                if (!var120_filter_elements_qname.MoveNext())
                                {
                                    state = 294;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq449_seq_(closure.var121_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var120_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 294 releases var120 after its last match and hands control to
                            // state 296.
                            case 294:
                                state = 296;
                                Altova.Mapforce.MFEnumerator.Dispose(var120_filter_elements_qname);
                                var120_filter_elements_qname = null;
                                break;

                            // State 296 opens block 60 by filtering into var122; an empty sequence
                            // jumps to 301.
                            case 296:
                                state = 298;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 301;
                                    break;
                                }
                                var122_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 298 yields one element per match from var122, built by
                            // seq450_seq_ with var123.
                            case 298:
                                if (!var122_filter_elements_qname.MoveNext())
                                {
                                    state = 299;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq450_seq_(closure.var123_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var122_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once var122 runs out, state 299 disposes it and selects state 301.
                            case 299:
                                state = 301;
                                Altova.Mapforce.MFEnumerator.Dispose(var122_filter_elements_qname);
                                var122_filter_elements_qname = null;
                                break;

                            // Block 61 starts at state 301, going to 303 or, for an empty
                            // sequence, to 306.
                            case 301:
                                state = 303;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 306;
                                    break;
                                }
                                var124_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var124 has matches, state 303 hands out a var3-named element
                            // filled by seq451_seq_ with var125.
                            case 303:
                                if (!var124_filter_elements_qname.MoveNext())
                                {
                                    state = 304;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq451_seq_(closure.var125_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var124_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 304 frees var124, clears the field and loops to state 306 in
                            // the same call.
                            case 304:
                                state = 306;
                                Altova.Mapforce.MFEnumerator.Dispose(var124_filter_elements_qname);
                                var124_filter_elements_qname = null;
                                break;

                            // State 306 begins block 62 using var126; an empty closure sequence
                            // leads to 311.
                            case 306:
                                state = 308;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 311;
                                    break;
                                }
                                var126_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 308 pulls the next match from var126 and wraps it through
                            // seq452_seq_ with var127.
                            case 308:
                                if (!var126_filter_elements_qname.MoveNext())
                                {
                                    state = 309;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq452_seq_(closure.var127_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var126_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 309 ends block 62: var126 is disposed and control moves to
                            // state 311.
                            case 309:
                                state = 311;
                                Altova.Mapforce.MFEnumerator.Dispose(var126_filter_elements_qname);
                                var126_filter_elements_qname = null;
                                break;

                            // Block 63 of 84 opens in state 311, presetting 313 or falling back to
                            // 316 when nothing exists.
                            case 311:
                                state = 313;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 316;
                                    break;
                                }
                                var128_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 313 yields per match from var128, with contents built by
                            // seq453_seq_ from var129 and var5.
                            case 313:
                                if (!var128_filter_elements_qname.MoveNext())
                                {
                                    state = 314;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq453_seq_(closure.var129_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var128_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After var128 is exhausted, state 314 releases it and selects state
                            // 316.
                            case 314:
                                state = 316;
                                Altova.Mapforce.MFEnumerator.Dispose(var128_filter_elements_qname);
                                var128_filter_elements_qname = null;
                                break;

                            // State 316 starts block 64, filtering the first closure node into
                            // var130; an empty sequence skips to 321.
                            case 316:
                                state = 318;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 321;
                                    break;
                                }
                                var130_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var130 has matches, state 318 returns one new element per
                            // match, filled by seq454_seq_ with var131.
                            case 318:
                                if (!var130_filter_elements_qname.MoveNext())
                                {
                                    state = 319;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq454_seq_(closure.var131_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var130_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 319 disposes var130, nulls it and continues at state 321.
                            case 319:
                                state = 321;
                                Altova.Mapforce.MFEnumerator.Dispose(var130_filter_elements_qname);
                                var130_filter_elements_qname = null;
                                break;

                            // Block 65 begins at state 321 and moves to 326 instead of 323 when
                            // the sequence is empty.
                            case 321:
                                state = 323;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 326;
                                    break;
                                }
                                var132_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 323 advances var132; every yield is an element from
                            // seq455_seq_ with attribute qname var133, and pos increases by one.
                            case 323:
                                if (!var132_filter_elements_qname.MoveNext())
                                {
                                    state = 324;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq455_seq_(closure.var133_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var132_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 324 frees var132 after its last match and hands over to state
                            // 326.
                            case 324:
                                state = 326;
                                Altova.Mapforce.MFEnumerator.Dispose(var132_filter_elements_qname);
                                var132_filter_elements_qname = null;
                                break;

                            // State 326 opens block 66 with enumerator field var134; an empty
                            // sequence jumps to 331.
                            case 326:
                                state = 328;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 331;
                                    break;
                                }
                                var134_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 328 yields one element per match from var134, with contents
                            // built by seq456_seq_ from var135.
                            case 328:
                                if (!var134_filter_elements_qname.MoveNext())
                                {
                                    state = 329;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq456_seq_(closure.var135_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var134_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once block 66's matches run out, state 329 disposes var134 and
                            // selects state 331.
                            case 329:
                                state = 331;
                                Altova.Mapforce.MFEnumerator.Dispose(var134_filter_elements_qname);
                                var134_filter_elements_qname = null;
                                break;

                            // Block 67 of 84 starts in state 331, going to 333 for iteration or to
                            // 336 when nothing exists.
                            case 331:
                                state = 333;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 336;
                                    break;
                                }
                                var136_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var136 has matches, state 333 hands out a var3-named element
                            // built by seq457_seq_ around var137.
                            case 333:
                                if (!var136_filter_elements_qname.MoveNext())
                                {
                                    state = 334;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq457_seq_(closure.var137_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var136_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 334 releases var136, clears the field and loops to state 336.
                            case 334:
                                state = 336;
                                Altova.Mapforce.MFEnumerator.Dispose(var136_filter_elements_qname);
                                var136_filter_elements_qname = null;
                                break;

                            // State 336 begins block 68 by re-filtering the first node into
                            // var138; an empty sequence leads to 341.
                            case 336:
                                state = 338;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 341;
                                    break;
                                }
                                var138_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 338 pulls matches from var138, and seq458_seq_ fills each
                            // element with var139, var5 and the match.
                            case 338:
                                if (!var138_filter_elements_qname.MoveNext())
                                {
                                    state = 339;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq458_seq_(closure.var139_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var138_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 339 ends block 68 by disposing var138 and moving to state 341.
                            case 339:
                                state = 341;
                                Altova.Mapforce.MFEnumerator.Dispose(var138_filter_elements_qname);
                                var138_filter_elements_qname = null;
                                break;

                            // Block 69 opens at state 341, presetting 343 and overwriting it with
                            // 346 for an empty sequence.
                            case 341:
                                state = 343;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 346;
                                    break;
                                }
                                var140_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 343 yields per match from var140, and each element's contents
                            // come from seq459_seq_ with var141.
                            case 343:
                                if (!var140_filter_elements_qname.MoveNext())
                                {
                                    state = 344;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq459_seq_(closure.var141_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var140_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After var140 runs out, state 344 frees it and selects state 346.
                            case 344:
                                state = 346;
                                Altova.Mapforce.MFEnumerator.Dispose(var140_filter_elements_qname);
                                var140_filter_elements_qname = null;
                                break;

                            // State 346 starts block 70 using var142; if the closure sequence is
                            // empty, the target becomes 351.
                            case 346:
                                state = 348;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 351;
                                    break;
                                }
                                var142_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var142 has matches, state 348 returns one element each, filled
                            // by seq460_seq_ with var143, and pos grows by one.
                            case 348:
                                if (!var142_filter_elements_qname.MoveNext())
                                {
                                    state = 349;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq460_seq_(closure.var143_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var142_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 349 disposes var142, nulls it and continues at state 351.
                            case 349:
                                state = 351;
                                Altova.Mapforce.MFEnumerator.Dispose(var142_filter_elements_qname);
                                var142_filter_elements_qname = null;
                                break;

                            // Block 71 of 84 begins in state 351 and skips to 356 if nothing
                            // exists in the sequence.
                            case 351:
                                state = 353;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 356;
                                    break;
                                }
                                var144_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 353 advances var144, producing elements whose contents
                            // seq461_seq_ builds from attribute qname var145.
                            case 353:
                                if (!var144_filter_elements_qname.MoveNext())
                                {
                                    state = 354;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq461_seq_(closure.var145_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var144_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 354 releases var144 after its last match and hands control to
                            // state 356.
                            case 354:
                                state = 356;
                                Altova.Mapforce.MFEnumerator.Dispose(var144_filter_elements_qname);
                                var144_filter_elements_qname = null;
                                break;

                            // State 356 opens block 72 by filtering into var146; an empty sequence
                            // jumps to 361.
                            case 356:
                                state = 358;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 361;
                                    break;
                                }
                                var146_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 358 yields one element per match from var146, built by
                            // seq462_seq_ with var147.
                            case 358:
                                if (!var146_filter_elements_qname.MoveNext())
                                {
                                    state = 359;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq462_seq_(closure.var147_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var146_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once var146 is exhausted, state 359 disposes it and selects state
                            // 361.
                            case 359:
                                state = 361;
                                Altova.Mapforce.MFEnumerator.Dispose(var146_filter_elements_qname);
                                var146_filter_elements_qname = null;
                                break;

                            // Block 73 starts at state 361, going to 363 or, for an empty
                            // sequence, to 366.
                            case 361:
                                state = 363;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 366;
                                    break;
                                }
                                var148_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var148 has matches, state 363 hands out a var3-named element
                            // filled by seq463_seq_ with var149.
                            case 363:
                                if (!var148_filter_elements_qname.MoveNext())
                                {
                                    state = 364;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq463_seq_(closure.var149_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var148_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 364 frees var148, clears the field and loops to state 366
                            // without yielding.
                            case 364:
                                state = 366;
                                Altova.Mapforce.MFEnumerator.Dispose(var148_filter_elements_qname);
                                var148_filter_elements_qname = null;
                                break;

                            // State 366 begins block 74 with enumerator field var150; an empty
                            // sequence leads to 371.
                            case 366:
                                state = 368;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 371;
                                    break;
                                }
                                var150_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 368 pulls the next match from var150 and wraps it through
                            // seq464_seq_ with var151.
                            case 368:
                                if (!var150_filter_elements_qname.MoveNext())
                                {
                                    state = 369;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq464_seq_(closure.var151_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var150_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 369 ends block 74: var150 is disposed and control moves to
                            // state 371.
                            case 369:
                                state = 371;
                                Altova.Mapforce.MFEnumerator.Dispose(var150_filter_elements_qname);
                                var150_filter_elements_qname = null;
                                break;

                            // Block 75 of 84 opens in state 371, presetting 373 or falling back to
                            // 376 when nothing exists.
                            case 371:
                                state = 373;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 376;
                                    break;
                                }
                                var152_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 373 yields per match from var152, with contents built by
                            // seq465_seq_ from var153, var5 and the match.
                            case 373:
                                if (!var152_filter_elements_qname.MoveNext())
                                {
                                    state = 374;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq465_seq_(closure.var153_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var152_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After block 75's last match, state 374 releases var152 and selects
                            // state 376.
                            case 374:
                                state = 376;
                                Altova.Mapforce.MFEnumerator.Dispose(var152_filter_elements_qname);
                                var152_filter_elements_qname = null;
                                break;

                            // State 376 starts block 76, filtering the first closure node into
                            // var154; an empty sequence skips to 381.
                            case 376:
                                state = 378;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 381;
                                    break;
                                }
                                var154_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var154 has matches, state 378 returns one new element per
                            // match, filled by seq466_seq_ with var155.
                            case 378:
                                if (!var154_filter_elements_qname.MoveNext())
                                {
                                    state = 379;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq466_seq_(closure.var155_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var154_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 379 disposes var154, nulls it and continues at state 381.
                            case 379:
                                state = 381;
                                Altova.Mapforce.MFEnumerator.Dispose(var154_filter_elements_qname);
                                var154_filter_elements_qname = null;
                                break;

                            // Block 77 begins at state 381 and moves to 386 instead of 383 when
                            // the sequence is empty.
                            case 381:
                                state = 383;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 386;
                                    break;
                                }
                                var156_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 383 advances var156; every yield is an element from
                            // seq467_seq_ with attribute qname var157, and pos goes up by one.
                            case 383:
                                if (!var156_filter_elements_qname.MoveNext())
                                {
                                    state = 384;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq467_seq_(closure.var157_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var156_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 384 frees var156 after its last match and hands over to state
                            // 386.
                            case 384:
                                state = 386;
                                Altova.Mapforce.MFEnumerator.Dispose(var156_filter_elements_qname);
                                var156_filter_elements_qname = null;
                                break;

                            // State 386 opens block 78 using var158; an empty closure sequence
                            // jumps to 391.
                            case 386:
                                state = 388;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 391;
                                    break;
                                }
                                var158_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 388 yields one element per match from var158, with contents
                            // built by seq468_seq_ from var159.
                            case 388:
                                if (!var158_filter_elements_qname.MoveNext())
                                {
                                    state = 389;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq468_seq_(closure.var159_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var158_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // Once var158 runs out, state 389 disposes it and selects state 391.
                            case 389:
                                state = 391;
                                Altova.Mapforce.MFEnumerator.Dispose(var158_filter_elements_qname);
                                var158_filter_elements_qname = null;
                                break;

                            // Block 79 of 84 starts in state 391, going to 393 for iteration or to
                            // 396 when nothing exists.
                            case 391:
                                state = 393;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 396;
                                    break;
                                }
                                var160_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var160 has matches, state 393 hands out a var3-named element
                            // built by seq469_seq_ around var161.
                            case 393:
                                if (!var160_filter_elements_qname.MoveNext())
                                {
                                    state = 394;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq469_seq_(closure.var161_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var160_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 394 releases var160, clears the field and loops to state 396.
                            case 394:
                                state = 396;
                                Altova.Mapforce.MFEnumerator.Dispose(var160_filter_elements_qname);
                                var160_filter_elements_qname = null;
                                break;

                            // State 396 begins block 80 by re-filtering the first node into
                            // var162; an empty sequence leads to 401.
                            case 396:
                                state = 398;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 401;
                                    break;
                                }
                                var162_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 398 pulls matches from var162, and seq470_seq_ fills each
                            // element with var163, var5 and the match.
                            case 398:
                                if (!var162_filter_elements_qname.MoveNext())
                                {
                                    state = 399;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq470_seq_(closure.var163_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var162_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 399 ends block 80 by disposing var162 and moving to state 401.
                            case 399:
                                state = 401;
                                Altova.Mapforce.MFEnumerator.Dispose(var162_filter_elements_qname);
                                var162_filter_elements_qname = null;
                                break;

                            // Block 81 opens at state 401, presetting 403 and overwriting it with
                            // 406 for an empty sequence.
                            case 401:
                                state = 403;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 406;
                                    break;
                                }
                                var164_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 403 yields per match from var164; each element's contents come
                            // from seq471_seq_ with var165.
                            case 403:
                                if (!var164_filter_elements_qname.MoveNext())
                                {
                                    state = 404;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq471_seq_(closure.var165_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var164_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // After var164 is exhausted, state 404 frees it and selects state 406.
                            case 404:
                                state = 406;
                                Altova.Mapforce.MFEnumerator.Dispose(var164_filter_elements_qname);
                                var164_filter_elements_qname = null;
                                break;

                            // State 406 starts block 82 with enumerator field var166; if the
                            // sequence is empty, the target becomes 411.
                            case 406:
                                state = 408;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 411;
                                    break;
                                }
                                var166_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // While var166 has matches, state 408 returns one element each, filled
                            // by seq472_seq_ with var167, and pos grows by one.
                            case 408:
                                if (!var166_filter_elements_qname.MoveNext())
                                {
                                    state = 409;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq472_seq_(closure.var167_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var166_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 409 disposes var166, nulls it and continues at state 411.
                            case 409:
                                state = 411;
                                Altova.Mapforce.MFEnumerator.Dispose(var166_filter_elements_qname);
                                var166_filter_elements_qname = null;
                                break;

                            // Block 83 of 84 begins in state 411 and skips to 416, the last
                            // block's start, if nothing exists.
                            case 411:
                                state = 413;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 416;
                                    break;
                                }
                                var168_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 413 advances var168, producing elements whose contents
                            // seq473_seq_ builds from attribute qname var169.
                            case 413:
                                if (!var168_filter_elements_qname.MoveNext())
                                {
                                    state = 414;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq473_seq_(closure.var169_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var168_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 414 releases var168 after its last match and hands control to
                            // state 416, the final block.
                            case 414:
                                state = 416;
                                Altova.Mapforce.MFEnumerator.Dispose(var168_filter_elements_qname);
                                var168_filter_elements_qname = null;
                                break;

                            // State 416 opens block 84, the last one. Unlike earlier start states,
                            // its empty branch cannot skip to a following block.
                            case 416:
                                state = 418;
                                // The same existence test as every other block, but here failing
                                // it ends the whole walk.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    // No block follows, so an empty sequence sets state 0 and
                                    // returns false immediately; with an empty closure sequence
                                    // this is where the very first call ends.
                                    state = 0;
                                    return false;
                                }
                                // The last filter over the same first node and qname, kept in
                                // var170.
                                var170_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            // State 418 yields one element per match from var170 and goes to state
                            // 419 once none remain.
                            case 418:
                                if (!var170_filter_elements_qname.MoveNext())
                                {
                                    state = 419;
                                    break;
                                }
                                // The last kind of element: still named by var3, with contents
                                // from seq474_seq_ built with attribute qname var171, the shared
                                // var5 qname and the match.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq474_seq_(closure.var171_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var170_filter_elements_qname.Current));
                                pos = pos + 1;
                                return true;

                            // State 419 closes block 84 and with it the whole sequence of blocks.
                            case 419:
                                // State becomes 0 before returning, so any later call skips the
                                // while loop and also returns false.
                                state = 0;
                                // var170 is released and the field cleared, as in every other
                                // dispose state, before the final false.
                                Altova.Mapforce.MFEnumerator.Dispose(var170_filter_elements_qname);
                                var170_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is called with state already 0, for example a
                    // further call after the walk has ended.
                    return false;
                }
                #endregion
            }
        }
    }
}
