/*
 * Builds part of an XML result tree as nested lazy sequences. Each nested class stores the names
 * and nodes handed to its constructor, and its enumerator yields one child item per MoveNext call
 * through a numbered state switch that runs from state 1 to the terminal state 0. seq278_seq_
 * yields four items: an attribute, a ready-made node and two elements, whose content comes from
 * seq279_seq_ and seq310_join. seq279_seq_ in turn yields thirty elements, each filled by one of
 * the two-field sequences such as seq280_seq_. No item is built until a caller advances an
 * enumerator, so building the tree depends on the consumer enumerating every level.
 */
using Altova;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Altova.Types;
using Altova.Mapforce;
namespace XmlToDataSet
{
	/// <summary>
	/// MapForce Generated Mapping Engine.
	/// </summary>
	public partial class MappingMapToExcel_file_4S : TraceProvider
	{
		private partial class seq278_seq_ : IEnumerable {
			
			/// <summary>
			/// Only stores its arguments; no node is built here. var1 names the attribute yielded
			/// first and var2 is passed through unchanged. var3 names both elements, and var4
			/// through var37 go to the two nested content sequences, so the order of these
			/// parameters must match the calls made in MoveNext.
			/// </summary>
			public seq278_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, System.Collections.IEnumerable var36_filter_elements_qname, QName var37_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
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
				this.var36_filter_elements_qname = var36_filter_elements_qname;
				this.var37_create_qname = var37_create_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator over the same stored values, so separate passes
			/// do not share state and each starts again at state 1.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// The enumerator is a state machine. state holds the case to run on the next MoveNext,
			/// pos counts the items yielded so far, and current keeps the last item yielded.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Null until the first successful MoveNext. It is not cleared when the sequence
				/// ends, so after the final false it still holds the last item.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1, the first case of the switch; 0 is the terminal state, in which
				/// MoveNext returns false without touching current or pos.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Count of items yielded so far: 0 before the first move, 1 after the attribute
				/// and 4 after the second element.
				/// </summary>
				private int pos;
				/// <summary>
				/// The enumerator reads every value from here and never writes to it, so several
				/// enumerators over one sequence see the same inputs.
				/// </summary>
				private seq278_seq_ closure;
				
				public Enumerator(seq278_seq_ closure) {
					this.closure = closure;
				}
			
						/// <summary>
						/// Sets state to 0, not 1, so a MoveNext after Reset returns false instead
						/// of starting over. A new pass needs a fresh enumerator from
						/// GetEnumerator.
						/// </summary>
						public void Reset() {
							state = 0;
							pos = 0;
						}
					
						/// <summary>
						/// Reports pos, the one-based count of items returned so far, rather than a
						/// zero-based index of Current.
						/// </summary>
						public int Position { 
							get {
								return pos;
							}
						}
					
						public object Current { 
							get {
								return current;
							}
						}
						
						/// <summary>
						/// Each call runs exactly one case, moves state to the next case and
						/// returns true. Worked example: four calls yield the attribute, the passed
						/// node and the two elements with pos 1 to 4, and the fifth call finds
						/// state 0 and returns false.
						/// </summary>
						public bool MoveNext() {
	// Exits at once when state is 0. Otherwise every case returns from inside the switch, so the
	// loop body never runs twice in one call.
	while (state != 0) {
		switch (state){
			case 1:
				state = 2;
				// Builds a new attribute named by var1 whose value is the boxed literal text, so
				// each pass creates its own attribute node.
				current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"Ded"));
				pos++;
				return true;
			
			case 2:
				state = 3;
				// Yields the node given to the constructor itself rather than a newly built one,
				// so every pass returns that same object.
				current = closure.var2_create_element_qname;
				pos++;
				return true;
			
			case 3:
				state = 4;
				// First element named var3. Its content is a seq279_seq_ over var4 through var35,
				// which yields thirty child elements when enumerated.
				current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq279_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
				pos++;
				return true;
			
			case 4:
				state = 0;
				// Second element, also named var3, and the last item, since state becomes 0. Its
				// content comes from seq310_join, which receives the var36 enumerable first and
				// var37 in fourth place but not var5. The remaining arguments must stay aligned
				// with that class's constructor.
				current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq310_join(closure.var36_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var37_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
				pos++;
				return true;
		}
	}
							// Reached only when state is already 0, either after the last item or
							// after Reset.
							return false;
						}
						
