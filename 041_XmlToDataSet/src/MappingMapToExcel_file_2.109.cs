/*
 * Produces, lazily and in a fixed order, a run of elements that all share one element QName and
 * one common attribute node, each paired with its own second attribute node read from the outer
 * closure. The outer enumerator's MoveNext is a state machine in which states 1 through 92 each
 * build one element, passing CreateElement a freshly made child sequence object; for state k that
 * object is seq(1167+k)_seq_ and the second attribute is var(k+2), so state 1 uses seq1168_seq_
 * with var3 and state 92 uses seq1259_seq_ with var94. Each child sequence class stores the two
 * attribute nodes it is given and hands out a new enumerator of its own on every GetEnumerator
 * call. The enumerator shown for seq1168_seq_ yields the first node, then the second node, then a
 * fixed string, three items in all, and stops. The enumerators read the references held by their
 * closures but never assign them.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using System.Xml.XPath;
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_2: Altova.TraceProvider
    {
        private partial class seq1167_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Advances one element per call: the switch picks the action for the current
                /// state, records the next state, builds the element into current, bumps pos and
                /// returns true; once state is 0 the loop is skipped and the call returns false,
                /// and so does every later call while state stays 0.
                /// </summary>
                public bool MoveNext() {
    // The cases only ever store 2 through 92 or 0 into state, which keeps this loop finite: each
    // value either matches a case that returns at once or ends the loop, so the body runs at most
    // once per call.
    while(state != 0) {
        // The state number is the 1-based index of the element about to be produced, and each case
        // hands state forward by exactly one, so elements come out strictly in ascending order.
        switch(state) {
            // State 1 is the first element; its child sequence is seq1168_seq_ built from the
            // shared var2 and var3, which that class yields as var2, var3 and then its fixed
            // string.
            case 1:
                // state is advanced before the element is built, so if building throws, the next
                // MoveNext goes on to state 2 and the failed element is not retried.
                state = 2;
                // var1_create_qname is passed in every case, so all elements share one name; a new
                // child sequence object is made on each call rather than stored, so nothing from
                // an earlier element is reused.
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1168_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                // pos counts elements handed out; starting from zero, Position reads 1 after this
                // case and 92 after the final one.
                pos++;
                // Returning true tells the caller that Current now holds the element just built.
                return true;
            // Case k pairs seq(1167+k)_seq_ with var(k+2): here k = 2 gives 1167 + 2 = 1169 and 2
            // + 2 = 4, so seq1169_seq_ and var4.
            case 2:
                state = 3;
                // The first constructor argument is var2_create_attribute_qname in every case;
                // only the second argument and the child class differ, which makes var3 through
                // var94 the per-element values.
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1169_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                pos++;
                return true;
            case 3:
                state = 4;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1170_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                pos++;
                return true;
            case 4:
                state = 5;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1171_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                pos++;
                return true;
            case 5:
                state = 6;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1172_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
                pos++;
                return true;
            case 6:
                state = 7;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1173_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
                pos++;
                return true;
            case 7:
                state = 8;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1174_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
                pos++;
                return true;
            case 8:
                state = 9;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1175_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
                pos++;
                return true;
            case 9:
                state = 10;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1176_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
                pos++;
                return true;
            case 10:
                state = 11;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1177_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
                pos++;
                return true;
            case 11:
                state = 12;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1178_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
                pos++;
                return true;
            case 12:
                state = 13;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1179_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
                pos++;
                return true;
            case 13:
                state = 14;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1180_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
                pos++;
                return true;
            case 14:
                state = 15;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1181_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
                pos++;
                return true;
            case 15:
                state = 16;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1182_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
                pos++;
                return true;
            case 16:
                state = 17;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1183_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
                pos++;
                return true;
            case 17:
                state = 18;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1184_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
                pos++;
                return true;
            case 18:
                state = 19;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1185_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
                pos++;
                return true;
            case 19:
                state = 20;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1186_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
                pos++;
                return true;
            // Worked check of the numbering at k = 20: 1167 + 20 = 1187 and 20 + 2 = 22, matching
            // seq1187_seq_ and var22 used in this case.
            case 20:
                state = 21;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1187_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
                pos++;
                return true;
            case 21:
                state = 22;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1188_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
                pos++;
                return true;
            case 22:
                state = 23;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1189_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
                pos++;
                return true;
            case 23:
                state = 24;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1190_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
                pos++;
                return true;
            case 24:
                state = 25;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1191_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
                pos++;
                return true;
            case 25:
                state = 26;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1192_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
                pos++;
                return true;
            case 26:
                state = 27;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1193_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
                pos++;
                return true;
            case 27:
                state = 28;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1194_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
                pos++;
                return true;
            case 28:
                state = 29;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1195_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
                pos++;
                return true;
            case 29:
                state = 30;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1196_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
                pos++;
                return true;
            case 30:
                state = 31;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1197_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
                pos++;
                return true;
            case 31:
                state = 32;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1198_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
                pos++;
                return true;
            case 32:
                state = 33;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1199_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
                pos++;
                return true;
            case 33:
                state = 34;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1200_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
                pos++;
                return true;
            case 34:
                state = 35;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1201_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
                pos++;
                return true;
            case 35:
                state = 36;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1202_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
                pos++;
                return true;
            case 36:
                state = 37;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1203_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
                pos++;
                return true;
            case 37:
                state = 38;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1204_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
                pos++;
                return true;
            case 38:
                state = 39;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1205_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
                pos++;
                return true;
            case 39:
                state = 40;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1206_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
                pos++;
                return true;
            case 40:
                state = 41;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1207_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
                pos++;
                return true;
            case 41:
                state = 42;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1208_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
                pos++;
                return true;
            case 42:
                state = 43;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1209_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
                pos++;
                return true;
            case 43:
                state = 44;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1210_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
                pos++;
                return true;
            case 44:
                state = 45;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1211_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
                pos++;
                return true;
            case 45:
                state = 46;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1212_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
                pos++;
                return true;
            case 46:
                state = 47;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1213_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
                pos++;
                return true;
            case 47:
                state = 48;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1214_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
                pos++;
                return true;
            case 48:
                state = 49;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1215_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
                pos++;
                return true;
            case 49:
                state = 50;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1216_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
                pos++;
                return true;
            // At k = 50 the pattern gives seq1217_seq_ and var52; when editing a single case both
            // numbers have to stay in step, or that element is given another element's attribute
            // or child structure.
            case 50:
                state = 51;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1217_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
                pos++;
                return true;
            case 51:
                state = 52;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1218_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
                pos++;
                return true;
            case 52:
                state = 53;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1219_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
                pos++;
                return true;
            case 53:
                state = 54;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1220_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
                pos++;
                return true;
            case 54:
                state = 55;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1221_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
                pos++;
                return true;
            case 55:
                state = 56;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1222_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
                pos++;
                return true;
            case 56:
                state = 57;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1223_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
                pos++;
                return true;
            case 57:
                state = 58;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1224_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname));
                pos++;
                return true;
            case 58:
                state = 59;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1225_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname));
                pos++;
                return true;
            case 59:
                state = 60;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1226_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname));
                pos++;
                return true;
            case 60:
                state = 61;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1227_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname));
                pos++;
                return true;
            case 61:
                state = 62;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1228_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname));
                pos++;
                return true;
            case 62:
                state = 63;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1229_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname));
                pos++;
                return true;
            case 63:
                state = 64;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1230_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname));
                pos++;
                return true;
            case 64:
                state = 65;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1231_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname));
                pos++;
                return true;
            case 65:
                state = 66;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1232_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname));
                pos++;
                return true;
            case 66:
                state = 67;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1233_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname));
                pos++;
                return true;
            case 67:
                state = 68;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1234_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname));
                pos++;
                return true;
            case 68:
                state = 69;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1235_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname));
                pos++;
                return true;
            case 69:
                state = 70;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1236_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname));
                pos++;
                return true;
            case 70:
                state = 71;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1237_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname));
                pos++;
                return true;
            case 71:
                state = 72;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1238_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname));
                pos++;
                return true;
            // State numbers and class numbers both climb by one per case, so the gap of 1167
            // between them holds throughout: case 72 uses seq1239_seq_ and var74.
            case 72:
                state = 73;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1239_seq_(closure.var2_create_attribute_qname, closure.var74_create_attribute_qname));
                pos++;
                return true;
            case 73:
                state = 74;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1240_seq_(closure.var2_create_attribute_qname, closure.var75_create_attribute_qname));
                pos++;
                return true;
            case 74:
                state = 75;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1241_seq_(closure.var2_create_attribute_qname, closure.var76_create_attribute_qname));
                pos++;
                return true;
            case 75:
                state = 76;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1242_seq_(closure.var2_create_attribute_qname, closure.var77_create_attribute_qname));
                pos++;
                return true;
            case 76:
                state = 77;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1243_seq_(closure.var2_create_attribute_qname, closure.var78_create_attribute_qname));
                pos++;
                return true;
            case 77:
                state = 78;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1244_seq_(closure.var2_create_attribute_qname, closure.var79_create_attribute_qname));
                pos++;
                return true;
            case 78:
                state = 79;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1245_seq_(closure.var2_create_attribute_qname, closure.var80_create_attribute_qname));
                pos++;
                return true;
            case 79:
                state = 80;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1246_seq_(closure.var2_create_attribute_qname, closure.var81_create_attribute_qname));
                pos++;
                return true;
            case 80:
                state = 81;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1247_seq_(closure.var2_create_attribute_qname, closure.var82_create_attribute_qname));
                pos++;
                return true;
            case 81:
                state = 82;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1248_seq_(closure.var2_create_attribute_qname, closure.var83_create_attribute_qname));
                pos++;
                return true;
            case 82:
                state = 83;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1249_seq_(closure.var2_create_attribute_qname, closure.var84_create_attribute_qname));
                pos++;
                return true;
            case 83:
                state = 84;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1250_seq_(closure.var2_create_attribute_qname, closure.var85_create_attribute_qname));
                pos++;
                return true;
            case 84:
                state = 85;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1251_seq_(closure.var2_create_attribute_qname, closure.var86_create_attribute_qname));
                pos++;
                return true;
            case 85:
                state = 86;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1252_seq_(closure.var2_create_attribute_qname, closure.var87_create_attribute_qname));
                pos++;
                return true;
            case 86:
                state = 87;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1253_seq_(closure.var2_create_attribute_qname, closure.var88_create_attribute_qname));
                pos++;
                return true;
            case 87:
                state = 88;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1254_seq_(closure.var2_create_attribute_qname, closure.var89_create_attribute_qname));
                pos++;
                return true;
            case 88:
                state = 89;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1255_seq_(closure.var2_create_attribute_qname, closure.var90_create_attribute_qname));
                pos++;
                return true;
            case 89:
                state = 90;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1256_seq_(closure.var2_create_attribute_qname, closure.var91_create_attribute_qname));
                pos++;
                return true;
            case 90:
                state = 91;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1257_seq_(closure.var2_create_attribute_qname, closure.var92_create_attribute_qname));
                pos++;
                return true;
            // The second-to-last case still hands state forward to 92, so one more element remains
            // after this one.
            case 91:
                state = 92;
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1258_seq_(closure.var2_create_attribute_qname, closure.var93_create_attribute_qname));
                pos++;
                return true;
            // Case 92 is the last: it produces the 92nd element, from seq1259_seq_ and var94.
            case 92:
                // Setting state to 0 here, rather than to 93, is what ends the sequence: the next
                // call finds the loop condition false and returns false without building anything.
                state = 0;
                // Even on the last step the element is built and true is returned; the end is only
                // reported on the following call.
                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new MappingMapToExcel_file_2.seq1259_seq_(closure.var2_create_attribute_qname, closure.var94_create_attribute_qname));
                pos++;
                return true;
                }
    }
    // Reached only when state is 0 at entry; current is not touched, so it keeps the last element
    // built.
    return false;
}

                
                /// <summary>
                /// Nothing here needs releasing; the enumerator only references its closure and the
                /// last element.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Holds the two attribute nodes for the first element of the outer sequence and enumerates
        /// them followed by a fixed string; it keeps no enumeration state itself, so one instance
        /// can be enumerated many times.
        /// </summary>
        private class seq1168_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First attribute node; the outer enumerator passes its closure field
            /// var2_create_attribute_qname here, the same field it passes to every child sequence
            /// class.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second attribute node, the one that differs per element; for this class the outer
            /// enumerator supplies var3 of its closure.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores both nodes as given with no null check, so a null node comes back as a null
            /// item, with MoveNext still returning true.
            /// </summary>
            public seq1168_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call makes a new enumerator over this instance, so separate foreach loops over
            /// the same object run independently and each begins at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1168_seq_.Enumerator(this);
            }
            /// <summary>
            /// Three-step state machine over the closure: states 1, 2 and 3 yield var1, var2 and
            /// the string in that order, and state 0 means finished.
            /// </summary>
            private  class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Keeps a reference to the owning sequence, so MoveNext reads the nodes from it at
                /// each step rather than holding its own copies.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_2.seq1168_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Clears pos, so Position reads 0 afterwards.
                /// </summary>
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Number of items yielded so far: 0 before the first MoveNext, then 1, 2 and 3
                /// after each successful call.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }
                /// <summary>
                /// Returns the last item set by MoveNext; before the first call it is null, the
                /// field's default, and after MoveNext returns false at the end it still holds the
                /// string.
                /// </summary>
                public object Current
                {
                    get { return current; }
                }
                
                /// <summary>
                /// current holds the last item, pos the count of items yielded and closure the
                /// sequence whose nodes are read; only the constructor sets closure.
                /// </summary>
                private object current; private int pos; private MappingMapToExcel_file_2.seq1168_seq_ closure; 
                /// <summary>
                /// Starting at 1 means the first MoveNext yields var1 at once; 0 is kept for the
                /// finished state.
                /// </summary>
                private int state = 1;
                
                /// <summary>
                /// Yields one item per call and returns false once all three have been handed out;
                /// as in the outer enumerator, state is moved on before current is set.
                /// </summary>
                public bool MoveNext() {
// Every case returns, so the loop only decides between producing the next item and reporting the
// end.
while(state != 0) 
{
    switch(state) 
    {
        case 1:
            state = 2;
            // The first item is the node given as the constructor's first argument, the attribute
            // shared by all elements.
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;
        case 2:
            // State 2 moves to 3, not 0, because one more item, the string, follows the two nodes.
            state = 3;
            current = closure.var2_create_attribute_qname;
            pos++;
            return true;
        case 3:
            // state 0 after the third item makes the next call skip the loop and return false.
            state = 0;
            // The string is a literal fixed in this class, the same whichever nodes were passed to
            // the constructor, so Current yields objects of two kinds: two nodes and then a
            // string.
            current = "DT8";
            pos++;
            return true;
    }
}
// After a full run pos stays at 3 and current keeps the string.
return false;
}
                
                /// <summary>
                /// Empty, as the enumerator holds only managed references.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        private partial class seq1169_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// As in seq1168_seq_, the outer code fills this with the shared
            /// var2_create_attribute_qname.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Per-element node; state 2 of the outer enumerator passes var4 here.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Same shape as the seq1168_seq_ constructor; only the node supplied by the outer case
            /// differs.
            /// </summary>
            public seq1169_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A fresh enumerator per call keeps iterations over one instance independent of each
            /// other.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1169_seq_.Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Links the enumerator to this instance so that it reads the two nodes from it.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_2.seq1169_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                public int Position
                {
                    get { return pos; }
                }
                public object Current
                {
                    get { return current; }
                }
                
                /// <summary>
                /// Same per-enumerator fields as the seq1168_seq_ enumerator: last item, count
                /// yielded and owning sequence.
                /// </summary>
                private object current; private int pos; private MappingMapToExcel_file_2.seq1169_seq_ closure; 
                /// <summary>
                /// Begins at state 1, so the first MoveNext on this enumerator handles its first
                /// step, with 0 again marking the end.
                /// </summary>
                private int state = 1;
            }
        }
    }
}
