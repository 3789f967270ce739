/*
 * Lazily builds a fixed series of 71 XML elements for one mapping output, through hand-rolled
 * enumerators driven by an integer state counter. The outer enumerator in seq2442_seq_ yields one
 * element per MoveNext call, created by Altova.Functions.Core.CreateElement. Every element gets
 * the same name node, var1_create_qname from its closure. Its content is a fresh instance of one
 * of the small sequence classes seq2443_seq_ through seq2513_seq_. Each of those classes yields
 * the two node values it was constructed with and then one fixed string. Every element therefore
 * shares var1_create_qname and var2_create_attribute_qname and differs only in its second node and
 * its literal. Elements are built during enumeration, not up front, and each enumerator is
 * forward-only: Current is meaningful only after MoveNext has returned true.
 */
using System.Collections;
using System.Xml.Xsl;
namespace XmlToDataSet
{
	///<summary>Represents the MapForce mapping.</summary>
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		private partial class seq2442_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields the next element of the 71-element series. Each case k stores state k+1,
				/// builds one element whose content is seq(2442+k)_seq_ constructed from the
				/// closure's var2 and var(k+2) nodes, bumps pos and returns true. Example: with
				/// state 5 the call moves state to 6, builds an element whose content is
				/// seq2447_seq_(var2, var7), and leaves Position at 5 if the first four calls
				/// returned true.
				/// </summary>
				public bool MoveNext()
				{
					// The loop never actually repeats: every case returns from inside the switch.
					// State 0 means the series is used up, so the body is skipped and the method
					// falls through to return false.
					while( this.state != 0 )
					{
						// Cases run strictly in order because each case writes the next state
						// number before returning. Inserting, removing or reordering an element
						// therefore means renumbering every later case and its state assignment,
						// or elements will be skipped or repeated.
						switch ( this.state )
						{
							// First element of the series: its content pairs var2 with var3, the
							// lowest-numbered of the per-element nodes.
							case 1:
							// The next state is stored before the element is built, so the
							// following call moves on even if this call's result is ignored.
							this.state = 2;
							// The element is created only here, when the caller advances, so
							// nothing is built for positions that are never reached. The content
							// argument is a new seq2443_seq_ that holds references to the two
							// closure nodes. Its own items are produced only when CreateElement or
							// a later consumer enumerates it.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2443_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
							// pos counts items yielded so far, so after this first element
							// Position reads 1.
							++this.pos;
							return true;
							// Second element: same name node var1, content seq2444_seq_(var2,
							// var4). The pattern continues one step per case: case k uses var(k+2)
							// and seq(2442+k).
							case 2:
							this.state = 3;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2444_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
							++this.pos;
							return true;
							case 3:
							this.state = 4;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2445_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
							++this.pos;
							return true;
							case 4:
							this.state = 5;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2446_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
							++this.pos;
							return true;
							case 5:
							this.state = 6;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2447_seq_(this.closure.var2_create_attribute_qname, this.closure.var7_create_attribute_qname));
							++this.pos;
							return true;
							case 6:
							this.state = 7;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2448_seq_(this.closure.var2_create_attribute_qname, this.closure.var8_create_attribute_qname));
							++this.pos;
							return true;
							case 7:
							this.state = 8;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2449_seq_(this.closure.var2_create_attribute_qname, this.closure.var9_create_attribute_qname));
							++this.pos;
							return true;
							case 8:
							this.state = 9;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2450_seq_(this.closure.var2_create_attribute_qname, this.closure.var10_create_attribute_qname));
							++this.pos;
							return true;
							case 9:
							this.state = 10;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2451_seq_(this.closure.var2_create_attribute_qname, this.closure.var11_create_attribute_qname));
							++this.pos;
							return true;
							case 10:
							this.state = 11;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2452_seq_(this.closure.var2_create_attribute_qname, this.closure.var12_create_attribute_qname));
							++this.pos;
							return true;
							// Case 71 is the last one: after it, 71 elements have been produced,
							// covering var3 through var73 and seq2443_seq_ through seq2513_seq_.
							case 11:
							// Setting state to 0 here, not 72, ends the series: the next MoveNext
							// skips the loop and returns false, while Current keeps this last
							// element.
							this.state = 12;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2453_seq_(this.closure.var2_create_attribute_qname, this.closure.var13_create_attribute_qname));
							++this.pos;
							return true;
							case 12:
							this.state = 13;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2454_seq_(this.closure.var2_create_attribute_qname, this.closure.var14_create_attribute_qname));
							++this.pos;
							return true;
							case 13:
							this.state = 14;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2455_seq_(this.closure.var2_create_attribute_qname, this.closure.var15_create_attribute_qname));
							++this.pos;
							return true;
							case 14:
							this.state = 15;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2456_seq_(this.closure.var2_create_attribute_qname, this.closure.var16_create_attribute_qname));
							++this.pos;
							return true;
							case 15:
							this.state = 16;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2457_seq_(this.closure.var2_create_attribute_qname, this.closure.var17_create_attribute_qname));
							++this.pos;
							return true;
							case 16:
							this.state = 17;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2458_seq_(this.closure.var2_create_attribute_qname, this.closure.var18_create_attribute_qname));
							++this.pos;
							return true;
							case 17:
							this.state = 18;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2459_seq_(this.closure.var2_create_attribute_qname, this.closure.var19_create_attribute_qname));
							++this.pos;
							return true;
							case 18:
							this.state = 19;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2460_seq_(this.closure.var2_create_attribute_qname, this.closure.var20_create_attribute_qname));
							++this.pos;
							return true;
							case 19:
							this.state = 20;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2461_seq_(this.closure.var2_create_attribute_qname, this.closure.var21_create_attribute_qname));
							++this.pos;
							return true;
							case 20:
							this.state = 21;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2462_seq_(this.closure.var2_create_attribute_qname, this.closure.var22_create_attribute_qname));
							++this.pos;
							return true;
							case 21:
							this.state = 22;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2463_seq_(this.closure.var2_create_attribute_qname, this.closure.var23_create_attribute_qname));
							++this.pos;
							return true;
							case 22:
							this.state = 23;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2464_seq_(this.closure.var2_create_attribute_qname, this.closure.var24_create_attribute_qname));
							++this.pos;
							return true;
							case 23:
							this.state = 24;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2465_seq_(this.closure.var2_create_attribute_qname, this.closure.var25_create_attribute_qname));
							++this.pos;
							return true;
							case 24:
							this.state = 25;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2466_seq_(this.closure.var2_create_attribute_qname, this.closure.var26_create_attribute_qname));
							++this.pos;
							return true;
							case 25:
							this.state = 26;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2467_seq_(this.closure.var2_create_attribute_qname, this.closure.var27_create_attribute_qname));
							++this.pos;
							return true;
							case 26:
							this.state = 27;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2468_seq_(this.closure.var2_create_attribute_qname, this.closure.var28_create_attribute_qname));
							++this.pos;
							return true;
							case 27:
							this.state = 28;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2469_seq_(this.closure.var2_create_attribute_qname, this.closure.var29_create_attribute_qname));
							++this.pos;
							return true;
							case 28:
							this.state = 29;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2470_seq_(this.closure.var2_create_attribute_qname, this.closure.var30_create_attribute_qname));
							++this.pos;
							return true;
							case 29:
							this.state = 30;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2471_seq_(this.closure.var2_create_attribute_qname, this.closure.var31_create_attribute_qname));
							++this.pos;
							return true;
							case 30:
							this.state = 31;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2472_seq_(this.closure.var2_create_attribute_qname, this.closure.var32_create_attribute_qname));
							++this.pos;
							return true;
							case 31:
							this.state = 32;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2473_seq_(this.closure.var2_create_attribute_qname, this.closure.var33_create_attribute_qname));
							++this.pos;
							return true;
							case 32:
							this.state = 33;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2474_seq_(this.closure.var2_create_attribute_qname, this.closure.var34_create_attribute_qname));
							++this.pos;
							return true;
							case 33:
							this.state = 34;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2475_seq_(this.closure.var2_create_attribute_qname, this.closure.var35_create_attribute_qname));
							++this.pos;
							return true;
							case 34:
							this.state = 35;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2476_seq_(this.closure.var2_create_attribute_qname, this.closure.var36_create_attribute_qname));
							++this.pos;
							return true;
							case 35:
							this.state = 36;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2477_seq_(this.closure.var2_create_attribute_qname, this.closure.var37_create_attribute_qname));
							++this.pos;
							return true;
							case 36:
							this.state = 37;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2478_seq_(this.closure.var2_create_attribute_qname, this.closure.var38_create_attribute_qname));
							++this.pos;
							return true;
							case 37:
							this.state = 38;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2479_seq_(this.closure.var2_create_attribute_qname, this.closure.var39_create_attribute_qname));
							++this.pos;
							return true;
							case 38:
							this.state = 39;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2480_seq_(this.closure.var2_create_attribute_qname, this.closure.var40_create_attribute_qname));
							++this.pos;
							return true;
							case 39:
							this.state = 40;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2481_seq_(this.closure.var2_create_attribute_qname, this.closure.var41_create_attribute_qname));
							++this.pos;
							return true;
							case 40:
							this.state = 41;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2482_seq_(this.closure.var2_create_attribute_qname, this.closure.var42_create_attribute_qname));
							++this.pos;
							return true;
							case 41:
							this.state = 42;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2483_seq_(this.closure.var2_create_attribute_qname, this.closure.var43_create_attribute_qname));
							++this.pos;
							return true;
							case 42:
							this.state = 43;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2484_seq_(this.closure.var2_create_attribute_qname, this.closure.var44_create_attribute_qname));
							++this.pos;
							return true;
							case 43:
							this.state = 44;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2485_seq_(this.closure.var2_create_attribute_qname, this.closure.var45_create_attribute_qname));
							++this.pos;
							return true;
							case 44:
							this.state = 45;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2486_seq_(this.closure.var2_create_attribute_qname, this.closure.var46_create_attribute_qname));
							++this.pos;
							return true;
							case 45:
							this.state = 46;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2487_seq_(this.closure.var2_create_attribute_qname, this.closure.var47_create_attribute_qname));
							++this.pos;
							return true;
							case 46:
							this.state = 47;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2488_seq_(this.closure.var2_create_attribute_qname, this.closure.var48_create_attribute_qname));
							++this.pos;
							return true;
							case 47:
							this.state = 48;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2489_seq_(this.closure.var2_create_attribute_qname, this.closure.var49_create_attribute_qname));
							++this.pos;
							return true;
							case 48:
							this.state = 49;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2490_seq_(this.closure.var2_create_attribute_qname, this.closure.var50_create_attribute_qname));
							++this.pos;
							return true;
							case 49:
							this.state = 50;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2491_seq_(this.closure.var2_create_attribute_qname, this.closure.var51_create_attribute_qname));
							++this.pos;
							return true;
							case 50:
							this.state = 51;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2492_seq_(this.closure.var2_create_attribute_qname, this.closure.var52_create_attribute_qname));
							++this.pos;
							return true;
							case 51:
							this.state = 52;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2493_seq_(this.closure.var2_create_attribute_qname, this.closure.var53_create_attribute_qname));
							++this.pos;
							return true;
							case 52:
							this.state = 53;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2494_seq_(this.closure.var2_create_attribute_qname, this.closure.var54_create_attribute_qname));
							++this.pos;
							return true;
							case 53:
							this.state = 54;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2495_seq_(this.closure.var2_create_attribute_qname, this.closure.var55_create_attribute_qname));
							++this.pos;
							return true;
							case 54:
							this.state = 55;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2496_seq_(this.closure.var2_create_attribute_qname, this.closure.var56_create_attribute_qname));
							++this.pos;
							return true;
							case 55:
							this.state = 56;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2497_seq_(this.closure.var2_create_attribute_qname, this.closure.var57_create_attribute_qname));
							++this.pos;
							return true;
							case 56:
							this.state = 57;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2498_seq_(this.closure.var2_create_attribute_qname, this.closure.var58_create_attribute_qname));
							++this.pos;
							return true;
							case 57:
							this.state = 58;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2499_seq_(this.closure.var2_create_attribute_qname, this.closure.var59_create_attribute_qname));
							++this.pos;
							return true;
							case 58:
							this.state = 59;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2500_seq_(this.closure.var2_create_attribute_qname, this.closure.var60_create_attribute_qname));
							++this.pos;
							return true;
							case 59:
							this.state = 60;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2501_seq_(this.closure.var2_create_attribute_qname, this.closure.var61_create_attribute_qname));
							++this.pos;
							return true;
							case 60:
							this.state = 61;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2502_seq_(this.closure.var2_create_attribute_qname, this.closure.var62_create_attribute_qname));
							++this.pos;
							return true;
							case 61:
							this.state = 62;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2503_seq_(this.closure.var2_create_attribute_qname, this.closure.var63_create_attribute_qname));
							++this.pos;
							return true;
							case 62:
							this.state = 63;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2504_seq_(this.closure.var2_create_attribute_qname, this.closure.var64_create_attribute_qname));
							++this.pos;
							return true;
							case 63:
							this.state = 64;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2505_seq_(this.closure.var2_create_attribute_qname, this.closure.var65_create_attribute_qname));
							++this.pos;
							return true;
							case 64:
							this.state = 65;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2506_seq_(this.closure.var2_create_attribute_qname, this.closure.var66_create_attribute_qname));
							++this.pos;
							return true;
							case 65:
							this.state = 66;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2507_seq_(this.closure.var2_create_attribute_qname, this.closure.var67_create_attribute_qname));
							++this.pos;
							return true;
							case 66:
							this.state = 67;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2508_seq_(this.closure.var2_create_attribute_qname, this.closure.var68_create_attribute_qname));
							++this.pos;
							return true;
							case 67:
							this.state = 68;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2509_seq_(this.closure.var2_create_attribute_qname, this.closure.var69_create_attribute_qname));
							++this.pos;
							return true;
							case 68:
							this.state = 69;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2510_seq_(this.closure.var2_create_attribute_qname, this.closure.var70_create_attribute_qname));
							++this.pos;
							return true;
							case 69:
							this.state = 70;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2511_seq_(this.closure.var2_create_attribute_qname, this.closure.var71_create_attribute_qname));
							++this.pos;
							return true;
							case 70:
							this.state = 71;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2512_seq_(this.closure.var2_create_attribute_qname, this.closure.var72_create_attribute_qname));
							++this.pos;
							return true;
							case 71:
							this.state = 0;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq2513_seq_(this.closure.var2_create_attribute_qname, this.closure.var73_create_attribute_qname));
							++this.pos;
							return true;
						}
					}
					// Reached once the state is 0. Current and pos are left untouched, so Position
					// stays at 71 after a full pass.
					return false;
				}
				/// <summary>
				/// The enumerator holds no handles or other resources of its own, so there is
				/// nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content sequence for the first element of the outer series. It yields exactly three
		/// items: the two node values given to its constructor, in that order, and then the fixed
		/// string "ProfBfrTaxPL".
		/// </summary>
		private class seq2443_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First node yielded. In the outer series this is always the shared
			/// var2_create_attribute_qname of the outer closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node yielded. In the outer series this is the per-element node,
			/// var3_create_attribute_qname for this class.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both references unchanged. Every enumerator later obtained from this instance
			/// reads the same two objects.
			/// </summary>
			public seq2443_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new Enumerator per call gives each consumer its own state and position, starting
			/// at state 1. Enumerating the same sequence twice yields the same three items both
			/// times.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2443_seq_.Enumerator(this);
			}
			/// <summary>
			/// State machine over three states. 1 yields the first node, 2 yields the second node,
			/// 3 yields the literal, and 0 means done.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item. It is null before the first successful
				/// MoveNext because object fields default to null, and after the end it keeps the
				/// literal.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far: 0, 1, 2 or 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read on each step for the two nodes.
				/// </summary>
				private MappingMapToExcel_file_5.seq2443_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first node.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2443_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0, not back to 1. After Reset, MoveNext returns false at once,
				/// and Position reads 0 while Current still holds whatever was last yielded.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Reports how many items have been yielded. For example, it reads 2 right after
				/// the second node has been produced.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				/// <summary>
				/// Returns the last yielded item without advancing. Calling it repeatedly between
				/// MoveNext calls gives the same object.
				/// </summary>
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Walks states 1, 2, 3 and then 0. The first two calls return the stored nodes,
				/// the third returns the literal, and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns immediately, so the loop body runs at most once per call.
					// A state of 0 skips it entirely.
					while( this.state != 0 )
					{
						switch ( this.state )
						{
							// First item: the node stored as var1_create_attribute_qname.
							case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							++this.pos;
							return true;
							// Second item: the node stored as var2_create_attribute_qname.
							case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							++this.pos;
							return true;
							// Third and last item. The state drops to 0 in the same step, so the
							// literal is always the final item.
							case 3:
							this.state = 0;
							// A plain string, not a node, is placed in Current. Consumers of the
							// sequence must accept mixed item types.
							this.current = "ProfBfrTaxPL";
							++this.pos;
							return true;
						}
					}
					// Returned on the fourth and every later call, and after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the second outer element, built in case 2 from var2 and var4. It behaves
		/// like seq2443_seq_, but its third item is "NetPLFromSpecBus".
		/// </summary>
		private class seq2444_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps both node references exactly as passed. The outer enumerator passes the shared
			/// var2 first and var4 second.
			/// </summary>
			public seq2444_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call starts an independent three-step pass over the same two nodes and literal.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2444_seq_.Enumerator(this);
			}
			/// <summary>
			/// Three-state machine: 1 yields the first node, 2 the second node, 3 the literal, and
			/// 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2444_seq_ closure;
				/// <summary>
				/// Initial state 1 makes the first MoveNext yield the first node.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2444_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset the enumerator is finished, not restarted. MoveNext returns false
				/// until GetEnumerator supplies a new one.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Produces the stored nodes and then the literal, one per call, and returns false
				/// from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while( this.state != 0 )
					{
						switch ( this.state )
						{
							case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							++this.pos;
							return true;
							case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							++this.pos;
							return true;
							// Final step: the state becomes 0 together with yielding the literal,
							// so no further items follow.
							case 3:
							this.state = 0;
							this.current = "NetPLFromSpecBus";
							++this.pos;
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
		/// Content for the third outer element, built in case 3 from var2 and var5. Its trailing
		/// literal is "NetPLFromSpecifiedBus". The two nodes it yields are whatever the outer
		/// closure held when case 3 ran.
		/// </summary>
		private class seq2445_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both fields are assigned once here and never changed by the enumerator, so repeated
			/// passes read the same objects.
			/// </summary>
			public seq2445_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2445_seq_.Enumerator(this);
			}
			/// <summary>
			/// Same three-step sequence as the sibling classes: node, node, then literal.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2445_seq_ closure;
				/// <summary>
				/// Starts at 1, so a fresh enumerator always yields the first node first.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2445_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Moves straight to the finished state: MoveNext returns false afterwards, and pos
				/// returns to 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Each successful call increments pos, so after the literal Position is 3. A
				/// fourth call returns false and leaves it at 3.
				/// </summary>
				public bool MoveNext()
				{
					while( this.state != 0 )
					{
						switch ( this.state )
						{
							case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							++this.pos;
							return true;
							case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							++this.pos;
							return true;
							// Last step: the literal is yielded and the state is set to 0 in the
							// same call.
							case 3:
							this.state = 0;
							this.current = "NetPLFromSpecifiedBus";
							++this.pos;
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
		/// Content for the fourth outer element, built in case 4 from var2 and var6. It ends with
		/// the literal "IncRecCredPLOthHeads".
		/// </summary>
		private class seq2446_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Constructor arguments arrive in a fixed order from the outer enumerator: the shared
			/// node first, the per-element node second.
			/// </summary>
			public seq2446_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call means concurrent or repeated walks over this sequence do
			/// not share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2446_seq_.Enumerator(this);
			}
			/// <summary>
			/// Three-state machine ending in state 0, identical in shape to the sibling classes.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2446_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2446_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Leaves the enumerator exhausted: MoveNext returns false afterwards.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Yields node, node, literal, and then returns false on later calls.
				/// </summary>
				public bool MoveNext()
				{
					while( this.state != 0 )
					{
						switch ( this.state )
						{
							case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							++this.pos;
							return true;
							case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							++this.pos;
							return true;
							// Final item. The state goes to 0 here, so this literal is the third
							// and last item.
							case 3:
							this.state = 0;
							this.current = "IncRecCredPLOthHeads";
							++this.pos;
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
		/// Content for the fifth outer element, built in case 5 from var2 and var7. Its trailing
		/// literal is "PLUs44sChapXIIG". Traced through: the fifth outer MoveNext creates an
		/// element over this sequence, which yields var2, then var7, then that string.
		/// </summary>
		private class seq2447_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two nodes used as the first and second items of every pass.
			/// </summary>
			public seq2447_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a fresh three-step enumerator bound to this instance.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2447_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq2447_seq_ closure;
				/// <summary>
				/// State 1 selects the first node on the first MoveNext.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq2447_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, after which MoveNext yields nothing. pos restarts at 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Each successful call advances exactly one state and one position. Three calls
				/// yield all items, and the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while( this.state != 0 )
					{
						switch ( this.state )
						{
							case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							++this.pos;
							return true;
							case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							++this.pos;
							return true;
							// Last case: the literal is yielded and the machine is closed by state
							// 0.
							case 3:
							this.state = 0;
							this.current = "PLUs44sChapXIIG";
							++this.pos;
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
		private partial class seq2448_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First node this sequence will yield. The outer case 6 passes the shared var2 here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Built in case 6 of the outer enumerator from var2 and var8. Both references are kept
			/// unchanged for later enumeration.
			/// </summary>
			public seq2448_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Like the sibling classes, each call creates a separate enumerator bound to this
			/// instance, so every enumeration starts from its first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq2448_seq_.Enumerator(this);
			}
		}
	}
}
