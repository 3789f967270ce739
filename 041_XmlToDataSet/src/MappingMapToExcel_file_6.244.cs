/*
 * Produces, one per MoveNext call, a fixed run of 41 elements that all use the qname in
 * var1_create_qname, each with its own three-item child sequence. The outer enumerator in
 * seq2722_seq_ walks states 1 to 41. In each state it builds the next seqNNNN_seq_ from two of its
 * closure's nodes and passes that, with the shared qname, to CreateElement, making the result the
 * current item. Each of seq2723_seq_ through seq2733_seq_ keeps the two nodes it was given and,
 * through a fresh Enumerator per GetEnumerator call, yields the first node, then the second node,
 * then a fixed string literal. The enumerators share nothing with each other except the closure
 * fields, which the code here only reads after construction.
 */
using System;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova;
using System.Collections;
using System.Data.OleDb;
using System.Web;
using Altova.Mapforce;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : TraceProvider {
		private partial class seq2722_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				
				/// <summary>
				/// Each call runs exactly one case: store the element in current, advance state,
				/// bump pos and return true, so the case numbers fix the order of the output. Case
				/// k builds seq(2722+k)_seq_ from var2_create_attribute_qname and
				/// var(k+2)_create_attribute_qname. For example, state 5 builds seq2727_seq_ with
				/// var7, whose third child is "HP5", and state 11 builds seq2733_seq_ with var13,
				/// whose third child is "BS1".
				/// </summary>
				public bool MoveNext() { unchecked {
						// The loop body never runs twice in one call because every branch returns;
						// it only frames the switch.
						while (true) {
							// State 0 and any value outside 1 to 41 reach the default branch, so
							// once case 41 has run, every further call reports the end.
							switch (state) { 
								// First element: its children come from seq2723_seq_, which ends
								// with "HP1".
								case 1 : {
									// State moves on before CreateElement is called, so if that
									// call throws, a later MoveNext resumes at the next element
									// rather than retrying this one.
									state = 2;
									// Argument order matters: the shared
									// var2_create_attribute_qname becomes the inner sequence's
									// first item and var3 its second. Every element therefore
									// starts with the same node and differs in its second node and
									// its literal. pos counts elements returned and reads 1 after
									// this call.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2723_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));				                    	pos++;
									// True tells the caller that current now holds this element.
									return true;
								}
								// Second element pairs var4 with seq2724_seq_, whose literal is
								// "HP2"; pos reaches 2.
								case 2 : {
									state = 3;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2724_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Third element: var5 through seq2725_seq_, ending with "HP3".
								case 3 : {
									state = 4;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2725_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Fourth element: var6 through seq2726_seq_, ending with "HP4".
								case 4 : {
									state = 5;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2726_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Fifth element: var7 through seq2727_seq_, ending with "HP5", the
								// last of the HP run.
								case 5 : {
									state = 6;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2727_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Sixth element switches to seq2728_seq_, whose literal is "BP1",
								// paired with var8.
								case 6 : {
									state = 7;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2728_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Seventh element: var9 through seq2729_seq_, literal "BP2".
								case 7 : {
									state = 8;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2729_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Eighth element: var10 through seq2730_seq_, literal "BP3".
								case 8 : {
									state = 9;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2730_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Ninth element: var11 through seq2731_seq_, literal "BP4".
								case 9 : {
									state = 10;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2731_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Tenth element: var12 through seq2732_seq_, literal "BP5".
								case 10 : {
									state = 11;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2732_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Eleventh element: var13 through seq2733_seq_, literal "BS1".
								case 11 : {
									state = 12;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2733_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));				                    	pos++;
									return true;
								}
								// From here the same pattern continues, with state k using
								// seq(2722+k)_seq_ and var(k+2); state 12 uses seq2734_seq_ and
								// var14.
								case 12 : {
									state = 13;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2734_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 13 : {
									state = 14;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2735_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 14 : {
									state = 15;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2736_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 15 : {
									state = 16;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2737_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 16 : {
									state = 17;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2738_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 17 : {
									state = 18;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2739_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 18 : {
									state = 19;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2740_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 19 : {
									state = 20;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2741_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));				                    	pos++;
									return true;
								}
								// State 20 follows the same rule: seq2742_seq_ with var22.
								case 20 : {
									state = 21;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2742_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 21 : {
									state = 22;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2743_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 22 : {
									state = 23;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2744_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 23 : {
									state = 24;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2745_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 24 : {
									state = 25;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2746_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 25 : {
									state = 26;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2747_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 26 : {
									state = 27;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2748_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 27 : {
									state = 28;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2749_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 28 : {
									state = 29;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2750_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 29 : {
									state = 30;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2751_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));				                    	pos++;
									return true;
								}
								// State 30: seq2752_seq_ with var32, so pos reads 30 after this
								// call.
								case 30 : {
									state = 31;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2752_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 31 : {
									state = 32;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2753_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 32 : {
									state = 33;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2754_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 33 : {
									state = 34;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2755_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 34 : {
									state = 35;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2756_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 35 : {
									state = 36;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2757_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 36 : {
									state = 37;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2758_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 37 : {
									state = 38;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2759_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 38 : {
									state = 39;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2760_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));				                    	pos++;
									return true;
								}
								case 39 : {
									state = 40;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2761_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));				                    	pos++;
									return true;
								}
								// State 40: seq2762_seq_ with var42, the next-to-last element.
								case 40 : {
									state = 41;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2762_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));				                    	pos++;
									return true;
								}
								// The last case breaks the k+1 pattern and hands off to the
								// terminal state.
								case 41 : {
									// State becomes 0 rather than 42, so the next call reaches
									// default instead of a missing case.
									state = 0;
									// Last element, built from var43 through seq2763_seq_; pos
									// ends at 41.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2763_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));				                    	pos++;
									return true;
								}
								// Returns false without touching current or pos, so current keeps
								// the 41st element and pos stays at 41.
								default : return false;
							}
						}
				}}
				
				/// <summary>
				/// Nothing to release; the enumerator holds only references and counters.
				/// </summary>
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Three-item child sequence for the first element: the two nodes given to the constructor,
		/// then the string "HP1". It keeps no enumeration state itself, so it can be enumerated any
		/// number of times with the same result.
		/// </summary>
		private class seq2723_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// One pass over the owning seq2723_seq_. It reads the closure's node fields at each
			/// step rather than holding copies of them.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Last item yielded, typed Object because the sequence mixes IMFNode values with a
				/// string.
				/// </summary>
				private Object current;	
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node; 0 marks the end.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Items yielded so far: 0 before the first MoveNext and 3 after the last
				/// successful one.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning sequence whose nodes are yielded; set once by the constructor.
				/// </summary>
				private seq2723_seq_ closure;
				
				/// <summary>
				/// Keeps a reference to the owning sequence, not to its nodes, so the nodes are
				/// looked up on each step.
				/// </summary>
				public Enumerator(seq2723_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				/// <summary>
				/// Reports pos, for example 2 after the second node has been returned.
				/// </summary>
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				/// <summary>
				/// Walks states 1, 2, 3 and then 0. The first call yields var1, the second var2 and
				/// the third "HP1"; any later call returns false and leaves current at "HP1".
				/// </summary>
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									// First item: the node the outer enumerator passed first,
									// which is its shared var2_create_attribute_qname.
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									// Second item: the element-specific node, which for this
									// sequence is the outer closure's var3_create_attribute_qname.
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									// 0 is not a case label, so the next call falls to default.
									state = 0;
									// The literal is the one item fixed by this class rather than
									// passed in, and it always comes last.
									current = "HP1";				                    	pos++;
									return true;
								}
								// Reached for state 0 after three items, returning false with pos
								// left at 3.
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			/// <summary>
			/// Yielded first; stored exactly as passed, because the constructor does no checks.
			/// </summary>
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes as given with no null checks, so a null argument is yielded as a
			/// null item in its position.
			/// </summary>
			public seq2723_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new Enumerator per call, each starting at state 1 with pos 0, so several passes
			/// over the same sequence do not affect one another.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Same three-step shape as seq2723_seq_, used for the outer enumerator's second element;
		/// its second item is the outer var4_create_attribute_qname.
		/// </summary>
		private class seq2724_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2724_seq_ closure;
				
				public Enumerator(seq2724_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				/// <summary>
				/// Three calls return var1, var2 and "HP2" in that order; the fourth returns false.
				/// </summary>
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the second element's children.
									current = "HP2";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			/// <summary>
			/// Receives the outer var2 and var4 nodes in that order, which fixes their order in the
			/// output.
			/// </summary>
			public seq2724_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Child sequence for the third element; second item is the outer
		/// var5_create_attribute_qname, then "HP3".
		/// </summary>
		private class seq2725_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2725_seq_ closure;
				
				public Enumerator(seq2725_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the third element's children.
									current = "HP3";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			public seq2725_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Child sequence for the fourth element; second item is the outer
		/// var6_create_attribute_qname, then "HP4".
		/// </summary>
		private class seq2726_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2726_seq_ closure;
				
				public Enumerator(seq2726_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the fourth element's children.
									current = "HP4";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			public seq2726_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Child sequence for the fifth element; second item is the outer
		/// var7_create_attribute_qname, then "HP5".
		/// </summary>
		private class seq2727_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2727_seq_ closure;
				
				public Enumerator(seq2727_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the fifth element's children.
									current = "HP5";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			public seq2727_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Child sequence for the sixth element; second item is the outer
		/// var8_create_attribute_qname, then "BP1".
		/// </summary>
		private class seq2728_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2728_seq_ closure;
				
				public Enumerator(seq2728_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the sixth element's children.
									current = "BP1";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			public seq2728_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Child sequence for the seventh element; second item is the outer
		/// var9_create_attribute_qname, then "BP2".
		/// </summary>
		private class seq2729_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2729_seq_ closure;
				
				public Enumerator(seq2729_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the seventh element's children.
									current = "BP2";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			public seq2729_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Child sequence for the eighth element; second item is the outer
		/// var10_create_attribute_qname, then "BP3".
		/// </summary>
		private class seq2730_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2730_seq_ closure;
				
				public Enumerator(seq2730_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the eighth element's children.
									current = "BP3";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			public seq2730_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Child sequence for the ninth element; second item is the outer
		/// var11_create_attribute_qname, then "BP4".
		/// </summary>
		private class seq2731_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2731_seq_ closure;
				
				public Enumerator(seq2731_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the ninth element's children.
									current = "BP4";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			public seq2731_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Child sequence for the tenth element; second item is the outer
		/// var12_create_attribute_qname, then "BP5".
		/// </summary>
		private class seq2732_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2732_seq_ closure;
				
				public Enumerator(seq2732_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the tenth element's children.
									current = "BP5";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			public seq2732_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
		
		/// <summary>
		/// Child sequence for the eleventh element; second item is the outer
		/// var13_create_attribute_qname, then "BS1".
		/// </summary>
		private class seq2733_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private Object current;	
				private int state = 1;
				private int pos = 0;
				private seq2733_seq_ closure;
				
				public Enumerator(seq2733_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() { pos = 0; state = 0; }
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				
				public bool MoveNext() { unchecked {
						while (true) {
							switch (state) { 
								case 1 : {
									state = 2;
									current = closure.var1_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 2 : {
									state = 3;
									current = closure.var2_create_attribute_qname;				                    	pos++;
									return true;
								}
								case 3 : {
									state = 0;
									// Fixed third item of the eleventh element's children, the
									// last literal among these sequences.
									current = "BS1";				                    	pos++;
									return true;
								}
								default : return false;
							}
						}
				}}
				
				public void Dispose() {}
			}
			private Altova.Mapforce.IMFNode	var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode	var2_create_attribute_qname;
			public seq2733_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Like the other sequences, hands out a fresh enumerator so that each pass yields all
			/// three items from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
	}
}
