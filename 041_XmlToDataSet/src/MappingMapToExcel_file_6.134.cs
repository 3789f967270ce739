/*
 * Builds a lazy sequence of created elements from ITR6 input nodes by chaining fifteen blocks one
 * after another in a fixed order. Each block runs only when the shared input sequence has at least
 * one item. A block walks one filter enumerator and wraps every node it yields in an element named
 * by the shared element QName. That element's content comes from a three-item sequence object
 * built from a block-specific attribute node, a shared attribute name and the node itself. The
 * filter classes defined here keep the ITR6 elements under the first input node that have
 * ScheduleDPM, then only those whose first ScheduleDPM and first PlantMachinery lead to a Rate80
 * element. Every enumerator is a resumable state machine: an int state records where MoveNext
 * stopped, and inner enumerators are disposed and nulled as each block ends or when Dispose is
 * called.
 */
using System.Web;
using Altova;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : TraceProvider
    {
        // implement sequence <join> (producing zero or more nodes)
        private partial class seq1603_join : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator 
            {
                /// <summary>
                /// Resumes the join where the previous call stopped and returns the next created
                /// element, or returns false once all fifteen blocks are done. Each block owns
                /// three state values: an iterating state (3, 8, 13 … 73), an exhausted state one
                /// higher (4, 9 … 74), and the next block's entry state two above that (6, 11 …
                /// 71). A call that returns true always leaves the iterating state behind, so the
                /// switch sends the next call back into the same filter.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 is the finished state. The loop is left either by a return inside a
                    // block or when the last block stores 0 after disposing its filter.
                    while (state != 0)
                    {
                        // The switch only routes a resumed call to the label it needs. Values such
                        // as 2, 5, 7 or 10 are never assigned by any block, so they never reach
                        // it.
                        switch (state)
                        {
                            default: continue;
                            // A fresh enumerator starts in state 1. The break leaves the switch
                            // and falls into the first block below, with no earlier jump.
                            case 1:
                                // initialization
                                break;
        
                            // State 3 is held between calls while the first block's filter may
                            // still have nodes. Resuming at label0 pulls its next node.
                            case 3:
                                goto label0; // resume iterator 'var2_filter'
        
                            // State 4 means the first filter reported no more nodes. Resuming here
                            // skips straight to disposing it.
                            case 4:
                                goto label1; // resume iterator 'var2_filter'
        
                            // State 6 is the entry of the second block. It is reached after the
                            // first block ends, or directly when the shared input is empty.
                            case 6:
                                goto label2;
        
                            // The second block's iterating state resumes seq1607_filter's
                            // enumerator at label3.
                            case 8:
                                goto label3; // resume iterator 'var6_filter'
        
                            // The second block's filter is exhausted. Resume at its disposal step.
                            case 9:
                                goto label4; // resume iterator 'var6_filter'
        
                            // Entry of the third block, which uses seq1610_filter.
                            case 11:
                                goto label5;
        
                            // The third block is still iterating.
                            case 13:
                                goto label6; // resume iterator 'var8_filter'
        
                            case 14:
                                goto label7; // resume iterator 'var8_filter'
        
                            // Entry of the fourth block. Every entry state lands just after the
                            // previous block's disposal, so it never reopens an earlier filter.
                            case 16:
                                goto label8;
        
                            case 18:
                                goto label9; // resume iterator 'var10_filter'
        
                            case 19:
                                goto label10; // resume iterator 'var10_filter'
        
                            case 21:
                                goto label11;
        
                            case 23:
                                goto label12; // resume iterator 'var12_filter'
        
                            // Entry of the eleventh block. States keep rising by five per block,
                            // which is why block n's iterating state is 5n − 2.
                            case 24:
                                goto label13; // resume iterator 'var12_filter'
        
                            case 26:
                                goto label14;
        
                            case 28:
                                goto label15; // resume iterator 'var14_filter'
        
                            case 29:
                                goto label16; // resume iterator 'var14_filter'
        
                            case 31:
                                goto label17;
        
                            case 33:
                                goto label18; // resume iterator 'var16_filter'
        
                            case 34:
                                goto label19; // resume iterator 'var16_filter'
        
                            case 36:
                                goto label20;
        
                            case 38:
                                goto label21; // resume iterator 'var18_filter'
        
                            case 39:
                                goto label22; // resume iterator 'var18_filter'
        
                            case 41:
                                goto label23;
        
                            case 43:
                                goto label24; // resume iterator 'var20_filter'
        
                            case 44:
                                goto label25; // resume iterator 'var20_filter'
        
                            case 46:
                                goto label26;
        
                            case 48:
                                goto label27; // resume iterator 'var22_filter'
        
                            case 49:
                                goto label28; // resume iterator 'var22_filter'
        
                            case 51:
                                goto label29;
        
                            case 53:
                                goto label30; // resume iterator 'var24_filter'
        
                            case 54:
                                goto label31; // resume iterator 'var24_filter'
        
                            case 56:
                                goto label32;
        
                            case 58:
                                goto label33; // resume iterator 'var26_filter'
        
                            case 59:
                                goto label34; // resume iterator 'var26_filter'
        
                            case 61:
                                goto label35;
        
                            case 63:
                                goto label36; // resume iterator 'var28_filter'
        
                            case 64:
                                goto label37; // resume iterator 'var28_filter'
        
                            case 66:
                                goto label38;
        
                            case 68:
                                goto label39; // resume iterator 'var30_filter'
        
                            case 69:
                                goto label40; // resume iterator 'var30_filter'
        
                            // Entry of the fifteenth and last block, whose empty-input path ends
                            // the join instead of moving on.
                            case 71:
                                goto label41;
        
                            // The last block is iterating over seq1646_filter's enumerator.
                            case 73:
                                goto label42; // resume iterator 'var32_filter'
        
                            // The last filter is exhausted. Resume at the final disposal step,
                            // which sets state 0.
                            case 74:
                                goto label43; // resume iterator 'var32_filter'
        
                        }

                        // The iterating state is stored before the Exists test. On the normal path
                        // the state is correct at every point where the method can return.
                        state = 3;
                        // Every block repeats this same Exists test on the closure's input
                        // sequence. An empty input therefore skips all fifteen blocks in one call,
                        // creates no enumerators, and the join yields nothing. With a non-empty
                        // input, each block still runs even if its filter yields no nodes.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; goto label2; } // if(var1_filter_elements_qname)
                        // The filter gets the same input sequence. Its enumerator is kept in a
                        // field rather than a local so the walk survives across separate MoveNext
                        // calls.
                        var2_filter = new MappingMapToExcel_file_6.seq1604_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        // Resume point for state 3. Each resumed call asks the same filter
                        // enumerator for its next node.
                        label0: // resume iterator 'var2_filter'
                        state = 3;
                        // On exhaustion, state 4 is recorded and control falls through to the
                        // disposal step in the same call instead of returning.
                        if(!var2_filter.MoveNext()) { state = 4; } // foreach (var2_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1606_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1606_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
                            // pos counts elements yielded over the whole join, not per block. For
                            // example, if the first block yields two elements, the first element
                            // of the second block reports Position 3.
                            pos++;
                            // Returning here leaves state at 3. The next call goes to label0 and
                            // continues with the node after this one.
                            return true;
                        }
                        // Reached by falling through when the filter runs dry, or by a resumed
                        // call in state 4.
                        label1: // resume iterator 'var2_filter'
                        state = 6;
                        // The finished filter is disposed before the next block creates its own.
                        // At most one filter enumerator is ever held at a time.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        // Clearing the field keeps the enumerator-level Dispose from releasing
                        // this filter a second time.
                        var2_filter = null;
                        // The second block follows the same pattern with states 8, 9 and 11.
                        // Because seq1607_filter repeats seq1604_filter's test, it walks the same
                        // ITR6 nodes as the first block. The elements it builds differ only in the
                        // attribute node var7 and the content class seq1609_seq_.
                        label2:
                        state = 8;
                        // An empty input skips this block: state 11 is stored and control jumps to
                        // the third block's entry.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; goto label5; } // if(var1_filter_elements_qname)
                        // A new filter enumerator is created each time this block starts, over the
                        // same closure input.
                        var6_filter = new MappingMapToExcel_file_6.seq1607_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label3: // resume iterator 'var6_filter'
                        state = 8;
                        // Exhaustion stores state 9 and falls through to disposal.
                        if(!var6_filter.MoveNext()) { state = 9; } // foreach (var6_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1609_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1609_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
                            // pos keeps counting from the first block's total, so Position stays
                            // continuous across blocks.
                            pos++;
                            // Returning with state 8 makes the next call resume at label3.
                            return true;
                        }
                        label4: // resume iterator 'var6_filter'
                        state = 11;
                        // The second block's filter is released before the third block begins.
                        Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                        var6_filter = null;
                        // Third block: states 13, 14 and 16. It uses filter seq1610_filter,
                        // content class seq1612_seq_ and attribute node var9.
                        label5:
                        state = 13;
                        // An empty input skips this block via state 16 and label8.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 16; goto label8; } // if(var1_filter_elements_qname)
                        var8_filter = new MappingMapToExcel_file_6.seq1610_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label6: // resume iterator 'var8_filter'
                        state = 13;
                        if(!var8_filter.MoveNext()) { state = 14; } // foreach (var8_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1612_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1612_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
                            // Each element made here shares the element name var3 and the
                            // attribute name var5 with every other block; only the first content
                            // item varies by block.
                            pos++;
                            return true;
                        }
                        label7: // resume iterator 'var8_filter'
                        state = 16;
                        // The third filter is released before the fourth block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                        var8_filter = null;
                        // Fourth block: states 18, 19 and 21. It uses filter seq1613_filter,
                        // content class seq1615_seq_ and attribute node var11.
                        label8:
                        state = 18;
                        // An empty input skips this block via state 21 and label11.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 21; goto label11; } // if(var1_filter_elements_qname)
                        var10_filter = new MappingMapToExcel_file_6.seq1613_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label9: // resume iterator 'var10_filter'
                        state = 18;
                        if(!var10_filter.MoveNext()) { state = 19; } // foreach (var10_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1615_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1615_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
                            pos++;
                            // Returning keeps state 18, so the fourth filter is resumed on the
                            // next call.
                            return true;
                        }
                        label10: // resume iterator 'var10_filter'
                        state = 21;
                        // The fourth filter is released and its field cleared before the next
                        // block.
                        Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
                        var10_filter = null;
                        // Fifth block: states 23, 24 and 26. It uses filter seq1616_filter,
                        // content class seq1618_seq_ and attribute node var13.
                        label11:
                        state = 23;
                        // An empty input skips this block via state 26 and label14.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 26; goto label14; } // if(var1_filter_elements_qname)
                        var12_filter = new MappingMapToExcel_file_6.seq1616_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label12: // resume iterator 'var12_filter'
                        state = 23;
                        if(!var12_filter.MoveNext()) { state = 24; } // foreach (var12_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1618_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1618_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
                            pos++;
                            // Returning keeps state 23, so the fifth filter resumes at label12.
                            return true;
                        }
                        label13: // resume iterator 'var12_filter'
                        state = 26;
                        // The fifth filter is released before the sixth block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
                        var12_filter = null;
                        // Sixth block: states 28, 29 and 31. It uses filter seq1619_filter,
                        // content class seq1621_seq_ and attribute node var15.
                        label14:
                        state = 28;
                        // An empty input skips this block via state 31 and label17.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 31; goto label17; } // if(var1_filter_elements_qname)
                        var14_filter = new MappingMapToExcel_file_6.seq1619_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label15: // resume iterator 'var14_filter'
                        state = 28;
                        if(!var14_filter.MoveNext()) { state = 29; } // foreach (var14_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1621_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1621_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
                            pos++;
                            // Returning keeps state 28, so the sixth filter resumes at label15.
                            return true;
                        }
                        label16: // resume iterator 'var14_filter'
                        state = 31;
                        // The sixth filter is released before the seventh block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
                        var14_filter = null;
                        // Seventh block: states 33, 34 and 36. It uses filter seq1622_filter,
                        // content class seq1624_seq_ and attribute node var17.
                        label17:
                        state = 33;
                        // An empty input skips this block via state 36 and label20.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 36; goto label20; } // if(var1_filter_elements_qname)
                        var16_filter = new MappingMapToExcel_file_6.seq1622_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label18: // resume iterator 'var16_filter'
                        state = 33;
                        if(!var16_filter.MoveNext()) { state = 34; } // foreach (var16_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1624_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1624_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
                            pos++;
                            // Returning keeps state 33, so the seventh filter resumes at label18.
                            return true;
                        }
                        label19: // resume iterator 'var16_filter'
                        state = 36;
                        // The seventh filter is released before the eighth block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
                        var16_filter = null;
                        // Eighth block: states 38, 39 and 41. It uses filter seq1625_filter,
                        // content class seq1627_seq_ and attribute node var19.
                        label20:
                        state = 38;
                        // An empty input skips this block via state 41 and label23.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 41; goto label23; } // if(var1_filter_elements_qname)
                        var18_filter = new MappingMapToExcel_file_6.seq1625_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label21: // resume iterator 'var18_filter'
                        state = 38;
                        if(!var18_filter.MoveNext()) { state = 39; } // foreach (var18_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1627_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1627_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
                            pos++;
                            // Returning keeps state 38, so the eighth filter resumes at label21.
                            return true;
                        }
                        label22: // resume iterator 'var18_filter'
                        state = 41;
                        // The eighth filter is released before the ninth block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
                        var18_filter = null;
                        // Ninth block: states 43, 44 and 46. It uses filter seq1628_filter,
                        // content class seq1630_seq_ and attribute node var21.
                        label23:
                        state = 43;
                        // An empty input skips this block via state 46 and label26.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 46; goto label26; } // if(var1_filter_elements_qname)
                        var20_filter = new MappingMapToExcel_file_6.seq1628_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label24: // resume iterator 'var20_filter'
                        state = 43;
                        if(!var20_filter.MoveNext()) { state = 44; } // foreach (var20_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1630_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1630_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
                            pos++;
                            // Returning keeps state 43, so the ninth filter resumes at label24.
                            return true;
                        }
                        label25: // resume iterator 'var20_filter'
                        state = 46;
                        // The ninth filter is released before the tenth block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
                        var20_filter = null;
                        // Tenth block: states 48, 49 and 51. It uses filter seq1631_filter,
                        // content class seq1633_seq_ and attribute node var23.
                        label26:
                        state = 48;
                        // An empty input skips this block via state 51 and label29.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 51; goto label29; } // if(var1_filter_elements_qname)
                        var22_filter = new MappingMapToExcel_file_6.seq1631_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label27: // resume iterator 'var22_filter'
                        state = 48;
                        if(!var22_filter.MoveNext()) { state = 49; } // foreach (var22_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1633_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1633_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
                            pos++;
                            // Returning keeps state 48, so the tenth filter resumes at label27.
                            return true;
                        }
                        label28: // resume iterator 'var22_filter'
                        state = 51;
                        // The tenth filter is released before the eleventh block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
                        var22_filter = null;
                        // Eleventh block: states 53, 54 and 56. It uses filter seq1634_filter,
                        // content class seq1636_seq_ and attribute node var25.
                        label29:
                        state = 53;
                        // An empty input skips this block via state 56 and label32.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 56; goto label32; } // if(var1_filter_elements_qname)
                        var24_filter = new MappingMapToExcel_file_6.seq1634_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label30: // resume iterator 'var24_filter'
                        state = 53;
                        if(!var24_filter.MoveNext()) { state = 54; } // foreach (var24_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1636_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1636_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
                            pos++;
                            // Returning keeps state 53, so the eleventh filter resumes at label30.
                            return true;
                        }
                        label31: // resume iterator 'var24_filter'
                        state = 56;
                        // The eleventh filter is released before the twelfth block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
                        var24_filter = null;
                        // Twelfth block: states 58, 59 and 61. It uses filter seq1637_filter,
                        // content class seq1639_seq_ and attribute node var27.
                        label32:
                        state = 58;
                        // An empty input skips this block via state 61 and label35.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 61; goto label35; } // if(var1_filter_elements_qname)
                        var26_filter = new MappingMapToExcel_file_6.seq1637_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label33: // resume iterator 'var26_filter'
                        state = 58;
                        if(!var26_filter.MoveNext()) { state = 59; } // foreach (var26_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1639_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1639_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
                            pos++;
                            // Returning keeps state 58, so the twelfth filter resumes at label33.
                            return true;
                        }
                        label34: // resume iterator 'var26_filter'
                        state = 61;
                        // The twelfth filter is released before the thirteenth block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
                        var26_filter = null;
                        // Thirteenth block: states 63, 64 and 66. It uses filter seq1640_filter,
                        // content class seq1642_seq_ and attribute node var29.
                        label35:
                        state = 63;
                        // An empty input skips this block via state 66 and label38.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 66; goto label38; } // if(var1_filter_elements_qname)
                        var28_filter = new MappingMapToExcel_file_6.seq1640_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label36: // resume iterator 'var28_filter'
                        state = 63;
                        if(!var28_filter.MoveNext()) { state = 64; } // foreach (var28_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1642_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1642_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
                            pos++;
                            // Returning keeps state 63, so the thirteenth filter resumes at
                            // label36.
                            return true;
                        }
                        label37: // resume iterator 'var28_filter'
                        state = 66;
                        // The thirteenth filter is released before the fourteenth block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
                        var28_filter = null;
                        // Fourteenth block: states 68, 69 and 71. It uses filter seq1643_filter,
                        // content class seq1645_seq_ and attribute node var31.
                        label38:
                        state = 68;
                        // An empty input skips this block via state 71 and label41.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 71; goto label41; } // if(var1_filter_elements_qname)
                        var30_filter = new MappingMapToExcel_file_6.seq1643_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label39: // resume iterator 'var30_filter'
                        state = 68;
                        if(!var30_filter.MoveNext()) { state = 69; } // foreach (var30_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1645_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1645_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
                            pos++;
                            // Returning keeps state 68, so the fourteenth filter resumes at
                            // label39.
                            return true;
                        }
                        label40: // resume iterator 'var30_filter'
                        state = 71;
                        // The fourteenth filter is released before the last block starts.
                        Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
                        var30_filter = null;
                        // Last block: states 73 and 74. It uses filter seq1646_filter, content
                        // class seq1648_seq_ and attribute node var33. There is no following entry
                        // state; finishing means state 0.
                        label41:
                        state = 73;
                        // With an empty input, this block stores state 0 and jumps past the loop
                        // to end. The call returns false, and so does every later call.
                        if(!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; goto end; } // if(var1_filter_elements_qname)
                        var32_filter = new MappingMapToExcel_file_6.seq1646_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label42: // resume iterator 'var32_filter'
                        state = 73;
                        // Exhaustion stores state 74 and falls through to the final disposal.
                        if(!var32_filter.MoveNext()) { state = 74; } // foreach (var32_filter)
                        else
                        {
                            // yield Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1648_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq1648_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
                            pos++;
                            // Returning keeps state 73, so the last filter resumes at label42.
                            return true;
                        }
                        label43: // resume iterator 'var32_filter'
                        state = 0;
                        // The last filter is released, leaving no inner enumerator held by the
                        // join.
                        Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
                        var32_filter = null;
                    }
                    // The empty-input jump of the last block lands here. The normal finish reaches
                    // the same return once the while loop stops on state 0.
                    end:
                    return false;
                }

                /// <summary>
                /// Releases whichever block filter is still held, as when a consumer stops before
                /// the join is exhausted. Since each block clears its own field before the next
                /// block starts, at most one of these fields is set at any time. State is left
                /// unchanged here.
                /// </summary>
                public void Dispose()
                {
                    // Each field is nulled after release so a repeated Dispose or a later block
                    // disposal does not reach the same enumerator again.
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

        // implement sequence <filter> (producing zero or more nodes)
        private class seq1604_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence passed in by the join. It is kept only as a reference and is
            /// enumerated when seq1605_filter runs.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
    
            public seq1604_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            /// <summary>
            /// Each call returns a new Enumerator starting in state 1, so the same filter object
            /// can be walked more than once.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            private class Enumerator : Altova.Mapforce.IMFEnumerator 
            {
                /// <summary>
                /// Stays null until the first MoveNext that returns true, then holds the last
                /// accepted node.
                /// </summary>
                private object current = null;
                /// <summary>
                /// Count of nodes yielded so far in this walk, returned by Position.
                /// </summary>
                private int pos = 0;
    
                private MappingMapToExcel_file_6.seq1604_filter closure = null;
                /// <summary>
                /// Enumerator of seq1605_filter's output, kept across calls while the scan is in
                /// progress.
                /// </summary>
                private System.Collections.IEnumerator var2_filter = null;
    
                /// <summary>
                /// State 1 means not started, 2 means scanning the inner filter, 3 means the inner
                /// filter is exhausted, and 0 means finished.
                /// </summary>
                private int state = 1;
    
                public Enumerator(MappingMapToExcel_file_6.seq1604_filter closure)
                {
                    this.closure = closure;
                }
    
                /// <summary>
                /// Setting state 0 ends the walk rather than restarting it: a later MoveNext
                /// returns false at once. The inner enumerator is not released here; that is left
                /// to Dispose.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
    
                public int Position
                {
                    get { return this.pos; }
                }
    
                public object Current
                {
                    get { return current; }
                }
    
                /// <summary>
                /// Yields, one at a time, the nodes from seq1605_filter that pass a path test:
                /// their first ScheduleDPM's first PlantMachinery must contain a Rate80 element.
                /// Because only first matches are followed, a node whose first PlantMachinery has
                /// no Rate80 is dropped even if a later PlantMachinery has one.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            default: continue;
                            // A new enumerator breaks out of the switch and creates the inner
                            // filter below.
                            case 1:
                                // initialization
                                break;
        
                            // State 2 means a node was returned last time. Resume the scan with
                            // the inner filter's next node.
                            case 2:
                                goto label0; // resume iterator 'var2_filter'
        
                            // State 3 means the inner filter is exhausted. Go straight to cleanup.
                            case 3:
                                goto label1; // resume iterator 'var2_filter'
        
                        }

                        state = 2;
                        // The inner filter already limits nodes to ITR6 elements that hold
                        // ScheduleDPM, so this class only adds the PlantMachinery/Rate80 test.
                        var2_filter = new MappingMapToExcel_file_6.seq1605_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label0: // resume iterator 'var2_filter'
                        while (true)
                        {
                            state = 2;
                            // When the inner filter runs out, state 3 is stored and control jumps
                            // to cleanup without yielding.
                            if(!var2_filter.MoveNext()) { state = 3; goto label1; } // foreach (var2_filter)
                            // The test follows ScheduleDPM, then PlantMachinery, then Rate80, each
                            // step looking only under the first match of the previous one. The
                            // break happens only when a Rate80 element is found.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
                                break;
                        }
                        // yield var2_filter.Current
                        current = var2_filter.Current;
                        // Counts accepted nodes only; skipped inner nodes do not move Position.
                        pos++;
                        // Returning with state 2 makes the next call resume scanning after this
                        // node.
                        return true;
                        label1: // resume iterator 'var2_filter'
                        state = 0;
                        // The exhausted inner enumerator is released once. State is already 0, so
                        // the loop ends and the method returns false.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator if the walk stopped early. Nulling it prevents a
                /// second release.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
        
            }
    
        }

        // implement sequence <filter> (producing zero or more nodes)
        private class seq1605_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence from seq1604_filter. Only its first item is ever used, as the parent
            /// to search for ITR6 elements.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
    
            public seq1605_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            /// <summary>
            /// Each call returns a new Enumerator in state 1, so each walk starts fresh.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            private class Enumerator : Altova.Mapforce.IMFEnumerator 
            {
                private object current = null;
                private int pos = 0;
    
                private MappingMapToExcel_file_6.seq1605_filter closure = null;
                /// <summary>
                /// Enumerator over the ITR6 elements found under the first input item, held across
                /// calls.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname = null;
    
                /// <summary>
                /// State 1 means not started, 2 means scanning ITR6 elements, 3 means the scan is
                /// exhausted, and 0 means finished.
                /// </summary>
                private int state = 1;
    
                public Enumerator(MappingMapToExcel_file_6.seq1605_filter closure)
                {
                    this.closure = closure;
                }
    
                /// <summary>
                /// Ends the walk instead of restarting it: MoveNext returns false after this. The
                /// held enumerator is left for Dispose.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
    
                public int Position
                {
                    get { return this.pos; }
                }
    
                public object Current
                {
                    get { return current; }
                }
    
                /// <summary>
                /// Yields the ITR6 elements under the first item of the input that have at least
                /// one ScheduleDPM child. Any later items of the input sequence are never examined.
                /// For example, with two ITR6 elements where only the second holds ScheduleDPM, the
                /// first call returns the second, and the next call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            default: continue;
                            case 1:
                                // initialization
                                break;
        
                            // A node was returned last time. Continue with the next ITR6 element.
                            case 2:
                                goto label0; // resume iterator 'var2_filter_elements_qname'
        
                            // The ITR6 scan is exhausted. Go to cleanup.
                            case 3:
                                goto label1; // resume iterator 'var2_filter_elements_qname'
        
                        }

                        state = 2;
                        // First takes only the leading input item as the parent. The ITR6 name and
                        // the ScheduleDPM test below use different namespaces, so both names must
                        // match their own namespace exactly.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        label0: // resume iterator 'var2_filter_elements_qname'
                        while (true)
                        {
                            state = 2;
                            // No more ITR6 elements: state 3 is stored and control jumps to
                            // cleanup.
                            if(!var2_filter_elements_qname.MoveNext()) { state = 3; goto label1; } // foreach (var2_filter_elements_qname)
                            // Elements without any ScheduleDPM child are skipped in the same call.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
                                break;
                        }
                        // yield var2_filter_elements_qname.Current
                        current = var2_filter_elements_qname.Current;
                        // Position reports how many ITR6 elements have passed the test so far.
                        pos++;
                        // Returning with state 2 resumes the scan after this element on the next
                        // call.
                        return true;
                        label1: // resume iterator 'var2_filter_elements_qname'
                        state = 0;
                        // Released once when the scan ends. State 0 then makes the loop stop and
                        // the method return false.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the ITR6 enumerator if the consumer stops early, and clears the field
                /// so it is not released twice.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
        
            }
    
        }

        // implement sequence <sequence> (producing exactly one node)
        private class seq1606_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Attribute node that is handed out unchanged as the first content item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
            /// <summary>
            /// Name of the second content item, an attribute whose value is always the text n.
            /// </summary>
            private Altova.Types.QName var2_create_qname = null;
            /// <summary>
            /// ITR6 node passed in by the join; the third item is read from under it.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current = null;
    
            /// <summary>
            /// The join builds a new instance for each node it wraps, so each created element gets
            /// its own content sequence.
            /// </summary>
            public seq1606_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname; 
                this.var2_create_qname = var2_create_qname; 
                this.var3_current = var3_current; 
            }
    
            /// <summary>
            /// Each call returns a new Enumerator, so the three items can be read again from state
            /// 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            private class Enumerator : Altova.Mapforce.IMFEnumerator 
            {
                private object current = null;
                private int pos = 0;
    
                private MappingMapToExcel_file_6.seq1606_seq_ closure = null;
    
                /// <summary>
                /// States 1, 2 and 3 each hand out one item in order; state 0 means all three have
                /// been given.
                /// </summary>
                private int state = 1;
    
                public Enumerator(MappingMapToExcel_file_6.seq1606_seq_ closure)
                {
                    this.closure = closure;
                }
    
                /// <summary>
                /// Moves straight to state 0, so a later MoveNext returns false instead of starting
                /// over at item 1.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
    
                public int Position
                {
                    get { return this.pos; }
                }
    
                public object Current
                {
                    get { return current; }
                }
    
                /// <summary>
                /// Returns exactly three items over three calls, then false on every call after
                /// that. Each case stores the next state before returning, so the switch picks the
                /// right item next time.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            default: continue;
                            case 1:
                                // sequence value 1 of 3
                                state = 2;
                                // yield closure.var1_create_attribute_qname
                                current = closure.var1_create_attribute_qname;
                                // pos becomes 1 here, then 2 and 3 on the next two calls. Position
                                // therefore equals the number of the item last returned.
                                pos++;
                                return true;
                            case 2:
                                // sequence value 2 of 3
                                state = 3;
                                // yield Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"))
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            // Last item; storing state 0 means any later call skips the loop and
                            // returns false.
                            case 3:
                                // sequence value 3 of 3
                                state = 0;
                                // yield Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only once state is 0, after the third item or after Reset.
                    return false;
                }

                /// <summary>
                /// Holds no inner enumerators or other resources, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
        
            }
    
        }

        // implement sequence <filter> (producing zero or more nodes)
        private class seq1607_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence passed in by the join's second block. It is the same closure sequence
            /// the first block gives to seq1604_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
    
            public seq1607_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            /// <summary>
            /// Each call returns a new Enumerator in state 1, so each walk starts from the
            /// beginning.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            private class Enumerator : Altova.Mapforce.IMFEnumerator 
            {
                private object current = null;
                private int pos = 0;
    
                private MappingMapToExcel_file_6.seq1607_filter closure = null;
                private System.Collections.IEnumerator var2_filter = null;
    
                /// <summary>
                /// State 1 means not started, 2 means scanning seq1608_filter's output, 3 means
                /// that output is exhausted, and 0 means finished.
                /// </summary>
                private int state = 1;
    
                public Enumerator(MappingMapToExcel_file_6.seq1607_filter closure)
                {
                    this.closure = closure;
                }
    
                /// <summary>
                /// Ends the walk rather than restarting it. The inner enumerator stays held until
                /// Dispose.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
    
                public int Position
                {
                    get { return this.pos; }
                }
    
                public object Current
                {
                    get { return current; }
                }
    
                /// <summary>
                /// Applies the same first-match ScheduleDPM/PlantMachinery/Rate80 test as
                /// seq1604_filter to nodes from seq1608_filter. Since the two pairs of classes
                /// contain the same logic, the second block of the join walks the same ITR6 nodes
                /// as the first block.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            default: continue;
                            case 1:
                                // initialization
                                break;
        
                            case 2:
                                goto label0; // resume iterator 'var2_filter'
        
                            case 3:
                                goto label1; // resume iterator 'var2_filter'
        
                        }

                        state = 2;
                        // The inner filter supplies ITR6 elements that already have ScheduleDPM.
                        var2_filter = new MappingMapToExcel_file_6.seq1608_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label0: // resume iterator 'var2_filter'
                        while (true)
                        {
                            state = 2;
                            // When the inner output is exhausted, state 3 is stored and control
                            // jumps to cleanup.
                            if(!var2_filter.MoveNext()) { state = 3; goto label1; } // foreach (var2_filter)
                            // A node is kept only when a Rate80 element is found under the first
                            // PlantMachinery of its first ScheduleDPM.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
                                break;
                        }
                        // yield var2_filter.Current
                        current = var2_filter.Current;
                        // Counts only nodes that passed the test.
                        pos++;
                        // Returning with state 2 resumes the scan after this node on the next
                        // call.
                        return true;
                        label1: // resume iterator 'var2_filter'
                        state = 0;
                        // Released once at the end of the scan; state 0 then stops the loop.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator if the walk ended early, and nulls it against a
                /// second release.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
        
            }
    
        }

        // implement sequence <filter> (producing zero or more nodes)
        private class seq1608_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence from seq1607_filter. Only its first item is used as the parent of the
            /// ITR6 search.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
    
            public seq1608_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            private class Enumerator : Altova.Mapforce.IMFEnumerator 
            {
                private object current = null;
                private int pos = 0;
    
                private MappingMapToExcel_file_6.seq1608_filter closure = null;
                private System.Collections.IEnumerator var2_filter_elements_qname = null;
    
                /// <summary>
                /// State 1 means not started, 2 means scanning ITR6 elements, 3 means the scan is
                /// exhausted, and 0 means finished.
                /// </summary>
                private int state = 1;
    
                public Enumerator(MappingMapToExcel_file_6.seq1608_filter closure)
                {
                    this.closure = closure;
                }
    
                /// <summary>
                /// Ends the walk; a later MoveNext returns false. The held enumerator is released
                /// only by Dispose.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
    
                public int Position
                {
                    get { return this.pos; }
                }
    
                public object Current
                {
                    get { return current; }
                }
    
                /// <summary>
                /// Yields the ITR6 elements under the first input item that contain a ScheduleDPM
                /// child, exactly as seq1605_filter does. Any later input items are ignored.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            default: continue;
                            case 1:
                                // initialization
                                break;
        
                            case 2:
                                goto label0; // resume iterator 'var2_filter_elements_qname'
        
                            case 3:
                                goto label1; // resume iterator 'var2_filter_elements_qname'
        
                        }

                        state = 2;
                        // Only the first input item is searched. An input whose first item has no
                        // ITR6 children yields nothing, even if later items do.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        label0: // resume iterator 'var2_filter_elements_qname'
                        while (true)
                        {
                            state = 2;
                            // End of ITR6 elements: state 3 is stored and control jumps to
                            // cleanup.
                            if(!var2_filter_elements_qname.MoveNext()) { state = 3; goto label1; } // foreach (var2_filter_elements_qname)
                            // Elements without ScheduleDPM are skipped in the same call.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
                                break;
                        }
                        // yield var2_filter_elements_qname.Current
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        // Returning with state 2 continues after this element next time.
                        return true;
                        label1: // resume iterator 'var2_filter_elements_qname'
                        state = 0;
                        // Released once when the scan ends; state 0 then ends the loop.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the ITR6 enumerator if the consumer stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
        
            }
    
        }

        // implement sequence <sequence> (producing exactly one node)
        private partial class seq1609_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Attribute node for the second block, given as the first content item (the join
            /// passes var7).
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
            /// <summary>
            /// Name of the attribute item; the join passes the same var5 name it gives every block.
            /// </summary>
            private Altova.Types.QName var2_create_qname = null;
            /// <summary>
            /// ITR6 node from seq1607_filter that the remaining content is read from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current = null;
    
            /// <summary>
            /// Built once per node yielded by the join's second block, holding the three inputs for
            /// that element's content.
            /// </summary>
            public seq1609_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname; 
                this.var2_create_qname = var2_create_qname; 
                this.var3_current = var3_current; 
            }
        }
    }
}
