/*
 * Produces a run of 68 elements through the numbered state machine in seq2542_seq_'s enumerator.
 * Every element gets the same closure.var1_create_qname, and each one gets its own three-item
 * content sequence. The classes seq2543_seq_ through seq2548_seq_ each hold two nodes passed to
 * their constructor. When enumerated, each yields those two nodes in order and then one fixed text
 * value. In every enumerator here, MoveNext advances state, sets current, increments pos and
 * returns true, and state 0 marks the end, so any later call returns false.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4
		: Altova.TraceProvider
	{
		private partial class seq2542_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call emits at most one element. The switch picks the case for the current
				/// state, and that case stores the next state before returning, so starting from
				/// state 1 the calls walk cases 1 to 68 in order. A call made while state is 0
				/// skips the loop and returns false, which is how the end of the run is reported to
				/// the consumer.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. For that
					// reason state must stay between 0 and 68, because any other nonzero value
					// matches no case and the loop would keep cycling without returning.
					while (state != 0)
					{
						switch (state)
						{
						// Case n pairs class seq(2542 + n)_seq_ with closure.var(n +
						// 2)_create_attribute_qname. For example, case 1 uses seq2543_seq_ with
						// var3, and case 2 uses seq2544_seq_ with var4.
						case 1:
							// State is advanced before current is built. If CreateElement throws
							// here, the next MoveNext moves on to case 2 rather than retrying case
							// 1.
							state = 2;
							// closure.var2_create_attribute_qname goes into every child sequence
							// as its first item, while the second node changes from case to case.
							// The child sequence is only built here, and its items come out
							// whenever something walks its enumerator.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2543_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							// pos goes up by exactly one per element handed out, so after case 68
							// it is 68 higher than where it started.
							pos++;
							// Returning true signals that Current now holds the element just
							// built.
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2544_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2545_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						// Case 4 follows the same rule: seq2546_seq_ with var6, giving the fourth
						// element of the run.
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2546_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2547_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2548_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2549_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 8:
							state = 9;
							current =  Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2550_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2551_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2552_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2553_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2554_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2555_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2556_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
							return true;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2557_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
							return true;
						case 16:
							state = 17;
							current =  Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2558_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
						// Case 17 pairs seq2559_seq_ with var19, which is 2542 + 17 and 17 + 2, as
						// the mapping in case 1 predicts.
						case 17:
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2559_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
							pos++;
							return true;
						case 18:
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2560_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
							pos++;
							return true;
						case 19:
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2561_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						case 20:
							state = 21;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2562_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
							pos++;
							return true;
						case 21:
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2563_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));

							pos++;
							return true;
						case 22:
							state = 23;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2564_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
							pos++;
							return true;
						case 23:
							state = 24;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2565_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
							pos++;
							return true;
						case 24:
							state = 25;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2566_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
							pos++;
							return true;
						case 25:
							state = 26;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2567_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
							pos++;
							return true;
						case 26:
							state = 27;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2568_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
							pos++;
							return true;
						case 27:
							state = 28;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2569_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
							pos++;
							return true;
						case 28:
							state = 29;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2570_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
							pos++;
							return true;
						case 29:
							state = 30;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2571_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
							pos++;
							return true;
						case 30:
							state = 31;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2572_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
							pos++;
							return true;
						case 31:
							state = 32;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2573_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
							pos++;
							return true;
						case 32:
							state = 33;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2574_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
							pos++;
							return true;
						// Case 33 pairs seq2575_seq_ with var35. The shared qname and shared first
						// node are unchanged, as in every case.
						case 33:
							state = 34;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2575_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
							pos++;
							return true;
						case 34:
							state = 35;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2576_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
							pos++;
							return true;
						case 35:
							state = 36;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2577_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
							pos++;
							return true;
						case 36:
							state = 37;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2578_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
							pos++;
							return true;
						case 37:
							state = 38;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2579_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
							pos++;
							return true;
						case 38:
							state = 39;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2580_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
							pos++;
							return true;
						case 39:
							state = 40;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2581_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
							pos++;
							return true;
						case 40:
							state = 41;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2582_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
							pos++;
							return true;
						case 41:
							state = 42;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2583_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
							pos++;
							return true;
						case 42:
							state = 43;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2584_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
							pos++;
							return true;
						case 43:
							state = 44;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2585_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
							pos++;
							return true;
						case 44:
							state = 45;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2586_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
							pos++;
							return true;
						case 45:
							state = 46;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2587_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
							pos++;
							return true;
						case 46:
							state = 47;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2588_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
							pos++;
							return true;
						case 47:
							state = 48;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2589_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
							pos++;
							return true;
						case 48:
							state = 49;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2590_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
							pos++;
							return true;
						// Case 49 pairs seq2591_seq_ with var51.
						case 49:
							state = 50;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2591_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
							pos++;
							return true;
						case 50:
							state = 51;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2592_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
							pos++;
							return true;
						case 51:
							state = 52;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2593_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
							pos++;
							return true;
						case 52:
							state = 53;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2594_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
							pos++;
							return true;
						case 53:
							state = 54;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2595_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
							pos++;
							return true;
						case 54:
							state = 55;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2596_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
							pos++;
							return true;
						case 55:
							state = 56;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2597_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
							pos++;
							return true;
						case 56:
							state = 57;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2598_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
							pos++;
							return true;
						case 57:
							state = 58;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2599_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname));
							pos++;
							return true;
						case 58:
							state = 59;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2600_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname));
							pos++;
							return true;
						case 59:
							state = 60;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2601_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname));
							pos++;
							return true;
						case 60:
							state = 61;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2602_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname));
							pos++;
							return true;
						case 61:
							state = 62;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2603_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname));
							pos++;
							return true;
						case 62:
							state = 63;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2604_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname));
							pos++;
							return true;
						// Case 63 pairs seq2605_seq_ with var65. Only five cases remain before the
						// run ends.
						case 63:
							state = 64;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2605_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname));
							pos++;
							return true;
						case 64:
							state = 65;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2606_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname));
							pos++;
							return true;
						case 65:
							state = 66;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2607_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname));
							pos++;
							return true;
						case 66:
							state = 67;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2608_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname));
							pos++;
							return true;
						case 67:
							state = 68;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2609_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname));
							pos++;
							return true;
						// Case 68 is the last. It pairs seq2610_seq_ with var70, the highest node
						// index used.
						case 68:
							// Setting state to 0 instead of 69 ends the run. The call after this
							// one finds the loop condition false and returns false, and Current
							// keeps the 68th element.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2610_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname));
							pos++;
							return true;
						}
					}
					// Reached only when state is 0 on entry, which happens after case 68 has run
					// or after state was set to 0 elsewhere.
					return false;
				}
				/// <summary>
				/// Nothing is released here, so disposing part-way through leaves state, pos and
				/// current as they were.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Supplies the content for the first element of the run. It replays its two stored nodes
		/// followed by a fixed string each time it is enumerated. Every GetEnumerator call starts a
		/// fresh Enumerator at state 1, so the same instance can be walked more than once with
		/// identical results.
		/// </summary>
		private class seq2543_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The outer enumerator passes closure.var2_create_attribute_qname as the first
			/// argument and its var3 node as the second. Both are stored as given, with no null
			/// check.
			/// </summary>
			public seq2543_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// The enumerator keeps a reference to this object and reads its two fields on each
				// step, so it yields exactly what the constructor stored.
				return new Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Three-step state machine. States 1, 2 and 3 yield the first node, the second node
			/// and then the text, and state 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2543_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first node, because 0 is the
				/// finished state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2543_seq_ closure) 
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset sets state to 0, not 1. A MoveNext after Reset therefore returns false at
				/// once, while Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reads the number of items returned so far: 0 before the first MoveNext and 3
				/// after the last item.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Holds whatever the last successful MoveNext stored. That is an IMFNode after
				/// steps 1 and 2, a string after step 3, and null before the first call.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The first three calls return true. On the fourth call state is 0, so the loop is
				/// skipped and false is returned, with Current still holding the string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The node comes from the outer closure's var2 field, so every element
							// built by seq2542_seq_ starts its content with this same node.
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
							// The third item is a plain string rather than an IMFNode, so anything
							// reading Current must handle both kinds of object.
							current = "ProfBfrTaxPL";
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
		/// Same three-step layout as seq2543_seq_. Case 2 of the outer enumerator uses it with var4
		/// as the second node, and only the fixed text at step 3 differs.
		/// </summary>
		private class seq2544_seq_ : System.Collections.IEnumerable
		{
			public seq2544_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2544_seq_ closure;
				private int state = 1;
				public Enumerator(seq2544_seq_ closure) 
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// As in seq2543_seq_, Reset leaves the enumerator at state 0, so it yields
					// nothing more until a new one is obtained from GetEnumerator.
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
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The first item of the second element's content is again the shared
							// var2 node from the outer closure.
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
							// Changing this text changes only the third item of the second
							// element's content. The other 67 elements are unaffected.
							current = "NetPLFromSpecBus";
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
		/// Case 3 of the outer enumerator uses this class, with var5 as its second node.
		/// </summary>
		private class seq2545_seq_ : System.Collections.IEnumerable
		{
			public seq2545_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2545_seq_ closure;
				private int state = 1;
				public Enumerator(seq2545_seq_ closure) 
				{
					this.closure = closure;
				}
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
				/// Three calls yield node, node and text in that order. The order matters because
				/// the first node is the shared one and the second is the per-case one.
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
							// Fixed text for the third element's content.
							current = "NetPLFromSpecifiedBus";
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
		/// Case 4 of the outer enumerator uses this class, with var6 as its second node.
		/// </summary>
		private class seq2546_seq_ : System.Collections.IEnumerable
		{
			public seq2546_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2546_seq_ closure;
				private int state = 1;
				public Enumerator(seq2546_seq_ closure) 
				{
					this.closure = closure;
				}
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
							// Fixed text for the fourth element's content, returned on the third
							// MoveNext.
							current = "IncRecCredPLOthHeads";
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
		/// Case 5 of the outer enumerator uses this class, with var7 as its second node.
		/// </summary>
		private class seq2547_seq_ : System.Collections.IEnumerable
		{
			public seq2547_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2547_seq_ closure;
				private int state = 1;
				public Enumerator(seq2547_seq_ closure) 
				{
					this.closure = closure;
				}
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
				public bool MoveNext()
				{
					// A fourth call finds state 0 and returns false without changing Current or
					// pos.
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
							// Fixed text for the fifth element's content.
							current = "PLUs44sChapXIIG";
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
		/// Case 6 of the outer enumerator uses this class, with var8 as its second node.
		/// </summary>
		private class seq2548_seq_ : System.Collections.IEnumerable
		{
			public seq2548_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2548_seq_ closure;
				/// <summary>
				/// Each new Enumerator begins here at state 1, independent of any other enumerator
				/// over the same instance.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2548_seq_ closure) 
				{
					this.closure = closure;
				}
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
							// Fixed text for the sixth element's content, the last item this
							// enumerator yields.
							current = "FirmShareInc";
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, since the enumerator holds only a reference to its closure
				/// and the last item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

	}

}