						/// <summary>
						/// Nothing to release, because the enumerator holds only references and
						/// counters.
						/// </summary>
						public void Dispose() {
						}
					}
			}
		
		/// <summary>
		/// Sequence of thirty elements that all share the name var1 and differ only in which
		/// two-field sequence supplies their content.
		/// </summary>
		private class seq279_seq_ : IEnumerable {
			
			/// <summary>
			/// Name given to every one of the thirty elements this sequence yields.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Passed as the first constructor argument to every one of the thirty child sequences.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// From here to var32, each node goes to exactly one child sequence, in field order.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var30_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
			
			/// <summary>
			/// Stores one element name and thirty-one attribute nodes. var2 is shared by all thirty
			/// children, while var3 through var32 are each used by a single child.
			/// </summary>
			public seq279_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname) {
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
			}

			/// <summary>
			/// Returns a fresh enumerator starting at state 1, so each pass rebuilds all thirty
			/// elements.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Same state-machine shape as the enumerator of seq278_seq_, but with thirty cases
			/// instead of four.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				/// <summary>
				/// Starts at 1; the cases count up to 30, and only case 30 sets it to 0.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Reaches 30 after the final element.
				/// </summary>
				private int pos;
				private seq279_seq_ closure;
				
				public Enumerator(seq279_seq_ closure) {
					this.closure = closure;
				}
			
						/// <summary>
						/// Ends the sequence rather than restarting it, because state 0 makes
						/// MoveNext return false.
						/// </summary>
						public void Reset() {
							state = 0;
							pos = 0;
						}
					
						public int Position { 
							get {
								return pos;
							}
						}
					
						public object Current { 
							get {
								return current;
							}
						}
						
						/// <summary>
						/// State k builds an element from seq(279+k) with var2 and var(k+2). For
						/// example, state 1 uses seq280_seq_ and var3, state 5 uses seq284_seq_ and
						/// var7, and state 30 uses seq309_seq_ and var32. Adding a child means
						/// renumbering the later states and keeping the exit to 0 in the last case.
						/// </summary>
						public bool MoveNext() {
	while (state != 0) {
		switch (state){
			case 1:
				state = 2;
				// Builds a new element each time this case runs. The seq280_seq_ passed in holds
				// only its two node references until something enumerates it.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq280_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
				pos++;
				return true;
			
			case 2:
				state = 3;
				// The shared var2 again comes first, followed by the node for this position, var4.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq281_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
				pos++;
				return true;
			
			case 3:
				state = 4;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq282_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
				pos++;
				return true;
			
			case 4:
				state = 5;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq283_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
				pos++;
				return true;
			
			case 5:
				state = 6;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq284_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
				pos++;
				return true;
			
			case 6:
				state = 7;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq285_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
				pos++;
				return true;
			
			case 7:
				state = 8;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq286_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
				pos++;
				return true;
			
			case 8:
				state = 9;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq287_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
				pos++;
				return true;
			
			case 9:
				state = 10;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq288_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
				pos++;
				return true;
			
			case 10:
				state = 11;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq289_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
				pos++;
				return true;
			
			case 11:
				state = 12;
				// Eleventh element: state 11 pairs seq290_seq_ with var13, following the same
				// offset rule.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq290_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
				pos++;
				return true;
			
			case 12:
				state = 13;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq291_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
				pos++;
				return true;
			
			case 13:
				state = 14;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq292_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
				pos++;
				return true;
			
			case 14:
				state = 15;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq293_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
				pos++;
				return true;
			
			case 15:
				state = 16;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq294_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
				pos++;
				return true;
			
			case 16:
				state = 17;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq295_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
				pos++;
				return true;
			
			case 17:
				state = 18;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq296_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
				pos++;
				return true;
			
			case 18:
				state = 19;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq297_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
				pos++;
				return true;
			
			case 19:
				state = 20;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq298_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
				pos++;
				return true;
			
			case 20:
				state = 21;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq299_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
				pos++;
				return true;
			
			case 21:
				state = 22;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq300_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
				pos++;
				return true;
			
			case 22:
				state = 23;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq301_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
				pos++;
				return true;
			
			case 23:
				state = 24;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq302_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
				pos++;
				return true;
			
			case 24:
				state = 25;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq303_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
				pos++;
				return true;
			
			case 25:
				state = 26;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq304_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
				pos++;
				return true;
			
			case 26:
				state = 27;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq305_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
				pos++;
				return true;
			
			case 27:
				state = 28;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq306_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
				pos++;
				return true;
			
			case 28:
				state = 29;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq307_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
				pos++;
				return true;
			
			case 29:
				state = 30;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq308_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
				pos++;
				return true;
			
			case 30:
				// Last case: sets state to 0 so the next MoveNext returns false, ending the
				// sequence after thirty items with pos equal to 30.
				state = 0;
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq309_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
				pos++;
				return true;
		}
	}
							// Reached only in state 0, after the thirtieth element or after Reset.
							return false;
						}
						
						/// <summary>
						/// Holds no resources, so there is nothing to dispose.
						/// </summary>
						public void Dispose() {
						}
					}
			}
		
		/// <summary>
		/// Three-item sequence: the two stored nodes in constructor order, then a fixed text item.
		/// </summary>
		private class seq280_seq_ : IEnumerable {
			
			/// <summary>
			/// Yielded first. From seq279_seq_ this is the node shared by all thirty siblings.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second. From seq279_seq_ this is the node specific to this one element.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			public seq280_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call starts a new pass at state 1 over the same two nodes.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				/// <summary>
				/// Runs through states 1, 2 and 3, then stops at 0.
				/// </summary>
				private int state = 1;
				private int pos;
				private seq280_seq_ closure;
				
				public Enumerator(seq280_seq_ closure) {
					this.closure = closure;
				}
			
						/// <summary>
						/// Leaves state at 0, so MoveNext returns false afterwards.
						/// </summary>
						public void Reset() {
							state = 0;
							pos = 0;
						}
					
						public int Position { 
							get {
								return pos;
							}
						}
					
						public object Current { 
							get {
								return current;
							}
						}
						
						/// <summary>
						/// Yields var1, var2 and then the literal string, one per call. A fourth
						/// call returns false and leaves pos at 3 and current on the string.
						/// </summary>
						public bool MoveNext() {
	while (state != 0) {
		switch (state){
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
				// A plain string, not a node, yielded as the third and last item after both nodes.
				current = (@"C80");
				pos++;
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
		/// Same three-item shape as seq280_seq_; only the closing literal differs.
		/// </summary>
		private class seq281_seq_ : IEnumerable {
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq281_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				/// <summary>
				/// Starts at 1 and reaches the terminal 0 after the third item.
				/// </summary>
				private int state = 1;
				private int pos;
				private seq281_seq_ closure;
				
				public Enumerator(seq281_seq_ closure) {
					this.closure = closure;
				}
			
						public void Reset() {
							state = 0;
							pos = 0;
						}
					
						public int Position { 
							get {
								return pos;
							}
						}
					
						public object Current { 
							get {
								return current;
							}
						}
						
						/// <summary>
						/// Order is fixed: the shared node, the specific node, then the literal,
						/// with pos 1, 2 and 3.
						/// </summary>
						public bool MoveNext() {
	while (state != 0) {
		switch (state){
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
				// Closing literal for this sequence, yielded after both nodes.
				current = (@"CCC80");
				pos++;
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
		/// Same three-item shape as seq280_seq_, differing only in its closing literal.
		/// </summary>
		private class seq282_seq_ : IEnumerable {
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq282_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				/// <summary>
				/// Starts at 1; case 3 sets it to 0.
				/// </summary>
				private int state = 1;
				private int pos;
				private seq282_seq_ closure;
				
				public Enumerator(seq282_seq_ closure) {
					this.closure = closure;
				}
			
						public void Reset() {
							state = 0;
							pos = 0;
						}
					
						public int Position { 
							get {
								return pos;
							}
						}
					
						public object Current { 
							get {
								return current;
							}
						}
						
						/// <summary>
						/// Yields var1, var2 and the literal on three successive calls; any later
						/// call returns false.
						/// </summary>
						public bool MoveNext() {
	while (state != 0) {
		switch (state){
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
				// Closing string for this sequence, yielded third.
				current = (@"CCC180");
				pos++;
				return true;
		}
	}
							return false;
						}
						
						public void Dispose() {
						}
					}
			}
		
		private partial class seq283_seq_ : IEnumerable {
			
			/// <summary>
			/// First stored node; seq279_seq_ passes its shared var2 here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second stored node; seq279_seq_ passes var6 here from its state 4 case.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores the two references; nothing is enumerated or built here.
			/// </summary>
			public seq283_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator bound to this instance's two nodes.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private object current;
				/// <summary>
				/// Starts at 1, the first state, like the other enumerators in this class.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items returned; it is 0 until the first successful move.
				/// </summary>
				private int pos;
				/// <summary>
				/// Source of the two node references that this enumerator reads.
				/// </summary>
				private seq283_seq_ closure;
				
				public Enumerator(seq283_seq_ closure) {
					this.closure = closure;
				}
			
						/// <summary>
						/// Sets state to 0 and pos to 0, the terminal state, rather than going back
						/// to state 1.
						/// </summary>
						public void Reset() {
							state = 0;
							pos = 0;
						}
					
						/// <summary>
						/// Returns pos, the number of items yielded so far.
						/// </summary>
						public int Position { 
							get {
								return pos;
							}
						}
					
						/// <summary>
						/// Returns the stored current value, which is null before the first item.
						/// </summary>
						public object Current { 
							get {
								return current;
							}
						}
					}
			}
		
	}
}
