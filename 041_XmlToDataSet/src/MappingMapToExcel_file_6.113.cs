/*
 * Builds a lazy, flat sequence of new elements from a source node sequence by running fifteen
 * filter-and-build groups one after another. Each group walks the nodes its filter returns and,
 * for each one, yields an element whose name is a QName shared by all groups. The element's
 * content comes from a per-group sequence object, which gets a per-group attribute node, a shared
 * QName and the current node. For group one, that content is the supplied attribute, a new
 * attribute holding "n", and a WDVFirstDay value read from under
 * ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail and reduced to an integer string. Every
 * enumerator is a state machine that resumes from its stored state on each MoveNext, yields at
 * most one item per call, and disposes an inner enumerator once it is exhausted.
 */
using Altova.Mapforce;
using Altova;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet 
{
    public partial class MappingMapToExcel_file_6 : TraceProvider 
    {
        private partial class seq1415_join : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Runs the fifteen groups in order, one item per call. Each group has three
                /// states: a start state (1, 6, 11, up to 71), a loop state two higher, and a
                /// cleanup state three higher. For example, state 1 starts group one, state 3
                /// yields its items, and state 4 disposes its filter and hands over to state 6. The
                /// method returns true with current set, or false once the last group ends.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop lets one call pass through several states that yield nothing, such
                    // as start, skip and cleanup, before it yields or finishes. State 0 means
                    // finished, so once it is reached every later call falls through to the final
                    // return false.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Start of group one. The state is set to the loop state first, so
                            // that after the break the while loop goes straight into case 3 in
                            // this same call. The empty-input branch replaces it with 6.
                            case 1:
                                state = 3;
                                // If the source sequence has no items, the whole group is skipped
                                // and no filter enumerator is built. Because var2_filter is never
                                // assigned in that case, the cleanup state 4 is bypassed as well.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 6;
                                    break;
                                }
                                // A new filter enumerator is created each time this start state
                                // runs, over the same closure source that the Exists check just
                                // tested.
                                var2_filter = new MappingMapToExcel_file_6.seq1416_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 3:
                                // Loop state for group one. Each call pulls at most one node from
                                // the filter. The state stays 3 while items remain, so the next
                                // MoveNext resumes right after the node that was last yielded.
                                if (!var2_filter.MoveNext())
                                {
                                    state = 4;
                                    break;
                                }
                                // Each filtered node becomes one output element. The name
                                // var3_create_qname and the QName var5_create_qname are the same
                                // in every group. Only the content class (here seq1418_seq_) and
                                // the attribute argument (here var4) change from group to group.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1418_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
                                // pos is not reset between groups, so Position counts items across
                                // the whole join. For example, if group one yields 2 elements, the
                                // first element from group two reports Position 3.
                                pos++;
                                return true;
                            // Cleanup for group one runs only after its filter reports no more
                            // items. It then moves to group two's start state.
                            case 4:
                                state = 6;
                                // The exhausted filter is released here, and the field is cleared,
                                // as soon as the group ends rather than when the whole join ends.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                            // Group two has the same shape. Its start state is reached either from
                            // cleanup state 4 or directly from state 25 when group one was
                            // skipped.
                            case 6:
                                state = 8;
                                // The Exists check is repeated on the same closure source for
                                // every group. Each group decides on its own whether to build its
                                // filter.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 11;
                                    break;
                                }
                                // Group two uses seq1419_filter. That filter applies the same
                                // ITR6/ScheduleDPM/PlantMachinery/Rate30 test as group one's
                                // seq1416_filter.
                                var6_filter = new MappingMapToExcel_file_6.seq1419_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 8:
                                if (!var6_filter.MoveNext())
                                {
                                    state = 9;
                                    break;
                                }
                                // The content for group two is built by seq1421_seq_ with
                                // attribute var7. The element name and the second QName are the
                                // same shared values used by group one.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1421_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
                                pos++;
                                return true;
                            // Releases group two's filter and continues to group three at state
                            // 11.
                            case 9:
                                state = 11;
                                Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                                var6_filter = null;
                                break;
                            // Group three starts here. It is skipped to state 16 on empty input;
                            // otherwise it enumerates seq1422_filter.
                            case 11:
                                state = 13;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 16;
                                    break;
                                }
                                var8_filter = new MappingMapToExcel_file_6.seq1422_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 13:
                                if (!var8_filter.MoveNext())
                                {
                                    state = 14;
                                    break;
                                }
                                // Group three's elements take their content from seq1424_seq_,
                                // with var9 as the attribute argument.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1424_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
                                pos++;
                                return true;
                            case 14:
                                state = 16;
                                Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                                var8_filter = null;
                                break;
                            // Group four: start state 16, loop state 18, cleanup state 19. It
                            // builds seq1425_filter and seq1427_seq_ with attribute var11.
                            case 16:
                                state = 18;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 21;
                                    break;
                                }
                                var10_filter = new MappingMapToExcel_file_6.seq1425_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 18:
                                if (!var10_filter.MoveNext())
                                {
                                    state = 19;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1427_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var10_filter.Current));
                                pos++;
                                return true;
                            case 19:
                                state = 21;
                                Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
                                var10_filter = null;
                                break;
                            // Group five: start state 21, loop state 23, cleanup state 24. It uses
                            // seq1428_filter with seq1430_seq_ and var13.
                            case 21:
                                state = 23;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 26;
                                    break;
                                }
                                var12_filter = new MappingMapToExcel_file_6.seq1428_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 23:
                                if (!var12_filter.MoveNext())
                                {
                                    state = 24;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1430_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var12_filter.Current));
                                pos++;
                                return true;
                            case 24:
                                state = 26;
                                Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
                                var12_filter = null;
                                break;
                            // Group six: start state 26, loop state 28, cleanup state 29. It uses
                            // seq1431_filter with seq1433_seq_ and var15.
                            case 26:
                                state = 28;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 31;
                                    break;
                                }
                                var14_filter = new MappingMapToExcel_file_6.seq1431_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 28:
                                if (!var14_filter.MoveNext())
                                {
                                    state = 29;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1433_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var14_filter.Current));
                                pos++;
                                return true;
                            case 29:
                                state = 31;
                                Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
                                var14_filter = null;
                                break;
                            // Group seven: start state 31, loop state 33, cleanup state 34. It
                            // uses seq1434_filter with seq1436_seq_ and var17.
                            case 31:
                                state = 33;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 36;
                                    break;
                                }
                                var16_filter = new MappingMapToExcel_file_6.seq1434_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 33:
                                if (!var16_filter.MoveNext())
                                {
                                    state = 34;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1436_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var16_filter.Current));
                                pos++;
                                return true;
                            case 34:
                                state = 36;
                                Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
                                var16_filter = null;
                                break;
                            // Group eight: start state 36, loop state 38, cleanup state 39. It
                            // uses seq1437_filter with seq1439_seq_ and var19.
                            case 36:
                                state = 38;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 41;
                                    break;
                                }
                                var18_filter = new MappingMapToExcel_file_6.seq1437_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 38:
                                if (!var18_filter.MoveNext())
                                {
                                    state = 39;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1439_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var18_filter.Current));
                                pos++;
                                return true;
                            case 39:
                                state = 41;
                                Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
                                var18_filter = null;
                                break;
                            // Group nine: start state 41, loop state 43, cleanup state 44. It uses
                            // seq1440_filter with seq1442_seq_ and var21.
                            case 41:
                                state = 43;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 46;
                                    break;
                                }
                                var20_filter = new MappingMapToExcel_file_6.seq1440_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 43:
                                if (!var20_filter.MoveNext())
                                {
                                    state = 44;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1442_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var20_filter.Current));
                                pos++;
                                return true;
                            case 44:
                                state = 46;
                                Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
                                var20_filter = null;
                                break;
                            // Group ten: start state 46, loop state 48, cleanup state 49. It uses
                            // seq1443_filter with seq1445_seq_ and var23.
                            case 46:
                                state = 48;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 51;
                                    break;
                                }
                                var22_filter = new MappingMapToExcel_file_6.seq1443_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 48:
                                if (!var22_filter.MoveNext())
                                {
                                    state = 49;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1445_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var22_filter.Current));
                                pos++;
                                return true;
                            case 49:
                                state = 51;
                                Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
                                var22_filter = null;
                                break;
                            // Group eleven: start state 51, loop state 53, cleanup state 54. It
                            // uses seq1446_filter with seq1448_seq_ and var25.
                            case 51:
                                state = 53;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 56;
                                    break;
                                }
                                var24_filter = new MappingMapToExcel_file_6.seq1446_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 53:
                                if (!var24_filter.MoveNext())
                                {
                                    state = 54;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1448_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var24_filter.Current));
                                pos++;
                                return true;
                            case 54:
                                state = 56;
                                Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
                                var24_filter = null;
                                break;
                            // Group twelve: start state 56, loop state 58, cleanup state 59. It
                            // uses seq1449_filter with seq1451_seq_ and var27.
                            case 56:
                                state = 58;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 61;
                                    break;
                                }
                                var26_filter = new MappingMapToExcel_file_6.seq1449_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 58:
                                if (!var26_filter.MoveNext())
                                {
                                    state = 59;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1451_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var26_filter.Current));
                                pos++;
                                return true;
                            case 59:
                                state = 61;
                                Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
                                var26_filter = null;
                                break;
                            // Group thirteen: start state 61, loop state 63, cleanup state 64. It
                            // uses seq1452_filter with seq1454_seq_ and var29.
                            case 61:
                                state = 63;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 66;
                                    break;
                                }
                                var28_filter = new MappingMapToExcel_file_6.seq1452_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 63:
                                if (!var28_filter.MoveNext())
                                {
                                    state = 64;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1454_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var28_filter.Current));
                                pos++;
                                return true;
                            case 64:
                                state = 66;
                                Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
                                var28_filter = null;
                                break;
                            // Group fourteen: start state 66, loop state 68, cleanup state 69. It
                            // uses seq1455_filter with seq1457_seq_ and var31.
                            case 66:
                                state = 68;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    state = 71;
                                    break;
                                }
                                var30_filter = new MappingMapToExcel_file_6.seq1455_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 68:
                                if (!var30_filter.MoveNext())
                                {
                                    state = 69;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1457_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var30_filter.Current));
                                pos++;
                                return true;
                            case 69:
                                state = 71;
                                Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
                                var30_filter = null;
                                break;
                            // Group fifteen is the last one. With no later group to jump to, an
                            // empty source ends the whole enumeration here.
                            case 71:
                                state = 73;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
                                {
                                    // The state is set to 0 before returning false, so repeated
                                    // MoveNext calls after the end keep returning false.
                                    state = 0;
                                    return false;
                                }
                                var32_filter = new MappingMapToExcel_file_6.seq1458_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 73:
                                if (!var32_filter.MoveNext())
                                {
                                    state = 74;
                                    break;
                                }
                                // Group fifteen's elements take their content from seq1460_seq_,
                                // with var33 as the attribute argument.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1460_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var32_filter.Current));
                                pos++;
                                return true;
                            case 74:
                                // Final cleanup: the join is marked finished before the last
                                // filter is released and false is returned.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
                                var32_filter = null;
                                return false;
                        }
                    }
                    // This line is reached only when MoveNext is called with state already 0, that
                    // is, after the end or after Reset.
                    return false;
                }
                /// <summary>
                /// Releases all fifteen filter fields. This matters when a consumer stops partway
                /// through a group, because that group's filter is still open. Filters of groups
                /// that were finished or skipped were either already cleared or never assigned.
                /// </summary>
                public void Dispose()
                {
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
                }
            }
        }
        /// <summary>
        /// Filter used by group one. It enumerates the nodes from seq1417_filter and keeps each one
        /// whose first ScheduleDPM child has a first PlantMachinery child with at least one Rate30
        /// child.
        /// </summary>
        private class seq1416_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// The source sequence is stored unchanged. A new seq1417_filter is built over it each
            /// time an enumerator starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1416_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns an independent enumerator that starts at state 1. Several
            /// enumerations can therefore run over the same stored source.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq1416_filter.Enumerator(this);
            }
            /// <summary>
            /// State machine with three states. State 1 builds the inner enumerator, state 2 scans
            /// and yields matches, and state 3 disposes the inner enumerator and ends.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1416_filter closure;
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Enumeration starts at state 1. State 0 is the terminal state that the MoveNext
                /// loop checks for.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1416_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Reset does not rewind to state 1. Setting state to 0 makes every later MoveNext
                /// return false at once.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Number of items yielded so far. It is 1 after the first successful MoveNext and
                /// 0 before it.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// The first call runs state 1 and then state 2 within the same call, so setup and
                /// the first search happen together.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Elements are taken from seq1417_filter, which yields only ITR6
                                // children that have a ScheduleDPM child.
                                var2_filter = new MappingMapToExcel_file_6.seq1417_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // The inner while loop skips non-matching nodes within a single
                                // call. Because state stays 2 across calls, the scan resumes after
                                // the node that was last yielded.
                                while (var2_filter.MoveNext())
                                {
                                    // Each step of the path looks only at the first matching
                                    // child, so a Rate30 under a second PlantMachinery or a second
                                    // ScheduleDPM is not considered. For example, a node whose
                                    // first PlantMachinery lacks Rate30 is skipped even if a later
                                    // PlantMachinery has one.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The inner sequence is exhausted. Leaving through state 3
                                // releases it before false is returned.
                                state = 3;
                                break;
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
                /// Releases the inner enumerator if the consumer stops before state 3 has run.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Filter over the first item of the source sequence. It yields that item's ITR6 child
        /// elements that contain at least one ScheduleDPM child.
        /// </summary>
        private class seq1417_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1417_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq1417_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1417_filter closure;
                /// <summary>
                /// Holds the enumerator over ITR6 children between calls, so that the scan can
                /// resume where it stopped.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1417_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first item of the source is used. Any later items in
                                // the sequence are ignored. The cast requires that first item to
                                // be an IMFNode.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // An ITR6 child without any ScheduleDPM child is skipped.
                                    // Later filters, such as seq1416_filter, narrow the result
                                    // further.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Moves to cleanup once every ITR6 child has been examined.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Content sequence for one element in group one. It yields exactly three items, in this
        /// order: the supplied attribute node, a new attribute, and a text value.
        /// </summary>
        private class seq1418_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// This attribute node is yielded as it is, as the first content item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the second attribute, which state 2 creates.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The filtered node (an ITR6 element from seq1416_filter). The WDVFirstDay value is
            /// read from under it.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1418_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq1418_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1418_seq_ closure;
                /// <summary>
                /// States run 1, then 2, then 3, then 0. Each of the first three calls yields one
                /// item.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1418_seq_ closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Each call yields the next of the three items. The fourth call finds state 0 and
                /// returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First item: the attribute handed in by the join, passed through
                                // unchanged.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item: a new attribute under the shared QName, whose value
                                // is the boxed string "n". The same name and value are produced
                                // for every element that this class builds.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Third item: the text of the first WDVFirstDay found along
                                // ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail, taking the
                                // first match at each level. The text is parsed as a decimal,
                                // turned into an integer and an unsigned long, and then converted
                                // back through decimal and double into a string. For example, the
                                // text "1500" comes out as an integer value rendered as a string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only after the third item, because state 3 sets state to 0 before it
                    // returns.
                    return false;
                }

                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Filter used by group two. Its test matches seq1416_filter exactly: the first
        /// ScheduleDPM, then its first PlantMachinery, must have a Rate30 child. Its input comes
        /// from seq1420_filter.
        /// </summary>
        private class seq1419_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1419_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq1419_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1419_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1419_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Same three-state scan as in seq1416_filter. Setup, first search and later
                /// resumption all follow that same pattern.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The inner enumerator is built from seq1420_filter, which gives
                                // the same ITR6 selection as seq1417_filter.
                                var2_filter = new MappingMapToExcel_file_6.seq1420_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Each level of the path takes only its first match before the
                                    // Rate30 existence test is applied.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Same ITR6 selection as seq1417_filter: the first source item's ITR6 children that have a
        /// ScheduleDPM child. This copy feeds group two's filter.
        /// </summary>
        private class seq1420_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1420_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq1420_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1420_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1420_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// State 1 builds the child enumerator, state 2 yields matches one per call, and
                /// state 3 releases the child enumerator and ends.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // As in seq1417_filter, only the first source item is examined,
                                // and it must be an IMFNode.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // ITR6 elements without a ScheduleDPM child are skipped.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        private partial class seq1421_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Content holder for group two's elements. It keeps the attribute node that is passed
            /// through as the first content item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name used for the attribute that this content sequence creates.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The node that group two's filter matched. The content is read from under it.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1421_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
        }
    }
}
