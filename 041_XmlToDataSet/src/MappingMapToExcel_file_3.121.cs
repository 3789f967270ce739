/*
 * Implements MoveNext for a lazy enumerator that chains 92 filter sequences into one stream of
 * newly built elements. Each segment first tests core.Exists on
 * closure.var1_filter_elements_qname. If that passes, it opens a seqNNNN_filter enumerator over
 * the same value. For every node that enumerator yields, it builds one element through
 * core.CreateElement, named by closure.var3_create_qname, with content from a seqNNNN_seq_ given
 * that segment's attribute qname, the shared closure.var5_create_qname and the node. The integer
 * state holds the segment and phase (open, iterate, dispose) to resume at, so each call hands back
 * at most one element while current, pos and the closure fields are shared by every segment.
 */
using System.Xml.Schema;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections;
using Altova;
using Altova.Mapforce;

using altova = Altova.TraceProvider;
using core = Altova.Functions.Core;

namespace XmlToDataSet
{
  #region MappingMapToExcel_file_3 class

  public partial class MappingMapToExcel_file_3 : altova
  {
    private partial class seq1289_join : System.Collections.IEnumerable
    {
      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Returns true with current holding the next built element, or false once every segment is
        /// spent. State carries the resume point between calls, so a caller drains the sequence by
        /// calling this repeatedly. Each true return is one element from one segment's filter.
        /// </summary>
        public bool MoveNext()
        {
          // The loop lets steps that yield nothing (opening, skipping, disposing) chain inside one
          // call through break, so a call returns only when an element is built or the last
          // segment ends. A state of 0 on entry skips the loop entirely.
          while (this.state != 0)
          switch (this.state)
          {
          // Entry step of the first segment. The resume state is set to 3 before the guard, so the
          // break after opening var2_filter lands in the iterate step on the next loop pass of
          // this same call.
          case 1:
            this.state = 3;
            // If the guard fails, no enumerator is opened and control jumps straight to 6,
            // skipping the iterate step 3 and the dispose step 4. Dispose is therefore reached
            // only for a segment whose filter was actually created.
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 6;
              break;
            }
            // seq1290_filter is built over closure.var1_filter_elements_qname, the same closure
            // value that every segment both guards on and filters.
            var2_filter = new seq1290_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 3:
            // Re-assigning 3 keeps the resume point on this step. After a true return, the next
            // call pulls the next node from var2_filter instead of reopening the segment.
            this.state = 3;
            if (!this.var2_filter.MoveNext())
            {
              this.state = 4;
              break;
            }
            // Each node from the filter becomes exactly one element. For example, if var2_filter
            // yields three nodes, this line runs once in each of three calls, and each of those
            // calls returns true with a fresh current. The cast to IMFNode throws
            // InvalidCastException for a node of any other type.
            current = core.CreateElement(closure.var3_create_qname, new seq1292_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var2_filter.Current));
            // pos counts elements from all segments together and is not reset between them. With
            // two elements from this segment and three from the next, it rises by five in total.
            pos++;
            return true;
          // Reached once var2_filter reports no more nodes. The resume point moves to the next
          // segment's entry 6, and the break continues in the same call, so the caller never sees
          // a pause between segments.
          case 4:
            this.state = 6;
            // The enumerator is disposed and its field cleared before moving on, so no finished
            // filter stays referenced once its segment is over.
            MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
            break;
          // Second segment: entry 6, iterate 8, dispose 9, next entry 11. Every segment keeps this
          // spacing of entry s, iterate s+2, dispose s+3 and next entry s+5; 1, 3, 4 and 6 is the
          // first instance.
          case 6:
            this.state = 8;
            // closure.var1_filter_elements_qname is tested again here even if segment one just
            // used it. If the first guard failed and the result stays the same, this check fails
            // too and control moves on to 11 within the same call.
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 11;
              break;
            }
            var6_filter = new seq1293_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 8:
            this.state = 8;
            if (!this.var6_filter.MoveNext())
            {
              this.state = 9;
              break;
            }
            // This segment differs from the first only in its filter and sequence types and in the
            // attribute qname field var7_create_attribute_qname. The element name var3 and the
            // shared var5 qname are the same for both.
            current = core.CreateElement(closure.var3_create_qname, new seq1296_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var6_filter.Current));
            pos++;
            return true;
          case 9:
            this.state = 11;
            // Disposal sits in its own step 9 rather than inside the iterate step, so an exhausted
            // var6_filter is released before the entry test of segment 11 runs.
            MFEnumerator.Dispose(var6_filter);
                var6_filter = null;
            break;
          // Third segment, guarded the same way. A failed guard jumps to 16, so states 13 and 14
          // are visited only when seq1297_filter was created.
          case 11:
            this.state = 13;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 16;
              break;
            }
            var8_filter = new seq1297_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 13:
            this.state = 13;
            if (!this.var8_filter.MoveNext())
            {
              this.state = 14;
              break;
            }
            // Elements from this segment carry var9_create_attribute_qname through seq1300_seq_.
            // Their order within the output follows the order in which var8_filter yields nodes.
            current = core.CreateElement(closure.var3_create_qname, new seq1300_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var8_filter.Current));
            pos++;
            return true;
          case 14:
            this.state = 16;
            MFEnumerator.Dispose(var8_filter);
                var8_filter = null;
            break;
          // Fourth segment, with entry 16, iterate 18, dispose 19 and next entry 21. Output order
          // is strictly segment by segment: every element built from var10_filter comes after all
          // of segment three's and before any of segment five's.
          case 16:
            this.state = 18;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 21;
              break;
            }
            var10_filter = new seq1301_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 18:
            this.state = 18;
            if (!this.var10_filter.MoveNext())
            {
              this.state = 19;
              break;
            }
            // var11_create_attribute_qname is this segment's distinguishing input. Apart from it
            // and the seq1304_seq_ type, element building matches the other segments.
            current = core.CreateElement(closure.var3_create_qname, new seq1304_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var10_filter.Current));
            pos++;
            return true;
          case 19:
            this.state = 21;
            MFEnumerator.Dispose(var10_filter);
                var10_filter = null;
            break;
          // Fifth segment: seq1305_filter is opened only when the guard holds; otherwise control
          // goes on to 26 with var12_filter untouched.
          case 21:
            this.state = 23;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 26;
              break;
            }
            var12_filter = new seq1305_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          // If var12_filter yields nothing, this step's first MoveNext fails, state becomes 24,
          // the dispose runs and control reaches 26, all without returning, so an empty segment
          // costs no call of its own.
          case 23:
            this.state = 23;
            if (!this.var12_filter.MoveNext())
            {
              this.state = 24;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1308_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var12_filter.Current));
            pos++;
            return true;
          case 24:
            this.state = 26;
            MFEnumerator.Dispose(var12_filter);
                var12_filter = null;
            break;
          // Sixth segment, entry 26. Its iterate and dispose states are 28 and 29, and a failed
          // guard sends control to 31.
          case 26:
            this.state = 28;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 31;
              break;
            }
            var14_filter = new seq1309_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 28:
            this.state = 28;
            if (!this.var14_filter.MoveNext())
            {
              this.state = 29;
              break;
            }
            // Built from var15_create_attribute_qname, var5_create_qname and the current node of
            // var14_filter via seq1312_seq_, wrapped in an element named by var3_create_qname.
            current = core.CreateElement(closure.var3_create_qname, new seq1312_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var14_filter.Current));
            pos++;
            return true;
          case 29:
            this.state = 31;
            MFEnumerator.Dispose(var14_filter);
                var14_filter = null;
            break;
          // Seventh segment, entry 31, resuming at 33 while var16_filter has nodes. Traced for a
          // filter of two nodes: call A opens it and returns the first element, call B returns the
          // second, and call C passes through 34 into segment 36.
          case 31:
            this.state = 33;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 36;
              break;
            }
            var16_filter = new seq1313_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 33:
            this.state = 33;
            if (!this.var16_filter.MoveNext())
            {
              this.state = 34;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1316_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var16_filter.Current));
            pos++;
            return true;
          // Moving to 36 here happens after var16_filter is disposed; the guard of segment eight
          // is then evaluated within the same MoveNext call.
          case 34:
            this.state = 36;
            MFEnumerator.Dispose(var16_filter);
                var16_filter = null;
            break;
          // Eighth segment. A failed guard skips to 41, so var18_filter is neither created nor
          // disposed for this pass.
          case 36:
            this.state = 38;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 41;
              break;
            }
            var18_filter = new seq1317_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 38:
            this.state = 38;
            if (!this.var18_filter.MoveNext())
            {
              this.state = 39;
              break;
            }
            // Each element from var18_filter uses var19_create_attribute_qname. current is
            // overwritten on every yield, so a caller needing an earlier element must keep it
            // before the next call.
            current = core.CreateElement(closure.var3_create_qname, new seq1320_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var18_filter.Current));
            pos++;
            return true;
          case 39:
            this.state = 41;
            MFEnumerator.Dispose(var18_filter);
                var18_filter = null;
            break;
          // Ninth segment: entry 41, iterate 43, dispose 44, next entry 46. Its filter type is
          // seq1321_filter and its element content type is seq1323_seq_.
          case 41:
            this.state = 43;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 46;
              break;
            }
            var20_filter = new seq1321_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 43:
            this.state = 43;
            if (!this.var20_filter.MoveNext())
            {
              this.state = 44;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1323_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var20_filter.Current));
            pos++;
            return true;
          // After var20_filter is exhausted, state 44 releases it and hands control to segment 46.
          case 44:
            this.state = 46;
            MFEnumerator.Dispose(var20_filter);
                var20_filter = null;
            break;
          // Tenth segment, guarded on closure.var1_filter_elements_qname like all the others. A
          // failed test goes to 51.
          case 46:
            this.state = 48;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 51;
              break;
            }
            var22_filter = new seq1324_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 48:
            this.state = 48;
            if (!this.var22_filter.MoveNext())
            {
              this.state = 49;
              break;
            }
            // var23_create_attribute_qname feeds seq1327_seq_ for every node from var22_filter;
            // pos grows by one per element, as in every segment.
            current = core.CreateElement(closure.var3_create_qname, new seq1327_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var22_filter.Current));
            pos++;
            return true;
          case 49:
            this.state = 51;
            MFEnumerator.Dispose(var22_filter);
                var22_filter = null;
            break;
          // Segment eleven, entry 51. Setting state to 53 before the guard is what lets the break
          // after creating var24_filter fall into iteration; if the guard fails, the assignment to
          // 56 overrides it.
          case 51:
            this.state = 53;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 56;
              break;
            }
            var24_filter = new seq1328_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 53:
            this.state = 53;
            if (!this.var24_filter.MoveNext())
            {
              this.state = 54;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1331_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var24_filter.Current));
            pos++;
            return true;
          // Dispose step for var24_filter; nulling the field after MFEnumerator.Dispose leaves no
          // disposed enumerator reachable from this object.
          case 54:
            this.state = 56;
            MFEnumerator.Dispose(var24_filter);
                var24_filter = null;
            break;
          // Segment twelve: seq1332_filter, iterate 58, dispose 59, next entry 61.
          case 56:
            this.state = 58;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 61;
              break;
            }
            var26_filter = new seq1332_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 58:
            this.state = 58;
            if (!this.var26_filter.MoveNext())
            {
              this.state = 59;
              break;
            }
            // Elements here carry var27_create_attribute_qname. For example, one node from
            // var26_filter gives one element, returned with pos one higher than before the call.
            current = core.CreateElement(closure.var3_create_qname, new seq1335_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var26_filter.Current));
            pos++;
            return true;
          case 59:
            this.state = 61;
            MFEnumerator.Dispose(var26_filter);
                var26_filter = null;
            break;
          // Segment thirteen, entry 61. A failed guard skips directly to 66, so this segment
          // contributes no elements and no dispose call.
          case 61:
            this.state = 63;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 66;
              break;
            }
            var28_filter = new seq1336_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 63:
            this.state = 63;
            if (!this.var28_filter.MoveNext())
            {
              this.state = 64;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1339_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var28_filter.Current));
            pos++;
            return true;
          // Reached when var28_filter is exhausted; control goes on to segment 66 in the same
          // call.
          case 64:
            this.state = 66;
            MFEnumerator.Dispose(var28_filter);
                var28_filter = null;
            break;
          // Segment fourteen: entry 66, iterate 68, dispose 69. Its filter is seq1340_filter over
          // the shared closure value.
          case 66:
            this.state = 68;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 71;
              break;
            }
            var30_filter = new seq1340_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 68:
            this.state = 68;
            if (!this.var30_filter.MoveNext())
            {
              this.state = 69;
              break;
            }
            // var31_create_attribute_qname and seq1343_seq_ distinguish this segment's elements
            // from its neighbours'.
            current = core.CreateElement(closure.var3_create_qname, new seq1343_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var30_filter.Current));
            pos++;
            return true;
          case 69:
            this.state = 71;
            MFEnumerator.Dispose(var30_filter);
                var30_filter = null;
            break;
          // Segment fifteen, entry 71. Its filter var32_filter lives in its own field, so the
          // enumerators of different segments never share storage.
          case 71:
            this.state = 73;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 76;
              break;
            }
            var32_filter = new seq1344_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 73:
            this.state = 73;
            if (!this.var32_filter.MoveNext())
            {
              this.state = 74;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1347_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var32_filter.Current));
            pos++;
            return true;
          // var32_filter is released here before the entry test of segment 76 runs.
          case 74:
            this.state = 76;
            MFEnumerator.Dispose(var32_filter);
                var32_filter = null;
            break;
          // Segment sixteen: seq1348_filter, with a failed guard jumping to 81.
          case 76:
            this.state = 78;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 81;
              break;
            }
            var34_filter = new seq1348_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 78:
            this.state = 78;
            if (!this.var34_filter.MoveNext())
            {
              this.state = 79;
              break;
            }
            // Built with var35_create_attribute_qname via seq1351_seq_. The return true exits the
            // while loop and the switch, leaving state at 78 for the next call.
            current = core.CreateElement(closure.var3_create_qname, new seq1351_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var34_filter.Current));
            pos++;
            return true;
          case 79:
            this.state = 81;
            MFEnumerator.Dispose(var34_filter);
                var34_filter = null;
            break;
          // Segment seventeen, entry 81, iterate 83, dispose 84, next entry 86.
          case 81:
            this.state = 83;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 86;
              break;
            }
            var36_filter = new seq1352_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 83:
            this.state = 83;
            if (!this.var36_filter.MoveNext())
            {
              this.state = 84;
              break;
            }
            // var37_create_attribute_qname goes into seq1354_seq_ along with the shared qname var5
            // and the node from var36_filter.
            current = core.CreateElement(closure.var3_create_qname, new seq1354_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var36_filter.Current));
            pos++;
            return true;
          case 84:
            this.state = 86;
            MFEnumerator.Dispose(var36_filter);
                var36_filter = null;
            break;
          // Segment eighteen, entry 86. Its guard re-tests the same closure field as the seventeen
          // segments before it.
          case 86:
            this.state = 88;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 91;
              break;
            }
            var38_filter = new seq1355_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 88:
            this.state = 88;
            if (!this.var38_filter.MoveNext())
            {
              this.state = 89;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1358_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var38_filter.Current));
            pos++;
            return true;
          // Dispose step of segment eighteen; control then continues at 91.
          case 89:
            this.state = 91;
            MFEnumerator.Dispose(var38_filter);
                var38_filter = null;
            break;
          // Segment nineteen: seq1359_filter, iterate 93, dispose 94. A failed guard skips to 96.
          case 91:
            this.state = 93;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 96;
              break;
            }
            var40_filter = new seq1359_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 93:
            this.state = 93;
            if (!this.var40_filter.MoveNext())
            {
              this.state = 94;
              break;
            }
            // var41_create_attribute_qname is this segment's attribute input to seq1362_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1362_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var40_filter.Current));
            pos++;
            return true;
          case 94:
            this.state = 96;
            MFEnumerator.Dispose(var40_filter);
                var40_filter = null;
            break;
          // Segment twenty, entry 96, next entry 101. The gap of five between entries holds this
          // segment's iterate (98) and dispose (99) states plus two unused numbers.
          case 96:
            this.state = 98;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 101;
              break;
            }
            var42_filter = new seq1363_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 98:
            this.state = 98;
            if (!this.var42_filter.MoveNext())
            {
              this.state = 99;
              break;
            }
            // One element per node of var42_filter, wrapped under var3_create_qname with
            // var43_create_attribute_qname inside seq1366_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1366_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var42_filter.Current));
            pos++;
            return true;
          case 99:
            this.state = 101;
            MFEnumerator.Dispose(var42_filter);
                var42_filter = null;
            break;
          // Segment twenty-one: seq1367_filter, guard failure jumps to 106.
          case 101:
            this.state = 103;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 106;
              break;
            }
            var44_filter = new seq1367_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 103:
            this.state = 103;
            if (!this.var44_filter.MoveNext())
            {
              this.state = 104;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1370_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var44_filter.Current));
            pos++;
            return true;
          // Releases var44_filter and moves to 106 without returning.
          case 104:
            this.state = 106;
            MFEnumerator.Dispose(var44_filter);
                var44_filter = null;
            break;
          // Segment twenty-two, entry 106, iterate 108, dispose 109.
          case 106:
            this.state = 108;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 111;
              break;
            }
            var46_filter = new seq1371_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 108:
            this.state = 108;
            if (!this.var46_filter.MoveNext())
            {
              this.state = 109;
              break;
            }
            // var47_create_attribute_qname feeds seq1374_seq_ here. current is replaced by this
            // new element, and the previous one is no longer referenced by the enumerator.
            current = core.CreateElement(closure.var3_create_qname, new seq1374_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var46_filter.Current));
            pos++;
            return true;
          case 109:
            this.state = 111;
            MFEnumerator.Dispose(var46_filter);
                var46_filter = null;
            break;
          // Segment twenty-three: seq1375_filter over the shared closure value, skipping to 116 if
          // the guard fails.
          case 111:
            this.state = 113;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 116;
              break;
            }
            var48_filter = new seq1375_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 113:
            this.state = 113;
            if (!this.var48_filter.MoveNext())
            {
              this.state = 114;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1378_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var48_filter.Current));
            pos++;
            return true;
          // Dispose step 114; next comes segment 116.
          case 114:
            this.state = 116;
            MFEnumerator.Dispose(var48_filter);
                var48_filter = null;
            break;
          // Segment twenty-four, entry 116, iterate 118, dispose 119, next entry 121.
          case 116:
            this.state = 118;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 121;
              break;
            }
            var50_filter = new seq1379_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 118:
            this.state = 118;
            if (!this.var50_filter.MoveNext())
            {
              this.state = 119;
              break;
            }
            // Elements carry var51_create_attribute_qname through seq1382_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1382_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var50_filter.Current));
            pos++;
            return true;
          case 119:
            this.state = 121;
            MFEnumerator.Dispose(var50_filter);
                var50_filter = null;
            break;
          // Segment twenty-five: seq1383_filter, with a failed guard leading to 126.
          case 121:
            this.state = 123;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 126;
              break;
            }
            var52_filter = new seq1383_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 123:
            this.state = 123;
            if (!this.var52_filter.MoveNext())
            {
              this.state = 124;
              break;
            }
            // var53_create_attribute_qname and seq1385_seq_ shape each element. As elsewhere, pos
            // is incremented before returning, so it already counts the element now in current.
            current = core.CreateElement(closure.var3_create_qname, new seq1385_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var52_filter.Current));
            pos++;
            return true;
          case 124:
            this.state = 126;
            MFEnumerator.Dispose(var52_filter);
                var52_filter = null;
            break;
          // Segment twenty-six, entry 126, iterate 128, dispose 129.
          case 126:
            this.state = 128;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 131;
              break;
            }
            var54_filter = new seq1386_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 128:
            this.state = 128;
            if (!this.var54_filter.MoveNext())
            {
              this.state = 129;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1389_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var54_filter.Current));
            pos++;
            return true;
          // var54_filter is disposed once it runs dry, then control goes to segment 131.
          case 129:
            this.state = 131;
            MFEnumerator.Dispose(var54_filter);
                var54_filter = null;
            break;
          // Segment twenty-seven: seq1390_filter, skipping to 136 when the guard fails.
          case 131:
            this.state = 133;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 136;
              break;
            }
            var56_filter = new seq1390_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 133:
            this.state = 133;
            if (!this.var56_filter.MoveNext())
            {
              this.state = 134;
              break;
            }
            // Built from var57_create_attribute_qname via seq1393_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1393_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var56_filter.Current));
            pos++;
            return true;
          case 134:
            this.state = 136;
            MFEnumerator.Dispose(var56_filter);
                var56_filter = null;
            break;
          // Segment twenty-eight, entry 136, iterate 138, dispose 139, next entry 141.
          case 136:
            this.state = 138;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 141;
              break;
            }
            var58_filter = new seq1394_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 138:
            this.state = 138;
            if (!this.var58_filter.MoveNext())
            {
              this.state = 139;
              break;
            }
            // var59_create_attribute_qname distinguishes this segment's elements; element name and
            // var5 are shared with every other segment.
            current = core.CreateElement(closure.var3_create_qname, new seq1397_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var58_filter.Current));
            pos++;
            return true;
          case 139:
            this.state = 141;
            MFEnumerator.Dispose(var58_filter);
                var58_filter = null;
            break;
          // Segment twenty-nine: seq1398_filter, with a failed guard leading to 146.
          case 141:
            this.state = 143;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 146;
              break;
            }
            var60_filter = new seq1398_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 143:
            this.state = 143;
            if (!this.var60_filter.MoveNext())
            {
              this.state = 144;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1401_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var60_filter.Current));
            pos++;
            return true;
          // Dispose step 144 for var60_filter, followed by segment 146.
          case 144:
            this.state = 146;
            MFEnumerator.Dispose(var60_filter);
                var60_filter = null;
            break;
          // Segment thirty, entry 146, iterate 148, dispose 149.
          case 146:
            this.state = 148;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 151;
              break;
            }
            var62_filter = new seq1402_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 148:
            this.state = 148;
            if (!this.var62_filter.MoveNext())
            {
              this.state = 149;
              break;
            }
            // Uses var63_create_attribute_qname through seq1405_seq_ for every node of
            // var62_filter.
            current = core.CreateElement(closure.var3_create_qname, new seq1405_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var62_filter.Current));
            pos++;
            return true;
          case 149:
            this.state = 151;
            MFEnumerator.Dispose(var62_filter);
                var62_filter = null;
            break;
          // Segment thirty-one: seq1406_filter, skipping to 156 on a failed guard.
          case 151:
            this.state = 153;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 156;
              break;
            }
            var64_filter = new seq1406_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 153:
            this.state = 153;
            if (!this.var64_filter.MoveNext())
            {
              this.state = 154;
              break;
            }
            // Each node from var64_filter yields one element carrying
            // var65_create_attribute_qname.
            current = core.CreateElement(closure.var3_create_qname, new seq1409_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var64_filter.Current));
            pos++;
            return true;
          case 154:
            this.state = 156;
            MFEnumerator.Dispose(var64_filter);
                var64_filter = null;
            break;
          // Segment thirty-two, entry 156, iterate 158, dispose 159, next entry 161.
          case 156:
            this.state = 158;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 161;
              break;
            }
            var66_filter = new seq1410_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 158:
            this.state = 158;
            if (!this.var66_filter.MoveNext())
            {
              this.state = 159;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1413_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var66_filter.Current));
            pos++;
            return true;
          // Releases var66_filter before segment 161 is tested.
          case 159:
            this.state = 161;
            MFEnumerator.Dispose(var66_filter);
                var66_filter = null;
            break;
          // Segment thirty-three: seq1414_filter, skipping to 166 on a failed guard.
          case 161:
            this.state = 163;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 166;
              break;
            }
            var68_filter = new seq1414_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 163:
            this.state = 163;
            if (!this.var68_filter.MoveNext())
            {
              this.state = 164;
              break;
            }
            // var69_create_attribute_qname goes into seq1416_seq_ here.
            current = core.CreateElement(closure.var3_create_qname, new seq1416_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var68_filter.Current));
            pos++;
            return true;
          case 164:
            this.state = 166;
            MFEnumerator.Dispose(var68_filter);
                var68_filter = null;
            break;
          // Segment thirty-four, entry 166, iterate 168, dispose 169.
          case 166:
            this.state = 168;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 171;
              break;
            }
            var70_filter = new seq1417_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 168:
            this.state = 168;
            if (!this.var70_filter.MoveNext())
            {
              this.state = 169;
              break;
            }
            // Built with var71_create_attribute_qname via seq1420_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1420_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var70_filter.Current));
            pos++;
            return true;
          case 169:
            this.state = 171;
            MFEnumerator.Dispose(var70_filter);
                var70_filter = null;
            break;
          // Segment thirty-five: seq1421_filter, skipping to 176 on a failed guard.
          case 171:
            this.state = 173;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 176;
              break;
            }
            var72_filter = new seq1421_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 173:
            this.state = 173;
            if (!this.var72_filter.MoveNext())
            {
              this.state = 174;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1424_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var72_filter.Current));
            pos++;
            return true;
          // Dispose step 174 for var72_filter; next comes 176.
          case 174:
            this.state = 176;
            MFEnumerator.Dispose(var72_filter);
                var72_filter = null;
            break;
          // Segment thirty-six, entry 176, iterate 178, dispose 179.
          case 176:
            this.state = 178;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 181;
              break;
            }
            var74_filter = new seq1425_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 178:
            this.state = 178;
            if (!this.var74_filter.MoveNext())
            {
              this.state = 179;
              break;
            }
            // var75_create_attribute_qname is this segment's attribute input.
            current = core.CreateElement(closure.var3_create_qname, new seq1428_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var74_filter.Current));
            pos++;
            return true;
          case 179:
            this.state = 181;
            MFEnumerator.Dispose(var74_filter);
                var74_filter = null;
            break;
          // Segment thirty-seven: seq1429_filter, skipping to 186 on a failed guard.
          case 181:
            this.state = 183;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 186;
              break;
            }
            var76_filter = new seq1429_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 183:
            this.state = 183;
            if (!this.var76_filter.MoveNext())
            {
              this.state = 184;
              break;
            }
            // One element per node of var76_filter, via seq1432_seq_ with
            // var77_create_attribute_qname.
            current = core.CreateElement(closure.var3_create_qname, new seq1432_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var76_filter.Current));
            pos++;
            return true;
          case 184:
            this.state = 186;
            MFEnumerator.Dispose(var76_filter);
                var76_filter = null;
            break;
          // Segment thirty-eight, entry 186, iterate 188, dispose 189, next entry 191.
          case 186:
            this.state = 188;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 191;
              break;
            }
            var78_filter = new seq1433_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 188:
            this.state = 188;
            if (!this.var78_filter.MoveNext())
            {
              this.state = 189;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1436_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var78_filter.Current));
            pos++;
            return true;
          // Releases var78_filter, then continues at 191 in the same call.
          case 189:
            this.state = 191;
            MFEnumerator.Dispose(var78_filter);
                var78_filter = null;
            break;
          // Segment thirty-nine: seq1437_filter, skipping to 196 on a failed guard.
          case 191:
            this.state = 193;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 196;
              break;
            }
            var80_filter = new seq1437_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 193:
            this.state = 193;
            if (!this.var80_filter.MoveNext())
            {
              this.state = 194;
              break;
            }
            // Elements carry var81_create_attribute_qname through seq1440_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1440_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var80_filter.Current));
            pos++;
            return true;
          case 194:
            this.state = 196;
            MFEnumerator.Dispose(var80_filter);
                var80_filter = null;
            break;
          // Segment forty, entry 196, iterate 198, dispose 199.
          case 196:
            this.state = 198;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 201;
              break;
            }
            var82_filter = new seq1441_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 198:
            this.state = 198;
            if (!this.var82_filter.MoveNext())
            {
              this.state = 199;
              break;
            }
            // var83_create_attribute_qname with seq1444_seq_; pos goes up by one.
            current = core.CreateElement(closure.var3_create_qname, new seq1444_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var82_filter.Current));
            pos++;
            return true;
          case 199:
            this.state = 201;
            MFEnumerator.Dispose(var82_filter);
                var82_filter = null;
            break;
          // Segment forty-one: seq1445_filter, skipping to 206 on a failed guard.
          case 201:
            this.state = 203;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 206;
              break;
            }
            var84_filter = new seq1445_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 203:
            this.state = 203;
            if (!this.var84_filter.MoveNext())
            {
              this.state = 204;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1447_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var84_filter.Current));
            pos++;
            return true;
          // Dispose step 204 for var84_filter; next comes 206.
          case 204:
            this.state = 206;
            MFEnumerator.Dispose(var84_filter);
                var84_filter = null;
            break;
          // Segment forty-two, entry 206, iterate 208, dispose 209.
          case 206:
            this.state = 208;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 211;
              break;
            }
            var86_filter = new seq1448_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 208:
            this.state = 208;
            if (!this.var86_filter.MoveNext())
            {
              this.state = 209;
              break;
            }
            // Built with var87_create_attribute_qname via seq1451_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1451_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var86_filter.Current));
            pos++;
            return true;
          case 209:
            this.state = 211;
            MFEnumerator.Dispose(var86_filter);
                var86_filter = null;
            break;
          // Segment forty-three: seq1452_filter, skipping to 216 on a failed guard.
          case 211:
            this.state = 213;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 216;
              break;
            }
            var88_filter = new seq1452_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 213:
            this.state = 213;
            if (!this.var88_filter.MoveNext())
            {
              this.state = 214;
              break;
            }
            // var89_create_attribute_qname is the attribute input for every element of this
            // segment.
            current = core.CreateElement(closure.var3_create_qname, new seq1455_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var88_filter.Current));
            pos++;
            return true;
          case 214:
            this.state = 216;
            MFEnumerator.Dispose(var88_filter);
                var88_filter = null;
            break;
          // Segment forty-four, entry 216, iterate 218, dispose 219, next entry 221.
          case 216:
            this.state = 218;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 221;
              break;
            }
            var90_filter = new seq1456_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 218:
            this.state = 218;
            if (!this.var90_filter.MoveNext())
            {
              this.state = 219;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1459_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var90_filter.Current));
            pos++;
            return true;
          // Releases var90_filter before segment 221 runs.
          case 219:
            this.state = 221;
            MFEnumerator.Dispose(var90_filter);
                var90_filter = null;
            break;
          // Segment forty-five: seq1460_filter, skipping to 226 on a failed guard.
          case 221:
            this.state = 223;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 226;
              break;
            }
            var92_filter = new seq1460_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 223:
            this.state = 223;
            if (!this.var92_filter.MoveNext())
            {
              this.state = 224;
              break;
            }
            // One element per node of var92_filter with var93_create_attribute_qname.
            current = core.CreateElement(closure.var3_create_qname, new seq1463_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var92_filter.Current));
            pos++;
            return true;
          case 224:
            this.state = 226;
            MFEnumerator.Dispose(var92_filter);
                var92_filter = null;
            break;
          // Segment forty-six, entry 226, iterate 228, dispose 229.
          case 226:
            this.state = 228;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 231;
              break;
            }
            var94_filter = new seq1464_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 228:
            this.state = 228;
            if (!this.var94_filter.MoveNext())
            {
              this.state = 229;
              break;
            }
            // var95_create_attribute_qname feeds seq1467_seq_ here.
            current = core.CreateElement(closure.var3_create_qname, new seq1467_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var94_filter.Current));
            pos++;
            return true;
          case 229:
            this.state = 231;
            MFEnumerator.Dispose(var94_filter);
                var94_filter = null;
            break;
          // Segment forty-seven: seq1468_filter, skipping to 236 on a failed guard.
          case 231:
            this.state = 233;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 236;
              break;
            }
            var96_filter = new seq1468_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 233:
            this.state = 233;
            if (!this.var96_filter.MoveNext())
            {
              this.state = 234;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1471_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var96_filter.Current));
            pos++;
            return true;
          // Dispose step 234 for var96_filter; next comes 236.
          case 234:
            this.state = 236;
            MFEnumerator.Dispose(var96_filter);
                var96_filter = null;
            break;
          // Segment forty-eight, entry 236, iterate 238, dispose 239.
          case 236:
            this.state = 238;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 241;
              break;
            }
            var98_filter = new seq1472_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 238:
            this.state = 238;
            if (!this.var98_filter.MoveNext())
            {
              this.state = 239;
              break;
            }
            // Built with var99_create_attribute_qname via seq1475_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1475_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var98_filter.Current));
            pos++;
            return true;
          case 239:
            this.state = 241;
            MFEnumerator.Dispose(var98_filter);
                var98_filter = null;
            break;
          // Segment forty-nine: seq1476_filter, skipping to 246 on a failed guard.
          case 241:
            this.state = 243;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 246;
              break;
            }
            var100_filter = new seq1476_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 243:
            this.state = 243;
            if (!this.var100_filter.MoveNext())
            {
              this.state = 244;
              break;
            }
            // var101_create_attribute_qname with seq1478_seq_ for each node of var100_filter.
            current = core.CreateElement(closure.var3_create_qname, new seq1478_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var100_filter.Current));
            pos++;
            return true;
          case 244:
            this.state = 246;
            MFEnumerator.Dispose(var100_filter);
                var100_filter = null;
            break;
          // Segment fifty, entry 246, iterate 248, dispose 249, next entry 251.
          case 246:
            this.state = 248;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 251;
              break;
            }
            var102_filter = new seq1479_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 248:
            this.state = 248;
            if (!this.var102_filter.MoveNext())
            {
              this.state = 249;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1482_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var102_filter.Current));
            pos++;
            return true;
          // Releases var102_filter before segment 251.
          case 249:
            this.state = 251;
            MFEnumerator.Dispose(var102_filter);
                var102_filter = null;
            break;
          // Segment fifty-one: seq1483_filter, skipping to 256 on a failed guard.
          case 251:
            this.state = 253;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 256;
              break;
            }
            var104_filter = new seq1483_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 253:
            this.state = 253;
            if (!this.var104_filter.MoveNext())
            {
              this.state = 254;
              break;
            }
            // Elements carry var105_create_attribute_qname via seq1486_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1486_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var104_filter.Current));
            pos++;
            return true;
          case 254:
            this.state = 256;
            MFEnumerator.Dispose(var104_filter);
                var104_filter = null;
            break;
          // Segment fifty-two, entry 256, iterate 258, dispose 259.
          case 256:
            this.state = 258;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 261;
              break;
            }
            var106_filter = new seq1487_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 258:
            this.state = 258;
            if (!this.var106_filter.MoveNext())
            {
              this.state = 259;
              break;
            }
            // var107_create_attribute_qname is this segment's attribute input.
            current = core.CreateElement(closure.var3_create_qname, new seq1490_seq_(closure.var107_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var106_filter.Current));
            pos++;
            return true;
          case 259:
            this.state = 261;
            MFEnumerator.Dispose(var106_filter);
                var106_filter = null;
            break;
          // Segment fifty-three: seq1491_filter, skipping to 266 on a failed guard.
          case 261:
            this.state = 263;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 266;
              break;
            }
            var108_filter = new seq1491_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 263:
            this.state = 263;
            if (!this.var108_filter.MoveNext())
            {
              this.state = 264;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1494_seq_(closure.var109_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var108_filter.Current));
            pos++;
            return true;
          // Dispose step 264 for var108_filter; next comes 266.
          case 264:
            this.state = 266;
            MFEnumerator.Dispose(var108_filter);
                var108_filter = null;
            break;
          // Segment fifty-four, entry 266, iterate 268, dispose 269.
          case 266:
            this.state = 268;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 271;
              break;
            }
            var110_filter = new seq1495_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 268:
            this.state = 268;
            if (!this.var110_filter.MoveNext())
            {
              this.state = 269;
              break;
            }
            // Built with var111_create_attribute_qname via seq1498_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1498_seq_(closure.var111_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var110_filter.Current));
            pos++;
            return true;
          case 269:
            this.state = 271;
            MFEnumerator.Dispose(var110_filter);
                var110_filter = null;
            break;
          // Segment fifty-five: seq1499_filter, skipping to 276 on a failed guard.
          case 271:
            this.state = 273;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 276;
              break;
            }
            var112_filter = new seq1499_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 273:
            this.state = 273;
            if (!this.var112_filter.MoveNext())
            {
              this.state = 274;
              break;
            }
            // var113_create_attribute_qname feeds seq1502_seq_ for each node of var112_filter.
            current = core.CreateElement(closure.var3_create_qname, new seq1502_seq_(closure.var113_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var112_filter.Current));
            pos++;
            return true;
          case 274:
            this.state = 276;
            MFEnumerator.Dispose(var112_filter);
                var112_filter = null;
            break;
          // Segment fifty-six, entry 276, iterate 278, dispose 279, next entry 281.
          case 276:
            this.state = 278;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 281;
              break;
            }
            var114_filter = new seq1503_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 278:
            this.state = 278;
            if (!this.var114_filter.MoveNext())
            {
              this.state = 279;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1506_seq_(closure.var115_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var114_filter.Current));
            pos++;
            return true;
          // Releases var114_filter before segment 281.
          case 279:
            this.state = 281;
            MFEnumerator.Dispose(var114_filter);
                var114_filter = null;
            break;
          // Segment fifty-seven: seq1507_filter, skipping to 286 on a failed guard.
          case 281:
            this.state = 283;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 286;
              break;
            }
            var116_filter = new seq1507_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 283:
            this.state = 283;
            if (!this.var116_filter.MoveNext())
            {
              this.state = 284;
              break;
            }
            // Elements carry var117_create_attribute_qname via seq1509_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1509_seq_(closure.var117_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var116_filter.Current));
            pos++;
            return true;
          case 284:
            this.state = 286;
            MFEnumerator.Dispose(var116_filter);
                var116_filter = null;
            break;
          // Segment fifty-eight, entry 286, iterate 288, dispose 289.
          case 286:
            this.state = 288;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 291;
              break;
            }
            var118_filter = new seq1510_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 288:
            this.state = 288;
            if (!this.var118_filter.MoveNext())
            {
              this.state = 289;
              break;
            }
            // var119_create_attribute_qname with seq1513_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1513_seq_(closure.var119_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var118_filter.Current));
            pos++;
            return true;
          case 289:
            this.state = 291;
            MFEnumerator.Dispose(var118_filter);
                var118_filter = null;
            break;
          // Segment fifty-nine: seq1514_filter, skipping to 296 on a failed guard.
          case 291:
            this.state = 293;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 296;
              break;
            }
            var120_filter = new seq1514_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 293:
            this.state = 293;
            if (!this.var120_filter.MoveNext())
            {
              this.state = 294;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1517_seq_(closure.var121_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var120_filter.Current));
            pos++;
            return true;
          // Dispose step 294 for var120_filter; next comes 296.
          case 294:
            this.state = 296;
            MFEnumerator.Dispose(var120_filter);
                var120_filter = null;
            break;
          // Segment sixty, entry 296, iterate 298, dispose 299.
          case 296:
            this.state = 298;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 301;
              break;
            }
            var122_filter = new seq1518_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 298:
            this.state = 298;
            if (!this.var122_filter.MoveNext())
            {
              this.state = 299;
              break;
            }
            // Built with var123_create_attribute_qname via seq1521_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1521_seq_(closure.var123_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var122_filter.Current));
            pos++;
            return true;
          case 299:
            this.state = 301;
            MFEnumerator.Dispose(var122_filter);
                var122_filter = null;
            break;
          // Segment sixty-one: seq1522_filter, skipping to 306 on a failed guard.
          case 301:
            this.state = 303;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 306;
              break;
            }
            var124_filter = new seq1522_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 303:
            this.state = 303;
            if (!this.var124_filter.MoveNext())
            {
              this.state = 304;
              break;
            }
            // var125_create_attribute_qname is the attribute input here.
            current = core.CreateElement(closure.var3_create_qname, new seq1525_seq_(closure.var125_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var124_filter.Current));
            pos++;
            return true;
          case 304:
            this.state = 306;
            MFEnumerator.Dispose(var124_filter);
                var124_filter = null;
            break;
          // Segment sixty-two, entry 306, iterate 308, dispose 309, next entry 311.
          case 306:
            this.state = 308;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 311;
              break;
            }
            var126_filter = new seq1526_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 308:
            this.state = 308;
            if (!this.var126_filter.MoveNext())
            {
              this.state = 309;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1529_seq_(closure.var127_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var126_filter.Current));
            pos++;
            return true;
          // Releases var126_filter before segment 311.
          case 309:
            this.state = 311;
            MFEnumerator.Dispose(var126_filter);
                var126_filter = null;
            break;
          // Segment sixty-three: seq1530_filter, skipping to 316 on a failed guard.
          case 311:
            this.state = 313;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 316;
              break;
            }
            var128_filter = new seq1530_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 313:
            this.state = 313;
            if (!this.var128_filter.MoveNext())
            {
              this.state = 314;
              break;
            }
            // One element per node of var128_filter with var129_create_attribute_qname.
            current = core.CreateElement(closure.var3_create_qname, new seq1533_seq_(closure.var129_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var128_filter.Current));
            pos++;
            return true;
          case 314:
            this.state = 316;
            MFEnumerator.Dispose(var128_filter);
                var128_filter = null;
            break;
          // Segment sixty-four, entry 316, iterate 318, dispose 319.
          case 316:
            this.state = 318;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 321;
              break;
            }
            var130_filter = new seq1534_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 318:
            this.state = 318;
            if (!this.var130_filter.MoveNext())
            {
              this.state = 319;
              break;
            }
            // var131_create_attribute_qname feeds seq1537_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1537_seq_(closure.var131_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var130_filter.Current));
            pos++;
            return true;
          case 319:
            this.state = 321;
            MFEnumerator.Dispose(var130_filter);
                var130_filter = null;
            break;
          // Segment sixty-five: seq1538_filter, skipping to 326 on a failed guard.
          case 321:
            this.state = 323;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 326;
              break;
            }
            var132_filter = new seq1538_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 323:
            this.state = 323;
            if (!this.var132_filter.MoveNext())
            {
              this.state = 324;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1541_seq_(closure.var133_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var132_filter.Current));
            pos++;
            return true;
          // Dispose step 324 for var132_filter; next comes 326.
          case 324:
            this.state = 326;
            MFEnumerator.Dispose(var132_filter);
                var132_filter = null;
            break;
          // Segment sixty-six, entry 326, iterate 328, dispose 329.
          case 326:
            this.state = 328;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 331;
              break;
            }
            var134_filter = new seq1542_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 328:
            this.state = 328;
            if (!this.var134_filter.MoveNext())
            {
              this.state = 329;
              break;
            }
            // Built with var135_create_attribute_qname via seq1545_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1545_seq_(closure.var135_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var134_filter.Current));
            pos++;
            return true;
          case 329:
            this.state = 331;
            MFEnumerator.Dispose(var134_filter);
                var134_filter = null;
            break;
          // Segment sixty-seven: seq1546_filter, skipping to 336 on a failed guard.
          case 331:
            this.state = 333;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 336;
              break;
            }
            var136_filter = new seq1546_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 333:
            this.state = 333;
            if (!this.var136_filter.MoveNext())
            {
              this.state = 334;
              break;
            }
            // var137_create_attribute_qname with seq1549_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1549_seq_(closure.var137_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var136_filter.Current));
            pos++;
            return true;
          case 334:
            this.state = 336;
            MFEnumerator.Dispose(var136_filter);
                var136_filter = null;
            break;
          // Segment sixty-eight, entry 336, iterate 338, dispose 339, next entry 341.
          case 336:
            this.state = 338;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 341;
              break;
            }
            var138_filter = new seq1550_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 338:
            this.state = 338;
            if (!this.var138_filter.MoveNext())
            {
              this.state = 339;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1552_seq_(closure.var139_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var138_filter.Current));
            pos++;
            return true;
          // Releases var138_filter before segment 341.
          case 339:
            this.state = 341;
            MFEnumerator.Dispose(var138_filter);
                var138_filter = null;
            break;
          // Segment sixty-nine: seq1553_filter, skipping to 346 on a failed guard.
          case 341:
            this.state = 343;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 346;
              break;
            }
            var140_filter = new seq1553_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 343:
            this.state = 343;
            if (!this.var140_filter.MoveNext())
            {
              this.state = 344;
              break;
            }
            // Elements carry var141_create_attribute_qname via seq1556_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1556_seq_(closure.var141_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var140_filter.Current));
            pos++;
            return true;
          case 344:
            this.state = 346;
            MFEnumerator.Dispose(var140_filter);
                var140_filter = null;
            break;
          // Segment seventy, entry 346, iterate 348, dispose 349.
          case 346:
            this.state = 348;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 351;
              break;
            }
            var142_filter = new seq1557_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 348:
            this.state = 348;
            if (!this.var142_filter.MoveNext())
            {
              this.state = 349;
              break;
            }
            // var143_create_attribute_qname is this segment's attribute input.
            current = core.CreateElement(closure.var3_create_qname, new seq1560_seq_(closure.var143_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var142_filter.Current));
            pos++;
            return true;
          case 349:
            this.state = 351;
            MFEnumerator.Dispose(var142_filter);
                var142_filter = null;
            break;
          // Segment seventy-one: seq1561_filter, skipping to 356 on a failed guard.
          case 351:
            this.state = 353;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 356;
              break;
            }
            var144_filter = new seq1561_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 353:
            this.state = 353;
            if (!this.var144_filter.MoveNext())
            {
              this.state = 354;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1564_seq_(closure.var145_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var144_filter.Current));
            pos++;
            return true;
          // Dispose step 354 for var144_filter; next comes 356.
          case 354:
            this.state = 356;
            MFEnumerator.Dispose(var144_filter);
                var144_filter = null;
            break;
          // Segment seventy-two, entry 356, iterate 358, dispose 359.
          case 356:
            this.state = 358;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 361;
              break;
            }
            var146_filter = new seq1565_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 358:
            this.state = 358;
            if (!this.var146_filter.MoveNext())
            {
              this.state = 359;
              break;
            }
            // Built with var147_create_attribute_qname via seq1567_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1567_seq_(closure.var147_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var146_filter.Current));
            pos++;
            return true;
          case 359:
            this.state = 361;
            MFEnumerator.Dispose(var146_filter);
                var146_filter = null;
            break;
          // Segment seventy-three: seq1568_filter, skipping to 366 on a failed guard.
          case 361:
            this.state = 363;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 366;
              break;
            }
            var148_filter = new seq1568_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 363:
            this.state = 363;
            if (!this.var148_filter.MoveNext())
            {
              this.state = 364;
              break;
            }
            // var149_create_attribute_qname feeds seq1571_seq_ for each node of var148_filter.
            current = core.CreateElement(closure.var3_create_qname, new seq1571_seq_(closure.var149_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var148_filter.Current));
            pos++;
            return true;
          case 364:
            this.state = 366;
            MFEnumerator.Dispose(var148_filter);
                var148_filter = null;
            break;
          // Segment seventy-four, entry 366, iterate 368, dispose 369, next entry 371.
          case 366:
            this.state = 368;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 371;
              break;
            }
            var150_filter = new seq1572_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 368:
            this.state = 368;
            if (!this.var150_filter.MoveNext())
            {
              this.state = 369;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1575_seq_(closure.var151_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var150_filter.Current));
            pos++;
            return true;
          // Releases var150_filter before segment 371.
          case 369:
            this.state = 371;
            MFEnumerator.Dispose(var150_filter);
                var150_filter = null;
            break;
          // Segment seventy-five: seq1576_filter, skipping to 376 on a failed guard.
          case 371:
            this.state = 373;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 376;
              break;
            }
            var152_filter = new seq1576_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 373:
            this.state = 373;
            if (!this.var152_filter.MoveNext())
            {
              this.state = 374;
              break;
            }
            // Elements carry var153_create_attribute_qname via seq1579_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1579_seq_(closure.var153_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var152_filter.Current));
            pos++;
            return true;
          case 374:
            this.state = 376;
            MFEnumerator.Dispose(var152_filter);
                var152_filter = null;
            break;
          // Segment seventy-six, entry 376, iterate 378, dispose 379.
          case 376:
            this.state = 378;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 381;
              break;
            }
            var154_filter = new seq1580_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 378:
            this.state = 378;
            if (!this.var154_filter.MoveNext())
            {
              this.state = 379;
              break;
            }
            // var155_create_attribute_qname with seq1582_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1582_seq_(closure.var155_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var154_filter.Current));
            pos++;
            return true;
          case 379:
            this.state = 381;
            MFEnumerator.Dispose(var154_filter);
                var154_filter = null;
            break;
          // Segment seventy-seven: seq1583_filter, skipping to 386 on a failed guard.
          case 381:
            this.state = 383;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 386;
              break;
            }
            var156_filter = new seq1583_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 383:
            this.state = 383;
            if (!this.var156_filter.MoveNext())
            {
              this.state = 384;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1586_seq_(closure.var157_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var156_filter.Current));
            pos++;
            return true;
          // Dispose step 384 for var156_filter; next comes 386.
          case 384:
            this.state = 386;
            MFEnumerator.Dispose(var156_filter);
                var156_filter = null;
            break;
          // Segment seventy-eight, entry 386, iterate 388, dispose 389.
          case 386:
            this.state = 388;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 391;
              break;
            }
            var158_filter = new seq1587_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 388:
            this.state = 388;
            if (!this.var158_filter.MoveNext())
            {
              this.state = 389;
              break;
            }
            // Built with var159_create_attribute_qname via seq1590_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1590_seq_(closure.var159_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var158_filter.Current));
            pos++;
            return true;
          case 389:
            this.state = 391;
            MFEnumerator.Dispose(var158_filter);
                var158_filter = null;
            break;
          // Segment seventy-nine: seq1591_filter, skipping to 396 on a failed guard.
          case 391:
            this.state = 393;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 396;
              break;
            }
            var160_filter = new seq1591_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 393:
            this.state = 393;
            if (!this.var160_filter.MoveNext())
            {
              this.state = 394;
              break;
            }
            // var161_create_attribute_qname is the attribute input here.
            current = core.CreateElement(closure.var3_create_qname, new seq1594_seq_(closure.var161_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var160_filter.Current));
            pos++;
            return true;
          case 394:
            this.state = 396;
            MFEnumerator.Dispose(var160_filter);
                var160_filter = null;
            break;
          // Segment eighty, entry 396, iterate 398, dispose 399, next entry 401.
          case 396:
            this.state = 398;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 401;
              break;
            }
            var162_filter = new seq1595_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 398:
            this.state = 398;
            if (!this.var162_filter.MoveNext())
            {
              this.state = 399;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1597_seq_(closure.var163_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var162_filter.Current));
            pos++;
            return true;
          // Releases var162_filter before segment 401.
          case 399:
            this.state = 401;
            MFEnumerator.Dispose(var162_filter);
                var162_filter = null;
            break;
          // Segment eighty-one: seq1598_filter, skipping to 406 on a failed guard.
          case 401:
            this.state = 403;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 406;
              break;
            }
            var164_filter = new seq1598_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 403:
            this.state = 403;
            if (!this.var164_filter.MoveNext())
            {
              this.state = 404;
              break;
            }
            // One element per node of var164_filter with var165_create_attribute_qname.
            current = core.CreateElement(closure.var3_create_qname, new seq1601_seq_(closure.var165_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var164_filter.Current));
            pos++;
            return true;
          case 404:
            this.state = 406;
            MFEnumerator.Dispose(var164_filter);
                var164_filter = null;
            break;
          // Segment eighty-two, entry 406, iterate 408, dispose 409.
          case 406:
            this.state = 408;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 411;
              break;
            }
            var166_filter = new seq1602_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 408:
            this.state = 408;
            if (!this.var166_filter.MoveNext())
            {
              this.state = 409;
              break;
            }
            // var167_create_attribute_qname feeds seq1605_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1605_seq_(closure.var167_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var166_filter.Current));
            pos++;
            return true;
          case 409:
            this.state = 411;
            MFEnumerator.Dispose(var166_filter);
                var166_filter = null;
            break;
          // Segment eighty-three: seq1606_filter, skipping to 416 on a failed guard.
          case 411:
            this.state = 413;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 416;
              break;
            }
            var168_filter = new seq1606_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 413:
            this.state = 413;
            if (!this.var168_filter.MoveNext())
            {
              this.state = 414;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1609_seq_(closure.var169_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var168_filter.Current));
            pos++;
            return true;
          // Dispose step 414 for var168_filter; next comes 416.
          case 414:
            this.state = 416;
            MFEnumerator.Dispose(var168_filter);
                var168_filter = null;
            break;
          // Segment eighty-four, entry 416, iterate 418, dispose 419.
          case 416:
            this.state = 418;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 421;
              break;
            }
            var170_filter = new seq1610_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 418:
            this.state = 418;
            if (!this.var170_filter.MoveNext())
            {
              this.state = 419;
              break;
            }
            // Built with var171_create_attribute_qname via seq1612_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1612_seq_(closure.var171_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var170_filter.Current));
            pos++;
            return true;
          case 419:
            this.state = 421;
            MFEnumerator.Dispose(var170_filter);
                var170_filter = null;
            break;
          // Segment eighty-five: seq1613_filter, skipping to 426 on a failed guard.
          case 421:
            this.state = 423;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 426;
              break;
            }
            var172_filter = new seq1613_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 423:
            this.state = 423;
            if (!this.var172_filter.MoveNext())
            {
              this.state = 424;
              break;
            }
            // var173_create_attribute_qname with seq1616_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1616_seq_(closure.var173_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var172_filter.Current));
            pos++;
            return true;
          case 424:
            this.state = 426;
            MFEnumerator.Dispose(var172_filter);
                var172_filter = null;
            break;
          // Segment eighty-six, entry 426, iterate 428, dispose 429, next entry 431.
          case 426:
            this.state = 428;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 431;
              break;
            }
            var174_filter = new seq1617_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 428:
            this.state = 428;
            if (!this.var174_filter.MoveNext())
            {
              this.state = 429;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1620_seq_(closure.var175_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var174_filter.Current));
            pos++;
            return true;
          // Releases var174_filter before segment 431.
          case 429:
            this.state = 431;
            MFEnumerator.Dispose(var174_filter);
                var174_filter = null;
            break;
          // Segment eighty-seven: seq1621_filter, skipping to 436 on a failed guard.
          case 431:
            this.state = 433;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 436;
              break;
            }
            var176_filter = new seq1621_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 433:
            this.state = 433;
            if (!this.var176_filter.MoveNext())
            {
              this.state = 434;
              break;
            }
            // Elements carry var177_create_attribute_qname via seq1624_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1624_seq_(closure.var177_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var176_filter.Current));
            pos++;
            return true;
          case 434:
            this.state = 436;
            MFEnumerator.Dispose(var176_filter);
                var176_filter = null;
            break;
          // Segment eighty-eight, entry 436, iterate 438, dispose 439.
          case 436:
            this.state = 438;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 441;
              break;
            }
            var178_filter = new seq1625_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 438:
            this.state = 438;
            if (!this.var178_filter.MoveNext())
            {
              this.state = 439;
              break;
            }
            // var179_create_attribute_qname is this segment's attribute input.
            current = core.CreateElement(closure.var3_create_qname, new seq1627_seq_(closure.var179_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var178_filter.Current));
            pos++;
            return true;
          case 439:
            this.state = 441;
            MFEnumerator.Dispose(var178_filter);
                var178_filter = null;
            break;
          // Segment eighty-nine: seq1628_filter, skipping to 446 on a failed guard.
          case 441:
            this.state = 443;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 446;
              break;
            }
            var180_filter = new seq1628_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 443:
            this.state = 443;
            if (!this.var180_filter.MoveNext())
            {
              this.state = 444;
              break;
            }
            current = core.CreateElement(closure.var3_create_qname, new seq1631_seq_(closure.var181_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var180_filter.Current));
            pos++;
            return true;
          // Dispose step 444 for var180_filter; next comes 446.
          case 444:
            this.state = 446;
            MFEnumerator.Dispose(var180_filter);
                var180_filter = null;
            break;
          // Segment ninety, entry 446, iterate 448, dispose 449.
          case 446:
            this.state = 448;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 451;
              break;
            }
            var182_filter = new seq1632_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 448:
            this.state = 448;
            if (!this.var182_filter.MoveNext())
            {
              this.state = 449;
              break;
            }
            // Built with var183_create_attribute_qname via seq1635_seq_.
            current = core.CreateElement(closure.var3_create_qname, new seq1635_seq_(closure.var183_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var182_filter.Current));
            pos++;
            return true;
          case 449:
            this.state = 451;
            MFEnumerator.Dispose(var182_filter);
                var182_filter = null;
            break;
          // Segment ninety-one: seq1636_filter, skipping to 456 on a failed guard.
          case 451:
            this.state = 453;
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 456;
              break;
            }
            var184_filter = new seq1636_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 453:
            this.state = 453;
            if (!this.var184_filter.MoveNext())
            {
              this.state = 454;
              break;
            }
            // var185_create_attribute_qname feeds seq1639_seq_ for each node of var184_filter.
            current = core.CreateElement(closure.var3_create_qname, new seq1639_seq_(closure.var185_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var184_filter.Current));
            pos++;
            return true;
          // Releases var184_filter and hands control to the last segment at 456.
          case 454:
            this.state = 456;
            MFEnumerator.Dispose(var184_filter);
                var184_filter = null;
            break;
          // Last segment: entry 456, iterate 458, dispose 459. Unlike the others, its exits set
          // state to 0 and return false directly, since no segment follows.
          case 456:
            this.state = 458;
            // A failed guard here ends the whole sequence in this call. Setting state to 0 first
            // makes every later call return false at once through the while test.
            if (!core.Exists(closure.var1_filter_elements_qname))
            {
              this.state = 0;
              return false;
            }
            var186_filter = new seq1640_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 458:
            this.state = 458;
            if (!this.var186_filter.MoveNext())
            {
              this.state = 459;
              break;
            }
            // Last segment's elements carry var187_create_attribute_qname via seq1642_seq_. After
            // the final node of var186_filter, the next call moves on to 459.
            current = core.CreateElement(closure.var3_create_qname, new seq1642_seq_(closure.var187_create_attribute_qname, closure.var5_create_qname, (IMFNode)this.var186_filter.Current));
            pos++;
            return true;
          // End of the sequence: state 0 is set before disposing var186_filter, then false is
          // returned. From here on the while condition fails at once on every call.
          case 459:
            this.state = 0;
            MFEnumerator.Dispose(var186_filter);
                var186_filter = null;
            return false;
          }
          // Reached when state is already 0 as MoveNext is entered, for example on any call after
          // the sequence has ended; it returns false without touching current or pos.
          return false;
        }
      }
    }
  }

  #endregion //MappingMapToExcel_file_3 class
}
