/*
 * Builds a run of 47 elements lazily, making one element each time the outer enumerator advances,
 * and every element gets the same first argument, closure.var1_create_qname. Each element's
 * content is a small three-item sequence: two nodes passed in at construction, then a fixed string
 * label. The first node is the same for every element and the second differs per element. An inner
 * sequence object is created only at the step that yields its element, so nothing is built until a
 * caller advances. Each enumerator keeps its own state, position and current item, and a state of
 * 0 means the sequence has ended.
 */
namespace XmlToDataSet
{
	using Altova;
	using System.Text;
	using System.Collections;
	using System.Collections.Generic;

	

	using Altova.Mapforce;
	
	using System.Data.OleDb;

	using Altova.Functions;


	using MFextNF = Altova.Functions.Core;
	using MFextStringfunctionsNF = Altova.Functions.Core;
	using MFextXMLSchemaCommonNF = Altova.Functions.Core;
	using MFextCrypting = Altova.Functions.Core;
	using MFextCsvTextNF = Altova.Functions.Core;
	using MFextDynamic_Input_Output_Files = Altova.Functions.Core;
	using MFextFloatByteHelpers = Altova.Functions.Core;

	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		
		private partial class seq2516_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Each call runs one case of a 47-state machine: it sets the next state, stores a
				/// newly created element in current, increments pos and returns true. Trace: the
				/// first call runs case 1 and leaves state at 2 and pos at 1. The 47th call runs
				/// case 47 and sets state to 0, so the 48th call skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every matching case returns from inside the loop, so the condition mostly
					// decides whether a call yields anything at all; once state is 0 control falls
					// through to return false.
					while (state != 0)
					{
						// State numbers map directly to output positions: case k yields the k-th
						// element, uses the sequence class numbered 2516 + k, and passes closure
						// field var(k+2) as its second node. For example, case 1 uses seq2517_seq_
						// with var3 and case 47 uses seq2563_seq_ with var49.
						switch (state)
						{
						
						// State is advanced before the element is built, so if CreateElement
						// throws, state has already moved to 2 and a later call continues with the
						// second element.
						case 1:
							state = 2;
							// closure.var2_create_attribute_qname goes first into every inner
							// sequence; only the second node changes between cases, here var3, and
							// the inner class adds the string "SlInc" as the third item.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2517_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							// pos counts the elements handed out so far, so Position reads 1 after
							// this case.
							pos++;
							return true;
						
						// The second element pairs var2 with var4 through seq2518_seq_, whose
						// closing item is "SlHpLoss".
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2518_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						
						// The third element pairs var2 with var5; its inner sequence ends with
						// "SlOsLoss".
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2519_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						
						// The fourth element pairs var2 with var6; its label is "SlIncAfter".
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2520_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						
						// The fifth element pairs var2 with var7; its label is "HpInc".
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2521_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						
						// The sixth element pairs var2 with var8; its label is "HpBpLoss".
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2522_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						
						// The seventh element pairs var2 with var9; its label is "HpOsLoss".
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2523_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						
						// The eighth element pairs var2 with var10; its label is "HpIncAfter".
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2524_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						
						// The ninth element pairs var2 with var11; its label is "BpInc".
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2525_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						
						// The tenth element pairs var2 with var12 through seq2526_seq_.
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2526_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2527_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2528_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2529_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2530_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
							return true;
						
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2531_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
							return true;
						
						case 16:
							state = 17;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2532_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
						
						case 17:
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2533_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
							pos++;
							return true;
						
						case 18:
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2534_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
							pos++;
							return true;
						
						case 19:
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2535_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						
						case 20:
							state = 21;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2536_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
							pos++;
							return true;
						
						// The remaining cases follow the same rule: case 21 uses seq2537_seq_ and
						// var23, which matches 2516 + 21 and 21 + 2.
						case 21:
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2537_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
							return true;
						
						case 22:
							state = 23;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2538_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
							pos++;
							return true;
						
						case 23:
							state = 24;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2539_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
							pos++;
							return true;
						
						case 24:
							state = 25;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2540_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
							pos++;
							return true;
						
						case 25:
							state = 26;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2541_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
							pos++;
							return true;
						
						case 26:
							state = 27;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2542_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
							pos++;
							return true;
						
						case 27:
							state = 28;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2543_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
							pos++;
							return true;
						
						case 28:
							state = 29;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2544_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
							pos++;
							return true;
						
						case 29:
							state = 30;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2545_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
							pos++;
							return true;
						
						case 30:
							state = 31;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2546_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
							pos++;
							return true;
						
						case 31:
							state = 32;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2547_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
							pos++;
							return true;
						
						case 32:
							state = 33;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2548_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
							pos++;
							return true;
						
						case 33:
							state = 34;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2549_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
							pos++;
							return true;
						
						case 34:
							state = 35;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2550_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
							pos++;
							return true;
						
						case 35:
							state = 36;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2551_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
							pos++;
							return true;
						
						case 36:
							state = 37;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2552_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
							pos++;
							return true;
						
						case 37:
							state = 38;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2553_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
							pos++;
							return true;
						
						case 38:
							state = 39;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2554_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
							pos++;
							return true;
						
						case 39:
							state = 40;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2555_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
							pos++;
							return true;
						
						case 40:
							state = 41;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2556_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
							pos++;
							return true;
						
						case 41:
							state = 42;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2557_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
							pos++;
							return true;
						
						case 42:
							state = 43;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2558_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
							pos++;
							return true;
						
						case 43:
							state = 44;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2559_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
							pos++;
							return true;
						
						case 44:
							state = 45;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2560_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
							pos++;
							return true;
						
						case 45:
							state = 46;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2561_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
							pos++;
							return true;
						
						case 46:
							state = 47;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2562_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
							pos++;
							return true;
						
						// Last state: the element count is fixed at 47, one per case from 1 to 47.
						case 47:
							// Setting 0 instead of 48 ends the sequence; 0 is also the loop's exit
							// condition.
							state = 0;
							// The final element pairs var2 with var49, the highest-numbered
							// closure field read here.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2563_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
							pos++;
							return true;
						}
					}
					// Reached only once state is 0; current is not cleared, so Current still
					// returns the 47th element after this returns false.
					return false;
				}
				/// <summary>
				/// The enumerator holds no resources, so Dispose does nothing and leaves state and
				/// pos unchanged.
				/// </summary>
				public void Dispose() {}}}
		
		/// <summary>
		/// Supplies the content of the first element: it yields the two nodes given to the
		/// constructor, then the string "SlInc". It stores only the two references, and the items
		/// are read when its enumerator advances.
		/// </summary>
		private class seq2517_seq_ : IEnumerable {
			/// <summary>
			/// The first item yielded; the outer enumerator passes the same node here for every
			/// element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second item yielded; the outer enumerator supplies its var3 for this class.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the arguments without checking them, so a null node would appear as a
			/// null item in the sequence.
			/// </summary>
			public seq2517_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once and separate walks do not share a position.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// A three-state machine: states 1, 2 and 3 yield the items in order and 0 means
			/// finished.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Starting at 1 matters because 0 is the finished state; an enumerator starting at
				/// 0 would yield nothing.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the last yielded item as object because the sequence mixes nodes and a
				/// string; it is null before the first successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// The number of items yielded so far, which ranges from 0 to 3 for this sequence.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// A back-reference to the owning sequence, whose fields are read at each step
				/// rather than when the enumerator is created.
				/// </summary>
				private seq2517_seq_ closure;
				public Enumerator(seq2517_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				/// <summary>
				/// Mirrors pos; for example, it reads 2 after the second node has been yielded.
				/// </summary>
				public int         Position       { get { return pos; } }
				public object      Current        { get { return current; } }

				/// <summary>
				/// Trace: call 1 yields the first node (pos 1), call 2 yields the second node (pos
				/// 2), call 3 yields "SlInc" (pos 3, state 0), and call 4 returns false with pos
				/// still 3.
				/// </summary>
				public bool MoveNext () {
				while (state != 0) {
					switch (state) {
					
					// State is set before current, so the next call resumes at case 2.
					case 1 : state = 2;
					
					// The field is read at this moment, so the item is whatever the sequence holds
					// when the enumerator first advances.
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
					case 2 : state = 3;
					
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					
					// The last case sets state to 0, which caps the sequence at three items.
					case 3 : state = 0;
					
					// The label is a plain string item placed after the two node items.
					current = "SlInc";
					pos++;
					return true;
					}
				}
					// Reached once state is 0; current still holds "SlInc" because nothing clears
					// it.
					return false;
				}
				public void Dispose() {}
			};
		}
		
		/// <summary>
		/// Has the same shape as seq2517_seq_ and supplies the second element's content; only the
		/// closing string, "SlHpLoss", differs.
		/// </summary>
		private class seq2518_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Receives the outer var2 and var4, in that order, which fixes the order of the first
			/// two items.
			/// </summary>
			public seq2518_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a fresh enumerator at state 1 on each call.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq2518_seq_ closure;
				public Enumerator(seq2518_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				public int         Position       { get { return pos; } }
				public object      Current        { get { return current; } }

				/// <summary>
				/// Yields the two stored nodes and then the label, then returns false on the fourth
				/// call.
				/// </summary>
				public bool MoveNext () {
				while (state != 0) {
					switch (state) {
					
					case 1 : state = 2;
					
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
					case 2 : state = 3;
					
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					
					case 3 : state = 0;
					
					// The closing label of this element's content.
					current = "SlHpLoss";
					pos++;
					return true;
					}
				}
					return false;
				}
				public void Dispose() {}
			};
		}
		
		/// <summary>
		/// Supplies the third element's content: the two nodes from the constructor, then
		/// "SlOsLoss".
		/// </summary>
		private class seq2519_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Receives the outer var2 and var5.
			/// </summary>
			public seq2519_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq2519_seq_ closure;
				public Enumerator(seq2519_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				public int         Position       { get { return pos; } }
				public object      Current        { get { return current; } }

				/// <summary>
				/// Uses the same three-step sequence as its siblings; pos reaches 3 when the label
				/// is yielded.
				/// </summary>
				public bool MoveNext () {
				while (state != 0) {
					switch (state) {
					
					case 1 : state = 2;
					
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
					case 2 : state = 3;
					
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					
					case 3 : state = 0;
					
					current = "SlOsLoss";
					pos++;
					return true;
					}
				}
					// Returns false once all three items are out.
					return false;
				}
				public void Dispose() {}
			};
		}
		
		/// <summary>
		/// Supplies the fourth element's content, ending in "SlIncAfter"; the outer enumerator
		/// passes var2 and var6.
		/// </summary>
		private class seq2520_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2520_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq2520_seq_ closure;
				public Enumerator(seq2520_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				public int         Position       { get { return pos; } }
				public object      Current        { get { return current; } }

				/// <summary>
				/// Each call advances one state; the label comes on the third call.
				/// </summary>
				public bool MoveNext () {
				while (state != 0) {
					switch (state) {
					
					case 1 : state = 2;
					
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
					case 2 : state = 3;
					
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					
					case 3 : state = 0;
					
					current = "SlIncAfter";
					pos++;
					return true;
					}
				}
					return false;
				}
				public void Dispose() {}
			};
		}
		
		/// <summary>
		/// Supplies the fifth element's content, ending in "HpInc"; the outer enumerator passes
		/// var2 and var7.
		/// </summary>
		private class seq2521_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2521_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq2521_seq_ closure;
				public Enumerator(seq2521_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				public int         Position       { get { return pos; } }
				public object      Current        { get { return current; } }

				/// <summary>
				/// Yields node, node and label in that fixed order, then stops.
				/// </summary>
				public bool MoveNext () {
				while (state != 0) {
					switch (state) {
					
					case 1 : state = 2;
					
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
					case 2 : state = 3;
					
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					
					case 3 : state = 0;
					
					current = "HpInc";
					pos++;
					return true;
					}
				}
					return false;
				}
				public void Dispose() {}
			};
		}
		
		/// <summary>
		/// Supplies the sixth element's content, ending in "HpBpLoss"; the outer enumerator passes
		/// var2 and var8.
		/// </summary>
		private class seq2522_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2522_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq2522_seq_ closure;
				public Enumerator(seq2522_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				public int         Position       { get { return pos; } }
				public object      Current        { get { return current; } }

				/// <summary>
				/// State moves 1 to 2 to 3 to 0, with one item per call.
				/// </summary>
				public bool MoveNext () {
				while (state != 0) {
					switch (state) {
					
					case 1 : state = 2;
					
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
					case 2 : state = 3;
					
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					
					case 3 : state = 0;
					
					current = "HpBpLoss";
					pos++;
					return true;
					}
				}
					return false;
				}
				public void Dispose() {}
			};
		}
		
		/// <summary>
		/// Supplies the seventh element's content, ending in "HpOsLoss"; the outer enumerator
		/// passes var2 and var9.
		/// </summary>
		private class seq2523_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2523_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq2523_seq_ closure;
				public Enumerator(seq2523_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				public int         Position       { get { return pos; } }
				public object      Current        { get { return current; } }

				/// <summary>
				/// Same three-step walk; Position is 3 after the label.
				/// </summary>
				public bool MoveNext () {
				while (state != 0) {
					switch (state) {
					
					case 1 : state = 2;
					
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
					case 2 : state = 3;
					
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					
					case 3 : state = 0;
					
					current = "HpOsLoss";
					pos++;
					return true;
					}
				}
					return false;
				}
				public void Dispose() {}
			};
		}
		
		/// <summary>
		/// Supplies the eighth element's content, ending in "HpIncAfter"; the outer enumerator
		/// passes var2 and var10.
		/// </summary>
		private class seq2524_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2524_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq2524_seq_ closure;
				public Enumerator(seq2524_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				public int         Position       { get { return pos; } }
				public object      Current        { get { return current; } }

				/// <summary>
				/// Yields the nodes first and the label last, matching every other inner sequence.
				/// </summary>
				public bool MoveNext () {
				while (state != 0) {
					switch (state) {
					
					case 1 : state = 2;
					
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
					case 2 : state = 3;
					
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					
					case 3 : state = 0;
					
					current = "HpIncAfter";
					pos++;
					return true;
					}
				}
					return false;
				}
				public void Dispose() {}
			};
		}
		
		/// <summary>
		/// Supplies the ninth element's content, ending in "BpInc"; the outer enumerator passes
		/// var2 and var11.
		/// </summary>
		private class seq2525_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2525_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq2525_seq_ closure;
				public Enumerator(seq2525_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				public int         Position       { get { return pos; } }
				public object      Current        { get { return current; } }

				/// <summary>
				/// Three calls yield items; any call after that returns false.
				/// </summary>
				public bool MoveNext () {
				while (state != 0) {
					switch (state) {
					
					case 1 : state = 2;
					
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
					case 2 : state = 3;
					
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					
					case 3 : state = 0;
					
					current = "BpInc";
					pos++;
					return true;
					}
				}
					return false;
				}
				public void Dispose() {}
			};
		}
		
		private partial class seq2526_seq_ : IEnumerable {
			/// <summary>
			/// Holds the node that the outer enumerator passes first, its var2, shared by every
			/// element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds the outer var12, the second node for the tenth element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both arguments for its enumerator to read later.
			/// </summary>
			public seq2526_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator each time, so separate walks of this sequence are
			/// independent.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Starts at 1, like the sibling enumerators, because 0 marks a finished sequence.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts the items yielded by this enumerator.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Points back to the sequence whose two nodes this enumerator reads.
				/// </summary>
				private seq2526_seq_ closure;
				public Enumerator(seq2526_seq_ closure) { this.closure = closure; }
				public void        Reset()        { state = 0; pos = 0; }
				/// <summary>
				/// Reports how many items have been yielded so far.
				/// </summary>
				public int         Position       { get { return pos; } }
				/// <summary>
				/// Returns the most recently yielded item, or null before the first advance.
				/// </summary>
				public object      Current        { get { return current; } }
			};
		}}
}
