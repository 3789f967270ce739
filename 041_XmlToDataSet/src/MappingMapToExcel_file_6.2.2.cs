/*
 * Builds an XML tree of Workbook, Worksheet, Row and Cell elements and yields it as a one-item
 * sequence. The main enumerator's MoveNext first creates the qualified names, one "t" attribute
 * and many "n" attributes with fixed string values. It then combines them into Cell and Row
 * elements and a RowMarker, and finally wraps everything into a single Workbook element that
 * becomes its only item. Each Cell's content comes from a small seqN_seq_ class whose enumerator
 * yields the two attribute nodes it was given and then a fixed caption string, one item per
 * MoveNext call. Every enumerator here is a state machine in which state 0 means exhausted, and
 * the enumerators share only the node references passed to their constructors.
 */
namespace XmlToDataSet {

	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		private partial class main : global::System.Collections.IEnumerable
		{
			#region Enumerator class
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Produces the whole workbook in one call. When state is 2, it builds every shared
				/// name, attribute and element in dependency order, stores the Workbook element in
				/// current, advances pos to 1 and returns true. Any call made while state is 0
				/// skips the loop and returns false, so callers see exactly one item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						// The state value is copied once, and the test below compares the copy, so
						// the assignment to state inside the branch cannot affect this test.
						int tempState = state;
						if (tempState == 2)
						{
							// State is cleared before the build rather than after it. The loop
							// therefore cannot run the build twice, and the next MoveNext returns
							// false instead of producing a second Workbook.
							state = 0;
							// All six qualified names use an empty namespace. "t" and "n" name
							// attributes, and the others name elements. Each one is created once
							// here and reused by every attribute and element built below, so these
							// lines must stay ahead of everything that references them.
							var2_create_qname = global::Altova.Functions.Core.CreateQName("t", "");
							var3_create_qname = global::Altova.Functions.Core.CreateQName("Name", "");
							var4_create_qname = global::Altova.Functions.Core.CreateQName("Worksheet", "");
							var5_create_qname = global::Altova.Functions.Core.CreateQName("n", "");
							var6_create_qname = global::Altova.Functions.Core.CreateQName("Row", "");
							var7_create_qname = global::Altova.Functions.Core.CreateQName("Cell", "");
							// The boxed "1" is kept in a SequenceCache variable because two places
							// consume it: the "n" attribute in var25 (below) and the "s" attribute
							// of the RowMarker element.
							var8_box = new global::Altova.Functions.Core.SequenceCache(global::Altova.Functions.Core.Box("1"));
							// Each of these lines creates an "n" attribute that carries a boxed
							// string value. The variable number does not match the value, and the
							// values are not in numeric order. For example, var9 carries "9" but
							// var10 carries "70", and var24 carries "4". When changing a cell,
							// find its attribute by the value it carries, not by the variable's
							// name.
							var9_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("9"));
							var10_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("70"));
							var11_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("25"));
							var12_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("71"));
							var13_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("7"));
							var14_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("23"));
							var15_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("72"));
							var16_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("5"));
							var17_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("73"));
							var18_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("21"));
							var19_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("8"));
							var20_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("74"));
							var21_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("24"));
							var22_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("75"));
							var23_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("76"));
							var24_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("4"));
							// This is the only "n" attribute built from the shared var8_box
							// instead of a fresh Box call, so it carries the same "1" value as the
							// RowMarker's "s" attribute.
							var25_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, var8_box);
							var26_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("20"));
							var27_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("77"));
							var28_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("10"));
							var29_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("78"));
							var30_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("26"));
							var31_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("2"));
							var32_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("27"));
							var33_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("3"));
							// This is the single "t" attribute, with value "s". Every Cell built
							// below gets it as the first item of its content sequence, ahead of
							// that cell's "n" attribute.
							var34_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var2_create_qname, global::Altova.Functions.Core.Box("s"));
							var35_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("92"));
							var36_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("79"));
							// This is where the input instance is read. FilterElements selects the
							// elements named ITR in the given namespace from
							// closure.var1_instance_CorpITRMain12. The result is held in a
							// SequenceCache and passed to the join that forms the Workbook
							// content.
							var37_filter_elements_qname = new global::Altova.Functions.Core.SequenceCache(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR", "http://incometaxindiaefiling.gov.in/main"), closure.var1_instance_CorpITRMain12));
							var38_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("80"));
							var39_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("81"));
							var40_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("6"));
							var41_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("82"));
							var42_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("22"));
							var43_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("83"));
							var44_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("11"));
							var45_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("84"));
							var46_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("85"));
							var47_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("12"));
							var48_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("86"));
							var49_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("87"));
							var50_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("88"));
							var51_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("89"));
							var52_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("13"));
							var53_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("14"));
							var54_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("34"));
							var55_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("91"));
							var56_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("15"));
							var57_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("90"));
							var58_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("16"));
							var59_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("94"));
							var60_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("93"));
							var61_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("17"));
							var62_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("18"));
							var63_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("19"));
							var64_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("28"));
							var65_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("31"));
							var66_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("29"));
							var67_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("30"));
							var68_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("95"));
							var69_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("32"));
							var70_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("33"));
							var71_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("51"));
							var72_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("35"));
							var73_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("36"));
							var74_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("37"));
							var75_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("38"));
							var76_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("39"));
							var77_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("40"));
							var78_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("41"));
							var79_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("42"));
							var80_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("43"));
							var81_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("44"));
							var82_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("45"));
							var83_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("46"));
							var84_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("47"));
							var85_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("48"));
							var86_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("49"));
							var87_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("50"));
							var88_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("52"));
							var89_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("53"));
							var90_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("54"));
							var91_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("55"));
							var92_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("56"));
							var93_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("57"));
							var94_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("58"));
							var95_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("59"));
							var96_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("60"));
							var97_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("61"));
							var98_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("62"));
							var99_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("63"));
							var100_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("64"));
							var101_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("65"));
							var102_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("66"));
							var103_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("67"));
							var104_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("68"));
							var105_create_attribute_qname = global::Altova.Functions.Core.CreateAttribute(var5_create_qname, global::Altova.Functions.Core.Box("69"));
							// Each Cell element gets a seqN_seq_ sequence of three items: the "t"
							// attribute, one "n" attribute, and the caption string that the seq
							// class supplies. For example, var106 uses seq1_seq_ with var34 and
							// var24, so its content is t="s", n="4", "City". Several cells share
							// an "n" attribute: seq1 and seq3 both take var24, and seq2 and seq4
							// both take var31. In those cells, only the caption tells them apart.
							var106_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq1_seq_(var34_create_attribute_qname, var24_create_attribute_qname));
							// This cell pairs var31 (n="2") with the caption "Plant30PerTotal",
							// which seq2_seq_ yields after the two attributes.
							var107_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq2_seq_(var34_create_attribute_qname, var31_create_attribute_qname));
							var108_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq3_seq_(var34_create_attribute_qname, var24_create_attribute_qname));
							// RowMarker uses an inline "s" QName, not the shared "t" name in var2.
							// Its single attribute takes its value from var8_box, so the marker
							// and var25 both carry "1".
							var109_create_element_qname = global::Altova.Functions.Core.CreateElement(global::Altova.Functions.Core.CreateQName("RowMarker", ""), global::Altova.Functions.Core.Box(global::Altova.Functions.Core.CreateAttribute(global::Altova.Functions.Core.CreateQName("s", ""), var8_box)));
							var110_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq4_seq_(var34_create_attribute_qname, var31_create_attribute_qname));
							var111_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq5_seq_(var34_create_attribute_qname, var25_create_attribute_qname));
							var112_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq6_seq_(var34_create_attribute_qname, var16_create_attribute_qname));
							var113_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq7_seq_(var34_create_attribute_qname, var33_create_attribute_qname));
							var114_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq8_seq_(var34_create_attribute_qname, var13_create_attribute_qname));
							var115_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq9_seq_(var34_create_attribute_qname, var24_create_attribute_qname));
							var116_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq10_seq_(var34_create_attribute_qname, var13_create_attribute_qname));
							var117_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq11_seq_(var34_create_attribute_qname, var16_create_attribute_qname));
							var118_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq12_seq_(var34_create_attribute_qname, var33_create_attribute_qname));
							var119_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq13_seq_(var34_create_attribute_qname, var40_create_attribute_qname));
							var120_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq14_seq_(var34_create_attribute_qname, var16_create_attribute_qname));
							var121_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq15_seq_(var34_create_attribute_qname, var13_create_attribute_qname));
							var122_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq16_seq_(var34_create_attribute_qname, var19_create_attribute_qname));
							var123_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq17_seq_(var34_create_attribute_qname, var40_create_attribute_qname));
							var124_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq18_seq_(var34_create_attribute_qname, var52_create_attribute_qname));
							var125_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq19_seq_(var34_create_attribute_qname, var47_create_attribute_qname));
							var126_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq20_seq_(var34_create_attribute_qname, var33_create_attribute_qname));
							var127_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq21_seq_(var34_create_attribute_qname, var31_create_attribute_qname));
							var128_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq22_seq_(var34_create_attribute_qname, var53_create_attribute_qname));
							var129_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq23_seq_(var34_create_attribute_qname, var24_create_attribute_qname));
							var130_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq24_seq_(var34_create_attribute_qname, var33_create_attribute_qname));
							var131_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq25_seq_(var34_create_attribute_qname, var25_create_attribute_qname));
							var132_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq26_seq_(var34_create_attribute_qname, var56_create_attribute_qname));
							var133_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq27_seq_(var34_create_attribute_qname, var58_create_attribute_qname));
							var134_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq28_seq_(var34_create_attribute_qname, var40_create_attribute_qname));
							var135_create_element_qname = global::Altova.Functions.Core.CreateElement(var7_create_qname, new seq29_seq_(var34_create_attribute_qname, var25_create_attribute_qname));
							var136_box = new global::Altova.Functions.Core.SequenceCache(global::Altova.Functions.Core.Box(var109_create_element_qname));
							// This Row element is built from the Cell QName, the "t" attribute and
							// sixteen "n" attributes, from var25 through var58, rather than from
							// Cell elements created above. The order of these arguments is the
							// order in which seq30_seq_ receives them.
							var137_create_element_qname = global::Altova.Functions.Core.CreateElement(var6_create_qname, new seq30_seq_(var7_create_qname, var34_create_attribute_qname, var25_create_attribute_qname, var31_create_attribute_qname, var33_create_attribute_qname, var24_create_attribute_qname, var16_create_attribute_qname, var40_create_attribute_qname, var13_create_attribute_qname, var19_create_attribute_qname, var9_create_attribute_qname, var28_create_attribute_qname, var44_create_attribute_qname, var47_create_attribute_qname, var52_create_attribute_qname, var53_create_attribute_qname, var56_create_attribute_qname, var58_create_attribute_qname));
							// This shorter Row gets the Cell QName, the "t" attribute and three
							// "n" attributes: var25, var31 and var33.
							var138_create_element_qname = global::Altova.Functions.Core.CreateElement(var6_create_qname, new seq47_seq_(var7_create_qname, var34_create_attribute_qname, var25_create_attribute_qname, var31_create_attribute_qname, var33_create_attribute_qname));
							var139_box = new global::Altova.Functions.Core.SequenceCache(global::Altova.Functions.Core.Box(global::Altova.Functions.Core.CreateElement(var6_create_qname, new seq51_seq_(var7_create_qname, var34_create_attribute_qname, var25_create_attribute_qname, var31_create_attribute_qname, var118_create_element_qname, var106_create_element_qname, var112_create_element_qname, var40_create_attribute_qname, var13_create_attribute_qname))));
							// Builds the root. The Workbook element's content is a seq56_join that
							// receives the Worksheet, Name, Row and Cell names, the RowMarker, the
							// "t" QName, the filtered ITR elements, nearly every "n" attribute,
							// the prebuilt cells and the two Rows var137 and var138. Because
							// everything is passed by reference, all of these values must already
							// exist when this line runs.
							current = global::Altova.Functions.Core.CreateElement(global::Altova.Functions.Core.CreateQName("Workbook", ""), new seq56_join(var4_create_qname, var3_create_qname, var109_create_element_qname, var6_create_qname, var7_create_qname, var34_create_attribute_qname, var25_create_attribute_qname, var31_create_attribute_qname, var33_create_attribute_qname, var24_create_attribute_qname, var16_create_attribute_qname, var40_create_attribute_qname, var114_create_element_qname, var19_create_attribute_qname, var9_create_attribute_qname, var28_create_attribute_qname, var44_create_attribute_qname, var47_create_attribute_qname, var52_create_attribute_qname, var53_create_attribute_qname, var56_create_attribute_qname, var58_create_attribute_qname, var61_create_attribute_qname, var62_create_attribute_qname, var63_create_attribute_qname, var26_create_attribute_qname, var18_create_attribute_qname, var42_create_attribute_qname, var14_create_attribute_qname, var21_create_attribute_qname, var11_create_attribute_qname, var30_create_attribute_qname, var32_create_attribute_qname, var37_filter_elements_qname, var2_create_qname, var13_create_attribute_qname, var117_create_element_qname, var123_create_element_qname, var121_create_element_qname, var127_create_element_qname, var126_create_element_qname, var115_create_element_qname, var118_create_element_qname, var106_create_element_qname, var112_create_element_qname, var64_create_attribute_qname, var66_create_attribute_qname, var67_create_attribute_qname, var65_create_attribute_qname, var69_create_attribute_qname, var70_create_attribute_qname, var54_create_attribute_qname, var72_create_attribute_qname, var73_create_attribute_qname, var74_create_attribute_qname, var75_create_attribute_qname, var76_create_attribute_qname, var77_create_attribute_qname, var78_create_attribute_qname, var79_create_attribute_qname, var80_create_attribute_qname, var81_create_attribute_qname, var82_create_attribute_qname, var83_create_attribute_qname, var84_create_attribute_qname, var85_create_attribute_qname, var86_create_attribute_qname, var87_create_attribute_qname, var71_create_attribute_qname, var88_create_attribute_qname, var89_create_attribute_qname, var90_create_attribute_qname, var91_create_attribute_qname, var92_create_attribute_qname, var93_create_attribute_qname, var94_create_attribute_qname, var95_create_attribute_qname, var96_create_attribute_qname, var97_create_attribute_qname, var98_create_attribute_qname, var99_create_attribute_qname, var100_create_attribute_qname, var101_create_attribute_qname, var102_create_attribute_qname, var103_create_attribute_qname, var104_create_attribute_qname, var105_create_attribute_qname, var10_create_attribute_qname, var12_create_attribute_qname, var15_create_attribute_qname, var17_create_attribute_qname, var20_create_attribute_qname, var22_create_attribute_qname, var23_create_attribute_qname, var27_create_attribute_qname, var29_create_attribute_qname, var36_create_attribute_qname, var38_create_attribute_qname, var39_create_attribute_qname, var41_create_attribute_qname, var43_create_attribute_qname, var45_create_attribute_qname, var46_create_attribute_qname, var48_create_attribute_qname, var49_create_attribute_qname, var50_create_attribute_qname, var51_create_attribute_qname, var57_create_attribute_qname, var55_create_attribute_qname, var35_create_attribute_qname, var60_create_attribute_qname, var59_create_attribute_qname, var68_create_attribute_qname, var131_create_element_qname, var137_create_element_qname, var111_create_element_qname, var107_create_element_qname, var113_create_element_qname, var108_create_element_qname, var120_create_element_qname, var119_create_element_qname, var116_create_element_qname, var122_create_element_qname, var125_create_element_qname, var124_create_element_qname, var128_create_element_qname, var132_create_element_qname, var133_create_element_qname, var138_create_element_qname, var134_create_element_qname, var135_create_element_qname, var110_create_element_qname, var130_create_element_qname, var129_create_element_qname));
							// After the single item, pos is 1 and stays at 1, because later calls
							// return false without incrementing it.
							pos++;
							return true;
						}
					}
					// This is reached whenever state is 0. Repeated calls after the workbook has
					// been produced keep returning false and leave current unchanged.
					return false;
				}

				/// <summary>
				/// Has nothing to release, because the enumerator holds only references to nodes
				/// and to its owning sequence.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion
		}

		/// <summary>
		/// A fixed three-item sequence used as the content of one Cell: the first attribute node,
		/// the second attribute node, and then the string "City". Its values are fixed at
		/// construction, so every enumeration yields the same three items.
		/// </summary>
		private class seq1_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// This node is yielded first. In the shown caller it is the shared "t" attribute.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This node is yielded second. In the shown caller it is an "n" attribute; for var106
			/// it is var24, which carries "4".
			/// </summary>
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two references. No null check is made, so a null argument is later
			/// yielded as a null Current with MoveNext still returning true.
			/// </summary>
			public seq1_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1. Separate enumerations of
			/// the same sequence therefore do not disturb each other.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1_seq_.Enumerator(this);
			}
			#region Enumerator class
			/// <summary>
			/// Walks the three items of seq1_seq_ one MoveNext call at a time, using state to
			/// remember which item comes next.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext. Before the first call it is
				/// null.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far: 1 after the first attribute, 2 after the second
				/// and 3 after "City".
				/// </summary>
				private int pos;
				/// <summary>
				/// This is the owning sequence, from which the two attribute nodes are read on each
				/// step.
				/// </summary>
				private seq1_seq_ closure;
				/// <summary>
				/// The values 1, 2 and 3 mean the first attribute, the second attribute or the
				/// caption is next. The value 0 means exhausted.
				/// </summary>
				private int state;

				public Enumerator(seq1_seq_ closure)
				{
					this.closure = closure;
					// Starting at 1 makes the first MoveNext yield the first attribute node.
					state = 1;
				}

				/// <summary>
				/// Sets state to 0, not 1. A MoveNext after Reset therefore returns false instead
				/// of starting again. To read the items again, get a fresh enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many items have been yielded. It returns 0 after Reset.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Each case advances state before returning, so the next call resumes at the
				/// following case. Tracing a full run: the calls yield var1, then var2, then
				/// "City", each time returning true. The fourth call finds state 0 and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Advancing state first ensures the second call moves on to the
								// second attribute instead of yielding the first one again.
								state = 2;
          // The node is read from the closure when this case runs, not when the enumerator is
          // created.
          global::System.Object var0_seq = closure.var1_create_attribute_qname;
          current = var0_seq;
								pos++;
								return true;

							case 2:
								state = 3;
          global::System.Object var1_seq = closure.var2_create_attribute_qname;
          current = var1_seq;
								pos++;
								return true;

							case 3:
							// The caption is the last item, so the state goes straight to 0 and
							// the next call ends the sequence.
							state = 0;
            // This caption is the cell's text and the only thing that tells this cell apart from
            // the seq3_seq_ cell, which gets the same two attributes.
            current = "City";
							pos++;
							return true;

            }
					}
					// Reached on every call once state is 0. From then on, pos stays at 3 and
					// current stays "City".
					return false;
				}

				/// <summary>
				/// Has nothing to release, because only references are held.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion
		}

		/// <summary>
		/// This has the same three-step pattern as seq1_seq_: two given attribute nodes and then
		/// the fixed caption "Plant30PerTotal". In the shown caller it is paired with var31, which
		/// carries "2".
		/// </summary>
		private class seq2_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// This node is yielded first. The caller passes the shared "t" attribute.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This node is yielded second. The caller passes an "n" attribute.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both references unchecked, so a null node is yielded as a null Current.
			/// </summary>
			public seq2_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns an independent enumerator that starts at its first item.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2_seq_.Enumerator(this);
			}
			#region Enumerator class
			/// <summary>
			/// A state machine over three items. Its states 1, 2 and 3 select the next item, and 0
			/// ends the sequence.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded. It stays on the caption after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts yielded items, reaching 3 at the caption.
				/// </summary>
				private int pos;
				/// <summary>
				/// This is the owning sequence whose nodes are read on each step.
				/// </summary>
				private seq2_seq_ closure;
				/// <summary>
				/// The next-item selector, where 0 means finished.
				/// </summary>
				private int state;

				public Enumerator(seq2_seq_ closure)
				{
					this.closure = closure;
					// Set to 1 so the first MoveNext yields the first attribute node.
					state = 1;
				}

				/// <summary>
				/// Sets state to 0, so later MoveNext calls return false. Re-enumerating requires a
				/// new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports the number of items yielded so far.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the first node, then the second node, then the caption, each with a
				/// return value of true. After that, every call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State is moved on before returning so the next call yields the
								// second node.
								state = 2;
          global::System.Object var0_seq = closure.var1_create_attribute_qname;
          current = var0_seq;
								pos++;
								return true;

							case 2:
								// State is moved on before returning so the next call yields the
								// caption.
								state = 3;
          global::System.Object var1_seq = closure.var2_create_attribute_qname;
          current = var1_seq;
								pos++;
								return true;

							case 3:
							state = 0;
            // This caption is what the Cell gets as its text after its "t" and "n" attributes.
            current = "Plant30PerTotal";
							pos++;
							return true;

            }
					}
					// Returned once all three items have been yielded, and on every call after
					// Reset.
					return false;
				}

				public void Dispose()
				{
				}
			}
			#endregion
		}

		private partial class seq3_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// This node is yielded first. The shown caller passes the "t" attribute, as it does
			/// for seq1_seq_.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This node is yielded second. The caller passes var24, the same "n" attribute that
			/// seq1_seq_ gets, so this cell differs from the seq1 cell only in its caption.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two node references, without checking them.
			/// </summary>
			public seq3_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call creates a new enumerator over this sequence's two nodes.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3_seq_.Enumerator(this);
			}
			#region Enumerator class
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far.
				/// </summary>
				private int pos;
				/// <summary>
				/// This is the owning sequence, through which the enumerator reaches the two stored
				/// nodes.
				/// </summary>
				private seq3_seq_ closure;
			}
			#endregion
		}

	}

}
