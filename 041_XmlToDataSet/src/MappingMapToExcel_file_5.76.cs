/*
 * Produces, on demand, a flat sequence of newly created elements by running many filter passes one
 * after another over the same source value held in the closure. MoveNext is a hand-written state
 * machine. Each pass checks that the source exists, opens a filter enumerator over it, and wraps
 * every node that enumerator returns in a new element named by var3_create_qname. The element's
 * content is built from that pass's own attribute qname, the shared var5_create_qname and the
 * node; the pass then disposes its enumerator and moves on to the next pass. Results come out
 * strictly in pass order. The state, current and pos fields and the open filter field carry
 * progress from one call to the next.
 */
using Altova;
using Altova.Types;
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Web;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : TraceProvider
    {
        private partial class seq824_join : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Advances to the next created element and returns true, or returns false once
                /// every pass is spent. Each call resumes at the case stored in state. A case that
                /// yields returns with state still pointing at itself, so the next call pulls the
                /// following node from the same open filter. Non-yielding steps set state and
                /// break; that break only leaves the switch, so the while loop runs on to the next
                /// case within the same call.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 means finished. A case that sets it to 0 returns false at once, and
                    // a later call skips this loop and reaches the final return false.
                    while (state != 0)
                        switch (state)
                        {
                            // First pass, opening step. Cases come in groups of three: an opening
                            // case, a pulling case two above it, and a closing case one above
                            // that. The next pass opens at the opening number plus five.
                            case 1:
                                // State is preset to the pulling case. The existence test below
                                // overrides it when the source is absent, so the filter is never
                                // built over a missing value.
                                state = 3;
                                // With no source, the whole first pass is skipped by jumping to
                                // case 6. Nothing is yielded, no enumerator is opened, and closing
                                // case 4 is not visited.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; break; }
                                // The filter is built over the same closure value that every pass
                                // uses. Its enumerator is kept in a field because it has to
                                // survive between MoveNext calls.
                                var2_filter = new seq825_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 3:
                                // Pulling step. When the filter runs dry, the pass moves to its
                                // closing case instead of returning, so the same call carries on
                                // into the next pass.
                                if (!var2_filter.MoveNext()) { state = 4; break; }
                                // Wraps the filtered node in a new element named by
                                // var3_create_qname. Its content is a sequence built from this
                                // pass's attribute qname var4, the shared var5 qname and the node.
                                // The cast to IMFNode throws InvalidCastException if the filter
                                // yields anything else.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq827_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode) var2_filter.Current));
                                // pos counts every element yielded across all passes, not per
                                // pass. For two passes yielding 3 and 2 nodes, it rises by 5 in
                                // total.
                                pos++;
                                // State stays 3, so the next call pulls again from the same
                                // filter.
                                return true;
                            case 4:
                                // Closing step: the filter is disposed and its field cleared
                                // before the next pass opens, so at most one filter enumerator is
                                // held at any time.
                                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                state = 6;
                                break;

                            // Second pass, using seq828_filter and attribute qname var7. Example
                            // with an absent source: the first call runs 1, 6, 11 and so on up to
                            // 211 in one loop without opening any filter, then returns false from
                            // case 211.
                            case 6:
                                state = 8;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; break; }
                                var6_filter = new seq828_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 8:
                                if (!var6_filter.MoveNext()) { state = 9; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq831_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode) var6_filter.Current));
                                pos++;
                                return true;
                            case 9:
                                // Reached only after case 8 finds the filter exhausted. Clearing
                                // var6_filter means no finished enumerator stays referenced while
                                // later passes run.
                                MFEnumerator.Dispose(var6_filter); var6_filter = null;
                                state = 11;
                                break;

                            case 11:
                                state = 13;
                                // Exists is tested again for every pass, each time on the same
                                // closure value, so a missing source makes every pass skip
                                // straight to the next opening case.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 16; break; }
                                var8_filter = new seq832_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 13:
                                if (!var8_filter.MoveNext()) { state = 14; break; }
                                // Third pass tags its elements with var9. The element name from
                                // var3 and the var5 qname are the same in every pass; only the
                                // attribute qname and the content sequence class change.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq835_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode) var8_filter.Current));
                                pos++;
                                return true;
                            case 14:
                                MFEnumerator.Dispose(var8_filter); var8_filter = null;
                                state = 16;
                                break;

                            // Fourth pass, using seq836_filter and var11. Example: pass 1 yields 2
                            // nodes, this pass yields 1, and the rest yield none. Calls one and
                            // two return pass-1 elements. Call three runs 4, 6, 8, 9, 11, 13, 14,
                            // 16 and 18, then returns this pass's element. Call four closes the
                            // rest and returns false.
                            case 16:
                                state = 18;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 21; break; }
                                var10_filter = new seq836_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 18:
                                if (!var10_filter.MoveNext()) { state = 19; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq838_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode) var10_filter.Current));
                                pos++;
                                return true;
                            case 19:
                                // Disposing here, before case 21, keeps the order strict: this
                                // pass's filter is finished and released before the fifth one is
                                // created.
                                MFEnumerator.Dispose(var10_filter); var10_filter = null;
                                state = 21;
                                break;

                            case 21:
                                state = 23;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 26; break; }
                                var12_filter = new seq839_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 23:
                                // A filter that yields nothing is still opened and then disposed
                                // at case 24. An absent source, by contrast, skips the pass
                                // without creating a filter.
                                if (!var12_filter.MoveNext()) { state = 24; break; }
                                // Fifth pass, with attribute qname var13 and content built by
                                // seq841_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq841_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode) var12_filter.Current));
                                pos++;
                                return true;
                            case 24:
                                MFEnumerator.Dispose(var12_filter); var12_filter = null;
                                state = 26;
                                break;

                            // Sixth pass, using seq842_filter with var15. From here on the passes
                            // repeat the same three-case shape; only the filter class, content
                            // class, attribute qname and field change.
                            case 26:
                                state = 28;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 31; break; }
                                var14_filter = new seq842_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 28:
                                if (!var14_filter.MoveNext()) { state = 29; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq845_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode) var14_filter.Current));
                                // Every yielding case increments pos just before returning. After
                                // n true results, pos has grown by exactly n, whichever passes
                                // they came from.
                                pos++;
                                return true;
                            case 29:
                                MFEnumerator.Dispose(var14_filter); var14_filter = null;
                                state = 31;
                                break;

                            case 31:
                                // Pulling case 33 is preset. A missing source redirects to opening
                                // case 36 of the eighth pass instead.
                                state = 33;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 36; break; }
                                var16_filter = new seq846_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 33:
                                if (!var16_filter.MoveNext()) { state = 34; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq849_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode) var16_filter.Current));
                                pos++;
                                return true;
                            case 34:
                                // var16_filter is set to null after disposal, so the field holds
                                // an enumerator only while its pass is between cases 33 and 34.
                                MFEnumerator.Dispose(var16_filter); var16_filter = null;
                                state = 36;
                                break;

                            case 36:
                                state = 38;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 41; break; }
                                // Eighth pass opens seq850_filter. A new filter object is
                                // constructed for every pass rather than reused from an earlier
                                // one.
                                var18_filter = new seq850_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 38:
                                if (!var18_filter.MoveNext()) { state = 39; break; }
                                // Elements of this pass get var19 as their attribute qname, which
                                // is what sets them apart from the neighbouring passes' output.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq852_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode) var18_filter.Current));
                                pos++;
                                return true;
                            case 39:
                                MFEnumerator.Dispose(var18_filter); var18_filter = null;
                                state = 41;
                                break;

                            // Ninth pass, using seq853_filter, attribute qname var21 and content
                            // class seq855_seq_.
                            case 41:
                                state = 43;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 46; break; }
                                var20_filter = new seq853_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 43:
                                // A false result from the filter is the only way out of pulling
                                // case 43. The pass stays here across calls for as many nodes as
                                // the filter yields.
                                if (!var20_filter.MoveNext()) { state = 44; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq855_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode) var20_filter.Current));
                                pos++;
                                return true;
                            case 44:
                                MFEnumerator.Dispose(var20_filter); var20_filter = null;
                                state = 46;
                                break;

                            case 46:
                                state = 48;
                                // Tenth pass. With no source it jumps ahead to case 51, and the
                                // var22_filter field is never assigned.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 51; break; }
                                var22_filter = new seq856_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 48:
                                if (!var22_filter.MoveNext()) { state = 49; break; }
                                // The current node goes into the content sequence along with var23
                                // and var5. The created element itself is stored in current before
                                // true is returned.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq859_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode) var22_filter.Current));
                                pos++;
                                return true;
                            case 49:
                                MFEnumerator.Dispose(var22_filter); var22_filter = null;
                                state = 51;
                                break;

                            // Eleventh pass, using seq860_filter and var25, opened only when the
                            // shared source exists.
                            case 51:
                                state = 53;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 56; break; }
                                var24_filter = new seq860_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 53:
                                if (!var24_filter.MoveNext()) { state = 54; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq863_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode) var24_filter.Current));
                                pos++;
                                return true;
                            case 54:
                                // After disposal, the machine falls through to case 56 in the same
                                // call. There is no extra call between the last element of this
                                // pass and the first element of the next.
                                MFEnumerator.Dispose(var24_filter); var24_filter = null;
                                state = 56;
                                break;

                            case 56:
                                state = 58;
                                // Twelfth pass, guarded the same way. Skipping it produces no
                                // output and leaves pos unchanged.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 61; break; }
                                var26_filter = new seq864_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 58:
                                if (!var26_filter.MoveNext()) { state = 59; break; }
                                // Elements are tagged with var27 and built through seq866_seq_;
                                // var26_filter's node supplies the varying part of the content.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq866_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode) var26_filter.Current));
                                pos++;
                                return true;
                            case 59:
                                MFEnumerator.Dispose(var26_filter); var26_filter = null;
                                state = 61;
                                break;

                            // Thirteenth pass, using seq867_filter and var29.
                            case 61:
                                state = 63;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 66; break; }
                                var28_filter = new seq867_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 63:
                                // Yields one element per filtered node. A filter with five nodes
                                // keeps the machine at case 63 for five calls and sends it to case
                                // 64 on the sixth.
                                if (!var28_filter.MoveNext()) { state = 64; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq869_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode) var28_filter.Current));
                                pos++;
                                return true;
                            case 64:
                                MFEnumerator.Dispose(var28_filter); var28_filter = null;
                                state = 66;
                                break;

                            case 66:
                                state = 68;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 71; break; }
                                // Fourteenth pass builds seq870_filter over the shared source and
                                // holds it in var30_filter until case 69.
                                var30_filter = new seq870_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 68:
                                if (!var30_filter.MoveNext()) { state = 69; break; }
                                // Attribute qname var31 and content class seq873_seq_ distinguish
                                // these elements from the other passes.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq873_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode) var30_filter.Current));
                                pos++;
                                return true;
                            case 69:
                                MFEnumerator.Dispose(var30_filter); var30_filter = null;
                                state = 71;
                                break;

                            case 71:
                                state = 73;
                                // Fifteenth pass, with var33. A missing source sends state to 76,
                                // the next opening case.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 76; break; }
                                var32_filter = new seq874_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 73:
                                if (!var32_filter.MoveNext()) { state = 74; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq877_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode) var32_filter.Current));
                                pos++;
                                return true;
                            case 74:
                                // Disposed and nulled before moving on, as in every pass, so no
                                // filter outlives its own pass.
                                MFEnumerator.Dispose(var32_filter); var32_filter = null;
                                state = 76;
                                break;

                            // Sixteenth pass, using seq878_filter and var35.
                            case 76:
                                state = 78;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 81; break; }
                                var34_filter = new seq878_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 78:
                                // An empty filter sends the machine through closing case 79 and on
                                // to case 81 within the same call.
                                if (!var34_filter.MoveNext()) { state = 79; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq880_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode) var34_filter.Current));
                                pos++;
                                return true;
                            case 79:
                                MFEnumerator.Dispose(var34_filter); var34_filter = null;
                                state = 81;
                                break;

                            case 81:
                                state = 83;
                                // Seventeenth pass, guarded by the same existence test on
                                // var1_filter_elements_qname.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 86; break; }
                                var36_filter = new seq881_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 83:
                                if (!var36_filter.MoveNext()) { state = 84; break; }
                                // Builds elements with var37 via seq883_seq_, one per node from
                                // var36_filter.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq883_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (IMFNode) var36_filter.Current));
                                pos++;
                                return true;
                            case 84:
                                MFEnumerator.Dispose(var36_filter); var36_filter = null;
                                state = 86;
                                break;

                            // Eighteenth pass, using seq884_filter and var39.
                            case 86:
                                state = 88;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 91; break; }
                                var38_filter = new seq884_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 88:
                                if (!var38_filter.MoveNext()) { state = 89; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq887_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (IMFNode) var38_filter.Current));
                                // pos advances once per element here, as in every other pass, so
                                // it keeps a running total over the whole sequence.
                                pos++;
                                return true;
                            case 89:
                                MFEnumerator.Dispose(var38_filter); var38_filter = null;
                                state = 91;
                                break;

                            case 91:
                                state = 93;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 96; break; }
                                // Nineteenth pass opens seq888_filter. Its enumerator lives in
                                // var40_filter until case 94 disposes it.
                                var40_filter = new seq888_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 93:
                                if (!var40_filter.MoveNext()) { state = 94; break; }
                                // var41 is this pass's attribute qname; the node from var40_filter
                                // fills the rest of the content.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq891_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (IMFNode) var40_filter.Current));
                                pos++;
                                return true;
                            case 94:
                                MFEnumerator.Dispose(var40_filter); var40_filter = null;
                                state = 96;
                                break;

                            // Twentieth pass, using seq892_filter and var43.
                            case 96:
                                state = 98;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 101; break; }
                                var42_filter = new seq892_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 98:
                                if (!var42_filter.MoveNext()) { state = 99; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq895_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (IMFNode) var42_filter.Current));
                                pos++;
                                return true;
                            case 99:
                                // Closing case 99 hands over to case 101 by breaking, not
                                // returning, so the next pass runs immediately in the same call.
                                MFEnumerator.Dispose(var42_filter); var42_filter = null;
                                state = 101;
                                break;

                            case 101:
                                state = 103;
                                // Twenty-first pass. Without a source, the jump target is 106.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 106; break; }
                                var44_filter = new seq896_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 103:
                                if (!var44_filter.MoveNext()) { state = 104; break; }
                                // Elements carry var45 and are built through seq898_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq898_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (IMFNode) var44_filter.Current));
                                pos++;
                                return true;
                            case 104:
                                MFEnumerator.Dispose(var44_filter); var44_filter = null;
                                state = 106;
                                break;

                            // Twenty-second pass, using seq899_filter and var47.
                            case 106:
                                state = 108;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 111; break; }
                                var46_filter = new seq899_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 108:
                                // Only a true result from var46_filter leads to an element;
                                // otherwise state goes to closing case 109.
                                if (!var46_filter.MoveNext()) { state = 109; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq901_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (IMFNode) var46_filter.Current));
                                pos++;
                                return true;
                            case 109:
                                MFEnumerator.Dispose(var46_filter); var46_filter = null;
                                state = 111;
                                break;

                            case 111:
                                state = 113;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 116; break; }
                                // Twenty-third pass creates seq902_filter, but only once Exists
                                // has confirmed the source.
                                var48_filter = new seq902_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 113:
                                if (!var48_filter.MoveNext()) { state = 114; break; }
                                // Uses attribute qname var49 and seq905_seq_ content, keeping this
                                // pass's elements distinct.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq905_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (IMFNode) var48_filter.Current));
                                pos++;
                                return true;
                            case 114:
                                MFEnumerator.Dispose(var48_filter); var48_filter = null;
                                state = 116;
                                break;

                            // Twenty-fourth pass, using seq906_filter and var51.
                            case 116:
                                state = 118;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 121; break; }
                                var50_filter = new seq906_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 118:
                                if (!var50_filter.MoveNext()) { state = 119; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq909_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (IMFNode) var50_filter.Current));
                                pos++;
                                return true;
                            case 119:
                                // var50_filter is released before pass 25 opens at case 121.
                                MFEnumerator.Dispose(var50_filter); var50_filter = null;
                                state = 121;
                                break;

                            case 121:
                                state = 123;
                                // Twenty-fifth pass. An absent source jumps to 126 without
                                // creating seq910_filter.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 126; break; }
                                var52_filter = new seq910_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 123:
                                if (!var52_filter.MoveNext()) { state = 124; break; }
                                // Tagged with var53, so the elements from this pass carry their
                                // own attribute qname.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq913_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (IMFNode) var52_filter.Current));
                                pos++;
                                return true;
                            case 124:
                                MFEnumerator.Dispose(var52_filter); var52_filter = null;
                                state = 126;
                                break;

                            // Twenty-sixth pass, using seq914_filter, var55 and content class
                            // seq916_seq_.
                            case 126:
                                state = 128;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 131; break; }
                                var54_filter = new seq914_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 128:
                                if (!var54_filter.MoveNext()) { state = 129; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq916_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (IMFNode) var54_filter.Current));
                                // Returns with state 128, the pulling case, so the next call
                                // resumes this same filter.
                                pos++;
                                return true;
                            case 129:
                                MFEnumerator.Dispose(var54_filter); var54_filter = null;
                                state = 131;
                                break;

                            case 131:
                                state = 133;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 136; break; }
                                // Twenty-seventh pass creates seq917_filter and stores its
                                // enumerator in var56_filter.
                                var56_filter = new seq917_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 133:
                                if (!var56_filter.MoveNext()) { state = 134; break; }
                                // var57 supplies the attribute qname for this pass's elements.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq919_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (IMFNode) var56_filter.Current));
                                pos++;
                                return true;
                            case 134:
                                MFEnumerator.Dispose(var56_filter); var56_filter = null;
                                state = 136;
                                break;

                            // Twenty-eighth pass, using seq920_filter and var59.
                            case 136:
                                state = 138;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 141; break; }
                                var58_filter = new seq920_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 138:
                                if (!var58_filter.MoveNext()) { state = 139; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq923_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (IMFNode) var58_filter.Current));
                                pos++;
                                return true;
                            case 139:
                                // Closing case, then on to pass 29 at case 141 in the same call.
                                MFEnumerator.Dispose(var58_filter); var58_filter = null;
                                state = 141;
                                break;

                            case 141:
                                state = 143;
                                // Twenty-ninth pass. It is skipped entirely, with no filter
                                // created, when the source is absent.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 146; break; }
                                var60_filter = new seq924_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 143:
                                if (!var60_filter.MoveNext()) { state = 144; break; }
                                // Uses attribute qname var61, with content from seq927_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq927_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (IMFNode) var60_filter.Current));
                                pos++;
                                return true;
                            case 144:
                                MFEnumerator.Dispose(var60_filter); var60_filter = null;
                                state = 146;
                                break;

                            // Thirtieth pass, using seq928_filter and var63.
                            case 146:
                                state = 148;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 151; break; }
                                var62_filter = new seq928_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 148:
                                // An emptied filter sends state to 149 without returning, so the
                                // caller never sees a step without an element.
                                if (!var62_filter.MoveNext()) { state = 149; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq930_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (IMFNode) var62_filter.Current));
                                pos++;
                                return true;
                            case 149:
                                MFEnumerator.Dispose(var62_filter); var62_filter = null;
                                state = 151;
                                break;

                            case 151:
                                state = 153;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 156; break; }
                                // Thirty-first pass, holding seq931_filter's enumerator in
                                // var64_filter.
                                var64_filter = new seq931_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 153:
                                if (!var64_filter.MoveNext()) { state = 154; break; }
                                // Elements carry var65 and are built through seq933_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq933_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (IMFNode) var64_filter.Current));
                                pos++;
                                return true;
                            case 154:
                                MFEnumerator.Dispose(var64_filter); var64_filter = null;
                                state = 156;
                                break;

                            // Thirty-second pass, using seq934_filter and var67.
                            case 156:
                                state = 158;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 161; break; }
                                var66_filter = new seq934_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 158:
                                if (!var66_filter.MoveNext()) { state = 159; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq937_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (IMFNode) var66_filter.Current));
                                pos++;
                                return true;
                            case 159:
                                // var66_filter is disposed and cleared before case 161.
                                MFEnumerator.Dispose(var66_filter); var66_filter = null;
                                state = 161;
                                break;

                            case 161:
                                state = 163;
                                // Thirty-third pass. A missing source jumps to 166.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 166; break; }
                                var68_filter = new seq938_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 163:
                                if (!var68_filter.MoveNext()) { state = 164; break; }
                                // Uses attribute qname var69 with seq941_seq_ content.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq941_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (IMFNode) var68_filter.Current));
                                pos++;
                                return true;
                            case 164:
                                MFEnumerator.Dispose(var68_filter); var68_filter = null;
                                state = 166;
                                break;

                            // Thirty-fourth pass, using seq942_filter and var71.
                            case 166:
                                state = 168;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 171; break; }
                                var70_filter = new seq942_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 168:
                                if (!var70_filter.MoveNext()) { state = 169; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq944_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (IMFNode) var70_filter.Current));
                                // pos counts this element among all those yielded so far, across
                                // every earlier pass.
                                pos++;
                                return true;
                            case 169:
                                MFEnumerator.Dispose(var70_filter); var70_filter = null;
                                state = 171;
                                break;

                            case 171:
                                state = 173;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 176; break; }
                                // Thirty-fifth pass opens seq945_filter only after the existence
                                // check passes.
                                var72_filter = new seq945_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 173:
                                if (!var72_filter.MoveNext()) { state = 174; break; }
                                // Built with var73 through seq948_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq948_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (IMFNode) var72_filter.Current));
                                pos++;
                                return true;
                            case 174:
                                MFEnumerator.Dispose(var72_filter); var72_filter = null;
                                state = 176;
                                break;

                            // Thirty-sixth pass, using seq949_filter and var75.
                            case 176:
                                state = 178;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 181; break; }
                                var74_filter = new seq949_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 178:
                                if (!var74_filter.MoveNext()) { state = 179; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq952_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (IMFNode) var74_filter.Current));
                                pos++;
                                return true;
                            case 179:
                                // Closing case; it hands over to case 181 without returning.
                                MFEnumerator.Dispose(var74_filter); var74_filter = null;
                                state = 181;
                                break;

                            case 181:
                                state = 183;
                                // Thirty-seventh pass. Without a source it jumps to 186 and never
                                // assigns var76_filter.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 186; break; }
                                var76_filter = new seq953_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 183:
                                if (!var76_filter.MoveNext()) { state = 184; break; }
                                // var77 is the attribute qname for this pass.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq956_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (IMFNode) var76_filter.Current));
                                pos++;
                                return true;
                            case 184:
                                MFEnumerator.Dispose(var76_filter); var76_filter = null;
                                state = 186;
                                break;

                            // Thirty-eighth pass, using seq957_filter and var79.
                            case 186:
                                state = 188;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 191; break; }
                                var78_filter = new seq957_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 188:
                                // When var78_filter has no more nodes, state goes to 189 and the
                                // pass closes.
                                if (!var78_filter.MoveNext()) { state = 189; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq960_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (IMFNode) var78_filter.Current));
                                pos++;
                                return true;
                            case 189:
                                MFEnumerator.Dispose(var78_filter); var78_filter = null;
                                state = 191;
                                break;

                            case 191:
                                state = 193;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 196; break; }
                                // Thirty-ninth pass creates seq961_filter.
                                var80_filter = new seq961_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 193:
                                if (!var80_filter.MoveNext()) { state = 194; break; }
                                // Elements use var81 and seq964_seq_ content.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq964_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (IMFNode) var80_filter.Current));
                                pos++;
                                return true;
                            case 194:
                                MFEnumerator.Dispose(var80_filter); var80_filter = null;
                                state = 196;
                                break;

                            // Fortieth pass, using seq965_filter and var83.
                            case 196:
                                state = 198;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 201; break; }
                                var82_filter = new seq965_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 198:
                                if (!var82_filter.MoveNext()) { state = 199; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq968_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (IMFNode) var82_filter.Current));
                                pos++;
                                return true;
                            case 199:
                                // var82_filter is released; the next pass opens at case 201.
                                MFEnumerator.Dispose(var82_filter); var82_filter = null;
                                state = 201;
                                break;

                            case 201:
                                state = 203;
                                // Forty-first pass. A missing source jumps to 206.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 206; break; }
                                var84_filter = new seq969_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 203:
                                if (!var84_filter.MoveNext()) { state = 204; break; }
                                // Tagged with var85, with content from seq972_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq972_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (IMFNode) var84_filter.Current));
                                pos++;
                                return true;
                            case 204:
                                MFEnumerator.Dispose(var84_filter); var84_filter = null;
                                state = 206;
                                break;

                            // Forty-second pass, using seq973_filter and var87. Its skip target,
                            // 211, is the opening case of the last pass.
                            case 206:
                                state = 208;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 211; break; }
                                var86_filter = new seq973_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 208:
                                if (!var86_filter.MoveNext()) { state = 209; break; }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq976_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (IMFNode) var86_filter.Current));
                                pos++;
                                return true;
                            case 209:
                                // Last hand-over: the disposal here is followed by the final pass
                                // at case 211.
                                MFEnumerator.Dispose(var86_filter); var86_filter = null;
                                state = 211;
                                break;

                            // Final pass, using seq977_filter and var89. It differs from the
                            // others only in its exits, since there is no following pass to jump
                            // to.
                            case 211:
                                state = 213;
                                // With no source there is nothing left to run, so state becomes 0
                                // and false is returned directly from inside the loop. This is
                                // where a fully absent source ends on the first call.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
                                var88_filter = new seq977_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 213:
                                // An empty last filter leads to case 214, which ends the whole
                                // sequence.
                                if (!var88_filter.MoveNext()) { state = 214; break; }
                                // Elements of the last pass are tagged with var89 and built
                                // through seq980_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq980_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (IMFNode) var88_filter.Current));
                                pos++;
                                return true;
                            case 214:
                                // Disposes the final filter, then sets state to 0 so that later
                                // calls return false without entering the switch.
                                MFEnumerator.Dispose(var88_filter); var88_filter = null;
                                state = 0;
                                return false;
                        }
                    // Reached when MoveNext is called with state already 0, so the loop body never
                    // runs.
                    return false;
                }
            }
        }
    }
}
