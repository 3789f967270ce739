/*
 * Builds, on demand, a fixed sequence of 95 element values and the small child sequences each one
 * is made from. The outer sequence's enumerator steps through states 1 to 95. At each step it
 * creates a new child sequence object that holds the shared var2_create_attribute_qname node plus
 * one node from var3 to var97. It passes that object with var1_create_qname to
 * Altova.Functions.Core.CreateElement and exposes the result as Current. A child sequence such as
 * seq1916_seq_ only stores its two nodes when constructed, and its own enumerator later yields
 * those two nodes and then a fixed string. Enumerators read their sequence object through a
 * closure field and keep their progress in state, pos and current, so a caller must call MoveNext
 * before reading Current.
 */
namespace XmlToDataSet {
	using System.Data.SqlClient;
	using System.Web;
	using System.Collections;
	using System.Collections.Generic;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_5: Altova.TraceProvider {
// Mapping Functions
		private partial class seq1915_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Each call moves exactly one step: the case for the current state stores the next
				/// state first, builds the element for this step, counts it in pos and returns
				/// true. State 95 is the last step and sets state to 0, so the 96th call skips the
				/// loop and returns false, as does any later call. The elements come out in a fixed
				/// order: step k pairs var2_create_attribute_qname with
				/// var(k+2)_create_attribute_qname inside child class seq(1915+k)_seq_.
				/// </summary>
				public bool MoveNext() {
					// The loop test is what ends the sequence: once state is 0 no case runs and
					// control falls through to return false. Every case returns from inside the
					// loop, so the body runs at most once per call.
					while (state != 0) {
						switch (state) {
							case 1:
								// The next state is stored before CreateElement is called. If that
								// call throws, the enumerator has already moved past this step,
								// and a following MoveNext continues with step 2 rather than
								// retrying step 1.
								state = 2;
								// For the first element, var1_create_qname supplies the name and a
								// new seq1916_seq_ carries var2_create_attribute_qname then
								// var3_create_attribute_qname. The child object is made fresh each
								// time this step runs and only stores the two node references, so
								// no child items are produced until something enumerates it.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1916_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos counts the elements handed out so far, so it is 1 after this
								// first step and 95 after the final step.
								pos = pos + 1;
								// Returning true tells the caller that current now holds the
								// element just built.
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1917_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1918_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1919_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1920_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1921_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1922_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1923_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1924_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos = pos + 1;
								return true;
							// As a worked example of the numbering, state 10 uses child class
							// seq1925_seq_ (1915 + 10) and attribute node
							// var12_create_attribute_qname (10 + 2), then moves to state 11.
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1925_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1926_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1927_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1928_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1929_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1930_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1931_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1932_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1933_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1934_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1935_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1936_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1937_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 23:
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1938_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 24:
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1939_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 25:
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1940_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 26:
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1941_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 27:
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1942_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 28:
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1943_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 29:
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1944_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 30:
								state = 31;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1945_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 31:
								state = 32;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1946_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 32:
								state = 33;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1947_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 33:
								state = 34;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1948_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 34:
								state = 35;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1949_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 35:
								state = 36;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1950_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 36:
								state = 37;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1951_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 37:
								state = 38;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1952_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 38:
								state = 39;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1953_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 39:
								state = 40;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1954_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 40:
								state = 41;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1955_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 41:
								state = 42;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1956_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 42:
								state = 43;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1957_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 43:
								state = 44;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1958_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 44:
								state = 45;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1959_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 45:
								state = 46;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1960_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
								pos = pos + 1;
								return true;
							// As a check at step 46, the step uses seq1961_seq_ (1915 + 46) and
							// var48_create_attribute_qname (46 + 2). Every step in this switch
							// passes the shared var2 node as the first constructor argument.
							case 46:
								state = 47;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1961_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 47:
								state = 48;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1962_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 48:
								state = 49;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1963_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 49:
								state = 50;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1964_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 50:
								state = 51;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1965_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 51:
								state = 52;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1966_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 52:
								state = 53;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1967_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 53:
								state = 54;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1968_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 54:
								state = 55;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1969_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 55:
								state = 56;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1970_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 56:
								state = 57;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1971_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 57:
								state = 58;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1972_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 58:
								state = 59;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1973_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 59:
								state = 60;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1974_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 60:
								state = 61;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1975_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 61:
								state = 62;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1976_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 62:
								state = 63;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1977_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 63:
								state = 64;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1978_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 64:
								state = 65;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1979_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 65:
								state = 66;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1980_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 66:
								state = 67;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1981_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 67:
								state = 68;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1982_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 68:
								state = 69;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1983_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 69:
								state = 70;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1984_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 70:
								state = 71;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1985_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 71:
								state = 72;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1986_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 72:
								state = 73;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1987_seq_(closure.var2_create_attribute_qname, closure.var74_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 73:
								state = 74;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1988_seq_(closure.var2_create_attribute_qname, closure.var75_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 74:
								state = 75;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1989_seq_(closure.var2_create_attribute_qname, closure.var76_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 75:
								state = 76;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1990_seq_(closure.var2_create_attribute_qname, closure.var77_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 76:
								state = 77;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1991_seq_(closure.var2_create_attribute_qname, closure.var78_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 77:
								state = 78;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1992_seq_(closure.var2_create_attribute_qname, closure.var79_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 78:
								state = 79;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1993_seq_(closure.var2_create_attribute_qname, closure.var80_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 79:
								state = 80;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1994_seq_(closure.var2_create_attribute_qname, closure.var81_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 80:
								state = 81;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1995_seq_(closure.var2_create_attribute_qname, closure.var82_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 81:
								state = 82;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1996_seq_(closure.var2_create_attribute_qname, closure.var83_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 82:
								state = 83;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1997_seq_(closure.var2_create_attribute_qname, closure.var84_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 83:
								state = 84;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1998_seq_(closure.var2_create_attribute_qname, closure.var85_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 84:
								state = 85;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1999_seq_(closure.var2_create_attribute_qname, closure.var86_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 85:
								state = 86;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2000_seq_(closure.var2_create_attribute_qname, closure.var87_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 86:
								state = 87;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2001_seq_(closure.var2_create_attribute_qname, closure.var88_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 87:
								state = 88;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2002_seq_(closure.var2_create_attribute_qname, closure.var89_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 88:
								state = 89;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2003_seq_(closure.var2_create_attribute_qname, closure.var90_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 89:
								state = 90;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2004_seq_(closure.var2_create_attribute_qname, closure.var91_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 90:
								state = 91;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2005_seq_(closure.var2_create_attribute_qname, closure.var92_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 91:
								state = 92;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2006_seq_(closure.var2_create_attribute_qname, closure.var93_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 92:
								state = 93;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2007_seq_(closure.var2_create_attribute_qname, closure.var94_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 93:
								state = 94;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2008_seq_(closure.var2_create_attribute_qname, closure.var95_create_attribute_qname));
								pos = pos + 1;
								return true;
							case 94:
								state = 95;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2009_seq_(closure.var2_create_attribute_qname, closure.var96_create_attribute_qname));
								pos = pos + 1;
								return true;
							// Case 95 is the only case that writes 0 to state, which is why the
							// sequence holds exactly 95 elements. Appending an element means
							// giving this case a new next state and adding a matching case for it.
							case 95:
								state = 0;
								// The last element uses seq2010_seq_ (1915 + 95) with
								// var97_create_attribute_qname (95 + 2), following the same
								// numbering as every earlier step.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2010_seq_(closure.var2_create_attribute_qname, closure.var97_create_attribute_qname));
								pos = pos + 1;
								return true;
						};
					 };
					// Reached only when state is 0, either after the 95th element or on any later
					// call. current is left holding the last element rather than being cleared.
					return false;
				}
				
				/// <summary>
				/// The enumerator holds only references and counters, so there is nothing to
				/// release.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Child sequence built by step 1 of the outer enumerator, which passes
		/// var2_create_attribute_qname as the first argument and var3_create_attribute_qname as the
		/// second. Its constructor captures the two nodes, and its enumerator replays them followed
		/// by a fixed string, in that order.
		/// </summary>
		private class seq1916_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// First node yielded. Step 1 of the outer enumerator fills it with the shared
			/// var2_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Second node yielded. Step 1 of the outer enumerator fills it with
			/// var3_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores the references, so no enumeration or node work happens until
			/// GetEnumerator is called. A null argument is stored as is and later comes back as a
			/// null Current while MoveNext still returns true.
			/// </summary>
			public seq1916_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a fresh enumerator over this instance on each call, so two loops over the
			/// same sequence each see all three items independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				// The enumerator receives this instance as its closure, so it reads the stored
				// nodes from the sequence rather than holding its own copies of them.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Hand-written iterator: state picks the next item, pos counts the items returned and
			/// current holds the last one.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Null until the first MoveNext returns true, because it is an object field with
				/// no initializer.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 0 and reaches 3 after a full pass.
				/// </summary>
				private int pos;
				/// <summary>
				/// Starting at 1 places a new enumerator before the first item. A state of 0 means
				/// the pass is finished.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Reference back to the sequence that created this enumerator. The enumerator only
				/// reads its two node fields.
				/// </summary>
				private MappingMapToExcel_file_5.seq1916_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_5.seq1916_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far. For example, it reads 2 after the second
				/// successful MoveNext.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				/// <summary>
				/// Returns whatever the last successful MoveNext stored. After MoveNext returns
				/// false it still returns the string from the final step.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Three steps, one per call: state 1 yields the first stored node, state 2 yields
				/// the second, and state 3 yields the string and sets state to 0, so a fourth call
				/// returns false. The items are of mixed types, two IMFNode references and one
				/// string, so a consumer has to treat Current as object.
				/// </summary>
				public bool MoveNext() {
					// Same end condition as the outer enumerator: no case matches 0, so the loop
					// body does not run after the last item.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The field is read from the sequence when this step runs, not
								// when the enumerator is created.
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;
							case 3:
								// This is the only case that ends the pass, and the string is the
								// third and final item.
								state = 0;
								current = "BusinessReceipts";
								pos = pos + 1;
								return true;
						};
					 };
					// Reached once all three items are out, and pos stays at 3.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because the enumerator holds only references and counters.
				/// </summary>
				public void Dispose() {}
			}
		}
		private partial class seq1917_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Node field of the child sequence used by step 2 of the outer enumerator, which
			/// constructs it from var2_create_attribute_qname and var4_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Second node field, with the same IMFNode type as the first, giving the same
			/// two-field shape as seq1916_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
