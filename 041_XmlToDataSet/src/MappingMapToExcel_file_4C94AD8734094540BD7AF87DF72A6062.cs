/*
 * Builds part of an XML-style output tree as nested sequences of nodes that are produced one item
 * at a time. Each private class captures the nodes and qualified names passed to its constructor,
 * and its enumerator hands out a fixed series of items through a small numbered state machine.
 * seq3447_seq_ is the outer sequence. It yields an attribute holding "DCG", a prebuilt element,
 * and two sibling elements with the same name; their children come from seq3448_seq_ and
 * seq3452_join. seq3448_seq_ yields sixteen items, three of which are elements filled by
 * seq3449_seq_, seq3450_seq_ and seq3451_seq_, each of which pairs two attributes with a fixed
 * string. The new nodes in these classes are created only when MoveNext reaches them, and every
 * GetEnumerator call begins again at the first item.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;

using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		#region Mapping From CCG_Invoice_Auth to Sheet1
		private partial class seq3447_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Stores all thirty-six arguments so that MoveNext can read them later through the
			/// enumerator's closure reference; nothing is built here. Many arguments are only
			/// forwarded. var4 to var21 go to seq3448_seq_, and var22 to var36 go to seq3452_join,
			/// while var12 and var14 to var16 are handed to both child sequences. Reordering a
			/// parameter therefore means updating the matching constructor call in MoveNext as
			/// well.
			/// </summary>
			public seq3447_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Types.QName var12_create_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_element_qname, Altova.Mapforce.IMFNode var18_create_element_qname, Altova.Mapforce.IMFNode var19_create_element_qname, Altova.Mapforce.IMFNode var20_create_element_qname, Altova.Mapforce.IMFNode var21_create_element_qname, System.Collections.IEnumerable var22_filter_elements_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_qname = var12_create_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_element_qname = var17_create_element_qname;
				this.var18_create_element_qname = var18_create_element_qname;
				this.var19_create_element_qname = var19_create_element_qname;
				this.var20_create_element_qname = var20_create_element_qname;
				this.var21_create_element_qname = var21_create_element_qname;
				this.var22_filter_elements_qname = var22_filter_elements_qname;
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
			}
		
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once and two walks never share a cursor.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			/// <summary>
			/// Walks the four items as a state machine. state names the case to run on the next
			/// MoveNext, with 1 as the start and 0 as the end. current holds the last item handed
			/// out, and closure gives access to the captured constructor arguments.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				/// <summary>
				/// Counts the items already returned. After the first successful MoveNext it is 1,
				/// so Position is the one-based index of Current.
				/// </summary>
				private int pos = 0;
				
				private seq3447_seq_ closure;
				
				/// <summary>
				/// Starts at 1, the case for item 0. The last case sets it to 0, so the while loop
				/// in MoveNext is skipped and false is returned from then on.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3447_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return this.pos; }
				}
				
				/// <summary>
				/// Returns null until the first MoveNext returns true. After the last item it still
				/// returns that item, because the ending path of MoveNext does not clear it.
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Each case sets the next state before assigning current and returning true, so
				/// one call hands out exactly one item. The while loop only checks whether any case
				/// is left to run. Once state is 0, the method returns false without touching
				/// current or pos.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) 
						{
						case 1: // item 0 of seq3447_seq_
							state = 2;
							// Builds a new attribute on every walk, named by var1 and holding the
							// boxed string "DCG". Unlike item 1, it is not passed in already
							// built.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DCG"));
							pos++;
							return true;
						case 2: // item 1 of seq3447_seq_
							state = 3;
							// Yields the caller's prebuilt element node itself, so every walk
							// returns the same object for this item.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3: // item 2 of seq3447_seq_
							state = 4;
							// Creates an element named by var3 whose children are the sixteen
							// items of a new seq3448_seq_. The arguments are the closure's var4 to
							// var21 in order, which that class stores as its var1 to var18.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3448_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_element_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_element_qname, closure.var18_create_element_qname, closure.var19_create_element_qname, closure.var20_create_element_qname, closure.var21_create_element_qname));
							pos++;
							return true;
						case 4: // item 3 of seq3447_seq_
							// Item 3 is the last one. Setting state to 0 here makes the next
							// MoveNext return false, so a walk yields exactly four items.
							state = 0;
							// Creates a second element with the same name, var3, this time filled
							// from seq3452_join. Its first argument is the filter sequence var22.
							// var14 to var16 are reused from the first element's arguments, so
							// both subtrees receive the same node objects for those three
							// positions.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3452_join(closure.var22_filter_elements_qname, closure.var12_create_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname));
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
		#endregion
		#region Mapping From CCG_Invoice_Auth to Sheet1
		/// <summary>
		/// Holds the sixteen children of the first var3 element, yielded in this order: eight
		/// prebuilt elements, then three elements built here that share the name var9, then five
		/// more prebuilt elements.
		/// </summary>
		private class seq3448_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			/// <summary>
			/// The only name field. All three elements built in MoveNext use it, so they come out
			/// as siblings with the same name.
			/// </summary>
			private Altova.Types.QName var9_create_qname;
			/// <summary>
			/// The first attribute of all three built elements. var11, var12 and var13 each go to
			/// just one of them.
			/// </summary>
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_element_qname;
			private Altova.Mapforce.IMFNode var15_create_element_qname;
			private Altova.Mapforce.IMFNode var16_create_element_qname;
			private Altova.Mapforce.IMFNode var17_create_element_qname;
			private Altova.Mapforce.IMFNode var18_create_element_qname;
		
			/// <summary>
			/// Only stores its arguments. The parameter order matches the argument order in
			/// seq3447_seq_'s item 2 call, where var4 there becomes var1 here.
			/// </summary>
			public seq3448_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Types.QName var9_create_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_element_qname, Altova.Mapforce.IMFNode var15_create_element_qname, Altova.Mapforce.IMFNode var16_create_element_qname, Altova.Mapforce.IMFNode var17_create_element_qname, Altova.Mapforce.IMFNode var18_create_element_qname) {
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_qname = var9_create_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_element_qname = var14_create_element_qname;
				this.var15_create_element_qname = var15_create_element_qname;
				this.var16_create_element_qname = var16_create_element_qname;
				this.var17_create_element_qname = var17_create_element_qname;
				this.var18_create_element_qname = var18_create_element_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			/// <summary>
			/// Works like the outer sequence's enumerator but has states 1 to 16, one per item;
			/// state n yields item n-1.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				
				private seq3448_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3448_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) 
						{
						case 1: // item 0 of seq3448_seq_
							state = 2;
							// States 1 to 8 hand back var1 to var8 unchanged, in field order,
							// without building anything.
							current = closure.var1_create_element_qname;
							pos++;
							return true;
						case 2: // item 1 of seq3448_seq_
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3: // item 2 of seq3448_seq_
							state = 4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						case 4: // item 3 of seq3448_seq_
							state = 5;
							current = closure.var4_create_element_qname;
							pos++;
							return true;
						case 5: // item 4 of seq3448_seq_
							state = 6;
							current = closure.var5_create_element_qname;
							pos++;
							return true;
						case 6: // item 5 of seq3448_seq_
							state = 7;
							current = closure.var6_create_element_qname;
							pos++;
							return true;
						case 7: // item 6 of seq3448_seq_
							state = 8;
							current = closure.var7_create_element_qname;
							pos++;
							return true;
						case 8: // item 7 of seq3448_seq_
							state = 9;
							current = closure.var8_create_element_qname;
							pos++;
							return true;
						case 9: // item 8 of seq3448_seq_
							state = 10;
							// Item 8 builds a new element named var9. Its children come from
							// seq3449_seq_: the shared var10 attribute, then var11, then the
							// string "Build5PerTotal".
							current = Altova.Functions.Core.CreateElement(closure.var9_create_qname, new MappingMapToExcel_file_4.seq3449_seq_(closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						case 10: // item 9 of seq3448_seq_
							state = 11;
							// Item 9 repeats the pattern with var12 and seq3450_seq_. Only the
							// second attribute and the trailing string differ from item 8.
							current = Altova.Functions.Core.CreateElement(closure.var9_create_qname, new MappingMapToExcel_file_4.seq3450_seq_(closure.var10_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 11: // item 10 of seq3448_seq_
							state = 12;
							// Item 10 does the same with var13 and seq3451_seq_. The three built
							// elements always appear in this order, between var8 and var14.
							current = Altova.Functions.Core.CreateElement(closure.var9_create_qname, new MappingMapToExcel_file_4.seq3451_seq_(closure.var10_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						case 12: // item 11 of seq3448_seq_
							state = 13;
							// States 12 to 16 return var14 to var18 unchanged, again in field
							// order.
							current = closure.var14_create_element_qname;
							pos++;
							return true;
						case 13: // item 12 of seq3448_seq_
							state = 14;
							current = closure.var15_create_element_qname;
							pos++;
							return true;
						case 14: // item 13 of seq3448_seq_
							state = 15;
							current = closure.var16_create_element_qname;
							pos++;
							return true;
						case 15: // item 14 of seq3448_seq_
							state = 16;
							current = closure.var17_create_element_qname;
							pos++;
							return true;
						case 16: // item 15 of seq3448_seq_
							// Item 15 ends the walk after sixteen items. Adding an item means
							// adding a new case and moving this assignment of 0 into it, with this
							// case pointing to the new state instead.
							state = 0;
							current = closure.var18_create_element_qname;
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
		#endregion
		#region Mapping From CCG_Invoice_Auth to Sheet1
		/// <summary>
		/// A three-item sequence used as the content of one var9 element: two attribute nodes
		/// followed by the fixed string "Build5PerTotal".
		/// </summary>
		private class seq3449_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			/// <summary>
			/// From seq3448_seq_ it receives that class's var10 as the first argument and its var11
			/// as the second.
			/// </summary>
			public seq3449_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				
				private seq3449_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3449_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// States 1 and 2 yield the two stored attributes and state 3 yields the string.
				/// The attributes always come first and the string last, and the walk ends after
				/// three items.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) 
						{
						case 1: // item 0 of seq3449_seq_
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // item 1 of seq3449_seq_
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // item 2 of seq3449_seq_
							state = 0;
							// A plain string rather than a node. The element built from this
							// sequence receives it as its third child item.
							current = "Build5PerTotal";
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
		#endregion
		#region Mapping From CCG_Invoice_Auth to Sheet1
		/// <summary>
		/// Has the same shape as seq3449_seq_. Only the string it yields third, "Build10PerTotal",
		/// differs.
		/// </summary>
		private class seq3450_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			/// <summary>
			/// From seq3448_seq_ it receives var10 and var12, so it shares its first attribute with
			/// the other two three-item sequences.
			/// </summary>
			public seq3450_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				
				private seq3450_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3450_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) 
						{
						case 1: // item 0 of seq3450_seq_
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // item 1 of seq3450_seq_
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // item 2 of seq3450_seq_
							state = 0;
							// The third and last item. Because state was set to 0 just before, a
							// fourth MoveNext returns false.
							current = "Build10PerTotal";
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
		#endregion
		#region Mapping From CCG_Invoice_Auth to Sheet1
		/// <summary>
		/// Has the same three-item shape again, yielding "Build100PerTotal" as the string. Together
		/// with seq3449_seq_ and seq3450_seq_, it produces three elements that differ only in their
		/// second attribute and their string.
		/// </summary>
		private class seq3451_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			/// <summary>
			/// From seq3448_seq_ it receives var10 and var13.
			/// </summary>
			public seq3451_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				
				private seq3451_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3451_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) 
						{
						case 1: // item 0 of seq3451_seq_
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // item 1 of seq3451_seq_
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // item 2 of seq3451_seq_
							state = 0;
							// Changing this literal affects only the third of the three elements
							// built by seq3448_seq_.
							current = "Build100PerTotal";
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
		#endregion
		#region Mapping From CCG_Invoice_Auth to Sheet1
		private partial class seq3452_join : System.Collections.IEnumerable {
			/// <summary>
			/// The join's only enumerable input, passed from seq3447_seq_'s var22. The other fields
			/// are a name and prebuilt attribute nodes.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The name argument, set from the same var12 that seq3448_seq_ uses for its built
			/// elements.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Seventeen attribute fields follow. The numbers missing from this list (var2, var6,
			/// var8 and so on up to var34) are exactly the names of the filter cursors held by the
			/// enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			/// <summary>
			/// var21, var23 and var25 are the same node objects that seq3448_seq_ receives as var11
			/// to var13.
			/// </summary>
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
		
			/// <summary>
			/// Stores its nineteen arguments. The filter enumerable is only kept here; the cursors
			/// over filtered items live in the enumerator.
			/// </summary>
			public seq3452_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
			}
		
			/// <summary>
			/// Each call creates a new enumerator with its own unassigned filter cursors, so two
			/// walks of the join never share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				
				private seq3452_join closure;
				
				/// <summary>
				/// Sixteen cursor fields, all null until assigned. They belong to this enumerator
				/// instance rather than to the shared closure, so several walks can run
				/// independently.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter;
				private System.Collections.IEnumerator var30_filter;
				private System.Collections.IEnumerator var32_filter;
				private System.Collections.IEnumerator var34_filter;
				
				/// <summary>
				/// Starts at 1, like the other enumerators in this file, so a new enumerator begins
				/// at its first case.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3452_join closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items handed out so far, the same way as in the other enumerators.
				/// </summary>
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return current; }
				}
			}
		}
		#endregion
	}
}
