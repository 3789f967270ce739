/*
 * Builds the content for part of an XML output tree as nested sequences, and each node is created
 * only when an enumerator's MoveNext reaches the step that makes it. The outer sequence yields an
 * attribute whose value is "DED", then two elements that share one name. The first of those
 * elements holds fourteen fixed child elements. The second element's content comes from a join
 * over a filtered element sequence. Qualified names and prebuilt attribute nodes go into the outer
 * constructor and are passed down by position to the inner sequence classes. Each inner class
 * stores its arguments and hands out fresh state-machine enumerators, whose case order fixes the
 * output order.
 */
namespace XmlToDataSet {
	using global::System;
	using global::System.IO;
	using global::System.Text;
	using global::System.Xml;
	using global::System.Xml.Schema;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Data;
	using global::System.Globalization;
	using global::Altova.Types;
	using global::Altova.Mapforce;
	

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {

		private partial class seq3585_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Only stores the twenty arguments; no node is created here. Parameters var4 through
			/// var18 are attribute nodes built elsewhere, and the same node objects are handed on
			/// to several inner sequences. Parameters var1, var2, var3 and var20 are names, and
			/// var19 is the element sequence that feeds the join.
			/// </summary>
			public seq3585_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, System.Collections.IEnumerable var19_filter_elements_qname, Altova.Types.QName var20_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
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
				this.var19_filter_elements_qname = var19_filter_elements_qname;
				this.var20_create_qname = var20_create_qname;
			}
			/// <summary>
			/// Returns a new enumerator that starts at state 1 over the same stored values. The
			/// sequence can therefore be walked more than once, and each walk yields the same three
			/// items in the same order, with their nodes created again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// A hand-written state machine: state holds the number of the case that the next
			/// MoveNext will run, and 0 marks the end.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Holds the item produced by the last successful MoveNext, and is null before the
				/// first call.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Counts the items yielded so far, so after the k-th successful MoveNext it equals
				/// k.
				/// </summary>
				private int pos;
				
				
				/// <summary>
				/// The sequence object whose fields supply every value; several enumerators may
				/// read the same one.
				/// </summary>
				private MappingMapToExcel_file_6.seq3585_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3585_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Starting at 1 makes the first MoveNext run case 1 and produce the first item.
				/// The switch has no case for 0, which is the finished state.
				/// </summary>
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// This is the 1-based index of Current. For example, after the second MoveNext,
				/// which yields the first element, it returns 2.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Each case moves state on before it produces its item, then returns true. Case 3
				/// sets state to 0, so the fourth call and every later call skip the switch and
				/// return false. That gives exactly three items: one attribute and then two
				/// elements.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 1:
							
							state = 2;
							// The attribute comes first, ahead of both elements. Its name is var1
							// and its value is the literal "DED" passed through Core.Box.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DED"));
							pos++;
							return true;
						
						case 2:
							
							state = 3;
							// The first element, named var2, takes its content from seq3586. That
							// sequence gets var3 as the name of its fourteen children and var4
							// through var18 as their attribute nodes. So seq3586's var2 is this
							// var4, and its var3 to var16 are this var5 to var18.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_6.seq3586_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
						
						case 3:
							
