/*
 * Builds one XML element named Workbook in the namespace "Ver3.1" and hands it out as the single
 * item of an enumerator. The main enumerator's MoveNext first creates qualified names, many "n"
 * attributes that carry boxed numeric text, and one "t" attribute with the value "s". It then uses
 * them to build Cell, Row and RowMarker elements and finally the Workbook, whose content comes
 * from a join that also receives the ITR elements filtered from the input instance. The seq1_seq_
 * to seq4_seq_ classes are lazy content sequences. Each stores two attribute nodes and, through a
 * three-step state machine, yields the first attribute, the second attribute and then a fixed
 * text. The main enumerator keeps everything it builds in its own fields and reads the input
 * through its closure, so Current holds nothing until MoveNext has run once.
 */
using System;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        private partial class main : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Yields one item. On the first call, with state at 2, it builds the names,
                /// attributes and elements for the Workbook, stores the Workbook in current and
                /// returns true. Any later call finds state 0 and returns false. The whole tree is
                /// assembled in this one call, so all of the building cost falls on the first
                /// MoveNext. The seqN objects are only constructed here; this method does not step
                /// through them itself but passes them to CreateElement.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 means finished, so the loop is skipped on any call made after the
                    // Workbook has been yielded.
                    while (state != 0) {
                        // Takes a copy of state so the test below uses the value on entry, before
                        // the branch overwrites state.
                        int currentState = state;
                        // State 2 is the build step. The branch sets state to 0 before doing the
                        // work, so the next MoveNext returns false even though this call returns
                        // true.
                        if (currentState == 2) {
                            state = 0;
                            // All qualified names use the namespace "Ver3.1". var2 ("t") and var4
                            // ("n") become attribute names. var5 and var7 name the Cell and Row
                            // elements built below. var3 and var6 go only into the Workbook's join
                            // sequence. Building each name once lets every attribute and element
                            // below reuse the same name object.
                            var2_create_qname = Altova.Functions.Core.CreateQName("t", "Ver3.1");
                            var3_create_qname = Altova.Functions.Core.CreateQName("Worksheet", "Ver3.1");
                            var4_create_qname = Altova.Functions.Core.CreateQName("n", "Ver3.1");
                            var5_create_qname = Altova.Functions.Core.CreateQName("Cell", "Ver3.1");
                            var6_create_qname = Altova.Functions.Core.CreateQName("Name", "Ver3.1");
                            var7_create_qname = Altova.Functions.Core.CreateQName("Row", "Ver3.1");
                            // The boxed text "1" is cached once because it is used twice: as the
                            // value of the n attribute var20 and as the value of the s attribute
                            // on the RowMarker element.
                            var8_box = new Altova.Functions.Core.SequenceCache(Altova.Functions.Core.Box("1"));
                            // Each attribute in this run is named n (var4) and carries one boxed
                            // numeric string. For example, var27 has the value "6", and var20
                            // reuses var8_box for "1". The values are not in numeric order, and
                            // several attributes are used by more than one Cell below, so an
                            // attribute's var number says nothing about its value.
                            var9_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("69"));
                            var10_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("9"));
                            var11_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("25"));
                            var12_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("7"));
                            var13_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("23"));
                            var14_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("5"));
                            var15_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("21"));
                            var16_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("94"));
                            var17_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("8"));
                            var18_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("24"));
                            var19_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("4"));
                            var20_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, var8_box);
                            var21_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("20"));
                            var22_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("10"));
                            // Picks the child elements named ITR, in the namespace written on this
                            // line, out of the input instance held in the closure. The result is
                            // cached and passed to the Workbook's join; this is the only point in
                            // this method where input data enters the output. If the input has no
                            // such elements, the sequence is empty but the Workbook element is
                            // still created.
                            var23_filter_elements_qname = new Altova.Functions.Core.SequenceCache(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR", "http://incometaxindiaefiling.gov.in/main"), closure.var1_instance_CorpITRMain12));
                            var24_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("2"));
                            var25_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("3"));
                            // The t attribute with the value "s" is paired with an n attribute in
                            // every Cell built below. It is also passed to the Row's sequence and
                            // to the Workbook join.
                            var26_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var2_create_qname, Altova.Functions.Core.Box("s"));
                            var27_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("6"));
                            var28_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("22"));
                            var29_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("64"));
                            var30_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("11"));
                            var31_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("12"));
                            var32_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("13"));
                            var33_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("14"));
                            var34_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("15"));
                            var35_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("16"));
                            var36_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("17"));
                            var37_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("18"));
                            var38_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("19"));
                            var39_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("33"));
                            var40_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("53"));
                            var41_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("29"));
                            var42_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("38"));
                            var43_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("41"));
                            var44_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("95"));
                            var45_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("39"));
                            var46_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("40"));
                            var47_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("43"));
                            var48_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("44"));
                            var49_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("45"));
                            var50_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("46"));
                            var51_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("49"));
                            var52_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("42"));
                            var53_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("26"));
                            var54_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("47"));
                            var55_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("27"));
                            var56_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("48"));
                            var57_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("28"));
                            var58_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("50"));
                            var59_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("30"));
                            var60_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("51"));
                            var61_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("31"));
                            var62_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("52"));
                            var63_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("32"));
                            var64_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("54"));
                            var65_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("34"));
                            var66_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("55"));
                            var67_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("35"));
                            var68_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("56"));
                            var69_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("36"));
                            var70_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("37"));
                            var71_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("93"));
                            var72_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("57"));
                            var73_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("58"));
                            var74_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("59"));
                            var75_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("60"));
                            var76_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("61"));
                            var77_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("62"));
                            var78_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("63"));
                            var79_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("65"));
                            var80_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("66"));
                            var81_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("67"));
                            var82_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("68"));
                            var83_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("70"));
                            var84_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("71"));
                            var85_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("72"));
                            var86_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("73"));
                            var87_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("74"));
                            var88_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("75"));
                            var89_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("76"));
                            var90_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("77"));
                            var91_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("78"));
                            var92_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("79"));
                            var93_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("80"));
                            var94_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("81"));
                            var95_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("82"));
                            var96_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("83"));
                            var97_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("84"));
                            var98_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("85"));
                            var99_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("86"));
                            var100_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("87"));
                            var101_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("88"));
                            var102_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("89"));
                            var103_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("90"));
                            var104_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("91"));
                            var105_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var4_create_qname, Altova.Functions.Core.Box("92"));
                            // RowMarker is an element whose only content is an s attribute, named
                            // in the "Ver3.1" namespace and set to the cached "1".
                            var106_create_element_qname = Altova.Functions.Core.CreateElement(Altova.Functions.Core.CreateQName("RowMarker", "Ver3.1"), Altova.Functions.Core.Box(Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("s", "Ver3.1"), var8_box)));
                            // Each Cell gets its content from its own seqN_seq_ object, built from
                            // the t attribute and one n attribute. Traced through seq1_seq_,
                            // var107 gets t="s", then n="6" (var27), then the text
                            // "NRIAssetSec48". var108 gets n="1" (var20) and the text "RowId"
                            // through seq2_seq_.
                            var107_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq1_seq_(var26_create_attribute_qname, var27_create_attribute_qname));
                            var108_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq2_seq_(var26_create_attribute_qname, var20_create_attribute_qname));
                            // var109 gets n="5" (var14) and "Plant60PerTotal" through seq3_seq_.
                            // var110 gets n="8" (var17) and "PlantTotal" through seq4_seq_.
                            var109_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq3_seq_(var26_create_attribute_qname, var14_create_attribute_qname));
                            var110_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq4_seq_(var26_create_attribute_qname, var17_create_attribute_qname));
                            // var111 pairs the t attribute with n="4" (var19) through seq5_seq_.
                            var111_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq5_seq_(var26_create_attribute_qname, var19_create_attribute_qname));
                            // Several n values repeat across Cells: var112 and var115 reuse var20,
                            // the same "1" as var108, and var117 reuses var24 ("2") like var113.
                            // Because each Cell has its own seq class, its text comes from its own
                            // sequence even when the n value is shared.
                            var112_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq6_seq_(var26_create_attribute_qname, var20_create_attribute_qname));
                            var113_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq7_seq_(var26_create_attribute_qname, var24_create_attribute_qname));
                            var114_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq8_seq_(var26_create_attribute_qname, var25_create_attribute_qname));
                            var115_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq9_seq_(var26_create_attribute_qname, var20_create_attribute_qname));
                            var116_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq10_seq_(var26_create_attribute_qname, var31_create_attribute_qname));
                            var117_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq11_seq_(var26_create_attribute_qname, var24_create_attribute_qname));
                            var118_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq12_seq_(var26_create_attribute_qname, var25_create_attribute_qname));
                            var119_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq13_seq_(var26_create_attribute_qname, var19_create_attribute_qname));
                            var120_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq14_seq_(var26_create_attribute_qname, var27_create_attribute_qname));
                            var121_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq15_seq_(var26_create_attribute_qname, var12_create_attribute_qname));
                            var122_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq16_seq_(var26_create_attribute_qname, var32_create_attribute_qname));
                            var123_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq17_seq_(var26_create_attribute_qname, var33_create_attribute_qname));
                            var124_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq18_seq_(var26_create_attribute_qname, var34_create_attribute_qname));
                            var125_create_element_qname = Altova.Functions.Core.CreateElement(var5_create_qname, new seq19_seq_(var26_create_attribute_qname, var35_create_attribute_qname));
                            // Wraps the RowMarker in a cached one-item sequence. The Workbook join
                            // receives var106 itself, not this wrapper.
                            var126_box = new Altova.Functions.Core.SequenceCache(Altova.Functions.Core.Box(var106_create_element_qname));
                            // The Row element receives the Cell name, the t attribute and the n
                            // attributes for "1", "2" and "3". They are passed to seq20_seq_,
                            // which supplies the Row's content.
                            var127_create_element_qname = Altova.Functions.Core.CreateElement(var7_create_qname, new seq20_seq_(var5_create_qname, var26_create_attribute_qname, var20_create_attribute_qname, var24_create_attribute_qname, var25_create_attribute_qname));
                            // The Workbook is the single item this enumerator yields. Its content
                            // comes from seq24_join, which receives the shared names, the
                            // RowMarker, the t attribute, the n attributes, the filtered ITR
                            // elements, and the prebuilt Cells and Row. All arguments are passed
                            // by position, so their order has to match that constructor's
                            // parameter list.
                            current = Altova.Functions.Core.CreateElement(Altova.Functions.Core.CreateQName("Workbook", "Ver3.1"), new seq24_join(var3_create_qname, var6_create_qname, var106_create_element_qname, var7_create_qname, var5_create_qname, var26_create_attribute_qname, var20_create_attribute_qname, var24_create_attribute_qname, var25_create_attribute_qname, var19_create_attribute_qname, var14_create_attribute_qname, var27_create_attribute_qname, var12_create_attribute_qname, var17_create_attribute_qname, var10_create_attribute_qname, var22_create_attribute_qname, var30_create_attribute_qname, var31_create_attribute_qname, var32_create_attribute_qname, var33_create_attribute_qname, var34_create_attribute_qname, var35_create_attribute_qname, var36_create_attribute_qname, var37_create_attribute_qname, var38_create_attribute_qname, var21_create_attribute_qname, var15_create_attribute_qname, var28_create_attribute_qname, var13_create_attribute_qname, var18_create_attribute_qname, var11_create_attribute_qname, var23_filter_elements_qname, var2_create_qname, var53_create_attribute_qname, var55_create_attribute_qname, var57_create_attribute_qname, var41_create_attribute_qname, var59_create_attribute_qname, var61_create_attribute_qname, var63_create_attribute_qname, var39_create_attribute_qname, var65_create_attribute_qname, var67_create_attribute_qname, var69_create_attribute_qname, var70_create_attribute_qname, var42_create_attribute_qname, var45_create_attribute_qname, var46_create_attribute_qname, var43_create_attribute_qname, var52_create_attribute_qname, var47_create_attribute_qname, var48_create_attribute_qname, var49_create_attribute_qname, var50_create_attribute_qname, var54_create_attribute_qname, var56_create_attribute_qname, var51_create_attribute_qname, var58_create_attribute_qname, var60_create_attribute_qname, var62_create_attribute_qname, var40_create_attribute_qname, var64_create_attribute_qname, var66_create_attribute_qname, var68_create_attribute_qname, var108_create_element_qname, var107_create_element_qname, var72_create_attribute_qname, var73_create_attribute_qname, var74_create_attribute_qname, var75_create_attribute_qname, var76_create_attribute_qname, var77_create_attribute_qname, var78_create_attribute_qname, var29_create_attribute_qname, var79_create_attribute_qname, var80_create_attribute_qname, var81_create_attribute_qname, var82_create_attribute_qname, var9_create_attribute_qname, var83_create_attribute_qname, var84_create_attribute_qname, var85_create_attribute_qname, var86_create_attribute_qname, var87_create_attribute_qname, var88_create_attribute_qname, var89_create_attribute_qname, var90_create_attribute_qname, var91_create_attribute_qname, var92_create_attribute_qname, var93_create_attribute_qname, var94_create_attribute_qname, var95_create_attribute_qname, var96_create_attribute_qname, var97_create_attribute_qname, var98_create_attribute_qname, var99_create_attribute_qname, var100_create_attribute_qname, var101_create_attribute_qname, var102_create_attribute_qname, var103_create_attribute_qname, var104_create_attribute_qname, var105_create_attribute_qname, var112_create_element_qname, var113_create_element_qname, var114_create_element_qname, var111_create_element_qname, var71_create_attribute_qname, var16_create_attribute_qname, var44_create_attribute_qname, var115_create_element_qname, var117_create_element_qname, var118_create_element_qname, var119_create_element_qname, var109_create_element_qname, var120_create_element_qname, var121_create_element_qname, var110_create_element_qname, var116_create_element_qname, var122_create_element_qname, var123_create_element_qname, var124_create_element_qname, var125_create_element_qname, var127_create_element_qname));
                            // pos becomes 1, so Position reports that one item has been produced.
                            pos++;
                            return true;
                        }
                    }
                    // Reached once state is 0, which is the case on every call after the first
                    // successful one.
                    return false;
                }
                /// <summary>
                /// Has an empty body, so disposing neither releases anything nor changes state.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Content sequence for the var107 Cell. It stores the two attributes passed in, and each
        /// call to GetEnumerator walks them from the start, followed by a fixed text.
        /// </summary>
        private class seq1_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First item yielded; in the call above this is the t attribute.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second item yielded, before the text; in the call above this is the Cell's n
            /// attribute "6".
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Only stores the two references; no work happens until the sequence is enumerated.
            /// </summary>
            public seq1_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Returns a new enumerator that starts at state 1, so the same sequence can be walked
            /// more than once and separate walks do not share a position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// A state machine over three items: states 1, 2 and 3 each yield one item, and state 0
            /// means done.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Item from the latest successful MoveNext; null before the first call.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items yielded so far, from 0 to 3.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning sequence, read for the two attributes during the walk.
                /// </summary>
                private seq1_seq_ closure;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first attribute; setting it to 0
                /// ends the sequence.
                /// </summary>
                private int state = 1;
                public Enumerator(seq1_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0 rather than 1, so after Reset, MoveNext returns false at once. A
                /// new walk needs a new enumerator from GetEnumerator. pos goes back to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                    return;
                }
                /// <summary>
                /// Number of items yielded so far, not a zero-based index: it is 1 while Current
                /// holds the first attribute.
                /// </summary>
                public int Position
                {
                    get 
                    {
                        return pos;
                    }
                }
                /// <summary>
                /// Not guarded. Before the first MoveNext it returns null, and after the end it
                /// keeps returning the last text.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Trace: call 1 yields the first attribute (pos 1), call 2 yields the second (pos
                /// 2), and call 3 yields the text "NRIAssetSec48" (pos 3, state 0). Call 4 skips
                /// the loop and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case returns, so the loop body runs at most once per call; in practice
                    // the loop acts only as the exit test for state 0.
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // State is advanced before returning so the next call resumes at the
                            // following item.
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
                            // Setting state to 0 here makes the text the last item.
                            state = 0;
                            current = "NRIAssetSec48";
                            pos++;
                            return true;
                        }
                    }
                    // Reached when state is 0, either after the three items or after Reset.
                    return false;
                }
                /// <summary>
                /// Empty; disposing does not end or reset the walk.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Same three-step sequence as seq1_seq_, with "RowId" as its last item. It feeds the
        /// var108 Cell, whose n attribute is "1".
        /// </summary>
        private class seq2_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Holds the t attribute, yielded first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Holds the n attribute, yielded second; for var108 this is the shared var20.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new enumerator per call, so each walk starts again at the t attribute.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2_seq_ closure;
                /// <summary>
                /// Initial state 1 means the first MoveNext yields the t attribute.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // As in seq1_seq_, state 0 ends the walk rather than restarting it; pos
                    // returns to 0.
                    state = 0;
                    pos = 0;
                    return;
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
                /// Trace: t attribute (pos 1), n attribute (pos 2), "RowId" (pos 3, state 0), then
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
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
                            // State 0 after the text means no further items.
                            state = 0;
                            current = "RowId";
                            pos++;
                            return true;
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
        /// Three-item sequence for the var109 Cell: the t attribute, the n attribute "5", then
        /// "Plant60PerTotal".
        /// </summary>
        private class seq3_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The t attribute, returned by the first MoveNext.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The n attribute, returned by the second MoveNext.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Every call hands back a new enumerator, so the sequence can be enumerated
                // repeatedly.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq3_seq_ closure;
                /// <summary>
                /// Begins at 1; the state values 1, 2, 3 and then 0 track which item comes next.
                /// </summary>
                private int state = 1;
                public Enumerator(seq3_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // After this, MoveNext returns false until a fresh enumerator is taken.
                    state = 0;
                    pos = 0;
                    return;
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
                /// Yields three items and then false; pos counts 1, 2, 3 as they are produced.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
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
                            // The text is the final item, so state drops to 0 here.
                            state = 0;
                            current = "Plant60PerTotal";
                            pos++;
                            return true;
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
        /// Three-item sequence for the var110 Cell: the t attribute, the n attribute "8", then
        /// "PlantTotal".
        /// </summary>
        private class seq4_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The t attribute, first item of the walk.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The n attribute, second item of the walk.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq4_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Gives each caller its own position through the three items.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq4_seq_ closure;
                /// <summary>
                /// Initial state 1 points at the first attribute.
                /// </summary>
                private int state = 1;
                public Enumerator(seq4_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // Clears state to 0 and pos to 0, so this enumerator yields nothing more.
                    state = 0;
                    pos = 0;
                    return;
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
                /// Yields the two stored attributes and then the text, one per call, and returns
                /// false on the fourth call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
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
                            // Last item: state becomes 0 so the following call ends the walk.
                            state = 0;
                            current = "PlantTotal";
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
        private partial class seq5_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Holds the t attribute for the var111 Cell.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Holds that Cell's n attribute, "4" (var19).
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores the two attributes only; they are read when the sequence is enumerated.
            /// </summary>
            public seq5_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumerator starts from state 1 with its own pos.
                return new Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq5_seq_ closure;
                /// <summary>
                /// Starts at 1 so that enumeration begins with the first stored attribute.
                /// </summary>
                private int state = 1;
                public Enumerator(seq5_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // Sets state to 0 and pos to 0; a new walk needs a new enumerator from
                    // GetEnumerator.
                    state = 0;
                    pos = 0;
                    return;
                }
                public int Position
                {
                    get 
                    {
                        // Count of items produced so far by this enumerator.
                        return pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        // Holds the item set by the most recent MoveNext.
                        return current;
                    }
                }
            }
        }
    }
}
