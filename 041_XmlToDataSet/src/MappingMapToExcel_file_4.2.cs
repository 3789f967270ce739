/*
 * Builds one XML element tree named Workbook from constant names, attributes and cells, plus the
 * ITR elements taken from the input instance held in the closure. The main enumerator's MoveNext,
 * from state 2, creates every qualified name, attribute and Cell element it needs once, then
 * yields the Workbook element whose content is a seq46_join over all of them. The seq1_seq_
 * through seq3_seq_ classes are small enumerable sequences: each stores two attribute nodes from
 * its constructor, and its enumerator yields those two nodes and then one fixed text string, which
 * becomes the content of one Cell element. Each enumerator is a state machine in which state 0
 * means finished and pos counts the items yielded so far.
 */
namespace XmlToDataSet
{
  using System.Collections;
  using System.Collections.Generic;
  using Altova;
  using Altova.Types;
  using Functions = Altova.Functions;
  
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    private partial class main : IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Advances the main sequence. The loop runs only while state is nonzero, and state 2 is
        /// the one case handled here, so from state 2 the enumerator yields a single item, the
        /// whole Workbook element, and every later call returns false.
        /// </summary>
        public bool MoveNext() 
        {
          // A state of 0 skips the loop entirely and falls through to the final return false.
          while (state != 0)
          {
            switch (state)
            {
              case 2:
                // State is cleared before any node is built, so if one of the calls below throws,
                // a later MoveNext returns false rather than building a second, partial workbook.
                state = 0;
                // Each qualified name is created once with an empty namespace and then reused by
                // every element or attribute that carries that name, for example var6 for all Cell
                // elements and var5 for all n attributes.
                var2_create_qname = Functions.Core.CreateQName("Name", "");
                var3_create_qname = Functions.Core.CreateQName("Worksheet", "");
                // This boxed value is held in a SequenceCache because it is shared: var32 uses it
                // as the value of its n attribute, and the RowMarker element uses it as the value
                // of its s attribute.
                var4_box = new Functions.Core.SequenceCache(Functions.Core.Box("1"));
                var5_create_qname = Functions.Core.CreateQName("n", "");
                var6_create_qname = Functions.Core.CreateQName("Cell", "");
                var7_create_qname = Functions.Core.CreateQName("Row", "");
                var8_create_qname = Functions.Core.CreateQName("t", "");
                // Each of these lines builds a separate n attribute node whose value is a boxed
                // numeric string, for example var9 is n="9" and var10 is n="48". They are passed
                // to Cell elements, to Row builders or straight into the seq46_join below.
                var9_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("9"));
                var10_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("48"));
                var11_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("90"));
                var12_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("24"));
                var13_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("40"));
                var14_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("30"));
                var15_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("91"));
                var16_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("7"));
                var17_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("46"));
                var18_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("22"));
                var19_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("28"));
                // Both var20 and var42 are attributes named t, built from the var8 name. var20 has
                // the value "n" and is used with the numeric-type cells var131 and var132. var42
                // has the value "s" and is paired with an n attribute in most Cell elements below.
                var20_create_attribute_qname = Functions.Core.CreateAttribute(var8_create_qname, Functions.Core.Box("n"));
                var21_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("5"));
                var22_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("44"));
                // This is the only value in this step taken from the input instance. It selects
                // the ITR child elements, in the given namespace, of
                // closure.var1_instance_ITRMain12, and wraps the result in a SequenceCache before
                // handing it to seq46_join.
                var23_filter_elements_qname = new Functions.Core.SequenceCache(Functions.Core.FilterElements(Functions.Core.CreateQName("ITR", "http://incometaxindiaefiling.gov.in/main"), closure.var1_instance_ITRMain12));
                var24_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("92"));
                var25_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("8"));
                var26_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("47"));
                var27_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("23"));
                var28_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("27"));
                var29_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("93"));
                var30_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("4"));
                var31_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("43"));
                // var32 reuses the cached var4_box rather than boxing "1" again, so both consumers
                // of the value "1" read the same cached sequence.
                var32_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, var4_box);
                var33_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("20"));
                var34_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("10"));
                var35_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("25"));
                var36_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("2"));
                var37_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("41"));
                var38_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("94"));
                var39_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("26"));
                var40_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("3"));
                var41_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("42"));
                // var42 is the t="s" attribute. It is the first item of every seqN_seq_ content
                // that is built from the Cell name below, except the two cells that carry t="n".
                var42_create_attribute_qname = Functions.Core.CreateAttribute(var8_create_qname, Functions.Core.Box("s"));
                var43_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("29"));
                var44_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("6"));
                var45_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("45"));
                var46_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("21"));
                var47_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("11"));
                var48_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("31"));
                var49_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("12"));
                var50_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("32"));
                var51_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("13"));
                var52_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("33"));
                var53_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("14"));
                var54_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("34"));
                var55_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("15"));
                var56_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("35"));
                var57_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("16"));
                var58_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("36"));
                var59_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("95"));
                var60_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("17"));
                var61_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("37"));
                var62_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("18"));
                var63_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("38"));
                var64_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("19"));
                var65_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("39"));
                var66_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("64"));
                var67_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("84"));
                var68_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("62"));
                var69_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("60"));
                var70_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("49"));
                var71_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("50"));
                var72_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("51"));
                var73_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("52"));
                var74_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("53"));
                var75_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("54"));
                var76_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("55"));
                var77_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("56"));
                var78_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("57"));
                var79_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("58"));
                var80_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("59"));
                var81_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("61"));
                var82_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("63"));
                var83_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("65"));
                var84_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("66"));
                var85_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("67"));
                var86_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("68"));
                var87_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("69"));
                var88_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("70"));
                var89_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("71"));
                var90_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("72"));
                var91_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("73"));
                var92_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("74"));
                var93_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("75"));
                var94_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("76"));
                var95_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("77"));
                var96_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("78"));
                var97_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("79"));
                var98_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("80"));
                var99_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("81"));
                var100_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("82"));
                var101_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("83"));
                var102_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("85"));
                var103_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("86"));
                var104_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("87"));
                var105_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("88"));
                var106_create_attribute_qname = Functions.Core.CreateAttribute(var5_create_qname, Functions.Core.Box("89"));
                // Each Cell element takes its content from a seqN_seq_ instance: t="s", one n
                // attribute, then that class's fixed text. Tracing seq1_seq_, var107 becomes a
                // Cell with t="s", n="5" (var21) and the text "City".
                var107_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq1_seq_(var42_create_attribute_qname, var21_create_attribute_qname));
                // var108 pairs t="s" with n="7" (var16), and seq2_seq_ supplies the text "Pin".
                var108_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq2_seq_(var42_create_attribute_qname, var16_create_attribute_qname));
                // RowMarker has one attribute, s, whose value is the shared var4_box. That
                // attribute is boxed so that it forms a one-item content sequence.
                var109_create_element_qname = Functions.Core.CreateElement(Functions.Core.CreateQName("RowMarker", ""), Functions.Core.Box(Functions.Core.CreateAttribute(Functions.Core.CreateQName("s", ""), var4_box)));
                // var110 pairs t="s" with n="6" (var44), and seq3_seq_ supplies the text "State".
                var110_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq3_seq_(var42_create_attribute_qname, var44_create_attribute_qname));
                // Several cells share the same n attribute node but use different sequence
                // classes. var111, var113 and var117 all carry var32 (n="1") through seq4_seq_,
                // seq6_seq_ and seq10_seq_ respectively. The node is reused, not copied, by each
                // element that refers to it.
                var111_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq4_seq_(var42_create_attribute_qname, var32_create_attribute_qname));
                var112_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq5_seq_(var42_create_attribute_qname, var40_create_attribute_qname));
                var113_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq6_seq_(var42_create_attribute_qname, var32_create_attribute_qname));
                var114_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq7_seq_(var42_create_attribute_qname, var36_create_attribute_qname));
                var115_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq8_seq_(var42_create_attribute_qname, var30_create_attribute_qname));
                var116_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq9_seq_(var42_create_attribute_qname, var44_create_attribute_qname));
                var117_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq10_seq_(var42_create_attribute_qname, var32_create_attribute_qname));
                var118_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq11_seq_(var42_create_attribute_qname, var36_create_attribute_qname));
                var119_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq12_seq_(var42_create_attribute_qname, var40_create_attribute_qname));
                var120_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq13_seq_(var42_create_attribute_qname, var30_create_attribute_qname));
                var121_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq14_seq_(var42_create_attribute_qname, var21_create_attribute_qname));
                var122_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq15_seq_(var42_create_attribute_qname, var44_create_attribute_qname));
                var123_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq16_seq_(var42_create_attribute_qname, var16_create_attribute_qname));
                var124_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq17_seq_(var42_create_attribute_qname, var25_create_attribute_qname));
                var125_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq18_seq_(var42_create_attribute_qname, var49_create_attribute_qname));
                var126_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq19_seq_(var42_create_attribute_qname, var51_create_attribute_qname));
                var127_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq20_seq_(var42_create_attribute_qname, var53_create_attribute_qname));
                var128_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq21_seq_(var42_create_attribute_qname, var55_create_attribute_qname));
                var129_create_element_qname = Functions.Core.CreateElement(var6_create_qname, new seq22_seq_(var42_create_attribute_qname, var57_create_attribute_qname));
                // The RowMarker element is boxed into a SequenceCache here, and the two numeric
                // cells below are built the same way. Each of the two cells carries n="1" (var32)
                // and t="n" (var20).
                var130_box = new Functions.Core.SequenceCache(Functions.Core.Box(var109_create_element_qname));
                var131_box = new Functions.Core.SequenceCache(Functions.Core.Box(Functions.Core.CreateElement(var6_create_qname, new seq23_seq_(var32_create_attribute_qname, var20_create_attribute_qname))));
                var132_box = new Functions.Core.SequenceCache(Functions.Core.Box(Functions.Core.CreateElement(var6_create_qname, new seq24_seq_(var32_create_attribute_qname, var20_create_attribute_qname))));
                // Row element whose content is produced by seq25_seq_ from the Cell name, the
                // t="s" attribute and sixteen n attributes. The values of those n attributes run 1
                // through 16, in argument order var32, var36, var40 and so on up to var57.
                var133_create_element_qname = Functions.Core.CreateElement(var7_create_qname, new seq25_seq_(var6_create_qname, var42_create_attribute_qname, var32_create_attribute_qname, var36_create_attribute_qname, var40_create_attribute_qname, var30_create_attribute_qname, var21_create_attribute_qname, var44_create_attribute_qname, var16_create_attribute_qname, var25_create_attribute_qname, var9_create_attribute_qname, var34_create_attribute_qname, var47_create_attribute_qname, var49_create_attribute_qname, var51_create_attribute_qname, var53_create_attribute_qname, var55_create_attribute_qname, var57_create_attribute_qname));
                // A second Row element, built by seq42_seq_ from the Cell name, t="s" and the n
                // attributes with the values 1, 2 and 3.
                var134_create_element_qname = Functions.Core.CreateElement(var7_create_qname, new seq42_seq_(var6_create_qname, var42_create_attribute_qname, var32_create_attribute_qname, var36_create_attribute_qname, var40_create_attribute_qname));
                // The Workbook element is the single item this enumerator yields. seq46_join
                // receives the Worksheet, Name, Row and Cell names, the RowMarker, the filtered
                // ITR elements, the shared attributes, the prebuilt cells and the two rows. The
                // arguments are positional, so their order must match seq46_join's constructor.
                // Swapping two values of the same type would place nodes in the wrong part of the
                // workbook without any error.
                current = Functions.Core.CreateElement(Functions.Core.CreateQName("Workbook", ""), new seq46_join(var3_create_qname, var2_create_qname, var109_create_element_qname, var7_create_qname, var6_create_qname, var42_create_attribute_qname, var32_create_attribute_qname, var36_create_attribute_qname, var40_create_attribute_qname, var30_create_attribute_qname, var21_create_attribute_qname, var44_create_attribute_qname, var16_create_attribute_qname, var25_create_attribute_qname, var9_create_attribute_qname, var34_create_attribute_qname, var47_create_attribute_qname, var49_create_attribute_qname, var51_create_attribute_qname, var53_create_attribute_qname, var55_create_attribute_qname, var57_create_attribute_qname, var60_create_attribute_qname, var62_create_attribute_qname, var64_create_attribute_qname, var33_create_attribute_qname, var23_filter_elements_qname, var20_create_attribute_qname, var107_create_element_qname, var110_create_element_qname, var108_create_element_qname, var46_create_attribute_qname, var18_create_attribute_qname, var27_create_attribute_qname, var12_create_attribute_qname, var35_create_attribute_qname, var39_create_attribute_qname, var28_create_attribute_qname, var19_create_attribute_qname, var43_create_attribute_qname, var14_create_attribute_qname, var48_create_attribute_qname, var50_create_attribute_qname, var52_create_attribute_qname, var54_create_attribute_qname, var56_create_attribute_qname, var58_create_attribute_qname, var61_create_attribute_qname, var63_create_attribute_qname, var65_create_attribute_qname, var13_create_attribute_qname, var37_create_attribute_qname, var41_create_attribute_qname, var31_create_attribute_qname, var22_create_attribute_qname, var45_create_attribute_qname, var17_create_attribute_qname, var26_create_attribute_qname, var10_create_attribute_qname, var111_create_element_qname, var116_create_element_qname, var70_create_attribute_qname, var71_create_attribute_qname, var72_create_attribute_qname, var73_create_attribute_qname, var74_create_attribute_qname, var75_create_attribute_qname, var76_create_attribute_qname, var77_create_attribute_qname, var78_create_attribute_qname, var79_create_attribute_qname, var80_create_attribute_qname, var69_create_attribute_qname, var81_create_attribute_qname, var68_create_attribute_qname, var82_create_attribute_qname, var66_create_attribute_qname, var83_create_attribute_qname, var84_create_attribute_qname, var85_create_attribute_qname, var86_create_attribute_qname, var87_create_attribute_qname, var88_create_attribute_qname, var89_create_attribute_qname, var90_create_attribute_qname, var91_create_attribute_qname, var92_create_attribute_qname, var93_create_attribute_qname, var94_create_attribute_qname, var95_create_attribute_qname, var96_create_attribute_qname, var97_create_attribute_qname, var98_create_attribute_qname, var99_create_attribute_qname, var100_create_attribute_qname, var101_create_attribute_qname, var67_create_attribute_qname, var102_create_attribute_qname, var103_create_attribute_qname, var104_create_attribute_qname, var105_create_attribute_qname, var106_create_attribute_qname, var11_create_attribute_qname, var15_create_attribute_qname, var24_create_attribute_qname, var113_create_element_qname, var114_create_element_qname, var112_create_element_qname, var115_create_element_qname, var29_create_attribute_qname, var38_create_attribute_qname, var59_create_attribute_qname, var133_create_element_qname, var117_create_element_qname, var118_create_element_qname, var119_create_element_qname, var120_create_element_qname, var121_create_element_qname, var122_create_element_qname, var123_create_element_qname, var124_create_element_qname, var125_create_element_qname, var126_create_element_qname, var127_create_element_qname, var128_create_element_qname, var129_create_element_qname, var134_create_element_qname));
                // After this call Position reports 1, the count of items yielded.
                pos++;
                return true;
            }
          }
          
          // Reached on every call once state is 0.
          return false;
        }

        /// <summary>
        /// Nothing is acquired per enumeration, so there is nothing to release.
        /// </summary>
        public void Dispose() {
        }

      }

    }

    /// <summary>
    /// A three-item content sequence for the "City" cell: the two attribute nodes given to the
    /// constructor, then the string "City". Each GetEnumerator call returns a new enumerator that
    /// starts at state 1, so the same instance can be enumerated more than once and always yields
    /// the same items.
    /// </summary>
    private class seq1_seq_ : IEnumerable
    {

      /// <summary>
      /// Both fields are set only in the constructor and are read, never changed, by every
      /// enumerator created from this instance.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        // Passes this instance as the closure so that the enumerator reads the stored attribute
        // nodes rather than copies of them.
        return new Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Current holds null until the first successful MoveNext, and it keeps the last item,
        /// "City", after the sequence ends.
        /// </summary>
        object current;
        int pos;
        private seq1_seq_ closure;
        /// <summary>
        /// The states go 1, 2, 3, then 0. Each nonzero state yields exactly one item and moves to
        /// the next state before it returns.
        /// </summary>
        int state;

        public Enumerator(seq1_seq_ closure) 
        {
          this.closure = closure;
          state = 1; // initial state
        }

        /// <summary>
        /// Reset sets the finished state, not the initial one, so after Reset every MoveNext
        /// returns false. Only pos goes back to zero.
        /// </summary>
        public void Reset() 
        {
          state = 0; // finished state
          pos = 0;
        }
        
        /// <summary>
        /// Counts the items yielded: 1 after the first attribute, 2 after the second, 3 after the
        /// text.
        /// </summary>
        public int Position 
        { 
          get{return pos;}
        }
        
        public object Current{get{return current;}}

        /// <summary>
        /// Trace: call 1 yields the first attribute with pos at 1, call 2 yields the second
        /// attribute with pos at 2, call 3 yields "City" with pos at 3 and sets state to 0, and
        /// call 4 returns false.
        /// </summary>
        public bool MoveNext() 
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The attribute node itself is yielded, so a consumer sees the two attributes
                // before the text content.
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
                // This is the last item. State is already 0, so the next call ends the sequence.
                current = "City";
                pos++;
                return true;
            }
          }
          
          // Reached when the sequence is exhausted or after Reset.
          return false;
        }

        public void Dispose()
        {
        }

      }
      
    }

    /// <summary>
    /// Same layout as seq1_seq_: the two attribute nodes from the constructor followed by the text
    /// "Pin". It is used for the var108 Cell with t="s" and n="7".
    /// </summary>
    private class seq2_seq_ : IEnumerable
    {

      /// <summary>
      /// Both fields are set only in the constructor and are shared by every enumerator created
      /// from this instance.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq2_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        // Each call returns a fresh enumerator in state 1, so repeated enumeration yields the same
        // three items.
        return new Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        private seq2_seq_ closure;
        int state;

        public Enumerator(seq2_seq_ closure) 
        {
          this.closure = closure;
          state = 1; // initial state
        }

        /// <summary>
        /// Moves to the finished state, so MoveNext returns false afterwards rather than starting
        /// over.
        /// </summary>
        public void Reset() 
        {
          state = 0; // finished state
          pos = 0;
        }
        
        public int Position 
        { 
          get{return pos;}
        }
        
        public object Current{get{return current;}}

        /// <summary>
        /// The states run 1, 2, 3, then 0, and each nonzero state yields one item: the first
        /// attribute, the second attribute, then "Pin". A fourth call returns false.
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
                // The fixed text comes last, after both attributes, and state is already 0.
                current = "Pin";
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
    /// Same layout as seq1_seq_: the two attribute nodes followed by the text "State". It is used
    /// for the var110 Cell with t="s" and n="6".
    /// </summary>
    private class seq3_seq_ : IEnumerable
    {

      /// <summary>
      /// Set once in the constructor and only read by the enumerators.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq3_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        // Each call returns a new enumerator starting at state 1 with pos at 0.
        return new Enumerator(this);
      }
      

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        private seq3_seq_ closure;
        int state;

        public Enumerator(seq3_seq_ closure) 
        {
          this.closure = closure;
          state = 1; // initial state
        }

        /// <summary>
        /// After Reset, pos is 0 and the sequence reports no further items.
        /// </summary>
        public void Reset() 
        {
          state = 0; // finished state
          pos = 0;
        }
        
        public int Position 
        { 
          get{return pos;}
        }
        
        public object Current{get{return current;}}

        /// <summary>
        /// Call 1 yields the first attribute, call 2 yields the second, call 3 yields "State" and
        /// finishes, and call 4 returns false. Position then reads 3.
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
                // Yielded last, so Current keeps "State" after the sequence ends.
                current = "State";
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

    private partial class seq4_seq_ : IEnumerable
    {

      /// <summary>
      /// These hold the t="s" attribute and the n="1" attribute (var32) passed by the var111 Cell.
      /// They are set only by the constructor.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Stores both nodes by reference, so var32 stays the same node that other cells share.
      /// </summary>
      public seq4_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// Each call returns a new enumerator over this instance's stored attributes.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
    }
  }
}