							state = 0;
							// The second element also uses the name var2, but its content comes
							// from seq3601_join. The join receives the filtered sequence var19
							// first, then var3, var5, var20, and var6 through var18, in that
							// order. Unlike the first element's content, var4 is not among its
							// arguments.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_6.seq3601_join(closure.var19_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var20_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
					}
					// This is reached only when state is 0, after case 3 has run.
					return false;
				}
				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Yields fourteen elements that all share the name var1. The content of each element pairs
		/// the shared node var2 with exactly one of var3 to var16, and ends with its own fixed
		/// text. The position of an element in the output matches the order of the cases in
		/// MoveNext.
		/// </summary>
		private class seq3586_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The name given to every one of the fourteen elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// This attribute node is the first item in the content of all fourteen elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Fields var3 through var16 are each used by one element only, in field order: var3 by
			/// the first element and var16 by the fourteenth.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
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
			
			/// <summary>
			/// Only stores the arguments; the elements are created later, one per MoveNext.
			/// </summary>
			public seq3586_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname) {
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
			}
			/// <summary>
			/// Returns a fresh enumerator from state 1, so each walk yields all fourteen elements
			/// again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				/// <summary>
				/// The sequence object whose var1 to var16 fields supply each element's name and
				/// attributes.
				/// </summary>
				private MappingMapToExcel_file_6.seq3586_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3586_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Starting at 1 lines the first call up with case 1, the element built from var3.
				/// </summary>
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					// Equals the number of elements yielded so far, for example 14 after the last
					// one.
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// States 1 to 13 each create one element and step to the next number. State 14
				/// creates the last element and sets state to 0, so exactly fourteen calls return
				/// true and the fifteenth returns false.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 1:
							
							state = 2;
							// First element: its content is seq3587 built from var2 and var3,
							// which adds the text "G80" after the two attributes.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3587_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						
						case 2:
							
							state = 3;
							// Second element: seq3588 with var2 and var4.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3588_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						
						case 3:
							
							state = 4;
							// Third element: seq3589 with var2 and var5.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3589_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						
						case 4:
							
							state = 5;
							// Fourth element: seq3590 with var2 and var6.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3590_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						
						case 5:
							
							state = 6;
							// Fifth element: seq3591 with var2 and var7.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3591_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						
						case 6:
							
							state = 7;
							// Sixth element: seq3592 with var2 and var8.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3592_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						
						case 7:
							
							state = 8;
							// Seventh element: seq3593 with var2 and var9.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3593_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						
						case 8:
							
							state = 9;
							// Eighth element: seq3594 with var2 and var10.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3594_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						
						case 9:
							
							state = 10;
							// Ninth element: seq3595 with var2 and var11.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3595_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						
						case 10:
							
							state = 11;
							// Tenth element: seq3596 with var2 and var12.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3596_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						
						case 11:
							
							state = 12;
							// Eleventh element: seq3597 with var2 and var13.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3597_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						
						case 12:
							
							state = 13;
							// Twelfth element: seq3598 with var2 and var14.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3598_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						
						case 13:
							
							state = 14;
							// Thirteenth element: seq3599 with var2 and var15.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3599_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						
						case 14:
							
							// Setting state to 0 here makes this the last element this enumerator
							// yields.
							state = 0;
							// Fourteenth element: seq3600 with var2 and var16.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3600_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
							return true;
					}
					// This is reached only when state is 0, after the fourteenth element.
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Supplies the content of the first element built by seq3586, as three items in order: the
		/// shared attribute node, the element's own attribute node, and the text "G80". The same
		/// three-state pattern repeats in the classes that follow, with a different literal in
		/// each.
		/// </summary>
		private class seq3587_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The shared node, yielded first. It is the same object passed to every sibling class.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node that belongs to this element only, yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3587_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator from state 1, so walking the sequence again yields the same
			/// two node objects and the same text.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3587_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3587_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Starting at 1 makes the first call yield the shared attribute node.
				/// </summary>
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					// This is the 1-based index of Current: 1 after the shared node, 2 after the
					// second node, and 3 after the text.
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Three cases run in order, and case 3 sets state to 0. A fourth call therefore
				/// returns false, which gives exactly three items.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 1:
							
							state = 2;
							// Yields the stored node object itself; this enumerator creates no new
							// node.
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
							// The text comes last, after both attributes.
							current = "G80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Content of the second element from seq3586: the shared node, its own node, then the text
		/// "GGA80".
		/// </summary>
		private class seq3588_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3588_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3588_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3588_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Starts at 1, so the shared node is yielded first.
				/// </summary>
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Yields three items in three cases, then returns false once state is 0.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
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
							// The text is the third item and the last one this enumerator yields.
							current = "GGA80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Content of the third element from seq3586: the shared node, its own node, then "GGB80".
		/// </summary>
		private class seq3589_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3589_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3589_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3589_seq_ closure) {
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Same three-step order as the sibling classes; only the literal in case 3
				/// differs.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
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
							// Closes the content after both attributes; state 0 makes the next
							// call return false.
							current = "GGB80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Content of the fourth element from seq3586: the shared node, its own node, then "GGC80".
		/// </summary>
		private class seq3590_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3590_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3590_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3590_seq_ closure) {
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Yields two node references and one string, in that order, then returns false.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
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
							// The literal comes last, so it follows both attributes in the
							// element's content.
							current = "GGC80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Content of the fifth element from seq3586: the shared node, its own node, then "IA80".
		/// </summary>
		private class seq3591_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3591_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3591_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3591_seq_ closure) {
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Cases 1 and 2 pass on stored nodes unchanged, and case 3 adds the text.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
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
							// The final item; setting state to 0 ends the sequence at three items.
							current = "IA80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Content of the sixth element from seq3586: the shared node, its own node, then "IAB80".
		/// </summary>
		private class seq3592_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3592_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3592_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3592_seq_ closure) {
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Same three-state walk as its siblings, ending with this class's literal.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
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
							// Third and last item of the sixth element's content.
							current = "IAB80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Content of the seventh element from seq3586: the shared node, its own node, then "IB80".
		/// </summary>
		private class seq3593_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3593_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3593_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3593_seq_ closure) {
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Yields exactly three items before returning false.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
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
							// The text follows both attribute nodes.
							current = "IB80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Content of the eighth element from seq3586: the shared node, its own node, then "IC80".
		/// </summary>
		private class seq3594_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3594_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3594_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3594_seq_ closure) {
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Three cases in order; state 0 after case 3 stops further items.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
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
							// Last item of the eighth element's content.
							current = "IC80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Content of the ninth element from seq3586: the shared node, its own node, then "JJA80".
		/// </summary>
		private class seq3595_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3595_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3595_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3595_seq_ closure) {
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Same order as the other content classes: two nodes, then text.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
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
							// Third item; the next call returns false.
							current = "JJA80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		/// <summary>
		/// Content of the tenth element from seq3586: the shared node, its own node, then "JJAA80".
		/// </summary>
		private class seq3596_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			public seq3596_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				
				private int pos;
				
				
				private MappingMapToExcel_file_6.seq3596_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3596_seq_ closure) {
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Yields the two stored nodes and then the literal, three items in all.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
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
							// The literal ends the tenth element's content.
							current = "JJAA80";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
					
				}
			}
		}

		private partial class seq3597_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The shared node for the eleventh element built by seq3586. The same object is also
			/// passed to the other thirteen content classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute node for the eleventh element only, taken from seq3586's var13.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Only stores the two nodes; the enumerator reads them through its closure field.
			/// </summary>
			public seq3597_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call starts a new walk from state 1 over the same two nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Holds the item from the last successful MoveNext, and is null before the first
				/// call.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Counts the items yielded so far by this enumerator.
				/// </summary>
				private int pos;
				
				
				/// <summary>
				/// The sequence whose two node fields this enumerator yields.
				/// </summary>
				private MappingMapToExcel_file_6.seq3597_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_6.seq3597_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Starting at 1 follows the same convention as the sibling enumerators, where 0 is
				/// the finished state.
				/// </summary>
				private int state = 1;
			}
		}

	}
}
