/*
 * Builds the content of a small XML tree as lazily enumerated node sequences. The top sequence
 * yields an attribute with value "DCG", a node passed in by the caller, and two elements that
 * share one name; the children of those two elements come from nested sequence classes. Each class
 * stores its constructor arguments, and its GetEnumerator returns a fresh enumerator that walks
 * numbered states and emits one item per MoveNext call. Nested sequences are constructed only when
 * a parent enumerator reaches the item that needs them, so element creation happens during
 * enumeration, not at construction. Several names and attribute nodes are passed to more than one
 * child sequence and so are reused across elements.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_5: TraceProvider {
		private partial class seq3113_seq_: IEnumerable {
			
			/// <summary>
			/// Only stores the arguments; nothing is created until enumeration. var1 names the
			/// attribute and var3 names both emitted elements. var12 names the three inner elements
			/// of the first element and is also passed to the join. var24 goes only to the join,
			/// and var22 is the enumerable the join receives as its filter input.
			/// </summary>
			public
			seq3113_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, IMFNode var7_create_element_qname, IMFNode var8_create_element_qname, IMFNode var9_create_element_qname, IMFNode var10_create_element_qname, IMFNode var11_create_element_qname, QName var12_create_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_element_qname, IMFNode var18_create_element_qname, IMFNode var19_create_element_qname, IMFNode var20_create_element_qname, IMFNode var21_create_element_qname, IEnumerable var22_filter_elements_qname, IMFNode var23_create_attribute_qname, QName var24_create_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname) {
				// The enumerator reads these fields through its closure reference, so every walk
				// of one instance sees the same stored values.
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
				this.var24_create_qname = var24_create_qname;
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
			/// Returns a new enumerator starting at state 1 on each call, so the sequence can be
			/// walked again independently, and its attribute and elements are rebuilt on every
			/// walk.
			/// </summary>
			public
			System.Collections.IEnumerator
			GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator {
				/// <summary>
				/// Holds the item produced by the last MoveNext; before the first call it is null.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far: 1 after the first successful MoveNext, 4 after
				/// the last one.
				/// </summary>
				private int pos;
				private seq3113_seq_ closure;
				/// <summary>
				/// Number of the next case to run, with 0 meaning finished; starting at 1 makes the
				/// first MoveNext emit the attribute.
				/// </summary>
				private int state = 1;
				
				public
				Enumerator(seq3113_seq_ closure) {
					this.closure = closure;
				}
				
				public
				void
				Reset() {
					// Setting state to 0 rather than 1 makes every later MoveNext return false
					// until a new enumerator is obtained; pos goes back to 0.
					state = 0;
					pos = 0;
				}
				
				public
				int
				Position {
					get { return pos; }
				}
				
				public
				object
				Current {
					get { return current; }
				}
				
				public
				bool
				MoveNext() {
					// Every case returns, so the loop body runs at most once per call; once state
					// is 0 control falls through to return false.
					while (state != 0) switch(state) {
						case 1:
							state = 2;
							// Item 1 is an attribute named var1 whose value is the boxed string
							// "DCG", created fresh on each walk.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DCG"));
							pos++;
							return true;
						case 2:
							state = 3;
							// Item 2 is the node given to the constructor, yielded as the same
							// reference.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// Item 3 is an element named var3 whose children are the 16 items of a
							// seq3114_seq_. var12 to var16 go in here as the inner element name
							// and attributes, and some of them are passed again in case 4.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3114_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_element_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_element_qname, closure.var18_create_element_qname, closure.var19_create_element_qname, closure.var20_create_element_qname, closure.var21_create_element_qname));
							pos++;
							return true;
						case 4:
							state = 0;
							// Item 4 and the last is a second element with the same name var3,
							// whose children come from the join over var22. var12, var14, var15
							// and var16 are reused here, so both sibling elements draw on the same
							// attribute nodes. State 0 makes the next call return false.
							current =Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3118_join(closure.var22_filter_elements_qname, closure.var12_create_qname, closure.var23_create_attribute_qname, closure.var24_create_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname));
							pos++;
							return true;
					}
					// Reached only when state is 0, that is after the fourth item or after Reset.
					return false;
				}
				
				public
				void
				Dispose() {}
			}
		}
		/// <summary>
		/// Child sequence of the first var3 element. It yields 16 items in fixed order: eight given
		/// nodes, three generated var9 elements, then five more given nodes.
		/// </summary>
		private class seq3114_seq_: IEnumerable {
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private IMFNode var3_create_element_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private IMFNode var6_create_element_qname;
			private IMFNode var7_create_element_qname;
			private IMFNode var8_create_element_qname;
			/// <summary>
			/// Name shared by all three elements generated in states 9 to 11.
			/// </summary>
			private QName var9_create_qname;
			/// <summary>
			/// Attribute placed first in each of the three generated elements.
			/// </summary>
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_element_qname;
			private IMFNode var15_create_element_qname;
			private IMFNode var16_create_element_qname;
			private IMFNode var17_create_element_qname;
			private IMFNode var18_create_element_qname;
			
			/// <summary>
			/// Stores references only; the three inner elements are not built here but on each
			/// walk.
			/// </summary>
			public
			seq3114_seq_(IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, IMFNode var3_create_element_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, IMFNode var7_create_element_qname, IMFNode var8_create_element_qname, QName var9_create_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_element_qname, IMFNode var15_create_element_qname, IMFNode var16_create_element_qname, IMFNode var17_create_element_qname, IMFNode var18_create_element_qname) {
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
			
			public
			System.Collections.IEnumerator
			GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator {
				private object current;
				private int pos;
				private seq3114_seq_ closure;
				/// <summary>
				/// Runs from 1 to 16. State 16 sets 0, so a 17th call returns false.
				/// </summary>
				private int state = 1;
				
				public
				Enumerator(seq3114_seq_ closure) {
					this.closure = closure;
				}
				
				public
				void
				Reset() {
					// State 0 ends the walk; pos is cleared, but the items are not replayed.
					state = 0;
					pos = 0;
				}
				
				public
				int
				Position {
					get { return pos; }
				}
				
				public
				object
				Current {
					get { return current; }
				}
				
				public
				bool
				MoveNext() {
					// As in the outer enumerator, each case returns, so one call advances exactly
					// one state.
					while (state != 0) switch(state) {
						case 1:
							state = 2;
							// States 1 to 8 yield the given nodes unchanged, in parameter order.
							current = closure.var1_create_element_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						case 4:
							state = 5;
							current = closure.var4_create_element_qname;
							pos++;
							return true;
						case 5:
							state = 6;
							current = closure.var5_create_element_qname;
							pos++;
							return true;
						case 6:
							state = 7;
							current = closure.var6_create_element_qname;
							pos++;
							return true;
						case 7:
							state = 8;
							current = closure.var7_create_element_qname;
							pos++;
							return true;
						case 8:
							state = 9;
							current = closure.var8_create_element_qname;
							pos++;
							return true;
						case 9:
							state = 10;
							// States 9 to 11 each build a var9 element. They differ only in the
							// second attribute (var11, var12 or var13) and the trailing string;
							// for example, state 9 gives var10, var11 and "Build5PerTotal".
							current = Altova.Functions.Core.CreateElement(closure.var9_create_qname, new seq3115_seq_(closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var9_create_qname, new seq3116_seq_(closure.var10_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var9_create_qname, new seq3117_seq_(closure.var10_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						case 12:
							state = 13;
							// States 12 to 16 yield the remaining given nodes, and state 16 ends
							// the sequence.
							current = closure.var14_create_element_qname;
							pos++;
							return true;
						case 13:
							state = 14;
							current = closure.var15_create_element_qname;
							pos++;
							return true;
						case 14:
							state = 15;
							current = closure.var16_create_element_qname;
							pos++;
							return true;
						case 15:
							state = 16;
							current = closure.var17_create_element_qname;
							pos++;
							return true;
						case 16:
							state = 0;
							current = closure.var18_create_element_qname;
							pos++;
							return true;
					}
					return false;
				}
				
				public
				void
				Dispose() {}
			}
		}
		/// <summary>
		/// Content for the first generated inner element: two attribute nodes followed by a string
		/// literal, three items in all.
		/// </summary>
		private class seq3115_seq_: IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public
			seq3115_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public
			System.Collections.IEnumerator
			GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator {
				private object current;
				private int pos;
				private seq3115_seq_ closure;
				/// <summary>
				/// Starts at 1; the three states run in order and the last one sets 0.
				/// </summary>
				private int state = 1;
				
				public
				Enumerator(seq3115_seq_ closure) {
					this.closure = closure;
				}
				
				public
				void
				Reset() {
					state = 0;
					pos = 0;
				}
				
				public
				int
				Position {
					get { return pos; }
				}
				
				public
				object
				Current {
					get { return current; }
				}
				
				public
				bool
				MoveNext() {
					while (state != 0) switch(state) {
						case 1:
							state = 2;
							// The first two items are the attribute nodes in constructor order,
							// with the shared var10 attribute first.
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
							// The third and last item is a plain string, not a node, yielded after
							// the attributes; state 0 ends the sequence.
							current = "Build5PerTotal";
							pos++;
							return true;
					}
					return false;
				}
				
				public
				void
				Dispose() {}
			}
		}
		/// <summary>
		/// Same shape as seq3115_seq_ but with the literal "Build10PerTotal"; the literal is the
		/// only difference among the three small sequences.
		/// </summary>
		private class seq3116_seq_: IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public
			seq3116_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public
			System.Collections.IEnumerator
			GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator {
				private object current;
				private int pos;
				private seq3116_seq_ closure;
				private int state = 1;
				
				public
				Enumerator(seq3116_seq_ closure) {
					this.closure = closure;
				}
				
				public
				void
				Reset() {
					state = 0;
					pos = 0;
				}
				
				public
				int
				Position {
					get { return pos; }
				}
				
				public
				object
				Current {
					get { return current; }
				}
				
				public
				bool
				MoveNext() {
					while (state != 0) switch(state) {
						case 1:
							state = 2;
							// The shared attribute comes first, then the attribute specific to
							// this element.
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
							// The string comes last and closes the three-item sequence.
							current = "Build10PerTotal";
							pos++;
							return true;
					}
					return false;
				}
				
				public
				void
				Dispose() {}
			}
		}
		/// <summary>
		/// Same shape again with the literal "Build100PerTotal", used for the third generated
		/// element.
		/// </summary>
		private class seq3117_seq_: IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public
			seq3117_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public
			System.Collections.IEnumerator
			GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator: IMFEnumerator {
				private object current;
				private int pos;
				private seq3117_seq_ closure;
				private int state = 1;
				
				public
				Enumerator(seq3117_seq_ closure) {
					this.closure = closure;
				}
				
				public
				void
				Reset() {
					state = 0;
					pos = 0;
				}
				
				public
				int
				Position {
					get { return pos; }
				}
				
				public
				object
				Current {
					get { return current; }
				}
				
				public
				bool
				MoveNext() {
					while (state != 0) switch(state) {
						case 1:
							state = 2;
							// Attribute order matches the other two small sequences, so all three
							// elements list var10 first.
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
							// The final item is the string literal; after it, MoveNext returns
							// false.
							current = "Build100PerTotal";
							pos++;
							return true;
					}
					return false;
				}
				
				public
				void
				Dispose() {}
			}
		}
		private partial class seq3118_join: IEnumerable {
			/// <summary>
			/// The join's input, stored as given; neither the constructor nor GetEnumerator
			/// enumerates it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only odd field numbers appear here; the even numbers are used by the enumerator's
			/// var*_filter cursors.
			/// </summary>
			private QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private QName var5_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
			private IMFNode var35_create_attribute_qname;
			
			/// <summary>
			/// Argument order matters. seq3113_seq_ passes its var12 as var3, var24 as var5, and
			/// its var14 to var16 as var21, var23 and var25, so swapping arguments changes which
			/// attribute ends up where.
			/// </summary>
			public
			seq3118_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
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
			
			public
			System.Collections.IEnumerator
			GetEnumerator() {
				// Each call gets its own enumerator starting at state 1, so concurrent walks of
				// one join do not share position.
				return new Enumerator(this);
			}
			
			private partial class Enumerator: IMFEnumerator {
				private object current;
				private int pos;
				private seq3118_join closure;
				/// <summary>
				/// These cursors live on the enumerator rather than the closure, so two walks of
				/// one join hold separate positions; as reference fields they start null.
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
				/// Starts at 1 like the other enumerators; 0 means the walk is over.
				/// </summary>
				private int state = 1;
				
				public
				Enumerator(seq3118_join closure) {
					this.closure = closure;
				}
				
				public
				void
				Reset() {
					// Clears the state to 0 and the count to 0; the filter cursors keep whatever
					// they held.
					state = 0;
					pos = 0;
				}
				
				public
				int
				Position {
					// Number of items yielded so far on this walk.
					get { return pos; }
				}
				
				public
				object
				Current {
					get { return current; }
				}
			}
		}
	}
}
