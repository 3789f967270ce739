/*
 * Produces, one element per call, elements that all share the name closure.var3_create_qname. The
 * nodes they are built from come from 73 filter sequences taken in a fixed order, each built over
 * the same closure.var1_filter_elements_qname input. MoveNext is a hand-written resumable state
 * machine. The state field records where to continue, and a switch at the top jumps back to the
 * matching label. Each yield stores the new element in current, bumps pos and returns true. Every
 * block tests Exists on the input, opens its own filter enumerator, yields one element per node
 * and disposes that enumerator before control falls into the next block; state 1 starts the first
 * block and state 0 means the sequence is finished.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
        private partial class seq2305_join : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Returns true with current holding the next element, or false once the last block
                /// is done. The enumerator fields, state and pos carry everything between calls, so
                /// each call continues exactly where the previous one returned.
                /// </summary>
                public bool MoveNext() {
                    // The loop exists to run the switch. Worked trace: the input exists,
                    // seq2306_filter gives two nodes and seq2308_filter gives none. Call 1 goes
                    // state 1, break, 3, then yields with pos 1. Call 2 resumes at _3_1 and yields
                    // with pos 2. Call 3 finds the first filter spent, sets 4, disposes, sets 6,
                    // enters block 2 at 8, finds nothing there, sets 9 then 11, and moves on into
                    // block 3 within that same call.
                    while (state != 0) {
                        // Resume states come in a triple per block: A while the filter is live
                        // (resume at its MoveNext test), A+1 once it is spent (resume at the
                        // dispose step) and A+3 when the block is done (resume at the next block).
                        // A+2 is never assigned, which is why values such as 5, 10 and 15 have no
                        // case.
                        switch (state) {
                        // State 1 is the starting state. This break is the only one in the switch
                        // and drops straight into block 1 below.
                        case 1: 
                            break;
                        // State 3 means var2_filter is open and the last call yielded from it, so
                        // execution resumes with the next MoveNext on that same enumerator.
                        case 3: 
                            goto _3_1;
                        // State 4 is set just before block 1's dispose step. Mapping it to _5_1
                        // keeps that step reachable from the switch.
                        case 4: 
                            goto _5_1;
                        // State 6 means block 1 is done or was skipped, so resuming begins block 2
                        // without touching var2_filter again.
                        case 6: 
                            goto _7_1;
                        case 8: 
                            goto _9_1;
                        case 9: 
                            goto _10_1;
                        case 11: 
                            goto _12_1;
                        case 13: 
                            goto _14_1;
                        case 14: 
                            goto _15_1;
                        case 16: 
                            goto _17_1;
                        case 18: 
                            goto _19_1;
                        case 19: 
                            goto _20_1;
                        case 21: 
                            goto _22_1;
                        case 23: 
                            goto _24_1;
                        case 24: 
                            goto _25_1;
                        case 26: 
                            goto _27_1;
                        case 28: 
                            goto _29_1;
                        case 29: 
                            goto _30_1;
                        case 31: 
                            goto _32_1;
                        case 33: 
                            goto _34_1;
                        case 34: 
                            goto _35_1;
                        case 36: 
                            goto _37_1;
                        case 38: 
                            goto _39_1;
                        case 39: 
                            goto _40_1;
                        case 41: 
                            goto _42_1;
                        case 43: 
                            goto _44_1;
                        case 44: 
                            goto _45_1;
                        case 46: 
                            goto _47_1;
                        case 48: 
                            goto _49_1;
                        case 49: 
                            goto _50_1;
                        case 51: 
                            goto _52_1;
                        case 53: 
                            goto _54_1;
                        case 54: 
                            goto _55_1;
                        case 56: 
                            goto _57_1;
                        case 58: 
                            goto _59_1;
                        case 59: 
                            goto _60_1;
                        case 61: 
                            goto _62_1;
                        case 63: 
                            goto _64_1;
                        case 64: 
                            goto _65_1;
                        case 66: 
                            goto _67_1;
                        case 68: 
                            goto _69_1;
                        case 69: 
                            goto _70_1;
                        case 71: 
                            goto _72_1;
                        case 73: 
                            goto _74_1;
                        case 74: 
                            goto _75_1;
                        case 76: 
                            goto _77_1;
                        case 78: 
                            goto _79_1;
                        case 79: 
                            goto _80_1;
                        case 81: 
                            goto _82_1;
                        case 83: 
                            goto _84_1;
                        case 84: 
                            goto _85_1;
                        case 86: 
                            goto _87_1;
                        case 88: 
                            goto _89_1;
                        case 89: 
                            goto _90_1;
                        case 91: 
                            goto _92_1;
                        case 93: 
                            goto _94_1;
                        case 94: 
                            goto _95_1;
                        case 96: 
                            goto _97_1;
                        case 98: 
                            goto _99_1;
                        case 99: 
                            goto _100_1;
                        case 101: 
                            goto _102_1;
                        case 103: 
                            goto _104_1;
                        case 104: 
                            goto _105_1;
                        case 106: 
                            goto _107_1;
                        case 108: 
                            goto _109_1;
                        case 109: 
                            goto _110_1;
                        case 111: 
                            goto _112_1;
                        case 113: 
                            goto _114_1;
                        case 114: 
                            goto _115_1;
                        case 116: 
                            goto _117_1;
                        case 118: 
                            goto _119_1;
                        case 119: 
                            goto _120_1;
                        case 121: 
                            goto _122_1;
                        case 123: 
                            goto _124_1;
                        case 124: 
                            goto _125_1;
                        case 126: 
                            goto _127_1;
                        case 128: 
                            goto _129_1;
                        case 129: 
                            goto _130_1;
                        case 131: 
                            goto _132_1;
                        case 133: 
                            goto _134_1;
                        case 134: 
                            goto _135_1;
                        case 136: 
                            goto _137_1;
                        case 138: 
                            goto _139_1;
                        case 139: 
                            goto _140_1;
                        case 141: 
                            goto _142_1;
                        case 143: 
                            goto _144_1;
                        case 144: 
                            goto _145_1;
                        case 146: 
                            goto _147_1;
                        case 148: 
                            goto _149_1;
                        case 149: 
                            goto _150_1;
                        case 151: 
                            goto _152_1;
                        case 153: 
                            goto _154_1;
                        case 154: 
                            goto _155_1;
                        case 156: 
                            goto _157_1;
                        case 158: 
                            goto _159_1;
                        case 159: 
                            goto _160_1;
                        case 161: 
                            goto _162_1;
                        case 163: 
                            goto _164_1;
                        case 164: 
                            goto _165_1;
                        case 166: 
                            goto _167_1;
                        case 168: 
                            goto _169_1;
                        case 169: 
                            goto _170_1;
                        case 171: 
                            goto _172_1;
                        case 173: 
                            goto _174_1;
                        case 174: 
                            goto _175_1;
                        case 176: 
                            goto _177_1;
                        case 178: 
                            goto _179_1;
                        case 179: 
                            goto _180_1;
                        case 181: 
                            goto _182_1;
                        case 183: 
                            goto _184_1;
                        case 184: 
                            goto _185_1;
                        case 186: 
                            goto _187_1;
                        case 188: 
                            goto _189_1;
                        case 189: 
                            goto _190_1;
                        case 191: 
                            goto _192_1;
                        case 193: 
                            goto _194_1;
                        case 194: 
                            goto _195_1;
                        case 196: 
                            goto _197_1;
                        case 198: 
                            goto _199_1;
                        case 199: 
                            goto _200_1;
                        case 201: 
                            goto _202_1;
                        case 203: 
                            goto _204_1;
                        case 204: 
                            goto _205_1;
                        case 206: 
                            goto _207_1;
                        case 208: 
                            goto _209_1;
                        case 209: 
                            goto _210_1;
                        case 211: 
                            goto _212_1;
                        case 213: 
                            goto _214_1;
                        case 214: 
                            goto _215_1;
                        case 216: 
                            goto _217_1;
                        case 218: 
                            goto _219_1;
                        case 219: 
                            goto _220_1;
                        case 221: 
                            goto _222_1;
                        case 223: 
                            goto _224_1;
                        case 224: 
                            goto _225_1;
                        case 226: 
                            goto _227_1;
                        case 228: 
                            goto _229_1;
                        case 229: 
                            goto _230_1;
                        case 231: 
                            goto _232_1;
                        case 233: 
                            goto _234_1;
                        case 234: 
                            goto _235_1;
                        case 236: 
                            goto _237_1;
                        case 238: 
                            goto _239_1;
                        case 239: 
                            goto _240_1;
                        case 241: 
                            goto _242_1;
                        case 243: 
                            goto _244_1;
                        case 244: 
                            goto _245_1;
                        case 246: 
                            goto _247_1;
                        case 248: 
                            goto _249_1;
                        case 249: 
                            goto _250_1;
                        case 251: 
                            goto _252_1;
                        case 253: 
                            goto _254_1;
                        case 254: 
                            goto _255_1;
                        case 256: 
                            goto _257_1;
                        case 258: 
                            goto _259_1;
                        case 259: 
                            goto _260_1;
                        case 261: 
                            goto _262_1;
                        case 263: 
                            goto _264_1;
                        case 264: 
                            goto _265_1;
                        case 266: 
                            goto _267_1;
                        case 268: 
                            goto _269_1;
                        case 269: 
                            goto _270_1;
                        case 271: 
                            goto _272_1;
                        case 273: 
                            goto _274_1;
                        case 274: 
                            goto _275_1;
                        case 276: 
                            goto _277_1;
                        case 278: 
                            goto _279_1;
                        case 279: 
                            goto _280_1;
                        case 281: 
                            goto _282_1;
                        case 283: 
                            goto _284_1;
                        case 284: 
                            goto _285_1;
                        case 286: 
                            goto _287_1;
                        case 288: 
                            goto _289_1;
                        case 289: 
                            goto _290_1;
                        case 291: 
                            goto _292_1;
                        case 293: 
                            goto _294_1;
                        case 294: 
                            goto _295_1;
                        case 296: 
                            goto _297_1;
                        case 298: 
                            goto _299_1;
                        case 299: 
                            goto _300_1;
                        case 301: 
                            goto _302_1;
                        case 303: 
                            goto _304_1;
                        case 304: 
                            goto _305_1;
                        case 306: 
                            goto _307_1;
                        case 308: 
                            goto _309_1;
                        case 309: 
                            goto _310_1;
                        case 311: 
                            goto _312_1;
                        case 313: 
                            goto _314_1;
                        case 314: 
                            goto _315_1;
                        case 316: 
                            goto _317_1;
                        case 318: 
                            goto _319_1;
                        case 319: 
                            goto _320_1;
                        case 321: 
                            goto _322_1;
                        case 323: 
                            goto _324_1;
                        case 324: 
                            goto _325_1;
                        case 326: 
                            goto _327_1;
                        case 328: 
                            goto _329_1;
                        case 329: 
                            goto _330_1;
                        case 331: 
                            goto _332_1;
                        case 333: 
                            goto _334_1;
                        case 334: 
                            goto _335_1;
                        case 336: 
                            goto _337_1;
                        case 338: 
                            goto _339_1;
                        case 339: 
                            goto _340_1;
                        case 341: 
                            goto _342_1;
                        case 343: 
                            goto _344_1;
                        case 344: 
                            goto _345_1;
                        case 346: 
                            goto _347_1;
                        case 348: 
                            goto _349_1;
                        case 349: 
                            goto _350_1;
                        case 351: 
                            goto _352_1;
                        case 353: 
                            goto _354_1;
                        case 354: 
                            goto _355_1;
                        case 356: 
                            goto _357_1;
                        case 358: 
                            goto _359_1;
                        case 359: 
                            goto _360_1;
                        case 361: 
                            goto _362_1;
                        // States 363 and 364 belong to the last block. There is no case for a
                        // state after it, because finishing that block sets state 0 and the while
                        // test then stops.
                        case 363: 
                            goto _364_1;
                        case 364: 
                            goto _365_1;
                        default: 
                            continue;
                        }
                        // Block 1 of 73 is reached only from state 1 through the break. Its states
                        // are 3 (var2_filter live), 4 (spent) and 6 (done). Storing 3 before the
                        // input test does no harm, because the empty-input path overwrites it with
                        // 6.
                        state = 3;
                        // Exists is evaluated on closure.var1_filter_elements_qname again at every
                        // block, not once. When it reports false, the block creates no filter, so
                        // there is nothing to dispose and no element is yielded from it.
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            // Setting 6 before the jump leaves state matching the label it lands
                            // on, the same value the normal dispose path would have left.
                            state = 6;
                            goto _7_1;
                        }
                        // The enumerator is kept in a field because it must survive between calls.
                        // It is created only on first entry to the block and never on resumption,
                        // so a resumed call does not restart the filter from its first node.
                        var2_filter = (new MappingMapToExcel_file_4.seq2306_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        // _3_1 is the resume point for state 3. Whether reached by fall-through
                        // from the line above or by the switch's goto, execution continues with
                        // the same enumerator.
                        _3_1: ;
                        // Re-assigning 3 makes both arrival paths, the switch and the
                        // fall-through, leave state pointing here before any yield.
                        state = 3;
                        // A false MoveNext ends block 1. State 4 records that var2_filter is
                        // exhausted but not yet disposed.
                        if (!var2_filter.MoveNext()) {
                            state = 4;
                            goto _5_1;
                        }
                        // The filter's current node is cast to IMFNode and passed with two
                        // attribute names from the closure into seq2307_seq_. CreateElement takes
                        // that object as the content of an element named
                        // closure.var3_create_qname, the same name every block uses.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2307_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
                        // pos counts elements yielded across all blocks, not within one. In the
                        // worked trace it is 2 after the second yield, and a first element from
                        // block 2 would then make it 3.
                        pos++;
                        // Returning here leaves state at 3 and var2_filter open, so the next call
                        // resumes at _3_1 with the filter positioned after the node just used.
                        return /* yield return */ true;
                        // _5_1 is reached from the goto above or from state 4 through the switch.
                        // In either case it runs once for each filter that was opened.
                        _5_1: ;
                        // State is advanced to 6 before Dispose runs, so from this point the
                        // switch sends any resumption to block 2 and never back to this
                        // enumerator.
                        state = 6;
                        // The filter enumerator is handed to MFEnumerator.Dispose only after it
                        // has reported no more nodes.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        // Clearing the field drops the finished enumerator. Block 2 keeps its own
                        // enumerator in var6_filter, so no field is reused between blocks.
                        var2_filter = null;
                        // _7_1 is three things at once: the fall-through target after block 1 is
                        // disposed, the jump target when block 1 is skipped, and the label state 6
                        // maps to in the switch.
                        _7_1: ;
                        // Block 2 of 73 is entered with state 6. It holds 8 while var6_filter is
                        // live, 9 once that filter is spent, and 11 when done or skipped, at which
                        // point control falls into block 3.
                        state = 8;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 11;
                            goto _12_1;
                        }
                        var6_filter = (new MappingMapToExcel_file_4.seq2308_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _9_1: ;
                        state = 8;
                        if (!var6_filter.MoveNext()) {
                            state = 9;
                            goto _10_1;
                        }
                        // Block 2 keeps the second attribute name
                        // closure.var5_create_attribute_qname from block 1 and changes only the
                        // first, to var7.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2309_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _10_1: ;
                        state = 11;
                        Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                        var6_filter = null;
                        _12_1: ;
                        // Block 3 of 73: the switch maps 13 to the MoveNext test of var8_filter,
                        // 14 to its dispose and 16 onward to block 4. An empty input sets 16 at
                        // once and opens no filter.
                        state = 13;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 16;
                            goto _17_1;
                        }
                        var8_filter = (new MappingMapToExcel_file_4.seq2310_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _14_1: ;
                        state = 13;
                        if (!var8_filter.MoveNext()) {
                            state = 14;
                            goto _15_1;
                        }
                        // Block 3 is the first block to use closure.var10_create_attribute_qname
                        // as the second attribute name. Blocks 4 to 6 go back to var5, and every
                        // block from 7 to 73 uses var10.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2311_seq_(closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _15_1: ;
                        state = 16;
                        Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                        var8_filter = null;
                        _17_1: ;
                        // Block 4 is reached with state 16, by fall-through from block 3 or
                        // through the switch. A resume after a yield comes back through case 18,
                        // and once var11_filter runs dry the state passes 19 and then 21.
                        state = 18;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 21;
                            goto _22_1;
                        }
                        var11_filter = (new MappingMapToExcel_file_4.seq2312_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _19_1: ;
                        state = 18;
                        if (!var11_filter.MoveNext()) {
                            state = 19;
                            goto _20_1;
                        }
                        // The content class here is seq2314_seq_ while the filter is
                        // seq2312_filter, so the two numbers do not always differ by one. The
                        // pairing of filter and content within a block follows the variable names,
                        // not number arithmetic.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2314_seq_(closure.var12_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var11_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _20_1: ;
                        state = 21;
                        Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
                        var11_filter = null;
                        _22_1: ;
                        // Block 5 of 73 starts with state 21 behind it. While var13_filter is live
                        // the state is 23, 24 marks it spent and 26 marks the block done, which is
                        // also the value set when the input is empty.
                        state = 23;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 26;
                            goto _27_1;
                        }
                        var13_filter = (new MappingMapToExcel_file_4.seq2315_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _24_1: ;
                        state = 23;
                        if (!var13_filter.MoveNext()) {
                            state = 24;
                            goto _25_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2317_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var13_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _25_1: ;
                        state = 26;
                        Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                        var13_filter = null;
                        _27_1: ;
                        // Entering block 6 of 73: the switch maps 28 to the MoveNext test below,
                        // 29 to the dispose of var15_filter and 31 onward to block 7. An empty
                        // input sets 31 directly and opens no filter.
                        state = 28;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 31;
                            goto _32_1;
                        }
                        var15_filter = (new MappingMapToExcel_file_4.seq2318_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _29_1: ;
                        state = 28;
                        if (!var15_filter.MoveNext()) {
                            state = 29;
                            goto _30_1;
                        }
                        // Block 6 is the last block to use var5 as its second attribute name.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2320_seq_(closure.var16_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var15_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _30_1: ;
                        state = 31;
                        Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
                        var15_filter = null;
                        _32_1: ;
                        // Block 7 is reached with state 31, by fall-through from block 6 or via
                        // the switch. A resume after a yield comes back through case 33, and when
                        // var17_filter runs dry the state passes 34 and then 36.
                        state = 33;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 36;
                            goto _37_1;
                        }
                        var17_filter = (new MappingMapToExcel_file_4.seq2321_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _34_1: ;
                        state = 33;
                        if (!var17_filter.MoveNext()) {
                            state = 34;
                            goto _35_1;
                        }
                        // From here to block 73 the first attribute name moves up by two each
                        // block (var18, var20 and so on up to var150), while the second stays
                        // closure.var10_create_attribute_qname.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2323_seq_(closure.var18_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var17_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _35_1: ;
                        state = 36;
                        Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
                        var17_filter = null;
                        _37_1: ;
                        // Block 8 of 73 starts with state 36 behind it. While var19_filter is live
                        // the state is 38, 39 marks it spent and 41 marks the block done or
                        // skipped.
                        state = 38;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 41;
                            goto _42_1;
                        }
                        var19_filter = (new MappingMapToExcel_file_4.seq2324_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _39_1: ;
                        state = 38;
                        if (!var19_filter.MoveNext()) {
                            state = 39;
                            goto _40_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2325_seq_(closure.var20_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var19_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _40_1: ;
                        state = 41;
                        Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
                        var19_filter = null;
                        _42_1: ;
                        // Entering block 9 of 73: the switch maps 43 to the MoveNext test below,
                        // 44 to the dispose of var21_filter and 46 onward to block 10. An empty
                        // input jumps to 46 at once.
                        state = 43;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 46;
                            goto _47_1;
                        }
                        var21_filter = (new MappingMapToExcel_file_4.seq2326_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _44_1: ;
                        state = 43;
                        if (!var21_filter.MoveNext()) {
                            state = 44;
                            goto _45_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2327_seq_(closure.var22_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var21_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _45_1: ;
                        state = 46;
                        Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
                        var21_filter = null;
                        _47_1: ;
                        // Block 10 is reached with state 46. A resume after a yield returns
                        // through case 48, and once var23_filter is spent the state passes 49 and
                        // then 51 on its way into block 11.
                        state = 48;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 51;
                            goto _52_1;
                        }
                        var23_filter = (new MappingMapToExcel_file_4.seq2328_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _49_1: ;
                        state = 48;
                        if (!var23_filter.MoveNext()) {
                            state = 49;
                            goto _50_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2329_seq_(closure.var24_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var23_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _50_1: ;
                        state = 51;
                        Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
                        var23_filter = null;
                        _52_1: ;
                        // Block 11 of 73 starts with state 51 behind it. var25_filter is live
                        // under 53, spent under 54, and 56 marks the block done, which is also
                        // what an empty input sets.
                        state = 53;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 56;
                            goto _57_1;
                        }
                        var25_filter = (new MappingMapToExcel_file_4.seq2330_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _54_1: ;
                        state = 53;
                        if (!var25_filter.MoveNext()) {
                            state = 54;
                            goto _55_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2331_seq_(closure.var26_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var25_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _55_1: ;
                        state = 56;
                        Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
                        var25_filter = null;
                        _57_1: ;
                        // Entering block 12 of 73: the switch maps 58 to the MoveNext test below,
                        // 59 to the dispose of var27_filter and 61 to block 13. With an empty
                        // input no filter is created and state jumps to 61.
                        state = 58;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 61;
                            goto _62_1;
                        }
                        var27_filter = (new MappingMapToExcel_file_4.seq2332_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _59_1: ;
                        state = 58;
                        if (!var27_filter.MoveNext()) {
                            state = 59;
                            goto _60_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2333_seq_(closure.var28_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var27_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _60_1: ;
                        state = 61;
                        Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
                        var27_filter = null;
                        _62_1: ;
                        // Block 13 is reached with state 61, by fall-through from block 12 or via
                        // the switch. Case 63 brings a resumed call back to var29_filter, and the
                        // spent path goes through 64 and then 66.
                        state = 63;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 66;
                            goto _67_1;
                        }
                        var29_filter = (new MappingMapToExcel_file_4.seq2334_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _64_1: ;
                        state = 63;
                        if (!var29_filter.MoveNext()) {
                            state = 64;
                            goto _65_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2335_seq_(closure.var30_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var29_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _65_1: ;
                        state = 66;
                        Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
                        var29_filter = null;
                        _67_1: ;
                        // Block 14 of 73 starts with state 66 behind it. While var31_filter is
                        // live the state is 68, 69 marks it spent and 71 marks the block done or
                        // skipped.
                        state = 68;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 71;
                            goto _72_1;
                        }
                        var31_filter = (new MappingMapToExcel_file_4.seq2336_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _69_1: ;
                        state = 68;
                        if (!var31_filter.MoveNext()) {
                            state = 69;
                            goto _70_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2337_seq_(closure.var32_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var31_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _70_1: ;
                        state = 71;
                        Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
                        var31_filter = null;
                        _72_1: ;
                        // Entering block 15 of 73: the switch maps 73 to the MoveNext test below,
                        // 74 to the dispose of var33_filter and 76 onward to block 16. An empty
                        // input sets 76 at once.
                        state = 73;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 76;
                            goto _77_1;
                        }
                        var33_filter = (new MappingMapToExcel_file_4.seq2338_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _74_1: ;
                        state = 73;
                        if (!var33_filter.MoveNext()) {
                            state = 74;
                            goto _75_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2339_seq_(closure.var34_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var33_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _75_1: ;
                        state = 76;
                        Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
                        var33_filter = null;
                        _77_1: ;
                        // Block 16 is reached with state 76. Resumption after a yield returns
                        // through case 78, and once var35_filter is spent the state passes 79 and
                        // then 81.
                        state = 78;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 81;
                            goto _82_1;
                        }
                        var35_filter = (new MappingMapToExcel_file_4.seq2340_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _79_1: ;
                        state = 78;
                        if (!var35_filter.MoveNext()) {
                            state = 79;
                            goto _80_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2341_seq_(closure.var36_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var35_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _80_1: ;
                        state = 81;
                        Altova.Mapforce.MFEnumerator.Dispose(var35_filter);
                        var35_filter = null;
                        _82_1: ;
                        // Block 17 of 73 starts with state 81 behind it. var37_filter is live
                        // under 83 and spent under 84, and 86 marks the block done, also the value
                        // an empty input sets.
                        state = 83;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 86;
                            goto _87_1;
                        }
                        var37_filter = (new MappingMapToExcel_file_4.seq2342_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _84_1: ;
                        state = 83;
                        if (!var37_filter.MoveNext()) {
                            state = 84;
                            goto _85_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2343_seq_(closure.var38_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var37_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _85_1: ;
                        state = 86;
                        Altova.Mapforce.MFEnumerator.Dispose(var37_filter);
                        var37_filter = null;
                        _87_1: ;
                        // Entering block 18 of 73: the switch maps 88 to the MoveNext test below,
                        // 89 to the dispose of var39_filter and 91 to block 19. An empty input
                        // creates no filter and goes to 91.
                        state = 88;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 91;
                            goto _92_1;
                        }
                        var39_filter = (new MappingMapToExcel_file_4.seq2344_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _89_1: ;
                        state = 88;
                        if (!var39_filter.MoveNext()) {
                            state = 89;
                            goto _90_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2345_seq_(closure.var40_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var39_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _90_1: ;
                        state = 91;
                        Altova.Mapforce.MFEnumerator.Dispose(var39_filter);
                        var39_filter = null;
                        _92_1: ;
                        // Block 19 is reached with state 91, by fall-through from block 18 or
                        // through the switch. Case 93 resumes var41_filter, and its spent path
                        // runs through 94 and then 96.
                        state = 93;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 96;
                            goto _97_1;
                        }
                        var41_filter = (new MappingMapToExcel_file_4.seq2346_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _94_1: ;
                        state = 93;
                        if (!var41_filter.MoveNext()) {
                            state = 94;
                            goto _95_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2347_seq_(closure.var42_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var41_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _95_1: ;
                        state = 96;
                        Altova.Mapforce.MFEnumerator.Dispose(var41_filter);
                        var41_filter = null;
                        _97_1: ;
                        // Block 20 of 73 starts with state 96 behind it. While var43_filter is
                        // live the state is 98, 99 marks it spent and 101 marks the block done or
                        // skipped.
                        state = 98;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 101;
                            goto _102_1;
                        }
                        var43_filter = (new MappingMapToExcel_file_4.seq2348_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _99_1: ;
                        state = 98;
                        if (!var43_filter.MoveNext()) {
                            state = 99;
                            goto _100_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2349_seq_(closure.var44_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var43_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _100_1: ;
                        state = 101;
                        Altova.Mapforce.MFEnumerator.Dispose(var43_filter);
                        var43_filter = null;
                        _102_1: ;
                        // Entering block 21 of 73: the switch maps 103 to the MoveNext test below,
                        // 104 to the dispose of var45_filter and 106 onward to block 22. An empty
                        // input sets 106 at once.
                        state = 103;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 106;
                            goto _107_1;
                        }
                        var45_filter = (new MappingMapToExcel_file_4.seq2350_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _104_1: ;
                        state = 103;
                        if (!var45_filter.MoveNext()) {
                            state = 104;
                            goto _105_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2351_seq_(closure.var46_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var45_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _105_1: ;
                        state = 106;
                        Altova.Mapforce.MFEnumerator.Dispose(var45_filter);
                        var45_filter = null;
                        _107_1: ;
                        // Block 22 is reached with state 106. A resume after a yield comes back
                        // through case 108, and once var47_filter is spent the state passes 109
                        // and then 111.
                        state = 108;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 111;
                            goto _112_1;
                        }
                        var47_filter = (new MappingMapToExcel_file_4.seq2352_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _109_1: ;
                        state = 108;
                        if (!var47_filter.MoveNext()) {
                            state = 109;
                            goto _110_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2353_seq_(closure.var48_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var47_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _110_1: ;
                        state = 111;
                        Altova.Mapforce.MFEnumerator.Dispose(var47_filter);
                        var47_filter = null;
                        _112_1: ;
                        // Block 23 of 73 starts with state 111 behind it. var49_filter is live
                        // under 113 and spent under 114, and 116 marks the block done, also set
                        // directly for an empty input.
                        state = 113;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 116;
                            goto _117_1;
                        }
                        var49_filter = (new MappingMapToExcel_file_4.seq2354_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _114_1: ;
                        state = 113;
                        if (!var49_filter.MoveNext()) {
                            state = 114;
                            goto _115_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2355_seq_(closure.var50_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var49_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _115_1: ;
                        state = 116;
                        Altova.Mapforce.MFEnumerator.Dispose(var49_filter);
                        var49_filter = null;
                        _117_1: ;
                        // Entering block 24 of 73: the switch maps 118 to the MoveNext test below,
                        // 119 to the dispose of var51_filter and 121 to block 25. With an empty
                        // input state jumps to 121 and nothing is opened.
                        state = 118;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 121;
                            goto _122_1;
                        }
                        var51_filter = (new MappingMapToExcel_file_4.seq2356_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _119_1: ;
                        state = 118;
                        if (!var51_filter.MoveNext()) {
                            state = 119;
                            goto _120_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2357_seq_(closure.var52_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var51_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _120_1: ;
                        state = 121;
                        Altova.Mapforce.MFEnumerator.Dispose(var51_filter);
                        var51_filter = null;
                        _122_1: ;
                        // Block 25 is reached with state 121, by fall-through from block 24 or via
                        // the switch. Case 123 resumes var53_filter, and its spent path goes
                        // through 124 and then 126.
                        state = 123;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 126;
                            goto _127_1;
                        }
                        var53_filter = (new MappingMapToExcel_file_4.seq2358_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _124_1: ;
                        state = 123;
                        if (!var53_filter.MoveNext()) {
                            state = 124;
                            goto _125_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2359_seq_(closure.var54_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var53_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _125_1: ;
                        state = 126;
                        Altova.Mapforce.MFEnumerator.Dispose(var53_filter);
                        var53_filter = null;
                        _127_1: ;
                        // Block 26 of 73 starts with state 126 behind it. While var55_filter is
                        // live the state is 128, 129 marks it spent and 131 marks the block done
                        // or skipped.
                        state = 128;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 131;
                            goto _132_1;
                        }
                        var55_filter = (new MappingMapToExcel_file_4.seq2360_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _129_1: ;
                        state = 128;
                        if (!var55_filter.MoveNext()) {
                            state = 129;
                            goto _130_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2361_seq_(closure.var56_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var55_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _130_1: ;
                        state = 131;
                        Altova.Mapforce.MFEnumerator.Dispose(var55_filter);
                        var55_filter = null;
                        _132_1: ;
                        // Entering block 27 of 73: the switch maps 133 to the MoveNext test below,
                        // 134 to the dispose of var57_filter and 136 onward to block 28. An empty
                        // input sets 136 at once.
                        state = 133;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 136;
                            goto _137_1;
                        }
                        var57_filter = (new MappingMapToExcel_file_4.seq2362_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _134_1: ;
                        state = 133;
                        if (!var57_filter.MoveNext()) {
                            state = 134;
                            goto _135_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2363_seq_(closure.var58_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var57_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _135_1: ;
                        state = 136;
                        Altova.Mapforce.MFEnumerator.Dispose(var57_filter);
                        var57_filter = null;
                        _137_1: ;
                        // Block 28 is reached with state 136. Resumption after a yield returns
                        // through case 138, and once var59_filter is spent the state passes 139
                        // and then 141.
                        state = 138;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 141;
                            goto _142_1;
                        }
                        var59_filter = (new MappingMapToExcel_file_4.seq2364_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _139_1: ;
                        state = 138;
                        if (!var59_filter.MoveNext()) {
                            state = 139;
                            goto _140_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2365_seq_(closure.var60_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var59_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _140_1: ;
                        state = 141;
                        Altova.Mapforce.MFEnumerator.Dispose(var59_filter);
                        var59_filter = null;
                        _142_1: ;
                        // Block 29 of 73 starts with state 141 behind it. var61_filter is live
                        // under 143 and spent under 144, and 146 marks the block done, the same
                        // value an empty input sets.
                        state = 143;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 146;
                            goto _147_1;
                        }
                        var61_filter = (new MappingMapToExcel_file_4.seq2366_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _144_1: ;
                        state = 143;
                        if (!var61_filter.MoveNext()) {
                            state = 144;
                            goto _145_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2367_seq_(closure.var62_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var61_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _145_1: ;
                        state = 146;
                        Altova.Mapforce.MFEnumerator.Dispose(var61_filter);
                        var61_filter = null;
                        _147_1: ;
                        // Entering block 30 of 73: the switch maps 148 to the MoveNext test below,
                        // 149 to the dispose of var63_filter and 151 to block 31. An empty input
                        // goes straight to 151.
                        state = 148;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 151;
                            goto _152_1;
                        }
                        var63_filter = (new MappingMapToExcel_file_4.seq2368_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _149_1: ;
                        state = 148;
                        if (!var63_filter.MoveNext()) {
                            state = 149;
                            goto _150_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2369_seq_(closure.var64_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var63_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _150_1: ;
                        state = 151;
                        Altova.Mapforce.MFEnumerator.Dispose(var63_filter);
                        var63_filter = null;
                        _152_1: ;
                        // Block 31 is reached with state 151, by fall-through from block 30 or
                        // through the switch. Case 153 resumes var65_filter, and its spent path
                        // runs through 154 and then 156.
                        state = 153;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 156;
                            goto _157_1;
                        }
                        var65_filter = (new MappingMapToExcel_file_4.seq2370_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _154_1: ;
                        state = 153;
                        if (!var65_filter.MoveNext()) {
                            state = 154;
                            goto _155_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2371_seq_(closure.var66_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var65_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _155_1: ;
                        state = 156;
                        Altova.Mapforce.MFEnumerator.Dispose(var65_filter);
                        var65_filter = null;
                        _157_1: ;
                        // Block 32 of 73 starts with state 156 behind it. While var67_filter is
                        // live the state is 158, 159 marks it spent and 161 marks the block done
                        // or skipped.
                        state = 158;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 161;
                            goto _162_1;
                        }
                        var67_filter = (new MappingMapToExcel_file_4.seq2372_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _159_1: ;
                        state = 158;
                        if (!var67_filter.MoveNext()) {
                            state = 159;
                            goto _160_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2373_seq_(closure.var68_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var67_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _160_1: ;
                        state = 161;
                        Altova.Mapforce.MFEnumerator.Dispose(var67_filter);
                        var67_filter = null;
                        _162_1: ;
                        // Entering block 33 of 73: the switch maps 163 to the MoveNext test below,
                        // 164 to the dispose of var69_filter and 166 onward to block 34. An empty
                        // input sets 166 at once.
                        state = 163;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 166;
                            goto _167_1;
                        }
                        var69_filter = (new MappingMapToExcel_file_4.seq2374_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _164_1: ;
                        state = 163;
                        if (!var69_filter.MoveNext()) {
                            state = 164;
                            goto _165_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2375_seq_(closure.var70_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var69_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _165_1: ;
                        state = 166;
                        Altova.Mapforce.MFEnumerator.Dispose(var69_filter);
                        var69_filter = null;
                        _167_1: ;
                        // Block 34 is reached with state 166. A resume after a yield comes back
                        // through case 168, and once var71_filter is spent the state passes 169
                        // and then 171.
                        state = 168;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 171;
                            goto _172_1;
                        }
                        var71_filter = (new MappingMapToExcel_file_4.seq2376_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _169_1: ;
                        state = 168;
                        if (!var71_filter.MoveNext()) {
                            state = 169;
                            goto _170_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2377_seq_(closure.var72_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var71_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _170_1: ;
                        state = 171;
                        Altova.Mapforce.MFEnumerator.Dispose(var71_filter);
                        var71_filter = null;
                        _172_1: ;
                        // Block 35 of 73 starts with state 171 behind it. var73_filter is live
                        // under 173 and spent under 174, and 176 marks the block done, also set
                        // directly for an empty input.
                        state = 173;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 176;
                            goto _177_1;
                        }
                        var73_filter = (new MappingMapToExcel_file_4.seq2378_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _174_1: ;
                        state = 173;
                        if (!var73_filter.MoveNext()) {
                            state = 174;
                            goto _175_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2379_seq_(closure.var74_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var73_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _175_1: ;
                        state = 176;
                        Altova.Mapforce.MFEnumerator.Dispose(var73_filter);
                        var73_filter = null;
                        _177_1: ;
                        // Entering block 36 of 73: the switch maps 178 to the MoveNext test below,
                        // 179 to the dispose of var75_filter and 181 to block 37. With an empty
                        // input nothing is opened and state jumps to 181.
                        state = 178;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 181;
                            goto _182_1;
                        }
                        var75_filter = (new MappingMapToExcel_file_4.seq2380_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _179_1: ;
                        state = 178;
                        if (!var75_filter.MoveNext()) {
                            state = 179;
                            goto _180_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2381_seq_(closure.var76_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var75_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _180_1: ;
                        state = 181;
                        Altova.Mapforce.MFEnumerator.Dispose(var75_filter);
                        var75_filter = null;
                        _182_1: ;
                        // Block 37 is reached with state 181, by fall-through from block 36 or via
                        // the switch. Case 183 resumes var77_filter, and its spent path goes
                        // through 184 and then 186.
                        state = 183;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 186;
                            goto _187_1;
                        }
                        var77_filter = (new MappingMapToExcel_file_4.seq2382_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _184_1: ;
                        state = 183;
                        if (!var77_filter.MoveNext()) {
                            state = 184;
                            goto _185_1;
                        }
                        // pos is not reset between blocks. If blocks 1 to 36 yielded 10 elements
                        // in total, the first element built here makes pos 11.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2383_seq_(closure.var78_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var77_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _185_1: ;
                        state = 186;
                        Altova.Mapforce.MFEnumerator.Dispose(var77_filter);
                        var77_filter = null;
                        _187_1: ;
                        // Block 38 of 73 starts with state 186 behind it. While var79_filter is
                        // live the state is 188, 189 marks it spent and 191 marks the block done
                        // or skipped.
                        state = 188;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 191;
                            goto _192_1;
                        }
                        var79_filter = (new MappingMapToExcel_file_4.seq2384_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _189_1: ;
                        state = 188;
                        if (!var79_filter.MoveNext()) {
                            state = 189;
                            goto _190_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2385_seq_(closure.var80_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var79_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _190_1: ;
                        state = 191;
                        Altova.Mapforce.MFEnumerator.Dispose(var79_filter);
                        var79_filter = null;
                        _192_1: ;
                        // Entering block 39 of 73: the switch maps 193 to the MoveNext test below,
                        // 194 to the dispose of var81_filter and 196 onward to block 40. An empty
                        // input sets 196 at once.
                        state = 193;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 196;
                            goto _197_1;
                        }
                        var81_filter = (new MappingMapToExcel_file_4.seq2386_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _194_1: ;
                        state = 193;
                        if (!var81_filter.MoveNext()) {
                            state = 194;
                            goto _195_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2387_seq_(closure.var82_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var81_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _195_1: ;
                        state = 196;
                        Altova.Mapforce.MFEnumerator.Dispose(var81_filter);
                        var81_filter = null;
                        _197_1: ;
                        // Block 40 is reached with state 196. Resumption after a yield returns
                        // through case 198, and once var83_filter is spent the state passes 199
                        // and then 201.
                        state = 198;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 201;
                            goto _202_1;
                        }
                        var83_filter = (new MappingMapToExcel_file_4.seq2388_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _199_1: ;
                        state = 198;
                        if (!var83_filter.MoveNext()) {
                            state = 199;
                            goto _200_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2389_seq_(closure.var84_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var83_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _200_1: ;
                        state = 201;
                        Altova.Mapforce.MFEnumerator.Dispose(var83_filter);
                        var83_filter = null;
                        _202_1: ;
                        // Block 41 of 73 starts with state 201 behind it. var85_filter is live
                        // under 203 and spent under 204, and 206 marks the block done, the same
                        // value an empty input sets.
                        state = 203;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 206;
                            goto _207_1;
                        }
                        var85_filter = (new MappingMapToExcel_file_4.seq2390_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _204_1: ;
                        state = 203;
                        if (!var85_filter.MoveNext()) {
                            state = 204;
                            goto _205_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2391_seq_(closure.var86_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var85_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _205_1: ;
                        state = 206;
                        Altova.Mapforce.MFEnumerator.Dispose(var85_filter);
                        var85_filter = null;
                        _207_1: ;
                        // Entering block 42 of 73: the switch maps 208 to the MoveNext test below,
                        // 209 to the dispose of var87_filter and 211 to block 43. An empty input
                        // goes straight to 211.
                        state = 208;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 211;
                            goto _212_1;
                        }
                        var87_filter = (new MappingMapToExcel_file_4.seq2392_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _209_1: ;
                        state = 208;
                        if (!var87_filter.MoveNext()) {
                            state = 209;
                            goto _210_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2393_seq_(closure.var88_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var87_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _210_1: ;
                        state = 211;
                        Altova.Mapforce.MFEnumerator.Dispose(var87_filter);
                        var87_filter = null;
                        _212_1: ;
                        // Block 43 is reached with state 211, by fall-through from block 42 or
                        // through the switch. Case 213 resumes var89_filter, and its spent path
                        // runs through 214 and then 216.
                        state = 213;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 216;
                            goto _217_1;
                        }
                        var89_filter = (new MappingMapToExcel_file_4.seq2394_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _214_1: ;
                        state = 213;
                        if (!var89_filter.MoveNext()) {
                            state = 214;
                            goto _215_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2395_seq_(closure.var90_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var89_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _215_1: ;
                        state = 216;
                        Altova.Mapforce.MFEnumerator.Dispose(var89_filter);
                        var89_filter = null;
                        _217_1: ;
                        // Block 44 of 73 starts with state 216 behind it. While var91_filter is
                        // live the state is 218, 219 marks it spent and 221 marks the block done
                        // or skipped.
                        state = 218;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 221;
                            goto _222_1;
                        }
                        var91_filter = (new MappingMapToExcel_file_4.seq2396_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _219_1: ;
                        state = 218;
                        if (!var91_filter.MoveNext()) {
                            state = 219;
                            goto _220_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2397_seq_(closure.var92_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var91_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _220_1: ;
                        state = 221;
                        Altova.Mapforce.MFEnumerator.Dispose(var91_filter);
                        var91_filter = null;
                        _222_1: ;
                        // Entering block 45 of 73: the switch maps 223 to the MoveNext test below,
                        // 224 to the dispose of var93_filter and 226 onward to block 46. An empty
                        // input sets 226 at once.
                        state = 223;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 226;
                            goto _227_1;
                        }
                        var93_filter = (new MappingMapToExcel_file_4.seq2398_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _224_1: ;
                        state = 223;
                        if (!var93_filter.MoveNext()) {
                            state = 224;
                            goto _225_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2399_seq_(closure.var94_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var93_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _225_1: ;
                        state = 226;
                        Altova.Mapforce.MFEnumerator.Dispose(var93_filter);
                        var93_filter = null;
                        _227_1: ;
                        // Block 46 is reached with state 226. A resume after a yield comes back
                        // through case 228, and once var95_filter is spent the state passes 229
                        // and then 231.
                        state = 228;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 231;
                            goto _232_1;
                        }
                        var95_filter = (new MappingMapToExcel_file_4.seq2400_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _229_1: ;
                        state = 228;
                        if (!var95_filter.MoveNext()) {
                            state = 229;
                            goto _230_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2401_seq_(closure.var96_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var95_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _230_1: ;
                        state = 231;
                        Altova.Mapforce.MFEnumerator.Dispose(var95_filter);
                        var95_filter = null;
                        _232_1: ;
                        // Block 47 of 73 starts with state 231 behind it. var97_filter is live
                        // under 233 and spent under 234, and 236 marks the block done, also set
                        // directly for an empty input.
                        state = 233;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 236;
                            goto _237_1;
                        }
                        var97_filter = (new MappingMapToExcel_file_4.seq2402_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _234_1: ;
                        state = 233;
                        if (!var97_filter.MoveNext()) {
                            state = 234;
                            goto _235_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2403_seq_(closure.var98_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var97_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _235_1: ;
                        state = 236;
                        Altova.Mapforce.MFEnumerator.Dispose(var97_filter);
                        var97_filter = null;
                        _237_1: ;
                        // Entering block 48 of 73: the switch maps 238 to the MoveNext test below,
                        // 239 to the dispose of var99_filter and 241 to block 49. With an empty
                        // input state jumps to 241 and no filter is created.
                        state = 238;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 241;
                            goto _242_1;
                        }
                        var99_filter = (new MappingMapToExcel_file_4.seq2404_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _239_1: ;
                        state = 238;
                        if (!var99_filter.MoveNext()) {
                            state = 239;
                            goto _240_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2405_seq_(closure.var100_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var99_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _240_1: ;
                        state = 241;
                        Altova.Mapforce.MFEnumerator.Dispose(var99_filter);
                        var99_filter = null;
                        _242_1: ;
                        // Block 49 is reached with state 241, by fall-through from block 48 or via
                        // the switch. Case 243 resumes var101_filter, and its spent path goes
                        // through 244 and then 246.
                        state = 243;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 246;
                            goto _247_1;
                        }
                        var101_filter = (new MappingMapToExcel_file_4.seq2406_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _244_1: ;
                        state = 243;
                        if (!var101_filter.MoveNext()) {
                            state = 244;
                            goto _245_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2407_seq_(closure.var102_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var101_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _245_1: ;
                        state = 246;
                        Altova.Mapforce.MFEnumerator.Dispose(var101_filter);
                        var101_filter = null;
                        _247_1: ;
                        // Block 50 of 73 starts with state 246 behind it. While var103_filter is
                        // live the state is 248, 249 marks it spent and 251 marks the block done
                        // or skipped.
                        state = 248;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 251;
                            goto _252_1;
                        }
                        var103_filter = (new MappingMapToExcel_file_4.seq2408_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _249_1: ;
                        state = 248;
                        if (!var103_filter.MoveNext()) {
                            state = 249;
                            goto _250_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2409_seq_(closure.var104_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var103_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _250_1: ;
                        state = 251;
                        Altova.Mapforce.MFEnumerator.Dispose(var103_filter);
                        var103_filter = null;
                        _252_1: ;
                        // Entering block 51 of 73: the switch maps 253 to the MoveNext test below,
                        // 254 to the dispose of var105_filter and 256 onward to block 52. An empty
                        // input sets 256 at once.
                        state = 253;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 256;
                            goto _257_1;
                        }
                        var105_filter = (new MappingMapToExcel_file_4.seq2410_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _254_1: ;
                        state = 253;
                        if (!var105_filter.MoveNext()) {
                            state = 254;
                            goto _255_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2411_seq_(closure.var106_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var105_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _255_1: ;
                        state = 256;
                        Altova.Mapforce.MFEnumerator.Dispose(var105_filter);
                        var105_filter = null;
                        _257_1: ;
                        // Block 52 is reached with state 256. Resumption after a yield returns
                        // through case 258, and once var107_filter is spent the state passes 259
                        // and then 261.
                        state = 258;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 261;
                            goto _262_1;
                        }
                        var107_filter = (new MappingMapToExcel_file_4.seq2412_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _259_1: ;
                        state = 258;
                        if (!var107_filter.MoveNext()) {
                            state = 259;
                            goto _260_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2413_seq_(closure.var108_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var107_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _260_1: ;
                        state = 261;
                        Altova.Mapforce.MFEnumerator.Dispose(var107_filter);
                        var107_filter = null;
                        _262_1: ;
                        // Block 53 of 73 starts with state 261 behind it. var109_filter is live
                        // under 263 and spent under 264, and 266 marks the block done, the same
                        // value an empty input sets.
                        state = 263;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 266;
                            goto _267_1;
                        }
                        var109_filter = (new MappingMapToExcel_file_4.seq2414_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _264_1: ;
                        state = 263;
                        if (!var109_filter.MoveNext()) {
                            state = 264;
                            goto _265_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2415_seq_(closure.var110_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var109_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _265_1: ;
                        state = 266;
                        Altova.Mapforce.MFEnumerator.Dispose(var109_filter);
                        var109_filter = null;
                        _267_1: ;
                        // Entering block 54 of 73: the switch maps 268 to the MoveNext test below,
                        // 269 to the dispose of var111_filter and 271 to block 55. An empty input
                        // goes straight to 271.
                        state = 268;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 271;
                            goto _272_1;
                        }
                        var111_filter = (new MappingMapToExcel_file_4.seq2416_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _269_1: ;
                        state = 268;
                        if (!var111_filter.MoveNext()) {
                            state = 269;
                            goto _270_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2417_seq_(closure.var112_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var111_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _270_1: ;
                        state = 271;
                        Altova.Mapforce.MFEnumerator.Dispose(var111_filter);
                        var111_filter = null;
                        _272_1: ;
                        // Block 55 is reached with state 271, by fall-through from block 54 or
                        // through the switch. Case 273 resumes var113_filter, and its spent path
                        // runs through 274 and then 276.
                        state = 273;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 276;
                            goto _277_1;
                        }
                        var113_filter = (new MappingMapToExcel_file_4.seq2418_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _274_1: ;
                        state = 273;
                        if (!var113_filter.MoveNext()) {
                            state = 274;
                            goto _275_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2419_seq_(closure.var114_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var113_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _275_1: ;
                        state = 276;
                        Altova.Mapforce.MFEnumerator.Dispose(var113_filter);
                        var113_filter = null;
                        _277_1: ;
                        // Block 56 of 73 starts with state 276 behind it. While var115_filter is
                        // live the state is 278, 279 marks it spent and 281 marks the block done
                        // or skipped.
                        state = 278;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 281;
                            goto _282_1;
                        }
                        var115_filter = (new MappingMapToExcel_file_4.seq2420_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _279_1: ;
                        state = 278;
                        if (!var115_filter.MoveNext()) {
                            state = 279;
                            goto _280_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2421_seq_(closure.var116_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var115_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _280_1: ;
                        state = 281;
                        Altova.Mapforce.MFEnumerator.Dispose(var115_filter);
                        var115_filter = null;
                        _282_1: ;
                        // Entering block 57 of 73: the switch maps 283 to the MoveNext test below,
                        // 284 to the dispose of var117_filter and 286 onward to block 58. An empty
                        // input sets 286 at once.
                        state = 283;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 286;
                            goto _287_1;
                        }
                        var117_filter = (new MappingMapToExcel_file_4.seq2422_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _284_1: ;
                        state = 283;
                        if (!var117_filter.MoveNext()) {
                            state = 284;
                            goto _285_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2423_seq_(closure.var118_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var117_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _285_1: ;
                        state = 286;
                        Altova.Mapforce.MFEnumerator.Dispose(var117_filter);
                        var117_filter = null;
                        _287_1: ;
                        // Block 58 is reached with state 286. A resume after a yield comes back
                        // through case 288, and once var119_filter is spent the state passes 289
                        // and then 291.
                        state = 288;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 291;
                            goto _292_1;
                        }
                        var119_filter = (new MappingMapToExcel_file_4.seq2424_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _289_1: ;
                        state = 288;
                        if (!var119_filter.MoveNext()) {
                            state = 289;
                            goto _290_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2425_seq_(closure.var120_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var119_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _290_1: ;
                        state = 291;
                        Altova.Mapforce.MFEnumerator.Dispose(var119_filter);
                        var119_filter = null;
                        _292_1: ;
                        // Block 59 of 73 starts with state 291 behind it. var121_filter is live
                        // under 293 and spent under 294, and 296 marks the block done, also set
                        // directly for an empty input.
                        state = 293;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 296;
                            goto _297_1;
                        }
                        var121_filter = (new MappingMapToExcel_file_4.seq2426_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _294_1: ;
                        state = 293;
                        if (!var121_filter.MoveNext()) {
                            state = 294;
                            goto _295_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2427_seq_(closure.var122_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var121_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _295_1: ;
                        state = 296;
                        Altova.Mapforce.MFEnumerator.Dispose(var121_filter);
                        var121_filter = null;
                        _297_1: ;
                        // Entering block 60 of 73: the switch maps 298 to the MoveNext test below,
                        // 299 to the dispose of var123_filter and 301 to block 61. With an empty
                        // input nothing is opened and state jumps to 301.
                        state = 298;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 301;
                            goto _302_1;
                        }
                        var123_filter = (new MappingMapToExcel_file_4.seq2428_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _299_1: ;
                        state = 298;
                        if (!var123_filter.MoveNext()) {
                            state = 299;
                            goto _300_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2429_seq_(closure.var124_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var123_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _300_1: ;
                        state = 301;
                        Altova.Mapforce.MFEnumerator.Dispose(var123_filter);
                        var123_filter = null;
                        _302_1: ;
                        // Block 61 is reached with state 301, by fall-through from block 60 or via
                        // the switch. Case 303 resumes var125_filter, and its spent path goes
                        // through 304 and then 306.
                        state = 303;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 306;
                            goto _307_1;
                        }
                        var125_filter = (new MappingMapToExcel_file_4.seq2430_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _304_1: ;
                        state = 303;
                        if (!var125_filter.MoveNext()) {
                            state = 304;
                            goto _305_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2431_seq_(closure.var126_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var125_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _305_1: ;
                        state = 306;
                        Altova.Mapforce.MFEnumerator.Dispose(var125_filter);
                        var125_filter = null;
                        _307_1: ;
                        // Block 62 of 73 starts with state 306 behind it. While var127_filter is
                        // live the state is 308, 309 marks it spent and 311 marks the block done
                        // or skipped.
                        state = 308;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 311;
                            goto _312_1;
                        }
                        var127_filter = (new MappingMapToExcel_file_4.seq2432_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _309_1: ;
                        state = 308;
                        if (!var127_filter.MoveNext()) {
                            state = 309;
                            goto _310_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2433_seq_(closure.var128_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var127_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _310_1: ;
                        state = 311;
                        Altova.Mapforce.MFEnumerator.Dispose(var127_filter);
                        var127_filter = null;
                        _312_1: ;
                        // Entering block 63 of 73: the switch maps 313 to the MoveNext test below,
                        // 314 to the dispose of var129_filter and 316 onward to block 64. An empty
                        // input sets 316 at once.
                        state = 313;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 316;
                            goto _317_1;
                        }
                        var129_filter = (new MappingMapToExcel_file_4.seq2434_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _314_1: ;
                        state = 313;
                        if (!var129_filter.MoveNext()) {
                            state = 314;
                            goto _315_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2435_seq_(closure.var130_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var129_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _315_1: ;
                        state = 316;
                        Altova.Mapforce.MFEnumerator.Dispose(var129_filter);
                        var129_filter = null;
                        _317_1: ;
                        // Block 64 is reached with state 316. Resumption after a yield returns
                        // through case 318, and once var131_filter is spent the state passes 319
                        // and then 321.
                        state = 318;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 321;
                            goto _322_1;
                        }
                        var131_filter = (new MappingMapToExcel_file_4.seq2436_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _319_1: ;
                        state = 318;
                        if (!var131_filter.MoveNext()) {
                            state = 319;
                            goto _320_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2437_seq_(closure.var132_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var131_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _320_1: ;
                        state = 321;
                        Altova.Mapforce.MFEnumerator.Dispose(var131_filter);
                        var131_filter = null;
                        _322_1: ;
                        // Block 65 of 73 starts with state 321 behind it. var133_filter is live
                        // under 323 and spent under 324, and 326 marks the block done, the same
                        // value an empty input sets.
                        state = 323;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 326;
                            goto _327_1;
                        }
                        var133_filter = (new MappingMapToExcel_file_4.seq2438_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _324_1: ;
                        state = 323;
                        if (!var133_filter.MoveNext()) {
                            state = 324;
                            goto _325_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2439_seq_(closure.var134_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var133_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _325_1: ;
                        state = 326;
                        Altova.Mapforce.MFEnumerator.Dispose(var133_filter);
                        var133_filter = null;
                        _327_1: ;
                        // Entering block 66 of 73: the switch maps 328 to the MoveNext test below,
                        // 329 to the dispose of var135_filter and 331 to block 67. An empty input
                        // goes straight to 331.
                        state = 328;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 331;
                            goto _332_1;
                        }
                        var135_filter = (new MappingMapToExcel_file_4.seq2440_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _329_1: ;
                        state = 328;
                        if (!var135_filter.MoveNext()) {
                            state = 329;
                            goto _330_1;
                        }
                        // Here the content class number is two above the filter's (seq2440_filter,
                        // seq2442_seq_), as it also is in blocks 67 to 69. Blocks 70 to 73 return
                        // to a difference of one.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2442_seq_(closure.var136_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var135_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _330_1: ;
                        state = 331;
                        Altova.Mapforce.MFEnumerator.Dispose(var135_filter);
                        var135_filter = null;
                        _332_1: ;
                        // Block 67 is reached with state 331, by fall-through from block 66 or
                        // through the switch. Case 333 resumes var137_filter, and its spent path
                        // runs through 334 and then 336.
                        state = 333;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 336;
                            goto _337_1;
                        }
                        var137_filter = (new MappingMapToExcel_file_4.seq2443_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _334_1: ;
                        state = 333;
                        if (!var137_filter.MoveNext()) {
                            state = 334;
                            goto _335_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2445_seq_(closure.var138_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var137_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _335_1: ;
                        state = 336;
                        Altova.Mapforce.MFEnumerator.Dispose(var137_filter);
                        var137_filter = null;
                        _337_1: ;
                        // Block 68 of 73 starts with state 336 behind it. While var139_filter is
                        // live the state is 338, 339 marks it spent and 341 marks the block done
                        // or skipped.
                        state = 338;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 341;
                            goto _342_1;
                        }
                        var139_filter = (new MappingMapToExcel_file_4.seq2446_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _339_1: ;
                        state = 338;
                        if (!var139_filter.MoveNext()) {
                            state = 339;
                            goto _340_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2448_seq_(closure.var140_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var139_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _340_1: ;
                        state = 341;
                        Altova.Mapforce.MFEnumerator.Dispose(var139_filter);
                        var139_filter = null;
                        _342_1: ;
                        // Entering block 69 of 73: the switch maps 343 to the MoveNext test below,
                        // 344 to the dispose of var141_filter and 346 onward to block 70. An empty
                        // input sets 346 at once.
                        state = 343;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 346;
                            goto _347_1;
                        }
                        var141_filter = (new MappingMapToExcel_file_4.seq2449_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _344_1: ;
                        state = 343;
                        if (!var141_filter.MoveNext()) {
                            state = 344;
                            goto _345_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2451_seq_(closure.var142_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var141_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _345_1: ;
                        state = 346;
                        Altova.Mapforce.MFEnumerator.Dispose(var141_filter);
                        var141_filter = null;
                        _347_1: ;
                        // Block 70 is reached with state 346. A resume after a yield comes back
                        // through case 348, and once var143_filter is spent the state passes 349
                        // and then 351.
                        state = 348;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 351;
                            goto _352_1;
                        }
                        var143_filter = (new MappingMapToExcel_file_4.seq2452_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _349_1: ;
                        state = 348;
                        if (!var143_filter.MoveNext()) {
                            state = 349;
                            goto _350_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2453_seq_(closure.var144_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var143_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _350_1: ;
                        state = 351;
                        Altova.Mapforce.MFEnumerator.Dispose(var143_filter);
                        var143_filter = null;
                        _352_1: ;
                        // Block 71 of 73 starts with state 351 behind it. var145_filter is live
                        // under 353 and spent under 354, and 356 marks the block done, also set
                        // directly for an empty input.
                        state = 353;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 356;
                            goto _357_1;
                        }
                        var145_filter = (new MappingMapToExcel_file_4.seq2454_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _354_1: ;
                        state = 353;
                        if (!var145_filter.MoveNext()) {
                            state = 354;
                            goto _355_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2455_seq_(closure.var146_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var145_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _355_1: ;
                        state = 356;
                        Altova.Mapforce.MFEnumerator.Dispose(var145_filter);
                        var145_filter = null;
                        _357_1: ;
                        // Entering block 72 of 73: the switch maps 358 to the MoveNext test below,
                        // 359 to the dispose of var147_filter and 361 to the last block. With an
                        // empty input state jumps to 361.
                        state = 358;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            state = 361;
                            goto _362_1;
                        }
                        var147_filter = (new MappingMapToExcel_file_4.seq2456_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _359_1: ;
                        state = 358;
                        if (!var147_filter.MoveNext()) {
                            state = 359;
                            goto _360_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2457_seq_(closure.var148_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var147_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        _360_1: ;
                        state = 361;
                        Altova.Mapforce.MFEnumerator.Dispose(var147_filter);
                        var147_filter = null;
                        _362_1: ;
                        // Block 73, the last, is entered with state 361. It holds 363 while
                        // var149_filter is live and 364 once that filter is spent. Unlike every
                        // earlier block it has no done state of its own and ends in state 0
                        // instead.
                        state = 363;
                        // An empty input at this last test ends the whole sequence in this call.
                        // The walk shows why: if the input is empty from the start, call 1 skips
                        // all 73 blocks in turn, reaches this point and returns false with pos
                        // still at its starting value.
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                            // State 0 is set before returning so that the while test keeps every
                            // later call out of the switch.
                            state = 0;
                            return false;
                        }
                        var149_filter = (new MappingMapToExcel_file_4.seq2458_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                        _364_1: ;
                        state = 363;
                        if (!var149_filter.MoveNext()) {
                            state = 364;
                            goto _365_1;
                        }
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2459_seq_(closure.var150_create_attribute_qname, closure.var10_create_attribute_qname, (Altova.Mapforce.IMFNode) var149_filter.Current));
                        pos++;
                        return /* yield return */ true;
                        // After the last filter is spent there is no next block to fall into. The
                        // dispose step therefore sets state 0 and returns false directly, rather
                        // than moving to a further resume state.
                        _365_1: ;
                        // State 0 goes in before Dispose, so a later call cannot come back to this
                        // enumerator even though the field is cleared only afterwards.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var149_filter);
                        var149_filter = null;
                        return false;
                    }
                    // Reached only when MoveNext is entered with state already 0, because the loop
                    // test fails nowhere else. A finished enumerator therefore keeps returning
                    // false and leaves current and pos as they were at the last yield.
                    return false;
                }
            }
        }
    }
}
