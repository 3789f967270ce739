/*
 * Builds a lazy sequence of new elements by walking forty-eight source enumerations one after
 * another and wrapping each node they yield in an element. MoveNext is a resumable state machine.
 * The integer state field records where the last call stopped, and the switch jumps back to the
 * matching label. The one inner enumerator that is open is kept in a field, so it survives between
 * calls. Every source reads the shared sequence closure.var1_filter_elements_qname, and every
 * element it builds is named by closure.var3_create_qname and also receives
 * closure.var5_create_qname. Elements from different sources differ only in the attribute-name
 * field and the content sequence type passed in.
 */
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
        private partial class seq167_join : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Returns true after storing the next built element in current, or false once
                /// every source is spent. Each call resumes from the label that matches state, so
                /// the method can return from inside any of the forty-eight source loops and pick
                /// up there on the next call. For example, with state 8 the switch jumps to L3 and
                /// advances var6_filter again rather than reopening it.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 marks the end, so this body is skipped and the trailing return false
                    // answers every later call. For each state the switch lists, the body leaves
                    // through one of the returns below.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // State 1 is the starting state. break leaves the switch, and control
                            // falls into the first source's setup just below it.
                            case 1:
                            break;
                            // Apart from state 1, the cases follow a fixed pattern per source. A
                            // source that starts at state S sets S+2 while producing and S+3 once
                            // it runs dry, then hands over at S+5, which is the next source's
                            // start. Only the first source differs: it uses 3 and 4 and hands over
                            // at 6. For example, 28 resumes the sixth source's loop at L15, 29
                            // resumes its disposal at L16, and 31 starts the seventh source at
                            // L17.
                            case 3:
                            goto L0;
                            case 4:
                            goto L1;
                            case 6:
                            goto L2;
                            case 8:
                            goto L3;
                            case 9:
                            goto L4;
                            case 11:
                            goto L5;
                            case 13:
                            goto L6;
                            case 14:
                            goto L7;
                            case 16:
                            goto L8;
                            case 18:
                            goto L9;
                            case 19:
                            goto L10;
                            case 21:
                            goto L11;
                            case 23:
                            goto L12;
                            case 24:
                            goto L13;
                            case 26:
                            goto L14;
                            case 28:
                            goto L15;
                            case 29:
                            goto L16;
                            case 31:
                            goto L17;
                            case 33:
                            goto L18;
                            case 34:
                            goto L19;
                            case 36:
                            goto L20;
                            case 38:
                            goto L21;
                            case 39:
                            goto L22;
                            case 41:
                            goto L23;
                            case 43:
                            goto L24;
                            case 44:
                            goto L25;
                            case 46:
                            goto L26;
                            case 48:
                            goto L27;
                            case 49:
                            goto L28;
                            case 51:
                            goto L29;
                            case 53:
                            goto L30;
                            case 54:
                            goto L31;
                            case 56:
                            goto L32;
                            case 58:
                            goto L33;
                            case 59:
                            goto L34;
                            case 61:
                            goto L35;
                            case 63:
                            goto L36;
                            case 64:
                            goto L37;
                            case 66:
                            goto L38;
                            case 68:
                            goto L39;
                            case 69:
                            goto L40;
                            case 71:
                            goto L41;
                            case 73:
                            goto L42;
                            case 74:
                            goto L43;
                            case 76:
                            goto L44;
                            case 78:
                            goto L45;
                            case 79:
                            goto L46;
                            case 81:
                            goto L47;
                            case 83:
                            goto L48;
                            case 84:
                            goto L49;
                            case 86:
                            goto L50;
                            case 88:
                            goto L51;
                            case 89:
                            goto L52;
                            case 91:
                            goto L53;
                            case 93:
                            goto L54;
                            case 94:
                            goto L55;
                            case 96:
                            goto L56;
                            case 98:
                            goto L57;
                            case 99:
                            goto L58;
                            case 101:
                            goto L59;
                            case 103:
                            goto L60;
                            case 104:
                            goto L61;
                            case 106:
                            goto L62;
                            case 108:
                            goto L63;
                            case 109:
                            goto L64;
                            case 111:
                            goto L65;
                            case 113:
                            goto L66;
                            case 114:
                            goto L67;
                            case 116:
                            goto L68;
                            case 118:
                            goto L69;
                            case 119:
                            goto L70;
                            case 121:
                            goto L71;
                            case 123:
                            goto L72;
                            case 124:
                            goto L73;
                            case 126:
                            goto L74;
                            case 128:
                            goto L75;
                            case 129:
                            goto L76;
                            case 131:
                            goto L77;
                            case 133:
                            goto L78;
                            case 134:
                            goto L79;
                            case 136:
                            goto L80;
                            case 138:
                            goto L81;
                            case 139:
                            goto L82;
                            case 141:
                            goto L83;
                            case 143:
                            goto L84;
                            case 144:
                            goto L85;
                            case 146:
                            goto L86;
                            case 148:
                            goto L87;
                            case 149:
                            goto L88;
                            case 151:
                            goto L89;
                            case 153:
                            goto L90;
                            case 154:
                            goto L91;
                            case 156:
                            goto L92;
                            case 158:
                            goto L93;
                            case 159:
                            goto L94;
                            case 161:
                            goto L95;
                            case 163:
                            goto L96;
                            case 164:
                            goto L97;
                            case 166:
                            goto L98;
                            case 168:
                            goto L99;
                            case 169:
                            goto L100;
                            case 171:
                            goto L101;
                            case 173:
                            goto L102;
                            case 174:
                            goto L103;
                            case 176:
                            goto L104;
                            case 178:
                            goto L105;
                            case 179:
                            goto L106;
                            case 181:
                            goto L107;
                            case 183:
                            goto L108;
                            case 184:
                            goto L109;
                            case 186:
                            goto L110;
                            case 188:
                            goto L111;
                            case 189:
                            goto L112;
                            case 191:
                            goto L113;
                            case 193:
                            goto L114;
                            case 194:
                            goto L115;
                            case 196:
                            goto L116;
                            case 198:
                            goto L117;
                            case 199:
                            goto L118;
                            case 201:
                            goto L119;
                            case 203:
                            goto L120;
                            case 204:
                            goto L121;
                            case 206:
                            goto L122;
                            case 208:
                            goto L123;
                            case 209:
                            goto L124;
                            case 211:
                            goto L125;
                            case 213:
                            goto L126;
                            case 214:
                            goto L127;
                            case 216:
                            goto L128;
                            case 218:
                            goto L129;
                            case 219:
                            goto L130;
                            case 221:
                            goto L131;
                            case 223:
                            goto L132;
                            case 224:
                            goto L133;
                            case 226:
                            goto L134;
                            case 228:
                            goto L135;
                            case 229:
                            goto L136;
                            case 231:
                            goto L137;
                            case 233:
                            goto L138;
                            case 234:
                            goto L139;
                            case 236:
                            goto L140;
                            case 238:
                            goto L141;
                            case 239:
                            goto L142;
                            default:
                            continue;
                        }
                        // Setup for the first source, reached only from state 1.
                        state = 3;
                        // Exists is tested on the shared closure sequence before anything is
                        // opened. When it is empty, state 6 and the jump to L2 pass over both the
                        // loop and the disposal, since no enumerator was created. Every later
                        // source repeats this test, so with an empty input a single call walks
                        // through all forty-eight tests and returns false.
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; goto L2; }
                        // The enumerator is stored in a field rather than a local, so it is still
                        // positioned where it stopped when the next call jumps back to L0.
                        var2_filter = new MappingMapToExcel_file_3.seq168_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        // Resume point for state 3: each later call advances var2_filter by one
                        // node.
                        L0:
                        state = 3;
                        // When the inner enumerator is spent, state 4 is recorded and control
                        // falls through to disposal and then on into the second source in the same
                        // call. A dry source therefore does not cost the caller an extra call.
                        if (!var2_filter.MoveNext())
                        { state = 4; }
                        else
                        {
                            // Each node from the source becomes the content of one new element.
                            // The element is named by closure.var3_create_qname, and its content
                            // sequence is built from closure.var4_create_attribute_qname,
                            // closure.var5_create_qname and the current node cast to IMFNode.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq169_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
                            // pos counts items produced across all sources and is not reset
                            // between them. Two nodes from the first source and one from the
                            // second leave it at 3.
                            pos++;
                            // State is still 3 here, so the next call's switch comes back through
                            // L0 to advance the same enumerator.
                            return true;
                        }
                        // Resume point for state 4. In forward progress it is reached by falling
                        // through after the loop above ends.
                        L1:
                        state = 6;
                        // The enumerator is disposed before moving on, and the field is cleared so
                        // the finished enumerator is not held while later sources run. State 6 is
                        // set first, so a resume after this point starts the second source rather
                        // than disposing again.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        // Second source, start state 6. Its items come back through state 8 and
                        // L3, a dry source moves to 9 and L4, and after disposal the hand-over
                        // state 11 leads to L5. It opens a seq170_filter over the same shared
                        // sequence, so an empty closure sequence skips it just as it skipped the
                        // first.
                        L2:
                        state = 8;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; goto L5; }
                        var6_filter = new MappingMapToExcel_file_3.seq170_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L3:
                        state = 8;
                        if (!var6_filter.MoveNext())
                        { state = 9; }
                        else
                        {
                            // Same element shape as the first source, but the attribute name comes
                            // from closure.var7_create_attribute_qname and the content from
                            // seq171_seq_. Trace: the first source yields nodes A and B, and this
                            // one yields C. The third call finds var2_filter spent, disposes it,
                            // opens var6_filter and returns the element for C with pos at 3.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq171_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
                            pos++;
                            return true;
                        }
                        L4:
                        state = 11;
                        Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
                        // Third source, start state 11: producing state 13 via L6, dry state 14
                        // via L7, hand-over 16 at L8. It opens seq172_filter and builds elements
                        // with closure.var9_create_attribute_qname and seq173_seq_.
                        L5:
                        state = 13;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 16; goto L8; }
                        var8_filter = new MappingMapToExcel_file_3.seq172_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L6:
                        state = 13;
                        if (!var8_filter.MoveNext())
                        { state = 14; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq173_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
                            pos++;
                            return true;
                        }
                        L7:
                        state = 16;
                        Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
                        // Fourth source, start state 16: producing 18 via L9, dry 19 via L10,
                        // hand-over 21 at L11. It uses seq174_filter,
                        // closure.var11_create_attribute_qname and seq175_seq_.
                        L8:
                        state = 18;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 21; goto L11; }
                        var10_filter = new MappingMapToExcel_file_3.seq174_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L9:
                        state = 18;
                        if (!var10_filter.MoveNext())
                        { state = 19; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq175_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
                            pos++;
                            return true;
                        }
                        L10:
                        state = 21;
                        Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
                        // Fifth source, start state 21: producing 23 via L12, dry 24 via L13,
                        // hand-over 26 at L14. Unlike the four before it, this source does not use
                        // a seq filter object; it selects elements directly, as set up below.
                        L11:
                        state = 23;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 26; goto L14; }
                        // FilterElements receives a qualified name built from fixed local-name and
                        // namespace strings, together with the first item of the shared sequence
                        // cast to IMFNode. Only that first item is used here, whereas the filter
                        // objects of other sources receive the whole sequence. Because of the
                        // Exists test above, First is only reached when the sequence has at least
                        // one item.
                        var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L12:
                        state = 23;
                        if (!var12_filter_elements_qname.MoveNext())
                        { state = 24; }
                        else
                        {
                            // Elements from this source use closure.var13_create_attribute_qname
                            // and seq176_seq_, and the node passed in is each selected element in
                            // turn.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq176_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L13:
                        state = 26;
                        Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
                        // Sixth source, start state 26: producing 28 via L15, dry 29 via L16,
                        // hand-over 31 at L17. It returns to a seq filter object: seq177_filter,
                        // with closure.var15_create_attribute_qname and seq178_seq_.
                        L14:
                        state = 28;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 31; goto L17; }
                        var14_filter = new MappingMapToExcel_file_3.seq177_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L15:
                        state = 28;
                        if (!var14_filter.MoveNext())
                        { state = 29; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq178_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
                            pos++;
                            return true;
                        }
                        L16:
                        state = 31;
                        Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
                        // Seventh source, start state 31: producing 33 via L18, dry 34 via L19,
                        // hand-over 36 at L20. It is another direct selection under the first
                        // shared item, using the same fixed qualified name as the fifth source.
                        // Its elements carry closure.var17_create_attribute_qname and seq179_seq_.
                        L17:
                        state = 33;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 36; goto L20; }
                        // The call has the same arguments as in the fifth source and is evaluated
                        // again here. What differs in the output is only the attribute-name field
                        // and content sequence type used for each element.
                        var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L18:
                        state = 33;
                        if (!var16_filter_elements_qname.MoveNext())
                        { state = 34; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq179_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L19:
                        state = 36;
                        Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname); var16_filter_elements_qname = null;
                        // Eighth source, start state 36: producing 38 via L21, dry 39 via L22,
                        // hand-over 41 at L23. It uses seq180_filter with
                        // closure.var19_create_attribute_qname and seq181_seq_.
                        L20:
                        state = 38;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 41; goto L23; }
                        var18_filter = new MappingMapToExcel_file_3.seq180_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L21:
                        state = 38;
                        if (!var18_filter.MoveNext())
                        { state = 39; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq181_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
                            pos++;
                            return true;
                        }
                        L22:
                        state = 41;
                        // Among the enumerators this method opens, only one is held at a time,
                        // because each is disposed and cleared before the next source is set up.
                        Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
                        // Ninth source, start state 41: producing 43 via L24, dry 44 via L25,
                        // hand-over 46 at L26. It is a direct selection on the first shared item,
                        // as in the fifth and seventh sources, with
                        // closure.var21_create_attribute_qname and seq182_seq_.
                        L23:
                        state = 43;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 46; goto L26; }
                        var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L24:
                        state = 43;
                        if (!var20_filter_elements_qname.MoveNext())
                        { state = 44; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq182_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L25:
                        state = 46;
                        Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname); var20_filter_elements_qname = null;
                        // Tenth source, start state 46: producing 48 via L27, dry 49 via L28,
                        // hand-over 51 at L29. It uses seq183_filter,
                        // closure.var23_create_attribute_qname and seq184_seq_.
                        L26:
                        state = 48;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 51; goto L29; }
                        var22_filter = new MappingMapToExcel_file_3.seq183_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L27:
                        state = 48;
                        if (!var22_filter.MoveNext())
                        { state = 49; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq184_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
                            pos++;
                            return true;
                        }
                        L28:
                        state = 51;
                        Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
                        // Eleventh source, start state 51: producing 53 via L30, dry 54 via L31,
                        // hand-over 56 at L32. It uses seq185_filter with
                        // closure.var25_create_attribute_qname and seq186_seq_.
                        L29:
                        state = 53;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 56; goto L32; }
                        var24_filter = new MappingMapToExcel_file_3.seq185_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L30:
                        state = 53;
                        if (!var24_filter.MoveNext())
                        { state = 54; }
                        else
                        {
                            // If this source yields three nodes, three consecutive calls each
                            // return one element and pos rises by 3. The fourth call finds it
                            // spent, sets 54, disposes, and moves on within that same call.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq186_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
                            pos++;
                            return true;
                        }
                        L31:
                        state = 56;
                        Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
                        // Twelfth source, start state 56: producing 58 via L33, dry 59 via L34,
                        // hand-over 61 at L35. It uses seq187_filter,
                        // closure.var27_create_attribute_qname and seq188_seq_.
                        L32:
                        state = 58;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 61; goto L35; }
                        var26_filter = new MappingMapToExcel_file_3.seq187_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L33:
                        state = 58;
                        if (!var26_filter.MoveNext())
                        { state = 59; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq188_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
                            pos++;
                            return true;
                        }
                        L34:
                        state = 61;
                        Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
                        // Thirteenth source, start state 61: producing 63 via L36, dry 64 via L37,
                        // hand-over 66 at L38. It uses seq189_filter,
                        // closure.var29_create_attribute_qname and seq190_seq_.
                        L35:
                        state = 63;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 66; goto L38; }
                        var28_filter = new MappingMapToExcel_file_3.seq189_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L36:
                        state = 63;
                        if (!var28_filter.MoveNext())
                        { state = 64; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq190_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
                            pos++;
                            return true;
                        }
                        L37:
                        state = 66;
                        Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
                        // Fourteenth source, start state 66: producing 68 via L39, dry 69 via L40,
                        // hand-over 71 at L41. It uses seq191_filter,
                        // closure.var31_create_attribute_qname and seq192_seq_.
                        L38:
                        state = 68;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 71; goto L41; }
                        var30_filter = new MappingMapToExcel_file_3.seq191_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L39:
                        state = 68;
                        if (!var30_filter.MoveNext())
                        { state = 69; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq192_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
                            pos++;
                            return true;
                        }
                        L40:
                        state = 71;
                        Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
                        // Fifteenth source, start state 71: producing 73 via L42, dry 74 via L43,
                        // hand-over 76 at L44. It uses seq193_filter,
                        // closure.var33_create_attribute_qname and seq194_seq_.
                        L41:
                        state = 73;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 76; goto L44; }
                        var32_filter = new MappingMapToExcel_file_3.seq193_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L42:
                        state = 73;
                        if (!var32_filter.MoveNext())
                        { state = 74; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq194_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
                            pos++;
                            return true;
                        }
                        L43:
                        state = 76;
                        Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
                        // Sixteenth source, start state 76: producing 78 via L45, dry 79 via L46,
                        // hand-over 81 at L47. It uses seq195_filter,
                        // closure.var35_create_attribute_qname and seq196_seq_.
                        L44:
                        state = 78;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 81; goto L47; }
                        var34_filter = new MappingMapToExcel_file_3.seq195_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L45:
                        state = 78;
                        if (!var34_filter.MoveNext())
                        { state = 79; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq196_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
                            pos++;
                            return true;
                        }
                        L46:
                        state = 81;
                        Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
                        // Seventeenth source, start state 81: producing 83 via L48, dry 84 via
                        // L49, hand-over 86 at L50. It uses seq197_filter,
                        // closure.var37_create_attribute_qname and seq198_seq_.
                        L47:
                        state = 83;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 86; goto L50; }
                        var36_filter = new MappingMapToExcel_file_3.seq197_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L48:
                        state = 83;
                        if (!var36_filter.MoveNext())
                        { state = 84; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq198_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
                            pos++;
                            return true;
                        }
                        L49:
                        state = 86;
                        Altova.Mapforce.MFEnumerator.Dispose(var36_filter); var36_filter = null;
                        // Eighteenth source, start state 86: producing 88 via L51, dry 89 via L52,
                        // hand-over 91 at L53. It uses seq199_filter,
                        // closure.var39_create_attribute_qname and seq200_seq_.
                        L50:
                        state = 88;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 91; goto L53; }
                        var38_filter = new MappingMapToExcel_file_3.seq199_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L51:
                        state = 88;
                        if (!var38_filter.MoveNext())
                        { state = 89; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq200_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
                            pos++;
                            return true;
                        }
                        L52:
                        state = 91;
                        Altova.Mapforce.MFEnumerator.Dispose(var38_filter); var38_filter = null;
                        // Nineteenth source, start state 91: producing 93 via L54, dry 94 via L55,
                        // hand-over 96 at L56. It uses seq201_filter,
                        // closure.var41_create_attribute_qname and seq202_seq_.
                        L53:
                        state = 93;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 96; goto L56; }
                        var40_filter = new MappingMapToExcel_file_3.seq201_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L54:
                        state = 93;
                        if (!var40_filter.MoveNext())
                        { state = 94; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq202_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
                            pos++;
                            return true;
                        }
                        L55:
                        state = 96;
                        Altova.Mapforce.MFEnumerator.Dispose(var40_filter); var40_filter = null;
                        // Twentieth source, start state 96: producing 98 via L57, dry 99 via L58,
                        // hand-over 101 at L59. It uses seq203_filter,
                        // closure.var43_create_attribute_qname and seq204_seq_.
                        L56:
                        state = 98;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 101; goto L59; }
                        var42_filter = new MappingMapToExcel_file_3.seq203_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L57:
                        state = 98;
                        if (!var42_filter.MoveNext())
                        { state = 99; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq204_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
                            pos++;
                            return true;
                        }
                        L58:
                        state = 101;
                        Altova.Mapforce.MFEnumerator.Dispose(var42_filter); var42_filter = null;
                        // Twenty-first source, start state 101: producing 103 via L60, dry 104 via
                        // L61, hand-over 106 at L62. It uses seq205_filter,
                        // closure.var45_create_attribute_qname and seq206_seq_.
                        L59:
                        state = 103;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 106; goto L62; }
                        var44_filter = new MappingMapToExcel_file_3.seq205_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L60:
                        state = 103;
                        if (!var44_filter.MoveNext())
                        { state = 104; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq206_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
                            pos++;
                            return true;
                        }
                        L61:
                        state = 106;
                        Altova.Mapforce.MFEnumerator.Dispose(var44_filter); var44_filter = null;
                        // Twenty-second source, start state 106: producing 108 via L63, dry 109
                        // via L64, hand-over 111 at L65. It uses seq207_filter,
                        // closure.var47_create_attribute_qname and seq208_seq_.
                        L62:
                        state = 108;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 111; goto L65; }
                        var46_filter = new MappingMapToExcel_file_3.seq207_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L63:
                        state = 108;
                        if (!var46_filter.MoveNext())
                        { state = 109; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq208_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
                            pos++;
                            return true;
                        }
                        L64:
                        state = 111;
                        Altova.Mapforce.MFEnumerator.Dispose(var46_filter); var46_filter = null;
                        // Twenty-third source, start state 111: producing 113 via L66, dry 114 via
                        // L67, hand-over 116 at L68. It uses seq209_filter,
                        // closure.var49_create_attribute_qname and seq210_seq_.
                        L65:
                        state = 113;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 116; goto L68; }
                        var48_filter = new MappingMapToExcel_file_3.seq209_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L66:
                        state = 113;
                        if (!var48_filter.MoveNext())
                        { state = 114; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq210_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
                            pos++;
                            return true;
                        }
                        L67:
                        state = 116;
                        Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
                        // Twenty-fourth source, start state 116: producing 118 via L69, dry 119
                        // via L70, hand-over 121 at L71. It is a direct selection on the first
                        // shared item, and its elements use closure.var51_create_attribute_qname
                        // and seq211_seq_.
                        L68:
                        state = 118;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 121; goto L71; }
                        // The selection is rebuilt from the closure each time this source starts,
                        // so it reflects the shared sequence's first item as it stands at that
                        // moment in the enumeration.
                        var50_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L69:
                        state = 118;
                        if (!var50_filter_elements_qname.MoveNext())
                        { state = 119; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq211_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var50_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L70:
                        state = 121;
                        Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname); var50_filter_elements_qname = null;
                        // Twenty-fifth source, start state 121: producing 123 via L72, dry 124 via
                        // L73, hand-over 126 at L74. It is a second direct selection in a row,
                        // with closure.var53_create_attribute_qname and seq212_seq_.
                        L71:
                        state = 123;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 126; goto L74; }
                        // Same fixed name and same first item as the source before. Its enumerator
                        // goes into its own field, var52_filter_elements_qname, which is opened
                        // only after var50_filter_elements_qname has been disposed and cleared.
                        var52_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L72:
                        state = 123;
                        if (!var52_filter_elements_qname.MoveNext())
                        { state = 124; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq212_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var52_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L73:
                        state = 126;
                        Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname); var52_filter_elements_qname = null;
                        // Twenty-sixth source, start state 126: producing 128 via L75, dry 129 via
                        // L76, hand-over 131 at L77. It uses seq213_filter,
                        // closure.var55_create_attribute_qname and seq214_seq_.
                        L74:
                        state = 128;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 131; goto L77; }
                        var54_filter = new MappingMapToExcel_file_3.seq213_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L75:
                        state = 128;
                        if (!var54_filter.MoveNext())
                        { state = 129; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq214_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var54_filter.Current));
                            pos++;
                            return true;
                        }
                        L76:
                        state = 131;
                        Altova.Mapforce.MFEnumerator.Dispose(var54_filter); var54_filter = null;
                        // Twenty-seventh source, start state 131: producing 133 via L78, dry 134
                        // via L79, hand-over 136 at L80. It uses seq215_filter,
                        // closure.var57_create_attribute_qname and seq216_seq_.
                        L77:
                        state = 133;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 136; goto L80; }
                        var56_filter = new MappingMapToExcel_file_3.seq215_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L78:
                        state = 133;
                        if (!var56_filter.MoveNext())
                        { state = 134; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq216_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var56_filter.Current));
                            pos++;
                            return true;
                        }
                        L79:
                        state = 136;
                        Altova.Mapforce.MFEnumerator.Dispose(var56_filter); var56_filter = null;
                        // Twenty-eighth source, start state 136: producing 138 via L81, dry 139
                        // via L82, hand-over 141 at L83. It is a direct selection with
                        // closure.var59_create_attribute_qname and seq217_seq_, the first of three
                        // such sources in a row.
                        L80:
                        state = 138;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 141; goto L83; }
                        var58_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L81:
                        state = 138;
                        if (!var58_filter_elements_qname.MoveNext())
                        { state = 139; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq217_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var58_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L82:
                        state = 141;
                        Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname); var58_filter_elements_qname = null;
                        // Twenty-ninth source, start state 141: producing 143 via L84, dry 144 via
                        // L85, hand-over 146 at L86. It is a direct selection with
                        // closure.var61_create_attribute_qname and seq218_seq_.
                        L83:
                        state = 143;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 146; goto L86; }
                        var60_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L84:
                        state = 143;
                        if (!var60_filter_elements_qname.MoveNext())
                        { state = 144; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq218_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var60_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L85:
                        state = 146;
                        Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname); var60_filter_elements_qname = null;
                        // Thirtieth source, start state 146: producing 148 via L87, dry 149 via
                        // L88, hand-over 151 at L89. It is a direct selection with
                        // closure.var63_create_attribute_qname and seq219_seq_.
                        L86:
                        state = 148;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 151; goto L89; }
                        var62_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L87:
                        state = 148;
                        // If the first shared item has no matching elements, this MoveNext is
                        // false at once. State goes 149 then 151, and the call continues into the
                        // next source without returning anything from this one.
                        if (!var62_filter_elements_qname.MoveNext())
                        { state = 149; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq219_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var62_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L88:
                        state = 151;
                        Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname); var62_filter_elements_qname = null;
                        // Thirty-first source, start state 151: producing 153 via L90, dry 154 via
                        // L91, hand-over 156 at L92. It uses seq220_filter,
                        // closure.var65_create_attribute_qname and seq222_seq_.
                        L89:
                        state = 153;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 156; goto L92; }
                        var64_filter = new MappingMapToExcel_file_3.seq220_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L90:
                        state = 153;
                        if (!var64_filter.MoveNext())
                        { state = 154; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq222_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var64_filter.Current));
                            pos++;
                            return true;
                        }
                        L91:
                        state = 156;
                        Altova.Mapforce.MFEnumerator.Dispose(var64_filter); var64_filter = null;
                        // Thirty-second source, start state 156: producing 158 via L93, dry 159
                        // via L94, hand-over 161 at L95. It uses seq223_filter,
                        // closure.var67_create_attribute_qname and seq225_seq_.
                        L92:
                        state = 158;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 161; goto L95; }
                        var66_filter = new MappingMapToExcel_file_3.seq223_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L93:
                        state = 158;
                        if (!var66_filter.MoveNext())
                        { state = 159; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq225_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var66_filter.Current));
                            pos++;
                            return true;
                        }
                        L94:
                        state = 161;
                        Altova.Mapforce.MFEnumerator.Dispose(var66_filter); var66_filter = null;
                        // Thirty-third source, start state 161: producing 163 via L96, dry 164 via
                        // L97, hand-over 166 at L98. It uses seq226_filter,
                        // closure.var69_create_attribute_qname and seq228_seq_.
                        L95:
                        state = 163;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 166; goto L98; }
                        var68_filter = new MappingMapToExcel_file_3.seq226_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L96:
                        state = 163;
                        if (!var68_filter.MoveNext())
                        { state = 164; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq228_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var68_filter.Current));
                            pos++;
                            return true;
                        }
                        L97:
                        state = 166;
                        Altova.Mapforce.MFEnumerator.Dispose(var68_filter); var68_filter = null;
                        // Thirty-fourth source, start state 166: producing 168 via L99, dry 169
                        // via L100, hand-over 171 at L101. It is a direct selection with
                        // closure.var71_create_attribute_qname and seq229_seq_, and opens a run of
                        // five direct selections.
                        L98:
                        state = 168;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 171; goto L101; }
                        var70_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L99:
                        state = 168;
                        if (!var70_filter_elements_qname.MoveNext())
                        { state = 169; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq229_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var70_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L100:
                        state = 171;
                        Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname); var70_filter_elements_qname = null;
                        // Thirty-fifth source, start state 171: producing 173 via L102, dry 174
                        // via L103, hand-over 176 at L104. It is a direct selection with
                        // closure.var73_create_attribute_qname and seq230_seq_.
                        L101:
                        state = 173;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 176; goto L104; }
                        var72_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L102:
                        state = 173;
                        if (!var72_filter_elements_qname.MoveNext())
                        { state = 174; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq230_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var72_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L103:
                        state = 176;
                        Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname); var72_filter_elements_qname = null;
                        // Thirty-sixth source, start state 176: producing 178 via L105, dry 179
                        // via L106, hand-over 181 at L107. It is a direct selection with
                        // closure.var75_create_attribute_qname and seq231_seq_.
                        L104:
                        state = 178;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 181; goto L107; }
                        var74_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L105:
                        state = 178;
                        if (!var74_filter_elements_qname.MoveNext())
                        { state = 179; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq231_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var74_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L106:
                        state = 181;
                        Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname); var74_filter_elements_qname = null;
                        // Thirty-seventh source, start state 181: producing 183 via L108, dry 184
                        // via L109, hand-over 186 at L110. It is a direct selection with
                        // closure.var77_create_attribute_qname and seq232_seq_.
                        L107:
                        state = 183;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 186; goto L110; }
                        var76_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L108:
                        state = 183;
                        if (!var76_filter_elements_qname.MoveNext())
                        { state = 184; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq232_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var76_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L109:
                        state = 186;
                        Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname); var76_filter_elements_qname = null;
                        // Thirty-eighth source, start state 186: producing 188 via L111, dry 189
                        // via L112, hand-over 191 at L113. It is the last of this run of direct
                        // selections, with closure.var79_create_attribute_qname and seq233_seq_.
                        L110:
                        state = 188;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 191; goto L113; }
                        var78_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L111:
                        state = 188;
                        if (!var78_filter_elements_qname.MoveNext())
                        { state = 189; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq233_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var78_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L112:
                        state = 191;
                        Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname); var78_filter_elements_qname = null;
                        // Thirty-ninth source, start state 191: producing 193 via L114, dry 194
                        // via L115, hand-over 196 at L116. It uses seq234_filter,
                        // closure.var81_create_attribute_qname and seq235_seq_.
                        L113:
                        state = 193;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 196; goto L116; }
                        var80_filter = new MappingMapToExcel_file_3.seq234_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L114:
                        state = 193;
                        if (!var80_filter.MoveNext())
                        { state = 194; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq235_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var80_filter.Current));
                            pos++;
                            return true;
                        }
                        L115:
                        state = 196;
                        Altova.Mapforce.MFEnumerator.Dispose(var80_filter); var80_filter = null;
                        // Fortieth source, start state 196: producing 198 via L117, dry 199 via
                        // L118, hand-over 201 at L119. It uses seq236_filter,
                        // closure.var83_create_attribute_qname and seq237_seq_.
                        L116:
                        state = 198;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 201; goto L119; }
                        var82_filter = new MappingMapToExcel_file_3.seq236_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L117:
                        state = 198;
                        if (!var82_filter.MoveNext())
                        { state = 199; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq237_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var82_filter.Current));
                            pos++;
                            return true;
                        }
                        L118:
                        state = 201;
                        Altova.Mapforce.MFEnumerator.Dispose(var82_filter); var82_filter = null;
                        // Forty-first source, start state 201: producing 203 via L120, dry 204 via
                        // L121, hand-over 206 at L122. It uses seq238_filter,
                        // closure.var85_create_attribute_qname and seq239_seq_.
                        L119:
                        state = 203;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 206; goto L122; }
                        var84_filter = new MappingMapToExcel_file_3.seq238_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L120:
                        state = 203;
                        if (!var84_filter.MoveNext())
                        { state = 204; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq239_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var84_filter.Current));
                            pos++;
                            return true;
                        }
                        L121:
                        state = 206;
                        Altova.Mapforce.MFEnumerator.Dispose(var84_filter); var84_filter = null;
                        // Forty-second source, start state 206: producing 208 via L123, dry 209
                        // via L124, hand-over 211 at L125. It uses seq240_filter,
                        // closure.var87_create_attribute_qname and seq241_seq_.
                        L122:
                        state = 208;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 211; goto L125; }
                        var86_filter = new MappingMapToExcel_file_3.seq240_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L123:
                        state = 208;
                        if (!var86_filter.MoveNext())
                        { state = 209; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq241_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var86_filter.Current));
                            pos++;
                            return true;
                        }
                        L124:
                        state = 211;
                        Altova.Mapforce.MFEnumerator.Dispose(var86_filter); var86_filter = null;
                        // Forty-third source, start state 211: producing 213 via L126, dry 214 via
                        // L127, hand-over 216 at L128. It uses seq242_filter,
                        // closure.var89_create_attribute_qname and seq243_seq_.
                        L125:
                        state = 213;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 216; goto L128; }
                        var88_filter = new MappingMapToExcel_file_3.seq242_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L126:
                        state = 213;
                        if (!var88_filter.MoveNext())
                        { state = 214; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq243_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var88_filter.Current));
                            pos++;
                            return true;
                        }
                        L127:
                        state = 216;
                        Altova.Mapforce.MFEnumerator.Dispose(var88_filter); var88_filter = null;
                        // Forty-fourth source, start state 216: producing 218 via L129, dry 219
                        // via L130, hand-over 221 at L131. It is the last direct selection on the
                        // first shared item, with closure.var91_create_attribute_qname and
                        // seq244_seq_.
                        L128:
                        state = 218;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 221; goto L131; }
                        var90_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L129:
                        state = 218;
                        if (!var90_filter_elements_qname.MoveNext())
                        { state = 219; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq244_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var90_filter_elements_qname.Current));
                            pos++;
                            return true;
                        }
                        L130:
                        state = 221;
                        Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname); var90_filter_elements_qname = null;
                        // Forty-fifth source, start state 221: producing 223 via L132, dry 224 via
                        // L133, hand-over 226 at L134. It uses seq245_filter,
                        // closure.var93_create_attribute_qname and seq247_seq_.
                        L131:
                        state = 223;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 226; goto L134; }
                        var92_filter = new MappingMapToExcel_file_3.seq245_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L132:
                        state = 223;
                        if (!var92_filter.MoveNext())
                        { state = 224; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq247_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var92_filter.Current));
                            pos++;
                            return true;
                        }
                        L133:
                        state = 226;
                        Altova.Mapforce.MFEnumerator.Dispose(var92_filter); var92_filter = null;
                        // Forty-sixth source, start state 226: producing 228 via L135, dry 229 via
                        // L136, hand-over 231 at L137. It uses seq248_filter,
                        // closure.var95_create_attribute_qname and seq250_seq_.
                        L134:
                        state = 228;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 231; goto L137; }
                        var94_filter = new MappingMapToExcel_file_3.seq248_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L135:
                        state = 228;
                        if (!var94_filter.MoveNext())
                        { state = 229; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq250_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var94_filter.Current));
                            pos++;
                            return true;
                        }
                        L136:
                        state = 231;
                        Altova.Mapforce.MFEnumerator.Dispose(var94_filter); var94_filter = null;
                        // Forty-seventh source, start state 231: producing 233 via L138, dry 234
                        // via L139, hand-over 236 at L140. It uses seq251_filter,
                        // closure.var97_create_attribute_qname and seq252_seq_.
                        L137:
                        state = 233;
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 236; goto L140; }
                        var96_filter = new MappingMapToExcel_file_3.seq251_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L138:
                        state = 233;
                        if (!var96_filter.MoveNext())
                        { state = 234; }
                        else
                        {
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq252_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var96_filter.Current));
                            pos++;
                            return true;
                        }
                        L139:
                        state = 236;
                        Altova.Mapforce.MFEnumerator.Dispose(var96_filter); var96_filter = null;
                        // Forty-eighth and final source, start state 236: producing 238 via L141,
                        // dry 239 via L142. Instead of a hand-over state it ends the enumeration.
                        // It uses seq253_filter, closure.var99_create_attribute_qname and
                        // seq254_seq_.
                        L140:
                        state = 238;
                        // As the last source, an empty shared sequence here ends the whole
                        // enumeration directly with state 0 and false, since there is no later
                        // start label to jump to.
                        if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
                        var98_filter = new MappingMapToExcel_file_3.seq253_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L141:
                        state = 238;
                        if (!var98_filter.MoveNext())
                        { state = 239; }
                        else
                        {
                            // pos after this return equals the total number of elements produced
                            // by all forty-eight sources so far. The elements returned by this
                            // last source are the final ones in the output sequence.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq254_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var98_filter.Current));
                            pos++;
                            return true;
                        }
                        // The final hand-over sets state 0 instead of a next start state. It is
                        // set before disposal, so the loop guard and the trailing return answer
                        // false on every later call.
                        L142:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var98_filter); var98_filter = null;
                        // False is returned in the same call that finds the last source spent, so
                        // the caller sees the end without needing an extra call.
                        return false;
                    }
                    // Reached when MoveNext is called with state already 0, after the enumeration
                    // has finished, and keeps answering false no matter how many more times it is
                    // called.
                    return false;
                }
            }
        }
    }
}
