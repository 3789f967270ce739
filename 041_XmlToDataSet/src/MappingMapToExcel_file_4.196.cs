/*
 * Lazily builds a fixed run of 73 elements that share one name and differ only in their content.
 * The outer enumerator steps through states 1 to 73. Each step hands var1_create_qname and a fresh
 * seqNNNN_seq_ object to Core.CreateElement, then yields the result. Each small sequence class
 * holds two IMFNode values and yields them in order, followed by one fixed string, for example
 * "MethodOfAcct" for seq2232_seq_. Every element receives the closure's
 * var2_create_attribute_qname as its first node, while the second node moves from var3 to var75 as
 * the state advances.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2231_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns one element per call and builds it only when that call is made, so each
				/// element is created on demand. Call n uses class seq(2231+n)_seq_ and closure
				/// field var(n+2)_create_attribute_qname. For example, call 1 uses seq2232_seq_
				/// with var3, and call 73 uses seq2304_seq_ with var75. A new element object is
				/// created on every successful call; nothing is cached between calls.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the enumerator as finished. Once the 73rd element has been
					// returned, every later call skips the loop and reaches the final return
					// false.
					while (state != 0)
					{
							// Each of the cases 1 to 73 sets the next state, builds one element,
							// counts it and returns true at once. No case falls through to the
							// next one.
							switch (state)
							{
								case 1:
									// The state moves forward before the element is built. If
									// Core.CreateElement throws, the next call moves on to the
									// following element instead of building this one again.
									state = 2;
									// Every element gets the same name node, var1_create_qname.
									// Its content is a new seq2232_seq_ built from var2 and var3,
									// and that sequence yields var2, then var3, then
									// "MethodOfAcct".
									current = Core.CreateElement(closure.var1_create_qname, new seq2232_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var3_create_attribute_qname));
									// pos counts the elements handed out so far, so Position is 1
									// after this first successful call and 2 after the next one.
									pos++;
									return true;
								case 2:
									state = 3;
									// The second element reuses the shared first node. It takes
									// var4 as its second node, and its content ends with the text
									// held by seq2233_seq_, "ChangeInAcctMethFlg".
									current = Core.CreateElement(closure.var1_create_qname, new seq2233_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var4_create_attribute_qname));
									pos++;
									return true;
								case 3:
									state = 4;
									// The third element pairs the shared node with var5. Its
									// content ends with "ProfDeviatDueAcctMeth" from seq2234_seq_.
									current = Core.CreateElement(closure.var1_create_qname, new seq2234_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var5_create_attribute_qname));
									pos++;
									return true;
								case 4:
									state = 5;
									// The fourth element pairs the shared node with var6. Its
									// content ends with "ValRawMaterial" from seq2235_seq_.
									current = Core.CreateElement(closure.var1_create_qname, new seq2235_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var6_create_attribute_qname));
									pos++;
									return true;
								case 5:
									state = 6;
									// The fifth element pairs the shared node with var7. Its
									// content ends with "ValFinishedGoods" from seq2236_seq_.
									current = Core.CreateElement(closure.var1_create_qname, new seq2236_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var7_create_attribute_qname));
									pos++;
									return true;
								case 6:
									state = 7;
									// The sixth element uses seq2237_seq_ with var8. From here on
									// each case follows the same rule: the class number is 2231
									// plus the state, and the field number is the state plus 2.
									current = Core.CreateElement(closure.var1_create_qname, new seq2237_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var8_create_attribute_qname));
									pos++;
									return true;
								case 7:
									state = 8;
									current = Core.CreateElement(closure.var1_create_qname, new seq2238_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var9_create_attribute_qname));
									pos++;
									return true;
								case 8:
									state = 9;
									current = Core.CreateElement(closure.var1_create_qname, new seq2239_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var10_create_attribute_qname));
									pos++;
									return true;
								case 9:
									state = 10;
									current = Core.CreateElement(closure.var1_create_qname, new seq2240_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var11_create_attribute_qname));
									pos++;
									return true;
								case 10:
									state = 11;
									current = Core.CreateElement(closure.var1_create_qname, new seq2241_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var12_create_attribute_qname));
									pos++;
									return true;
								case 11:
									state = 12;
									current = Core.CreateElement(closure.var1_create_qname, new seq2242_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var13_create_attribute_qname));
									pos++;
									return true;
								case 12:
									state = 13;
									current = Core.CreateElement(closure.var1_create_qname, new seq2243_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var14_create_attribute_qname));
									pos++;
									return true;
								case 13:
									state = 14;
									current = Core.CreateElement(closure.var1_create_qname, new seq2244_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var15_create_attribute_qname));
									pos++;
									return true;
								case 14:
									state = 15;
									current = Core.CreateElement(closure.var1_create_qname, new seq2245_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var16_create_attribute_qname));
									pos++;
									return true;
								case 15:
									state = 16;
									current = Core.CreateElement(closure.var1_create_qname, new seq2246_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var17_create_attribute_qname));
									pos++;
									return true;
								case 16:
									state = 17;
									current = Core.CreateElement(closure.var1_create_qname, new seq2247_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var18_create_attribute_qname));
									pos++;
									return true;
								// Check of the rule at state 17: 2231 + 17 gives seq2248_seq_, and
								// 17 + 2 gives var19, which matches the call below.
								case 17:
									state = 18;
									current = Core.CreateElement(closure.var1_create_qname, new seq2248_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var19_create_attribute_qname));
									pos++;
									return true;
								case 18:
									state = 19;
									current = Core.CreateElement(closure.var1_create_qname, new seq2249_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var20_create_attribute_qname));
									pos++;
									return true;
								case 19:
									state = 20;
									current = Core.CreateElement(closure.var1_create_qname, new seq2250_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var21_create_attribute_qname));
									pos++;
									return true;
								case 20:
									state = 21;
									current = Core.CreateElement(closure.var1_create_qname, new seq2251_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var22_create_attribute_qname));
									pos++;
									return true;
								case 21:
									state = 22;
									current = Core.CreateElement(closure.var1_create_qname, new seq2252_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var23_create_attribute_qname));
									pos++;
									return true;
								case 22:
									state = 23;
									current = Core.CreateElement(closure.var1_create_qname, new seq2253_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var24_create_attribute_qname));
									pos++;
									return true;
								case 23:
									state = 24;
									current = Core.CreateElement(closure.var1_create_qname, new seq2254_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var25_create_attribute_qname));
									pos++;
									return true;
								case 24:
									state = 25;
									current = Core.CreateElement(closure.var1_create_qname, new seq2255_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var26_create_attribute_qname));
									pos++;
									return true;
								case 25:
									state = 26;
									current = Core.CreateElement(closure.var1_create_qname, new seq2256_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var27_create_attribute_qname));
									pos++;
									return true;
								case 26:
									state = 27;
									current = Core.CreateElement(closure.var1_create_qname, new seq2257_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var28_create_attribute_qname));
									pos++;
									return true;
								case 27:
									state = 28;
									current = Core.CreateElement(closure.var1_create_qname, new seq2258_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var29_create_attribute_qname));
									pos++;
									return true;
								case 28:
									state = 29;
									current = Core.CreateElement(closure.var1_create_qname, new seq2259_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var30_create_attribute_qname));
									pos++;
									return true;
								case 29:
									state = 30;
									current = Core.CreateElement(closure.var1_create_qname, new seq2260_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var31_create_attribute_qname));
									pos++;
									return true;
								case 30:
									state = 31;
									current = Core.CreateElement(closure.var1_create_qname, new seq2261_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var32_create_attribute_qname));
									pos++;
									return true;
								case 31:
									state = 32;
									current = Core.CreateElement(closure.var1_create_qname, new seq2262_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var33_create_attribute_qname));
									pos++;
									return true;
								case 32:
									state = 33;
									current = Core.CreateElement(closure.var1_create_qname, new seq2263_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var34_create_attribute_qname));
									pos++;
									return true;
								case 33:
									state = 34;
									current = Core.CreateElement(closure.var1_create_qname, new seq2264_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var35_create_attribute_qname));
									pos++;
									return true;
								case 34:
									state = 35;
									current = Core.CreateElement(closure.var1_create_qname, new seq2265_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var36_create_attribute_qname));
									pos++;
									return true;
								case 35:
									state = 36;
									current = Core.CreateElement(closure.var1_create_qname, new seq2266_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var37_create_attribute_qname));
									pos++;
									return true;
								case 36:
									state = 37;
									current = Core.CreateElement(closure.var1_create_qname, new seq2267_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var38_create_attribute_qname));
									pos++;
									return true;
								case 37:
									state = 38;
									current = Core.CreateElement(closure.var1_create_qname, new seq2268_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var39_create_attribute_qname));
									pos++;
									return true;
								case 38:
									state = 39;
									current = Core.CreateElement(closure.var1_create_qname, new seq2269_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var40_create_attribute_qname));
									pos++;
									return true;
								case 39:
									state = 40;
									current = Core.CreateElement(closure.var1_create_qname, new seq2270_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var41_create_attribute_qname));
									pos++;
									return true;
								case 40:
									state = 41;
									// Check of the rule at state 40: 2231 + 40 gives seq2271_seq_,
									// and 40 + 2 gives var42. The shared first node var2 stays the
									// same for every element.
									current = Core.CreateElement(closure.var1_create_qname, new seq2271_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var42_create_attribute_qname));
									pos++;
									return true;
								case 41:
									state = 42;
									current = Core.CreateElement(closure.var1_create_qname, new seq2272_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var43_create_attribute_qname));
									pos++;
									return true;
								case 42:
									state = 43;
									current = Core.CreateElement(closure.var1_create_qname, new seq2273_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var44_create_attribute_qname));
									pos++;
									return true;
								case 43:
									state = 44;
									current = Core.CreateElement(closure.var1_create_qname, new seq2274_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var45_create_attribute_qname));
									pos++;
									return true;
								case 44:
									state = 45;
									current = Core.CreateElement(closure.var1_create_qname, new seq2275_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var46_create_attribute_qname));
									pos++;
									return true;
								case 45:
									state = 46;
									current = Core.CreateElement(closure.var1_create_qname, new seq2276_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var47_create_attribute_qname));
									pos++;
									return true;
								case 46:
									state = 47;
									current = Core.CreateElement(closure.var1_create_qname, new seq2277_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var48_create_attribute_qname));
									pos++;
									return true;
								case 47:
									state = 48;
									current = Core.CreateElement(closure.var1_create_qname, new seq2278_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var49_create_attribute_qname));
									pos++;
									return true;
								case 48:
									state = 49;
									current = Core.CreateElement(closure.var1_create_qname, new seq2279_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var50_create_attribute_qname));
									pos++;
									return true;
								case 49:
									state = 50;
									current = Core.CreateElement(closure.var1_create_qname, new seq2280_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var51_create_attribute_qname));
									pos++;
									return true;
								case 50:
									state = 51;
									current = Core.CreateElement(closure.var1_create_qname, new seq2281_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var52_create_attribute_qname));
									pos++;
									return true;
								case 51:
									state = 52;
									current = Core.CreateElement(closure.var1_create_qname, new seq2282_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var53_create_attribute_qname));
									pos++;
									return true;
								case 52:
									state = 53;
									current = Core.CreateElement(closure.var1_create_qname, new seq2283_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var54_create_attribute_qname));
									pos++;
									return true;
								case 53:
									state = 54;
									current = Core.CreateElement(closure.var1_create_qname, new seq2284_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var55_create_attribute_qname));
									pos++;
									return true;
								case 54:
									state = 55;
									current = Core.CreateElement(closure.var1_create_qname, new seq2285_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var56_create_attribute_qname));
									pos++;
									return true;
								case 55:
									state = 56;
									current = Core.CreateElement(closure.var1_create_qname, new seq2286_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var57_create_attribute_qname));
									pos++;
									return true;
								case 56:
									state = 57;
									current = Core.CreateElement(closure.var1_create_qname, new seq2287_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var58_create_attribute_qname));
									pos++;
									return true;
								case 57:
									state = 58;
									current = Core.CreateElement(closure.var1_create_qname, new seq2288_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var59_create_attribute_qname));
									pos++;
									return true;
								case 58:
									state = 59;
									current = Core.CreateElement(closure.var1_create_qname, new seq2289_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var60_create_attribute_qname));
									pos++;
									return true;
								case 59:
									state = 60;
									current = Core.CreateElement(closure.var1_create_qname, new seq2290_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var61_create_attribute_qname));
									pos++;
									return true;
								case 60:
									state = 61;
									current = Core.CreateElement(closure.var1_create_qname, new seq2291_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var62_create_attribute_qname));
									pos++;
									return true;
								case 61:
									state = 62;
									current = Core.CreateElement(closure.var1_create_qname, new seq2292_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var63_create_attribute_qname));
									pos++;
									return true;
								case 62:
									state = 63;
									current = Core.CreateElement(closure.var1_create_qname, new seq2293_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var64_create_attribute_qname));
									pos++;
									return true;
								case 63:
									state = 64;
									current = Core.CreateElement(closure.var1_create_qname, new seq2294_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var65_create_attribute_qname));
									pos++;
									return true;
								case 64:
									state = 65;
									current = Core.CreateElement(closure.var1_create_qname, new seq2295_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var66_create_attribute_qname));
									pos++;
									return true;
								case 65:
									state = 66;
									current = Core.CreateElement(closure.var1_create_qname, new seq2296_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var67_create_attribute_qname));
									pos++;
									return true;
								case 66:
									state = 67;
									current = Core.CreateElement(closure.var1_create_qname, new seq2297_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var68_create_attribute_qname));
									pos++;
									return true;
								case 67:
									state = 68;
									// Check of the rule at state 67: 2231 + 67 gives seq2298_seq_,
									// and 67 + 2 gives var69.
									current = Core.CreateElement(closure.var1_create_qname, new seq2298_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var69_create_attribute_qname));
									pos++;
									return true;
								case 68:
									state = 69;
									current = Core.CreateElement(closure.var1_create_qname, new seq2299_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var70_create_attribute_qname));
									pos++;
									return true;
								case 69:
									state = 70;
									current = Core.CreateElement(closure.var1_create_qname, new seq2300_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var71_create_attribute_qname));
									pos++;
									return true;
								case 70:
									state = 71;
									current = Core.CreateElement(closure.var1_create_qname, new seq2301_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var72_create_attribute_qname));
									pos++;
									return true;
								case 71:
									state = 72;
									current = Core.CreateElement(closure.var1_create_qname, new seq2302_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var73_create_attribute_qname));
									pos++;
									return true;
								case 72:
									state = 73;
									current = Core.CreateElement(closure.var1_create_qname, new seq2303_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var74_create_attribute_qname));
									pos++;
									return true;
								case 73:
									// The last case sets state to 0 instead of 74. This element is
									// still returned, and the next call falls through to return
									// false, leaving Position at 73.
									state = 0;
									// The final element pairs the shared node with var75 inside
									// seq2304_seq_.
									current = Core.CreateElement(closure.var1_create_qname, new seq2304_seq_((IMFNode) closure.var2_create_attribute_qname, (IMFNode) closure.var75_create_attribute_qname));
									pos++;
									return true;
							}
					}
					// Reached only when state is 0, that is after all 73 elements have been
					// returned.
					return false;
				}
				
				/// <summary>
				/// The enumerator holds no resources of its own, so there is nothing to release
				/// here.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content sequence for the first element, yielding three items: the two nodes given to the
		/// constructor, then the text "MethodOfAcct". It only stores the references it is given.
		/// Each GetEnumerator call starts an independent walk from the first item.
		/// </summary>
		private class seq2232_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first. The outer enumerator passes its var2_create_attribute_qname here, so
			/// this node is the same one in every element's content.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second. The outer enumerator passes var3_create_attribute_qname here, and
			/// this is the node that differs from one element to the next.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The nodes are stored without any check. A null argument would simply come back as a
			/// null Current when its turn comes.
			/// </summary>
			public seq2232_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// A fresh enumerator is created on each call, so the sequence can be walked more than
			/// once. Each walk begins at state 1 and does not disturb any other walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Links the enumerator to the sequence whose two nodes it reads on each step.
				/// </summary>
				public Enumerator(seq2232_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Holds the item returned by the last successful MoveNext; it is null before the
				/// first call. It is typed object because the sequence mixes node items with a
				/// string.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items returned so far: 1, 2 and 3 after the first three calls.
				/// </summary>
				int pos = 0;
				private seq2232_seq_ closure = null;
				/// <summary>
				/// State 1 means no item has been returned yet, states 2 and 3 point at the next
				/// item, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Exposes pos, so a caller can tell whether it is at the first node (1), the
				/// second node (2) or the trailing text (3).
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Walk for this class: call 1 returns the first node and sets state 2, and call 2
				/// returns the second node and sets state 3. Call 3 returns "MethodOfAcct" and sets
				/// state 0. Call 4 and any later call return false.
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
									// Setting state to 0 together with the last item makes this
									// the final true result. The next call skips the loop.
									state = 0;
									// The trailing item is a plain string rather than a node, and
									// it is the only part of this content that is fixed in the
									// code.
									current = "MethodOfAcct";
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
		/// Content sequence for the second element, with the same three-step shape as seq2232_seq_.
		/// It receives the outer var2 and var4 and ends with "ChangeInAcctMethFlg".
		/// </summary>
		private class seq2233_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared node that the outer enumerator passes to every element.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var4_create_attribute_qname from the outer enumerator.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			public seq2233_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call gives an independent enumerator starting at the shared node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2233_seq_ closure)
				{
					this.closure = closure;
				}
				
				object current;
				int pos = 0;
				private seq2233_seq_ closure = null;
				/// <summary>
				/// Starts at 1, so the first MoveNext returns the shared node.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Returns the shared node, then var4's node, then "ChangeInAcctMethFlg", and after
				/// that false. Position goes 1, 2, 3.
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
									// The fixed text is what tells this element's content apart
									// from the others, since the first node is the same
									// everywhere.
									current = "ChangeInAcctMethFlg";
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
		/// Content sequence for the third element. It receives the outer var2 and var5 and ends
		/// with "ProfDeviatDueAcctMeth".
		/// </summary>
		private class seq2234_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var5_create_attribute_qname.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			public seq2234_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2234_seq_ closure)
				{
					this.closure = closure;
				}
				
				object current;
				int pos = 0;
				private seq2234_seq_ closure = null;
				/// <summary>
				/// Starts at 1 so the walk begins with the shared node.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Three successful calls return the shared node, var5's node and then the text.
				/// The fourth call finds state 0 and returns false.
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
									current = "ProfDeviatDueAcctMeth";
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
		/// Content sequence for the fourth element. It receives the outer var2 and var6 and ends
		/// with "ValRawMaterial".
		/// </summary>
		private class seq2235_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var6_create_attribute_qname.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			public seq2235_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2235_seq_ closure)
				{
					this.closure = closure;
				}
				
				object current;
				int pos = 0;
				private seq2235_seq_ closure = null;
				/// <summary>
				/// Starts at 1 so the walk begins with the shared node.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Yields the shared node, var6's node and "ValRawMaterial" in that order. Only the
				/// third step sets state to 0, so the sequence has exactly three items.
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
									current = "ValRawMaterial";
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
		/// Content sequence for the fifth element. It receives the outer var2 and var7 and ends
		/// with "ValFinishedGoods".
		/// </summary>
		private class seq2236_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var7_create_attribute_qname.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			public seq2236_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2236_seq_ closure)
				{
					this.closure = closure;
				}
				
				object current;
				int pos = 0;
				private seq2236_seq_ closure = null;
				/// <summary>
				/// Starts at 1 so the walk begins with the shared node.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Yields the shared node, var7's node and "ValFinishedGoods". Position reads 3
				/// when the text is current, and the call after that returns false.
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
									current = "ValFinishedGoods";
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
		private partial class seq2237_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// In seq2237_seq_, used for the sixth element, this field receives the outer
			/// var2_create_attribute_qname, the node shared by every element.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var8_create_attribute_qname, the second node of the sixth element's
			/// content.
			/// </summary>
			IMFNode var2_create_attribute_qname;
		}
	}
}
