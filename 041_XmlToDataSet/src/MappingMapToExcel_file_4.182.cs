#pragma warning disable 1591

namespace XmlToDataSet {
	
	
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider {
		private partial class seq2019_seq_: System.Collections.IEnumerable {
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Advances the element sequence by one step and reports whether an item was
				/// produced. Each numbered state builds exactly one element, stores it in current,
				/// bumps pos and returns true at once, so a call never builds more than one
				/// element. Closure fields are read when the step runs, not when the enumerator is
				/// created, so later changes to the closure's nodes show up in elements not yet
				/// produced. If the walk starts in state 1, a full enumeration yields 95 elements,
				/// because states 1 through 95 each yield once before state reaches 0.
				/// </summary>
				public bool MoveNext() {
					// State 0 marks the end. Once it is reached, this loop is skipped and every
					// further call returns false without touching current or pos.
					while (state != 0) {
						// The mapping is fixed: case k builds seq(2019+k)_seq_ from
						// closure.var2_create_attribute_qname and
						// closure.var(k+1)_create_attribute_qname. For example, case 1 uses
						// seq2020 with var3, case 50 uses seq2069 with var52, and case 95 uses
						// seq2114 with var97. Keep this offset if you insert or remove a state.
						switch (state) {
							// First element: the shared qname closure.var1_create_qname with a
							// seq2020_seq_ content sequence. That sequence yields var2, then var3,
							// then the text "BusinessReceipts". After this step state is 2, pos is
							// 1, and Current returns the element built here.
							case 1: state = 2; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2020_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)); pos++; return true;
							// The state is set to the next value before the element is built. If
							// CreateElement throws here, state is already 3, so a retried MoveNext
							// skips this element and goes on with case 3.
							case 2: state = 3; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2021_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)); pos++; return true;
							case 3: state = 4; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2022_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)); pos++; return true;
							case 4: state = 5; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2023_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)); pos++; return true;
							case 5: state = 6; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2024_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname)); pos++; return true;
							case 6: state = 7; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2025_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname)); pos++; return true;
							case 7: state = 8; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2026_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname)); pos++; return true;
							case 8: state = 9; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2027_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname)); pos++; return true;
							case 9: state = 10; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2028_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname)); pos++; return true;
							case 10: state = 11; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2029_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname)); pos++; return true;
							case 11: state = 12; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2030_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname)); pos++; return true;
							case 12: state = 13; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2031_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname)); pos++; return true;
							case 13: state = 14; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2032_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname)); pos++; return true;
							case 14: state = 15; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2033_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname)); pos++; return true;
							case 15: state = 16; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2034_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname)); pos++; return true;
							case 16: state = 17; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2035_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname)); pos++; return true;
							case 17: state = 18; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2036_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname)); pos++; return true;
							case 18: state = 19; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2037_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname)); pos++; return true;
							case 19: state = 20; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2038_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname)); pos++; return true;
							case 20: state = 21; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2039_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname)); pos++; return true;
							case 21: state = 22; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2040_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname)); pos++; return true;
							case 22: state = 23; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2041_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname)); pos++; return true;
							case 23: state = 24; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2042_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname)); pos++; return true;
							case 24: state = 25; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2043_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname)); pos++; return true;
							case 25: state = 26; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2044_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname)); pos++; return true;
							case 26: state = 27; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2045_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname)); pos++; return true;
							case 27: state = 28; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2046_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname)); pos++; return true;
							case 28: state = 29; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2047_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname)); pos++; return true;
							case 29: state = 30; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2048_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname)); pos++; return true;
							case 30: state = 31; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2049_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname)); pos++; return true;
							case 31: state = 32; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2050_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname)); pos++; return true;
							case 32: state = 33; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2051_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname)); pos++; return true;
							case 33: state = 34; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2052_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname)); pos++; return true;
							case 34: state = 35; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2053_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname)); pos++; return true;
							case 35: state = 36; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2054_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname)); pos++; return true;
							case 36: state = 37; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2055_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname)); pos++; return true;
							case 37: state = 38; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2056_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname)); pos++; return true;
							case 38: state = 39; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2057_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname)); pos++; return true;
							case 39: state = 40; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2058_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname)); pos++; return true;
							case 40: state = 41; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2059_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname)); pos++; return true;
							case 41: state = 42; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2060_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname)); pos++; return true;
							case 42: state = 43; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2061_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname)); pos++; return true;
							case 43: state = 44; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2062_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname)); pos++; return true;
							case 44: state = 45; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2063_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname)); pos++; return true;
							case 45: state = 46; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2064_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname)); pos++; return true;
							case 46: state = 47; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2065_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname)); pos++; return true;
							case 47: state = 48; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2066_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname)); pos++; return true;
							// Halfway through the run: after this case returns, pos is 48.
							// closure.var2_create_attribute_qname is still the first argument, as
							// in every case, and only the second node and the sequence type change
							// from step to step.
							case 48: state = 49; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2067_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname)); pos++; return true;
							case 49: state = 50; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2068_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname)); pos++; return true;
							case 50: state = 51; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2069_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname)); pos++; return true;
							case 51: state = 52; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2070_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname)); pos++; return true;
							case 52: state = 53; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2071_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname)); pos++; return true;
							case 53: state = 54; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2072_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname)); pos++; return true;
							case 54: state = 55; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2073_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname)); pos++; return true;
							case 55: state = 56; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2074_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname)); pos++; return true;
							case 56: state = 57; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2075_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname)); pos++; return true;
							case 57: state = 58; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2076_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname)); pos++; return true;
							case 58: state = 59; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2077_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname)); pos++; return true;
							case 59: state = 60; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2078_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname)); pos++; return true;
							case 60: state = 61; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2079_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname)); pos++; return true;
							case 61: state = 62; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2080_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname)); pos++; return true;
							case 62: state = 63; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2081_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname)); pos++; return true;
							case 63: state = 64; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2082_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname)); pos++; return true;
							case 64: state = 65; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2083_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname)); pos++; return true;
							case 65: state = 66; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2084_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname)); pos++; return true;
							case 66: state = 67; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2085_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname)); pos++; return true;
							case 67: state = 68; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2086_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname)); pos++; return true;
							case 68: state = 69; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2087_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname)); pos++; return true;
							case 69: state = 70; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2088_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname)); pos++; return true;
							case 70: state = 71; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2089_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname)); pos++; return true;
							case 71: state = 72; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2090_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname)); pos++; return true;
							case 72: state = 73; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2091_seq_(closure.var2_create_attribute_qname, closure.var74_create_attribute_qname)); pos++; return true;
							case 73: state = 74; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2092_seq_(closure.var2_create_attribute_qname, closure.var75_create_attribute_qname)); pos++; return true;
							case 74: state = 75; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2093_seq_(closure.var2_create_attribute_qname, closure.var76_create_attribute_qname)); pos++; return true;
							case 75: state = 76; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2094_seq_(closure.var2_create_attribute_qname, closure.var77_create_attribute_qname)); pos++; return true;
							case 76: state = 77; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2095_seq_(closure.var2_create_attribute_qname, closure.var78_create_attribute_qname)); pos++; return true;
							case 77: state = 78; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2096_seq_(closure.var2_create_attribute_qname, closure.var79_create_attribute_qname)); pos++; return true;
							case 78: state = 79; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2097_seq_(closure.var2_create_attribute_qname, closure.var80_create_attribute_qname)); pos++; return true;
							case 79: state = 80; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2098_seq_(closure.var2_create_attribute_qname, closure.var81_create_attribute_qname)); pos++; return true;
							case 80: state = 81; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2099_seq_(closure.var2_create_attribute_qname, closure.var82_create_attribute_qname)); pos++; return true;
							case 81: state = 82; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2100_seq_(closure.var2_create_attribute_qname, closure.var83_create_attribute_qname)); pos++; return true;
							case 82: state = 83; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2101_seq_(closure.var2_create_attribute_qname, closure.var84_create_attribute_qname)); pos++; return true;
							case 83: state = 84; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2102_seq_(closure.var2_create_attribute_qname, closure.var85_create_attribute_qname)); pos++; return true;
							case 84: state = 85; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2103_seq_(closure.var2_create_attribute_qname, closure.var86_create_attribute_qname)); pos++; return true;
							case 85: state = 86; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2104_seq_(closure.var2_create_attribute_qname, closure.var87_create_attribute_qname)); pos++; return true;
							case 86: state = 87; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2105_seq_(closure.var2_create_attribute_qname, closure.var88_create_attribute_qname)); pos++; return true;
							case 87: state = 88; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2106_seq_(closure.var2_create_attribute_qname, closure.var89_create_attribute_qname)); pos++; return true;
							case 88: state = 89; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2107_seq_(closure.var2_create_attribute_qname, closure.var90_create_attribute_qname)); pos++; return true;
							case 89: state = 90; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2108_seq_(closure.var2_create_attribute_qname, closure.var91_create_attribute_qname)); pos++; return true;
							case 90: state = 91; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2109_seq_(closure.var2_create_attribute_qname, closure.var92_create_attribute_qname)); pos++; return true;
							case 91: state = 92; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2110_seq_(closure.var2_create_attribute_qname, closure.var93_create_attribute_qname)); pos++; return true;
							case 92: state = 93; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2111_seq_(closure.var2_create_attribute_qname, closure.var94_create_attribute_qname)); pos++; return true;
							case 93: state = 94; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2112_seq_(closure.var2_create_attribute_qname, closure.var95_create_attribute_qname)); pos++; return true;
							case 94: state = 95; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2113_seq_(closure.var2_create_attribute_qname, closure.var96_create_attribute_qname)); pos++; return true;
							// Last element: this sets state to 0 instead of 96, so the next
							// MoveNext falls out of the loop and returns false. Current keeps this
							// final element and Position stays at 95 when the walk started in
							// state 1.
							case 95: state = 0; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_4.seq2114_seq_(closure.var2_create_attribute_qname, closure.var97_create_attribute_qname)); pos++; return true;
						}
					}
					// Reached only when state is already 0 on entry. Current is not cleared, so
					// callers must stop reading it once this returns false.
					return false;
				}
				/// <summary>
				/// The enumerator holds no resources of its own, so Dispose does nothing. Disposing
				/// it does not stop or change further MoveNext calls.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content sequence for the first element of the run. It holds two nodes and replays them,
		/// followed by a fixed text value, each time it is enumerated.
		/// </summary>
		private class seq2020_seq_: System.Collections.IEnumerable {
			/// <summary>
			/// The first node yielded. In the run above it is always
			/// closure.var2_create_attribute_qname, which is shared by every element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second node yielded. In the run above it is closure.var3_create_attribute_qname,
			/// the node specific to the first element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes exactly as given, with no null check. A null argument is therefore
			/// yielded as a null item instead of failing here.
			/// </summary>
			public seq2020_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a fresh enumerator on each call, each starting in state 1. Separate
			/// enumerations of the same sequence keep independent positions and all see the same
			/// two stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				// The sequence instance is handed over as the closure, so the enumerator reads the
				// nodes through it rather than copying them in.
				return new MappingMapToExcel_file_4.seq2020_seq_.Enumerator(this);
			}
			/// <summary>
			/// A three-step state machine over the two stored nodes and the text value. It has the
			/// same shape as the element enumerator above, but only three states.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// The item from the last successful MoveNext. It is null before the first call and
				/// keeps its last value after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed through Position. For example, it
				/// is 2 after the second MoveNext, when current holds the second node.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read on every step to get the two nodes.
				/// </summary>
				private MappingMapToExcel_file_4.seq2020_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node. The value 0 means
				/// finished, and 1 to 3 pick the next item.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Keeps only the reference to the sequence. No item is produced until MoveNext is
				/// called.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq2020_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset MoveNext returns false and nothing
				/// is replayed. To enumerate again, call GetEnumerator for a new enumerator.
				/// Current is left as it was.
				/// </summary>
				public void Reset() {
					// Setting state to 0 here takes the enumerator straight to its finished state.
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items have been yielded: 0 before the first MoveNext, 3 after
				/// the text value, and 0 again after Reset.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Returns the stored item without checking state, so reading it before MoveNext
				/// gives null instead of throwing.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Yields the two stored nodes in order and then the text "BusinessReceipts", one
				/// item per call. Three calls return true, and the fourth and any later ones return
				/// false.
				/// </summary>
				public bool MoveNext() {
					// Only state 0 ends the walk. Each case returns from inside the loop, so it
					// never runs twice in one call.
					while (state != 0) {
						switch (state) {
							// Yields the first node and sets up the second step. After this call
							// Position is 1.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Yields the second node. This order puts the shared node before the
							// node specific to the element in the content passed to CreateElement.
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Yields the fixed text as a string rather than a node, then moves to
							// state 0 so the next call ends the sequence. Position is 3 at this
							// point.
							case 3: state = 0; current = "BusinessReceipts"; pos++; return true;
						}
					}
					// Reached only after the text value has been yielded or after Reset. Current
					// still holds "BusinessReceipts" in the first case.
					return false;
				}
				/// <summary>
				/// There is nothing to release, so Dispose is empty and does not change state.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		private partial class seq2021_seq_: System.Collections.IEnumerable {
			/// <summary>
			/// The first node of this sequence. Case 2 of the element run passes
			/// closure.var2_create_attribute_qname as the first constructor argument.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second node of this sequence. Case 2 of the element run passes
			/// closure.var4_create_attribute_qname here, so it differs from the seq2020_seq_
			/// sequence only in this node.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}

#pragma warning restore 1591
