/*
 * Builds one lazy sequence of new elements by joining fifteen filtered passes over the same input
 * sequence, each pass wrapping every node it keeps in a new element, and defines the filters and
 * content sequence behind the first pass plus the start of the second. Each type is an IEnumerable
 * whose nested Enumerator runs a state machine inside MoveNext, so work happens only as a caller
 * pulls items. The first pass chains seq1884_filter over seq1885_filter over seq1886_filter,
 * narrowing from the first input node to its ITR6 children that carry ScheduleDOA,
 * FurnitureFittings and Rate10 in turn. seq1887_seq_ then supplies the content of each created
 * element: an attribute node handed in, a new attribute with value "n", and a number read from
 * below the kept node. Enumerators hold inner enumerators in fields, release each one when its
 * pass ends, and release any still held in Dispose.
 */
#undef DEBUG
#undef USE_MF_TRACE

using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Schema;
using System.Xml.Serialization;
using ArrayList = System.Collections.ArrayList;
using IDictionary = System.Collections.IDictionary;


using Altova;
using Altova.Types;

namespace XmlToDataSet  // require namespace qualification
{

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region Binary Resources

        #region seq1883_join
        // Join
        private partial class seq1883_join : IEnumerable
        {
        #region seq1883_join Enumerator
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Runs the join as fifteen blocks of three states each: open a filter, yield one
                /// element per node it returns, then release it and go on to the next block. The
                /// loop keeps stepping through states that only change state and returns as soon as
                /// a state produces an item, so each call yields at most one element. State 0 means
                /// finished; only the last block's check or cleanup sets it.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop ends only at state 0; states that just open or close a filter break
                    // out of the switch and loop again at once without returning to the caller.
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            // State 1 is the starting state. A pass is skipped entirely when the
                            // shared input sequence holds no items: Exists fails and control jumps
                            // to the next block's opening state, here 6.
                            case 1:
                                // Set before the check so that a successful open reaches the
                                // yielding state on the next loop turn; the failing branch
                                // overwrites it.
                                this.state = 3;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 6; break; }
                                // The filter is built over the same input the check just tested;
                                // its enumerator is kept in a field so later calls can continue
                                // it.
                                this.var2_filter = new seq1884_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 3:
                                // The state stays 3 while items remain, so each further call
                                // resumes this same filter; only exhaustion moves on to cleanup at
                                // 4.
                                if (!this.var2_filter.MoveNext()) { this.state = 4; break; }
                                // Each kept node becomes a new element named by var3_create_qname,
                                // whose content comes lazily from seq1887_seq_: this pass's own
                                // attribute var4_create_attribute_qname, the shared
                                // var5_create_qname as the name of the "n" attribute, and the node
                                // itself as the start of the value lookup.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1887_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var2_filter.Current));
                                // pos counts elements yielded across all blocks, so two elements
                                // from the first block and one from the second leave it at 3.
                                this.pos++;
                                return true;
                            // Cleanup for the first block: the filter is released and its field
                            // cleared before the next block opens, so at most one block filter is
                            // held at a time.
                            case 4:
                                this.state = 6;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                this.var2_filter = null;
                                break;
                            // Second block, reached either after cleanup at 4 or straight from a
                            // failed check at 1; it tests the same input again, so with an empty
                            // input each block in turn skips to the next until the last one ends
                            // the sequence.
                            case 6:
                                this.state = 8;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 11; break; }
                                // seq1888_filter applies the same Rate10 test as seq1884_filter
                                // but over seq1889_filter instead of seq1885_filter.
                                this.var6_filter = new seq1888_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 8:
                                if (!this.var6_filter.MoveNext()) { this.state = 9; break; }
                                // Same wrapping as the first block, with seq1891_seq_ and
                                // var7_create_attribute_qname; the element name var3_create_qname
                                // and var5_create_qname are shared by every block.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1891_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var6_filter.Current));
                                this.pos++;
                                return true;
                            case 9:
                                this.state = 11;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
                                this.var6_filter = null;
                                break;
                            // Third block, states 11, 13 and 14: seq1892_filter feeds elements
                            // whose content is seq1895_seq_ with var9_create_attribute_qname, and
                            // a failed check jumps to 16. Output order follows block order, so all
                            // elements of this block come after every element of the second.
                            case 11:
                                this.state = 13;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 16; break; }
                                this.var8_filter = new seq1892_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 13:
                                if (!this.var8_filter.MoveNext()) { this.state = 14; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1895_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var8_filter.Current));
                                this.pos++;
                                return true;
                            case 14:
                                this.state = 16;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
                                this.var8_filter = null;
                                break;
                            // Fourth block, states 16, 18 and 19: seq1896_filter with seq1899_seq_
                            // and var11_create_attribute_qname; an empty input skips to 21.
                            case 16:
                                this.state = 18;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 21; break; }
                                this.var10_filter = new seq1896_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 18:
                                if (!this.var10_filter.MoveNext()) { this.state = 19; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1899_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var10_filter.Current));
                                this.pos++;
                                return true;
                            case 19:
                                this.state = 21;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
                                this.var10_filter = null;
                                break;
                            // Fifth block, states 21, 23 and 24: seq1900_filter with seq1903_seq_
                            // and var13_create_attribute_qname; an empty input skips to 26.
                            case 21:
                                this.state = 23;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 26; break; }
                                this.var12_filter = new seq1900_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 23:
                                if (!this.var12_filter.MoveNext()) { this.state = 24; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1903_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var12_filter.Current));
                                this.pos++;
                                return true;
                            case 24:
                                this.state = 26;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
                                this.var12_filter = null;
                                break;
                            // Sixth block, states 26, 28 and 29: seq1904_filter with seq1907_seq_
                            // and var15_create_attribute_qname; an empty input skips to 31.
                            case 26:
                                this.state = 28;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 31; break; }
                                this.var14_filter = new seq1904_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 28:
                                if (!this.var14_filter.MoveNext()) { this.state = 29; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1907_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var14_filter.Current));
                                this.pos++;
                                return true;
                            case 29:
                                this.state = 31;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
                                this.var14_filter = null;
                                break;
                            // Seventh block, states 31, 33 and 34: seq1908_filter with
                            // seq1911_seq_ and var17_create_attribute_qname; an empty input skips
                            // to 36.
                            case 31:
                                this.state = 33;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 36; break; }
                                this.var16_filter = new seq1908_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 33:
                                if (!this.var16_filter.MoveNext()) { this.state = 34; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1911_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var16_filter.Current));
                                this.pos++;
                                return true;
                            case 34:
                                this.state = 36;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
                                this.var16_filter = null;
                                break;
                            // Eighth block, states 36, 38 and 39: seq1912_filter with seq1915_seq_
                            // and var19_create_attribute_qname; an empty input skips to 41.
                            case 36:
                                this.state = 38;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 41; break; }
                                this.var18_filter = new seq1912_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 38:
                                if (!this.var18_filter.MoveNext()) { this.state = 39; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1915_seq_(this.closure.var19_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var18_filter.Current));
                                this.pos++;
                                return true;
                            case 39:
                                this.state = 41;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter);
                                this.var18_filter = null;
                                break;
                            // Ninth block, states 41, 43 and 44: seq1916_filter with seq1919_seq_
                            // and var21_create_attribute_qname; an empty input skips to 46.
                            case 41:
                                this.state = 43;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 46; break; }
                                this.var20_filter = new seq1916_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 43:
                                if (!this.var20_filter.MoveNext()) { this.state = 44; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1919_seq_(this.closure.var21_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var20_filter.Current));
                                this.pos++;
                                return true;
                            case 44:
                                this.state = 46;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter);
                                this.var20_filter = null;
                                break;
                            // Tenth block, states 46, 48 and 49: seq1920_filter with seq1923_seq_
                            // and var23_create_attribute_qname; an empty input skips to 51.
                            case 46:
                                this.state = 48;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 51; break; }
                                this.var22_filter = new seq1920_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 48:
                                if (!this.var22_filter.MoveNext()) { this.state = 49; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1923_seq_(this.closure.var23_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var22_filter.Current));
                                this.pos++;
                                return true;
                            case 49:
                                this.state = 51;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
                                this.var22_filter = null;
                                break;
                            // Eleventh block, states 51, 53 and 54: seq1924_filter with
                            // seq1927_seq_ and var25_create_attribute_qname; an empty input skips
                            // to 56.
                            case 51:
                                this.state = 53;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 56; break; }
                                this.var24_filter = new seq1924_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 53:
                                if (!this.var24_filter.MoveNext()) { this.state = 54; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1927_seq_(this.closure.var25_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var24_filter.Current));
                                this.pos++;
                                return true;
                            case 54:
                                this.state = 56;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var24_filter);
                                this.var24_filter = null;
                                break;
                            // Twelfth block, states 56, 58 and 59: seq1928_filter with
                            // seq1931_seq_ and var27_create_attribute_qname; an empty input skips
                            // to 61.
                            case 56:
                                this.state = 58;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 61; break; }
                                this.var26_filter = new seq1928_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 58:
                                if (!this.var26_filter.MoveNext()) { this.state = 59; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1931_seq_(this.closure.var27_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var26_filter.Current));
                                this.pos++;
                                return true;
                            case 59:
                                this.state = 61;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var26_filter);
                                this.var26_filter = null;
                                break;
                            // Thirteenth block, states 61, 63 and 64: seq1932_filter with
                            // seq1935_seq_ and var29_create_attribute_qname; an empty input skips
                            // to 66.
                            case 61:
                                this.state = 63;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 66; break; }
                                this.var28_filter = new seq1932_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 63:
                                if (!this.var28_filter.MoveNext()) { this.state = 64; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1935_seq_(this.closure.var29_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var28_filter.Current));
                                this.pos++;
                                return true;
                            case 64:
                                this.state = 66;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var28_filter);
                                this.var28_filter = null;
                                break;
                            // Fourteenth block, states 66, 68 and 69: seq1936_filter with
                            // seq1939_seq_ and var31_create_attribute_qname; an empty input skips
                            // to 71.
                            case 66:
                                this.state = 68;
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 71; break; }
                                this.var30_filter = new seq1936_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 68:
                                if (!this.var30_filter.MoveNext()) { this.state = 69; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1939_seq_(this.closure.var31_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var30_filter.Current));
                                this.pos++;
                                return true;
                            case 69:
                                this.state = 71;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var30_filter);
                                this.var30_filter = null;
                                break;
                            // Fifteenth and last block, states 71, 73 and 74: seq1940_filter with
                            // seq1943_seq_ and var33_create_attribute_qname.
                            case 71:
                                this.state = 73;
                                // With no block left to jump to, a failed check ends the whole
                                // sequence here with state 0 and false.
                                if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname)) { this.state = 0; return false; }
                                this.var32_filter = new seq1940_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 73:
                                // Exhausting the last filter leads to 74, the only cleanup that
                                // ends the sequence instead of opening another block.
                                if (!this.var32_filter.MoveNext()) { this.state = 74; break; }
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1943_seq_(this.closure.var33_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var32_filter.Current));
                                this.pos++;
                                return true;
                            case 74:
                                // State 0 makes every later call skip the loop and return false.
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var32_filter);
                                this.var32_filter = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is called after the sequence has finished, since
                    // the loop does not run at state 0.
                    return false;
                }
                /// <summary>
                /// Releases each of the fifteen block filters in turn and clears its field, so
                /// disposing in the middle of a pass frees the filter of the block in progress.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
                    this.var6_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
                    this.var8_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
                    this.var10_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter);
                    this.var12_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
                    this.var14_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter);
                    this.var16_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter);
                    this.var18_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter);
                    this.var20_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
                    this.var22_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var24_filter);
                    this.var24_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var26_filter);
                    this.var26_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var28_filter);
                    this.var28_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var30_filter);
                    this.var30_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var32_filter);
                    this.var32_filter = null;
                }
            }
        #endregion
        }
        #endregion

        #region seq1884_filter
        // Filter
        private class seq1884_filter : IEnumerable
        {
        #region seq1884_filter Enumerator
            /// <summary>
            /// Keeps only those items of seq1885_filter whose first ScheduleDOA child has a first
            /// FurnitureFittings child with at least one Rate10 child.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1884_filter closure; 
                /// <summary>
                /// Enumerator over seq1885_filter, opened in state 1 and released in state 3 or in
                /// Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the first MoveNext opens the inner filter; 0 marks the end.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Keeps the owning sequence so its input can be read when MoveNext first runs.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_6.seq1884_filter closure) { this.closure = closure; }
                public void Reset() { this.state = 0; this.pos = 0; }
                /// <summary>
                /// Number of items yielded so far.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current{ get { return this.current; } }
                /// <summary>
                /// State 1 opens the inner filter, state 2 scans it for the next match, state 3
                /// releases it and reports the end; only items that pass the test are returned.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.var2_filter = new seq1885_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // The scan resumes where it left off on each call, because the
                                // state stays 2 and the inner enumerator keeps its position; a
                                // non-matching item is skipped without returning.
                                while (this.var2_filter.MoveNext())
                                {
                                    // Only the first ScheduleDOA and the first FurnitureFittings
                                    // are looked at, so an item whose first FurnitureFittings
                                    // lacks Rate10 is dropped even if a later FurnitureFittings
                                    // has one.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
                                    {
                                        // The item itself is passed on unchanged; the test looks
                                        // at its descendants but yields the item.
                                        this.current = this.var2_filter.Current;
                                        this.pos++;
                                        return true;
                                    }
                                }
                                // Inner filter exhausted: move to cleanup, which releases it and
                                // ends the sequence.
                                this.state = 3;
                                break;
                            case 3:
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                this.var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        #endregion
            /// <summary>
            /// Input sequence, handed unchanged to seq1885_filter when enumeration starts.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1884_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
            /// <summary>
            /// Each call makes a fresh enumerator with its own state, so nothing is read until
            /// MoveNext and each walk rebuilds the inner chain.
            /// </summary>
            public IEnumerator GetEnumerator(){ return new MappingMapToExcel_file_6.seq1884_filter.Enumerator(this); }
        }
        #endregion
        
        #region seq1885_filter
        // Filter
        private class seq1885_filter : IEnumerable
        {
        #region seq1885_filter Enumerator
            /// <summary>
            /// Keeps items of seq1886_filter whose first ScheduleDOA child has at least one
            /// FurnitureFittings child; seq1884_filter narrows the result further to those with
            /// Rate10.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1885_filter closure; 
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1885_filter closure) { this.closure = closure; }
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return pos; } }
                public object Current{ get { return this.current; } }
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.var2_filter = new seq1886_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // Same resumable scan as in seq1884_filter: state 2 is kept while
                                // matches are returned one per call.
                                while (this.var2_filter.MoveNext())
                                {
                                    // Same first-child rule as seq1884_filter, one level
                                    // shallower: any FurnitureFittings under the first ScheduleDOA
                                    // is enough.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
                                    {
                                        this.current = this.var2_filter.Current;
                                        this.pos++;
                                        return true;
                                    }
                                }
                                // No more items from seq1886_filter: go to cleanup.
                                this.state = 3;
                                break;
                            case 3:
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                this.var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        #endregion
            /// <summary>
            /// Input sequence, handed unchanged to seq1886_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1885_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
            public IEnumerator GetEnumerator(){ return new MappingMapToExcel_file_6.seq1885_filter.Enumerator(this); }
        }
        #endregion
        
        #region seq1886_filter
        // Filter
        private class seq1886_filter : IEnumerable
        {
        #region seq1886_filter Enumerator
            /// <summary>
            /// Base of the first pass's filter chain: takes the first node of the input, lists its
            /// ITR6 children, and keeps those that have a ScheduleDOA child.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1886_filter closure; 
                /// <summary>
                /// Enumerator over the ITR6 children of the first input node, not over the input
                /// itself.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1886_filter closure) { this.closure = closure; }
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return pos; } }
                public object Current{ get { return this.current; } }
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                // Only the first input node is used, so further items in the input
                                // never reach the join; ITR6 is matched in its own namespace while
                                // the elements below it use a different one.
                                this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (this.var2_filter_elements_qname.MoveNext())
                                {
                                    // Exists runs over all ScheduleDOA children, so any one
                                    // suffices here, while the filters above look only at the
                                    // first one.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
                                    {
                                        // The ITR6 element is yielded, and the filters above test
                                        // its descendants.
                                        this.current = this.var2_filter_elements_qname.Current;
                                        this.pos++;
                                        return true;
                                    }
                                }
                                this.state = 3;
                                break;
                            case 3:
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                                this.var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        #endregion
            /// <summary>
            /// Input sequence; only its first item is read.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1886_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
            public IEnumerator GetEnumerator(){ return new MappingMapToExcel_file_6.seq1886_filter.Enumerator(this); }
        }
        #endregion
        
        #region seq1887_seq_
        /// <summary>
        /// Content for one created element, produced as exactly three items in a fixed order; it
        /// opens no inner enumerators.
        /// </summary>
        private class seq1887_seq_ : IEnumerable
        {
        #region seq1887_seq_ Enumerator
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1887_seq_ closure; 
                /// <summary>
                /// 1 yields the passed attribute, 2 the new attribute, 3 the computed value; 0
                /// ends.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1887_seq_ closure) { this.closure = closure; }
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return pos; } }
                public object Current{ get { return this.current; } }
                /// <summary>
                /// Each state returns one item and advances to the next, and state 3 sets 0, so the
                /// fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                // The attribute node from the join block is yielded as it is,
                                // ahead of any new content.
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // New attribute named by var2_create_qname with the fixed boxed
                                // value "n".
                                this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Reads the text of WDVFirstDay under DepreciationDetail, Rate10,
                                // FurnitureFittings and ScheduleDOA of the kept node, taking the
                                // first match at each level, parses it as a decimal and passes it
                                // through integer, unsigned long, decimal and double before
                                // turning it into a string. Because of the integer step a
                                // fractional part does not reach the output, so a text such as
                                // 1500.75 comes out as a whole number rather than 1500.75.
                                this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
                                this.pos++;
                                return true;
                        }
                    // Reached once all three items have been returned.
                    return false;
                }
                /// <summary>
                /// Nothing to release, since this sequence holds no inner enumerators.
                /// </summary>
                public void Dispose()
                {
                }
            }
        #endregion
            /// <summary>
            /// Attribute node yielded first, as passed by the join block.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the "n" attribute; the join passes its shared var5_create_qname.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node the value lookup starts from; the join passes the item kept by its filter.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1887_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
            /// <summary>
            /// Fresh enumerator per call, so the three items can be produced again from the start.
            /// </summary>
            public IEnumerator GetEnumerator(){ return new MappingMapToExcel_file_6.seq1887_seq_.Enumerator(this); }
        }
        #endregion
        
        #region seq1888_filter
        // Filter
        private class seq1888_filter : IEnumerable
        {
        #region seq1888_filter Enumerator
            /// <summary>
            /// Outer filter of the second pass: same Rate10 test as seq1884_filter, applied to the
            /// items of seq1889_filter.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1888_filter closure; 
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1888_filter closure) { this.closure = closure; }
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return pos; } }
                public object Current{ get { return this.current; } }
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                // Unlike seq1884_filter, this opens seq1889_filter as its source.
                                this.var2_filter = new seq1889_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // Resumable scan: state 2 is kept and one match is returned per
                                // call.
                                while (this.var2_filter.MoveNext())
                                {
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
                                    {
                                        // The matching item is yielded unchanged to the join's
                                        // second block.
                                        this.current = this.var2_filter.Current;
                                        this.pos++;
                                        return true;
                                    }
                                }
                                // Source exhausted: cleanup releases it and ends the sequence.
                                this.state = 3;
                                break;
                            case 3:
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                this.var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        #endregion
            /// <summary>
            /// Input sequence, handed unchanged to seq1889_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1888_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
            public IEnumerator GetEnumerator(){ return new MappingMapToExcel_file_6.seq1888_filter.Enumerator(this); }
        }
        #endregion
        
        #region seq1889_filter
        // Filter
        private partial class seq1889_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence kept for the enumerator built in GetEnumerator.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1889_filter(IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
            /// <summary>
            /// Creates a new enumerator bound to this instance on each call, so nothing is read
            /// before MoveNext.
            /// </summary>
            public IEnumerator GetEnumerator(){ return new MappingMapToExcel_file_6.seq1889_filter.Enumerator(this); }
        }
        #endregion

		#endregion

	}

}
