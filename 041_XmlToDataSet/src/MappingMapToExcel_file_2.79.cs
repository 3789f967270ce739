/*
 * Builds a lazily produced sequence of 47 XML elements that all share one qualified name, using
 * Altova.Functions.Core.CreateElement. seq845_seq_ holds that name plus 48 nodes. Its enumerator
 * steps through states 1 to 47 and creates one element per MoveNext call. Each element's content
 * is a small two-node sequence object: the shared var2 node comes first, then the one node that
 * belongs to that position. The shown content sequences (seq846_seq_ to seq848_seq_) yield those
 * two nodes followed by a fixed string literal, so every element differs only in its second node
 * and its literal.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		/// <summary>
		/// Outer sequence that every enumeration rebuilds from its stored fields. The fields are
		/// only read after construction, so several enumerators can walk the same instance without
		/// affecting one another.
		/// </summary>
		private class seq845_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Qualified name given to all 47 elements that MoveNext creates, whichever state
			/// produced them.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared node passed as the first argument to every content sequence, so it comes
			/// first in the content of all 47 elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Used only by the element built in state 1. The fields below follow the same rule:
			/// varN feeds only the element of state N minus 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// State 2 element only, through seq847_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			/// <summary>
			/// Last per-element node: 49 minus 2 gives state 47, the final case, which wraps it in
			/// seq892_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			/// <summary>
			/// Only stores references and checks nothing. A null argument is kept as-is and handed
			/// on to CreateElement or the content sequence on enumeration, not rejected here.
			/// </summary>
			public seq845_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1 and position 0. No elements
			/// exist until MoveNext is called, and a second enumeration calls CreateElement again
			/// for every item.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Hand-written state machine. state names the case that the next MoveNext runs, and 0
			/// means the sequence is exhausted.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator {
				/// <summary>
				/// Holds the element from the most recent successful MoveNext. It is null before
				/// the first call, and it is not cleared when MoveNext returns false or when Reset
				/// runs.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items produced so far. It goes from 0 up to 47 after a full pass.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Keeps the outer sequence so each case can read the QName and node fields when it
				/// builds its element.
				/// </summary>
				public Enumerator(seq845_seq_ closure) {
					this.closure = closure;
				}
				private seq845_seq_ closure;
				/// <summary>
				/// Returns to the first case and zeroes the count, so the next MoveNext builds the
				/// state 1 element again. current keeps its old value until then.
				/// </summary>
				public void Reset() {
					this.state = 1;
					this.pos = 0;
				}
				/// <summary>
				/// Starts at 1 so the first MoveNext runs case 1. Field initializers run before the
				/// constructor body even though this one is declared after it.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// One-based index of current: 1 after the first successful MoveNext, 47 after the
				/// last.
				/// </summary>
				public int Position {
					get { return this.pos; }
				}
				public object Current {
					get { return this.current; }
				}
				/// <summary>
				/// Each case sets the next state, builds one element into current, bumps pos and
				/// returns true. The loop body therefore runs at most once per call. state is
				/// advanced before CreateElement is invoked, so if that call throws, the following
				/// MoveNext continues with the next element rather than retrying.
				/// </summary>
				public bool MoveNext() {
					// When state is 0 the loop is skipped entirely and the method falls through to
					// return false.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// First element: content comes from seq846_seq_ over the shared var2
							// node and var3.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq846_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							this.pos++;
							return true;
						case 2:
							state = 3;
							// Second element: same name and shared node, with var4 and the
							// seq847_seq_ content type.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq847_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							this.pos++;
							return true;
						case 3:
							state = 4;
							// Third element, built from var5 through seq848_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq848_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							this.pos++;
							return true;
						case 4:
							state = 5;
							// Fourth element, built from var6 through seq849_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq849_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							this.pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq850_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							this.pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq851_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							this.pos++;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq852_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							this.pos++;
							return true;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq853_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							this.pos++;
							return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq854_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							this.pos++;
							return true;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq855_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							this.pos++;
							return true;
						case 11:
							state = 12;
							// Eleventh element: state 11 reads var13, matching the rule that the
							// node index is the state plus 2.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq856_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							this.pos++;
							return true;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq857_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							this.pos++;
							return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq858_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							this.pos++;
							return true;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq859_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							this.pos++;
							return true;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq860_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							this.pos++;
							return true;
						case 16:
							state = 17;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq861_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							this.pos++;
							return true;
						case 17:
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq862_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
							this.pos++;
							return true;
						case 18:
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq863_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
							this.pos++;
							return true;
						case 19:
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq864_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
							this.pos++;
							return true;
						case 20:
							state = 21;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq865_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
							this.pos++;
							return true;
						case 21:
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq866_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
							this.pos++;
							return true;
						case 22:
							state = 23;
							// State 22 pairs var24 with seq867_seq_. The content class number is
							// always the state plus 845.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq867_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
							this.pos++;
							return true;
						case 23:
							state = 24;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq868_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
							this.pos++;
							return true;
						case 24:
							state = 25;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq869_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
							this.pos++;
							return true;
						case 25:
							state = 26;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq870_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
							this.pos++;
							return true;
						case 26:
							state = 27;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq871_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
							this.pos++;
							return true;
						case 27:
							state = 28;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq872_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
							this.pos++;
							return true;
						case 28:
							state = 29;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq873_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
							this.pos++;
							return true;
						case 29:
							state = 30;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq874_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
							this.pos++;
							return true;
						case 30:
							state = 31;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq875_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
							this.pos++;
							return true;
						case 31:
							state = 32;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq876_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
							this.pos++;
							return true;
						case 32:
							state = 33;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq877_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
							this.pos++;
							return true;
						case 33:
							state = 34;
							// State 33 builds its element from var35 through seq878_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq878_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
							this.pos++;
							return true;
						case 34:
							state = 35;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq879_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
							this.pos++;
							return true;
						case 35:
							state = 36;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq880_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
							this.pos++;
							return true;
						case 36:
							state = 37;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq881_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
							this.pos++;
							return true;
						case 37:
							state = 38;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq882_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
							this.pos++;
							return true;
						case 38:
							state = 39;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq883_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
							this.pos++;
							return true;
						case 39:
							state = 40;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq884_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
							this.pos++;
							return true;
						case 40:
							state = 41;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq885_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
							this.pos++;
							return true;
						case 41:
							state = 42;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq886_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
							this.pos++;
							return true;
						case 42:
							state = 43;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq887_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
							this.pos++;
							return true;
						case 43:
							state = 44;
							// State 43 uses var45 and seq888_seq_, keeping both offsets.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq888_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
							this.pos++;
							return true;
						case 44:
							state = 45;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq889_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
							this.pos++;
							return true;
						case 45:
							state = 46;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq890_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
							this.pos++;
							return true;
						case 46:
							state = 47;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq891_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
							this.pos++;
							return true;
						case 47:
							// The final case sets state to 0 instead of 48. This call still
							// returns true with the 47th element, and every later call returns
							// false.
							state = 0;
							// Last element, from var49 through seq892_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq892_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
							this.pos++;
							return true;
						}
					}
					// Reached only once state is 0. Repeated calls keep returning false and leave
					// current and pos unchanged.
					return false;
				}
				/// <summary>
				/// Holds nothing that needs releasing, so an enumeration abandoned partway needs no
				/// cleanup.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content for the state 1 element. In seq845 its first parameter receives the shared var2
		/// node and its second receives var3, so the parameter numbers here do not match the outer
		/// field numbers.
		/// </summary>
		private class seq846_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Yielded first. This is the node shared by all 47 elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second. This is the node specific to this element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both references unchanged. Null values are passed through to Current.
			/// </summary>
			public seq846_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator on each call, so CreateElement can walk this content independently
			/// of any other pass.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator {
				/// <summary>
				/// Last item produced. Its type is object because the sequence mixes node
				/// references with a plain string.
				/// </summary>
				private object current;
				private int pos = 0;
				/// <summary>
				/// The closure supplies the two nodes that cases 1 and 2 return.
				/// </summary>
				public Enumerator(seq846_seq_ closure) {
					this.closure = closure;
				}
				private seq846_seq_ closure;
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Begins at 1, so the first MoveNext yields the shared node.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts yielded items: 1 for the shared node, 2 for the element's own node, 3 for
				/// the string.
				/// </summary>
				public int Position {
					get { return this.pos; }
				}
				public object Current {
					get { return this.current; }
				}
				/// <summary>
				/// Yields exactly three items, in fixed order: two nodes and then a literal. The
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The shared node always comes first in the element's content.
							current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							// The element-specific node follows the shared one.
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							// Ending here makes the string the last content item, after both
							// nodes.
							state = 0;
							// A string value rather than a node. It is the only item that differs
							// between otherwise identical content classes.
							current = "SlInc";
							this.pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release. The nodes belong to whoever passed them in.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content for the state 2 element. It has the same shape and order as seq846_seq_, with
		/// only the trailing literal changed.
		/// </summary>
		private class seq847_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Receives the shared node from seq845, so it is yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var4 from seq845. This is the state 2 element's own node.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq847_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call starts a separate pass at state 1.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq847_seq_ closure) {
					this.closure = closure;
				}
				private seq847_seq_ closure;
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Starting at 1 makes the shared node the first item.
				/// </summary>
				private int state = 1;
				public int Position {
					get { return this.pos; }
				}
				public object Current {
					get { return this.current; }
				}
				/// <summary>
				/// Three true results (shared node, own node, literal), then false on every later
				/// call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							// Second item: the node that sets this element apart besides the
							// literal.
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							// Setting 0 before returning means the literal is still delivered on
							// this call and the next call ends the sequence.
							state = 0;
							// The literal that distinguishes this element's content from the
							// others.
							current = "SlHpLoss";
							this.pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content for the state 3 element, fed the shared var2 node and var5. It has the same
		/// three-item pattern as seq846_seq_.
		/// </summary>
		private class seq848_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Takes the shared node from seq845.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds var5 from the outer sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq848_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq848_seq_ closure) {
					this.closure = closure;
				}
				private seq848_seq_ closure;
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// The first MoveNext runs case 1 and yields the shared node.
				/// </summary>
				private int state = 1;
				public int Position {
					get { return this.pos; }
				}
				public object Current {
					get { return this.current; }
				}
				/// <summary>
				/// Produces shared node, own node and literal, then reports the end.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							// Second item, var5 of the outer sequence.
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							// The terminal state. The literal on the next line is returned on this
							// same call.
							state = 0;
							// Trailing literal that is unique to this element's content.
							current = "SlOsLoss";
							this.pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		private partial class seq849_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Receives the shared var2 node when seq845 builds the state 4 element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var6, the state 4 element's own node (6 minus 2 gives 4).
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both node references without checks, in the same way as the other content
			/// classes.
			/// </summary>
			public seq849_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call hands out a fresh enumerator, so repeated walks do not share state.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator {
				/// <summary>
				/// Last value handed out. It stays null until an item is produced.
				/// </summary>
				private object current;
				private int pos = 0;
				/// <summary>
				/// Keeps the seq849_seq_ instance whose two nodes the enumeration returns.
				/// </summary>
				public Enumerator(seq849_seq_ closure) {
					this.closure = closure;
				}
				private seq849_seq_ closure;
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Initial state 1, the value that the other content enumerators here also start
				/// from.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
				public int Position {
					get { return this.pos; }
				}
				/// <summary>
				/// Returns whatever was stored last and does not advance the enumeration.
				/// </summary>
				public object Current {
					get { return this.current; }
				}
			}
		}
	}
}
