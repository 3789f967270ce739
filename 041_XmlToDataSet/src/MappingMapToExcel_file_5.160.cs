/*
 * Builds a lazy sequence of new elements from an input sequence, as a chain of hand-written
 * state-machine enumerators. seq1749_join is the entry point: its enumerator runs nine blocks in a
 * fixed order. Each block reads the first item of the shared input, picks out its ITR5 children
 * (directly or through a seq…_filter class), and yields one new element per child. Each element's
 * content comes from a seq…_seq_ class, which yields two attribute nodes and then a string read
 * from under PartA_GEN2. Nothing is computed until MoveNext is called, and each GetEnumerator call
 * starts an independent pass over the same stored inputs.
 */
using System;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Web;
using Altova.Mapforce;
using CoreFunctions = Altova.Functions.Core;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
      private partial class seq1749_join : System.Collections.IEnumerable
            {
                /// <summary>
                /// Stores the input sequence, the element name, and the attribute nodes that the
                /// nine output blocks use. Only var3_create_qname is used as the name of every
                /// element the enumerator creates. var5_create_attribute_qname is the second
                /// attribute in every block except the seventh, which gets var18_create_qname
                /// instead. The remaining attribute nodes are each used by exactly one block.
                /// </summary>
                public seq1749_join(System.Collections.IEnumerable var1_filter_elements_qname ,Altova.Types.QName var3_create_qname ,Altova.Mapforce.IMFNode var4_create_attribute_qname ,Altova.Mapforce.IMFNode var5_create_attribute_qname ,Altova.Mapforce.IMFNode var7_create_attribute_qname ,Altova.Mapforce.IMFNode var9_create_attribute_qname ,Altova.Mapforce.IMFNode var11_create_attribute_qname ,Altova.Mapforce.IMFNode var13_create_attribute_qname ,Altova.Mapforce.IMFNode var15_create_attribute_qname ,Altova.Mapforce.IMFNode var17_create_attribute_qname ,Altova.Types.QName var18_create_qname ,Altova.Mapforce.IMFNode var20_create_attribute_qname ,Altova.Mapforce.IMFNode var22_create_attribute_qname)
                {
                    // The values are only held here and read by each Enumerator through its
                    // closure reference, so two enumerators from one instance share these inputs
                    // but never each other's position.
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                    this.var3_create_qname = var3_create_qname;
                    this.var4_create_attribute_qname = var4_create_attribute_qname;
                    this.var5_create_attribute_qname = var5_create_attribute_qname;
                    this.var7_create_attribute_qname = var7_create_attribute_qname;
                    this.var9_create_attribute_qname = var9_create_attribute_qname;
                    this.var11_create_attribute_qname = var11_create_attribute_qname;
                    this.var13_create_attribute_qname = var13_create_attribute_qname;
                    this.var15_create_attribute_qname = var15_create_attribute_qname;
                    this.var17_create_attribute_qname = var17_create_attribute_qname;
                    this.var18_create_qname = var18_create_qname;
                    this.var20_create_attribute_qname = var20_create_attribute_qname;
                    this.var22_create_attribute_qname = var22_create_attribute_qname;
                }
                /// <summary>
                /// Returns a new enumerator at state 1 on each call, so a caller that enumerates
                /// twice gets the full nine-block output both times.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }

                /// <summary>
                /// Flattens nine consecutive loops into one MoveNext by saving where it stopped in
                /// 'state'. Each block uses three state numbers: an entry state (1, 6, 11, …) that
                /// opens an inner enumerator, a loop state (3, 8, 13, …) that yields one element
                /// per inner item, and a cleanup state (4, 9, 14, …) that disposes the inner
                /// enumerator. The numbers in between are never assigned.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    /// <summary>
                    /// Starts at 1, the entry state of the first block. The value 0 means finished,
                    /// and every MoveNext returns false from then on.
                    /// </summary>
                    private int state = 1;
                    private object current;
                    /// <summary>
                    /// Counts the items yielded so far. For example, if the first block yields 2
                    /// elements and the second yields 1, Position reads 3 after the third
                    /// successful MoveNext.
                    /// </summary>
                    private int pos;
                    /// <summary>
                    /// The seq1749_join instance whose fields supply the input sequence, element
                    /// name and attribute nodes for every block.
                    /// </summary>
                    private MappingMapToExcel_file_5.seq1749_join closure;
                    /// <summary>
                    /// One inner enumerator per block. Only the current block's enumerator is
                    /// non-null during iteration; each is set back to null when its block finishes.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter_elements_qname;
                    private System.Collections.IEnumerator var6_filter_elements_qname;
                    private System.Collections.IEnumerator var8_filter;
                    private System.Collections.IEnumerator var10_filter;
                    private System.Collections.IEnumerator var12_filter;
                    private System.Collections.IEnumerator var14_filter;
                    private System.Collections.IEnumerator var16_filter;
                    private System.Collections.IEnumerator var19_filter_elements_qname;
                    private System.Collections.IEnumerator var21_filter;

                    public Enumerator(MappingMapToExcel_file_5.seq1749_join closure)
                    {
                        this.closure = closure;
                    }

                    /// <summary>
                    /// Setting state to 0 does not restart the sequence. After Reset, MoveNext
                    /// returns false until a new enumerator is taken from GetEnumerator, and
                    /// Position goes back to 0.
                    /// </summary>
                    public void Reset() { state = 0; pos = 0; }

                    /// <summary>
                    /// Reports how many items MoveNext has produced. It is unchanged by failed
                    /// MoveNext calls.
                    /// </summary>
                    public int Position
                    {
                        get { return pos; }
                    }
                    public object Current
                    {
                        get { return current; }
                    }

                    /// <summary>
                    /// Runs the switch until a case returns. Entry and cleanup cases chain into the
                    /// next case with goto, so one call can pass through several empty blocks
                    /// before it yields or ends. The result is true when 'current' holds a new
                    /// element and false once state 0 is reached.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            // Block 1 entry. State is set to the loop state first, so a later call
                            // resumes inside the loop rather than reopening the source.
                            case 1:
                                state = 3;
                                // When the input sequence is empty, the whole block is skipped.
                                // This check also keeps First from being asked for the first item
                                // of an empty input.
                                if (!CoreFunctions.Exists(this.closure.var1_filter_elements_qname)) { state = 6; goto case 6; }
                                // Takes the ITR5 child elements of the input's first item. The
                                // cast requires that first item to be an IMFNode, or an
                                // InvalidCastException is thrown.
                                var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)CoreFunctions.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 3;
                            case 3:
                            {
                                state = 3;
                                // When the ITR5 children run out, control falls to the cleanup
                                // state instead of yielding.
                                if (!var2_filter_elements_qname.MoveNext()) { state = 4; goto case 4; }
                                // Creates one element named var3_create_qname per ITR5 child. Its
                                // content is seq1750_seq_, which yields var4, then var5, then the
                                // LiableSec44AAflg text of that child.
                                current = CoreFunctions.CreateElement(this.closure.var3_create_qname,new seq1750_seq_(this.closure.var4_create_attribute_qname,this.closure.var5_create_attribute_qname,(IMFNode)var2_filter_elements_qname.Current));
                                // Position is advanced only when an item is actually returned.
                                pos++;
                                return true;
                            }
                            // Block 1 cleanup. The enumerator is disposed and nulled before moving
                            // on, so the Dispose method below does not dispose it a second time.
                            case 4:
                                state = 6;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                goto case 6;
                            // Block 2 repeats block 1 over a fresh ITR5 enumeration of the same
                            // first input item. Each block re-reads the input from the start
                            // rather than reusing block 1's results.
                            case 6:
                                state = 8;
                                if (!CoreFunctions.Exists(this.closure.var1_filter_elements_qname)) { state = 11; goto case 11; }
                                var6_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)CoreFunctions.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 8;
                            case 8:
                            {
                                state = 8;
                                if (!var6_filter_elements_qname.MoveNext()) { state = 9; goto case 9; }
                                // The content here is seq1751_seq_, so the third item is the
                                // LiableSec44ABflg text instead of LiableSec44AAflg. The
                                // attributes are var7 and var5.
                                current = CoreFunctions.CreateElement(this.closure.var3_create_qname,new seq1751_seq_(this.closure.var7_create_attribute_qname,this.closure.var5_create_attribute_qname,(IMFNode)var6_filter_elements_qname.Current));
                                pos++;
                                return true;
                            }
                            // Block 2 cleanup, then fall-through to block 3's entry state 11.
                            case 9:
                                state = 11;
                                Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
                                var6_filter_elements_qname = null;
                                goto case 11;
                            // Block 3 uses seq1752_filter rather than a direct FilterElements
                            // call. That filter yields only those ITR5 children whose first
                            // PartA_GEN2 has at least one AuditInfo child.
                            case 11:
                                state = 13;
                                if (!CoreFunctions.Exists(this.closure.var1_filter_elements_qname)) { state = 16; goto case 16; }
                                // The filter receives the whole input sequence, not its first
                                // item, and applies First itself.
                                var8_filter = new seq1752_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 13;
                            case 13:
                            {
                                state = 13;
                                if (!var8_filter.MoveNext()) { state = 14; goto case 14; }
                                // Because the filter already ensured AuditInfo exists,
                                // seq1753_seq_ reaches an AuditInfo element when it reads
                                // AuditorName. The attributes are var9 and var5.
                                current = CoreFunctions.CreateElement(this.closure.var3_create_qname,new seq1753_seq_(this.closure.var9_create_attribute_qname,this.closure.var5_create_attribute_qname,(IMFNode)var8_filter.Current));
                                pos++;
                                return true;
                            }
                            // Block 3 cleanup, then on to block 4.
                            case 14:
                                state = 16;
                                Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                                var8_filter = null;
                                goto case 16;
                            // Block 4 repeats block 3's AuditInfo-filtered selection using
                            // seq1754_filter.
                            case 16:
                                state = 18;
                                if (!CoreFunctions.Exists(this.closure.var1_filter_elements_qname)) { state = 21; goto case 21; }
                                var10_filter = new seq1754_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 18;
                            case 18:
                            {
                                state = 18;
                                if (!var10_filter.MoveNext()) { state = 19; goto case 19; }
                                // The content is seq1755_seq_, whose third item is the
                                // AuditorMemNo text under AuditInfo. The attributes are var11 and
                                // var5.
                                current = CoreFunctions.CreateElement(this.closure.var3_create_qname,new seq1755_seq_(this.closure.var11_create_attribute_qname,this.closure.var5_create_attribute_qname,(IMFNode)var10_filter.Current));
                                pos++;
                                return true;
                            }
                            // Block 4 cleanup.
                            case 19:
                                state = 21;
                                Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
                                var10_filter = null;
                                goto case 21;
                            // Block 5 takes its items from seq1756_filter over the whole input
                            // sequence.
                            case 21:
                                state = 23;
                                if (!CoreFunctions.Exists(this.closure.var1_filter_elements_qname)) { state = 26; goto case 26; }
                                var12_filter = new seq1756_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 23;
                            case 23:
                            {
                                state = 23;
                                if (!var12_filter.MoveNext()) { state = 24; goto case 24; }
                                // seq1758_seq_ receives var13, var5 and the filtered item, and
                                // builds the element content from them.
                                current = CoreFunctions.CreateElement(this.closure.var3_create_qname,new seq1758_seq_(this.closure.var13_create_attribute_qname,this.closure.var5_create_attribute_qname,(IMFNode)var12_filter.Current));
                                pos++;
                                return true;
                            }
                            // Block 5 cleanup.
                            case 24:
                                state = 26;
                                Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
                                var12_filter = null;
                                goto case 26;
                            // Block 6 takes its items from seq1759_filter.
                            case 26:
                                state = 28;
                                if (!CoreFunctions.Exists(this.closure.var1_filter_elements_qname)) { state = 31; goto case 31; }
                                var14_filter = new seq1759_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 28;
                            case 28:
                            {
                                state = 28;
                                if (!var14_filter.MoveNext()) { state = 29; goto case 29; }
                                // seq1760_seq_ receives var15, var5 and the filtered item.
                                current = CoreFunctions.CreateElement(this.closure.var3_create_qname,new seq1760_seq_(this.closure.var15_create_attribute_qname,this.closure.var5_create_attribute_qname,(IMFNode)var14_filter.Current));
                                pos++;
                                return true;
                            }
                            // Block 6 cleanup.
                            case 29:
                                state = 31;
                                Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
                                var14_filter = null;
                                goto case 31;
                            // Block 7 takes its items from seq1761_filter.
                            case 31:
                                state = 33;
                                if (!CoreFunctions.Exists(this.closure.var1_filter_elements_qname)) { state = 36; goto case 36; }
                                var16_filter = new seq1761_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 33;
                            case 33:
                            {
                                state = 33;
                                if (!var16_filter.MoveNext()) { state = 34; goto case 34; }
                                // This is the only block whose content class gets
                                // var18_create_qname, a QName, as its second argument in place of
                                // the shared attribute node var5.
                                current = CoreFunctions.CreateElement(this.closure.var3_create_qname,new seq1762_seq_(this.closure.var17_create_attribute_qname,this.closure.var18_create_qname,(IMFNode)var16_filter.Current));
                                pos++;
                                return true;
                            }
                            // Block 7 cleanup.
                            case 34:
                                state = 36;
                                Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
                                var16_filter = null;
                                goto case 36;
                            // Block 8 goes back to the unfiltered ITR5 children of the input's
                            // first item, as blocks 1 and 2 do.
                            case 36:
                                state = 38;
                                if (!CoreFunctions.Exists(this.closure.var1_filter_elements_qname)) { state = 41; goto case 41; }
                                var19_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)CoreFunctions.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 38;
                            case 38:
                            {
                                state = 38;
                                if (!var19_filter_elements_qname.MoveNext()) { state = 39; goto case 39; }
                                // seq1763_seq_ receives var20, var5 and the ITR5 child.
                                current = CoreFunctions.CreateElement(this.closure.var3_create_qname,new seq1763_seq_(this.closure.var20_create_attribute_qname,this.closure.var5_create_attribute_qname,(IMFNode)var19_filter_elements_qname.Current));
                                pos++;
                                return true;
                            }
                            // Block 8 cleanup.
                            case 39:
                                state = 41;
                                Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
                                var19_filter_elements_qname = null;
                                goto case 41;
                            // Block 9 is the last block. It takes its items from seq1764_filter.
                            case 41:
                                state = 43;
                                // With an empty input, this final check goes straight to the
                                // finished state. The earlier checks instead skip to the next
                                // block.
                                if (!CoreFunctions.Exists(this.closure.var1_filter_elements_qname)) { state = 0; goto case 0; }
                                var21_filter = new seq1764_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 43;
                            case 43:
                            {
                                state = 43;
                                if (!var21_filter.MoveNext()) { state = 44; goto case 44; }
                                // seq1765_seq_ receives var22, var5 and the filtered item.
                                current = CoreFunctions.CreateElement(this.closure.var3_create_qname,new seq1765_seq_(this.closure.var22_create_attribute_qname,this.closure.var5_create_attribute_qname,(IMFNode)var21_filter.Current));
                                pos++;
                                return true;
                            }
                            // Final cleanup. The state becomes 0, so this and every later MoveNext
                            // call return false.
                            case 44:
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
                                var21_filter = null;
                                goto case 0;
                            case 0:
                                return false;
                            }
                        }
                        // Reached only if the loop exits with state 0 without passing through case
                        // 0. It keeps the finished result false.
                        return false;
                    }

                    /// <summary>
                    /// Disposes every inner enumerator field and nulls it. This covers a caller
                    /// that stops partway through a block. Fields already cleared by a cleanup
                    /// state are null at this point.
                    /// </summary>
                    public void Dispose()
                    {
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
                        var6_filter_elements_qname = null;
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
                        Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
                        var19_filter_elements_qname = null;
                        Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
                        var21_filter = null;
                    }
                }
             
            }
            
              /// <summary>
              /// Supplies the content of one block-1 element as three items, in order: two
              /// attribute nodes and then a string. The element built from it therefore carries
              /// both attributes and a single text value.
              /// </summary>
              private class seq1750_seq_ : System.Collections.IEnumerable
            {
                private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                /// <summary>
                /// The ITR5 element being turned into an output element. The string item is read
                /// from beneath it.
                /// </summary>
                private Altova.Mapforce.IMFNode var3_current;
                public seq1750_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname ,Altova.Mapforce.IMFNode var2_create_attribute_qname ,Altova.Mapforce.IMFNode var3_current)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                    this.var3_current = var3_current;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }

                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private int state = 1;
                    private object current;
                    private int pos;
                    private MappingMapToExcel_file_5.seq1750_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_5.seq1750_seq_ closure)
                    {
                        this.closure = closure;
                    }

                    /// <summary>
                    /// As in the other enumerators, Reset ends the sequence instead of rewinding
                    /// it.
                    /// </summary>
                    public void Reset() { state = 0; pos = 0; }

                    public int Position
                    {
                        get { return pos; }
                    }
                    public object Current
                    {
                        get { return current; }
                    }

                    /// <summary>
                    /// Yields exactly three items, one per call, through states 1, 2 and 3. The
                    /// fourth call returns false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            // The first attribute node is passed through unchanged as an item.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            // The second attribute node follows in the same way.
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            // The state is set to 0 before computing the value, so the next call
                            // ends the sequence.
                            case 3:
                                state = 0;
                                // Walks to the first PartA_GEN2 child of the current node, then
                                // its first LiableSec44AAflg child, and returns that node as a
                                // string. Only the first match at each level is used.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LiableSec44AAflg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))));
                                pos++;
                                return true;
                            case 0:
                                return false;
                            }
                        }
                        return false;
                    }

                    /// <summary>
                    /// Nothing needs releasing, because this enumerator opens no inner enumerators.
                    /// </summary>
                    public void Dispose()
                    {
                    }
                }
             
            }
            
              /// <summary>
              /// Same three-item shape as seq1750_seq_, used by block 2.
              /// </summary>
              private class seq1751_seq_ : System.Collections.IEnumerable
            {
                private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                private Altova.Mapforce.IMFNode var3_current;
                public seq1751_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname ,Altova.Mapforce.IMFNode var2_create_attribute_qname ,Altova.Mapforce.IMFNode var3_current)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                    this.var3_current = var3_current;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }

                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private int state = 1;
                    private object current;
                    private int pos;
                    private MappingMapToExcel_file_5.seq1751_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_5.seq1751_seq_ closure)
                    {
                        this.closure = closure;
                    }

                    public void Reset() { state = 0; pos = 0; }

                    public int Position
                    {
                        get { return pos; }
                    }
                    public object Current
                    {
                        get { return current; }
                    }

                    /// <summary>
                    /// Yields attribute, attribute, then a string, and is finished on the fourth
                    /// call.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Reads LiableSec44ABflg under the first PartA_GEN2 child of the
                                // current node.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LiableSec44ABflg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))));
                                pos++;
                                return true;
                            case 0:
                                return false;
                            }
                        }
                        return false;
                    }

                    public void Dispose()
                    {
                    }
                }
             
            }
            
              /// <summary>
              /// Yields the ITR5 children of the first input item, skipping any whose first
              /// PartA_GEN2 child has no AuditInfo child. It is used by block 3 so that
              /// seq1753_seq_ always finds AuditInfo.
              /// </summary>
              private class seq1752_filter : System.Collections.IEnumerable
            {
                /// <summary>
                /// The same input sequence passed into seq1749_join.
                /// </summary>
                private System.Collections.IEnumerable var1_filter_elements_qname;
                public seq1752_filter(System.Collections.IEnumerable var1_filter_elements_qname)
                {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }

                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private int state = 1;
                    private object current;
                    private int pos;
                    private MappingMapToExcel_file_5.seq1752_filter closure;
                    /// <summary>
                    /// The unfiltered ITR5 enumerator. It is opened on the first MoveNext call and
                    /// closed when exhausted.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter_elements_qname;

                    public Enumerator(MappingMapToExcel_file_5.seq1752_filter closure)
                    {
                        this.closure = closure;
                    }

                    public void Reset() { state = 0; pos = 0; }

                    public int Position
                    {
                        get { return pos; }
                    }
                    public object Current
                    {
                        get { return current; }
                    }

                    /// <summary>
                    /// Returns true once for each ITR5 child that passes the AuditInfo test.
                    /// Children that fail the test are skipped without returning.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            // Opens the candidate enumeration lazily on the first call. This cast
                            // also requires the input's first item to be an IMFNode.
                            case 1:
                                state = 2;
                                var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)CoreFunctions.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 2;
                            case 2:
                                // Loops until a matching child is found or the candidates run out.
                                // The loop breaks only on a match, so one MoveNext can skip
                                // several children. For example, with children A (no AuditInfo)
                                // and B (has AuditInfo), the first call skips A and returns B.
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
                                    // The test looks only at the first PartA_GEN2 child. An
                                    // AuditInfo under a later PartA_GEN2 does not qualify the
                                    // item.
                                    if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))) break;
                                    state = 2;
                                }
                                // The matching ITR5 child itself is yielded, not its AuditInfo, so
                                // the content class can read any path under it.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            // The candidates are exhausted. The candidate enumerator is disposed
                            // and cleared, and the sequence ends.
                            case 3:
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                goto case 0;
                            case 0:
                                return false;
                            }
                        }
                        return false;
                    }

                    /// <summary>
                    /// Covers early abandonment by disposing the candidate enumerator if it is
                    /// still open.
                    /// </summary>
                    public void Dispose()
                    {
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                }
             
            }
            
              /// <summary>
              /// Content for block 3's elements: the two attribute nodes, then the AuditorName
              /// text.
              /// </summary>
              private class seq1753_seq_ : System.Collections.IEnumerable
            {
                private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                private Altova.Mapforce.IMFNode var3_current;
                public seq1753_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname ,Altova.Mapforce.IMFNode var2_create_attribute_qname ,Altova.Mapforce.IMFNode var3_current)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                    this.var3_current = var3_current;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }

                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private int state = 1;
                    private object current;
                    private int pos;
                    private MappingMapToExcel_file_5.seq1753_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_5.seq1753_seq_ closure)
                    {
                        this.closure = closure;
                    }

                    public void Reset() { state = 0; pos = 0; }

                    public int Position
                    {
                        get { return pos; }
                    }
                    public object Current
                    {
                        get { return current; }
                    }

                    /// <summary>
                    /// Three items over three calls, then false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Follows the first PartA_GEN2, then its first AuditInfo, then its
                                // first AuditorName. The block 3 filter has already checked that
                                // this AuditInfo exists.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AuditorName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))));
                                pos++;
                                return true;
                            case 0:
                                return false;
                            }
                        }
                        return false;
                    }

                    /// <summary>
                    /// No inner enumerators, so there is nothing to dispose.
                    /// </summary>
                    public void Dispose()
                    {
                    }
                }
             
            }
            
              /// <summary>
              /// Same filter as seq1752_filter: only ITR5 children whose first PartA_GEN2 contains
              /// AuditInfo. It feeds block 4.
              /// </summary>
              private class seq1754_filter : System.Collections.IEnumerable
            {
                private System.Collections.IEnumerable var1_filter_elements_qname;
                public seq1754_filter(System.Collections.IEnumerable var1_filter_elements_qname)
                {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }

                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private int state = 1;
                    private object current;
                    private int pos;
                    private MappingMapToExcel_file_5.seq1754_filter closure;
                    private System.Collections.IEnumerator var2_filter_elements_qname;

                    public Enumerator(MappingMapToExcel_file_5.seq1754_filter closure)
                    {
                        this.closure = closure;
                    }

                    public void Reset() { state = 0; pos = 0; }

                    public int Position
                    {
                        get { return pos; }
                    }
                    public object Current
                    {
                        get { return current; }
                    }

                    /// <summary>
                    /// Skips non-matching children inside one call and returns true for each match.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            case 1:
                                state = 2;
                                // Opens the ITR5 children of the first input item on the first
                                // call only.
                                var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)CoreFunctions.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 2;
                            case 2:
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
                                    // The same AuditInfo test as seq1752_filter, applied to the
                                    // first PartA_GEN2 child.
                                    if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))) break;
                                    state = 2;
                                }
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            // Disposes the candidate enumerator and finishes.
                            case 3:
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                goto case 0;
                            case 0:
                                return false;
                            }
                        }
                        return false;
                    }

                    /// <summary>
                    /// Releases the candidate enumerator if enumeration stopped early.
                    /// </summary>
                    public void Dispose()
                    {
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                }
             
            }
            
              /// <summary>
              /// Content for block 4's elements: the two attribute nodes, then the AuditorMemNo
              /// text.
              /// </summary>
              private class seq1755_seq_ : System.Collections.IEnumerable
            {
                private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                private Altova.Mapforce.IMFNode var2_create_attribute_qname;
                private Altova.Mapforce.IMFNode var3_current;
                public seq1755_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname ,Altova.Mapforce.IMFNode var2_create_attribute_qname ,Altova.Mapforce.IMFNode var3_current)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                    this.var3_current = var3_current;
                }
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }

                private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private int state = 1;
                    private object current;
                    private int pos;
                    private MappingMapToExcel_file_5.seq1755_seq_ closure;

                    public Enumerator(MappingMapToExcel_file_5.seq1755_seq_ closure)
                    {
                        this.closure = closure;
                    }

                    public void Reset() { state = 0; pos = 0; }

                    public int Position
                    {
                        get { return pos; }
                    }
                    public object Current
                    {
                        get { return current; }
                    }

                    /// <summary>
                    /// Three items over three calls, then false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Same path as seq1753_seq_, but the last step selects
                                // AuditorMemNo instead of AuditorName.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AuditorMemNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AuditInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PartA_GEN2", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))));
                                pos++;
                                return true;
                            case 0:
                                return false;
                            }
                        }
                        return false;
                    }

                    /// <summary>
                    /// No resources are held.
                    /// </summary>
                    public void Dispose()
                    {
                    }
                }
             
            }
            
              private partial class seq1756_filter : System.Collections.IEnumerable
            {
                /// <summary>
                /// The whole input sequence from seq1749_join, handed over by block 5.
                /// </summary>
                private System.Collections.IEnumerable var1_filter_elements_qname;
                public seq1756_filter(System.Collections.IEnumerable var1_filter_elements_qname)
                {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                }
                /// <summary>
                /// Gives each block-5 enumeration its own enumerator starting at state 1.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }

                private partial class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    /// <summary>
                    /// State 1 is the starting point, and 0 means finished, following the same
                    /// convention as the other enumerators here.
                    /// </summary>
                    private int state = 1;
                    private object current;
                    private int pos;
                    private MappingMapToExcel_file_5.seq1756_filter closure;
                    /// <summary>
                    /// An inner enumerator that this enumerator holds while it runs.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter;

                    /// <summary>
                    /// Keeps the seq1756_filter instance so the input sequence can be read through
                    /// it.
                    /// </summary>
                    public Enumerator(MappingMapToExcel_file_5.seq1756_filter closure)
                    {
                        this.closure = closure;
                    }

                    /// <summary>
                    /// As elsewhere, Reset moves to the finished state and clears the position
                    /// count.
                    /// </summary>
                    public void Reset() { state = 0; pos = 0; }

                    public int Position
                    {
                        get { return pos; }
                    }
                    public object Current
                    {
                        get { return current; }
                    }
                }
             
            }
		  }
        }
