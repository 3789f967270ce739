/*
 * Builds, lazily, the content of one output element: an attribute whose value is the boxed string
 * "DCG", then two sibling elements that share one name. The first sibling holds a fixed run of
 * prebuilt nodes plus three entries that each pair attributes with a string. The second sibling's
 * content comes from a join over a sequence of filtered elements. Each class here is an
 * IEnumerable whose constructor only stores names and nodes, and whose GetEnumerator returns a
 * fresh state-machine Enumerator that yields one item per MoveNext. Inner sequences are handed to
 * CreateElement as content, so nothing nested is produced until the outer sequence is walked.
 */
using Altova.Mapforce;
using System.Data.Common;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using XmlToDataSet;

namespace XmlToDataSet
{
	/// <summary>
	/// <para>Class that represents a Mapforce mapping.</para>
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2121_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Only stores the 35 arguments and evaluates nothing, so every node and name passed in
			/// must still be usable when the sequence is enumerated later. Four arguments are
			/// QNames used as element or attribute names, and var21 is an enumerable of elements.
			/// The rest are prebuilt nodes that are forwarded, unchanged, into the two nested
			/// sequences.
			/// </summary>
			public seq2121_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, IMFNode var3_create_element_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, IMFNode var7_create_element_qname, IMFNode var8_create_element_qname, IMFNode var9_create_element_qname, IMFNode var10_create_element_qname, Altova.Types.QName var11_create_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_element_qname, IMFNode var17_create_element_qname, IMFNode var18_create_element_qname, IMFNode var19_create_element_qname, IMFNode var20_create_element_qname, System.Collections.IEnumerable var21_filter_elements_qname, IMFNode var22_create_attribute_qname, Altova.Types.QName var23_create_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_element_qname = var16_create_element_qname;
				this.var17_create_element_qname = var17_create_element_qname;
				this.var18_create_element_qname = var18_create_element_qname;
				this.var19_create_element_qname = var19_create_element_qname;
				this.var20_create_element_qname = var20_create_element_qname;
				// Kept as an IEnumerable rather than materialized here. It is only passed on as
				// the first argument of seq2126_join in state 3, so it is not read before the
				// third item is requested.
				this.var21_filter_elements_qname = var21_filter_elements_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_qname = var23_create_qname;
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
			}
			#region Enumerable Members
			/// <summary>
			/// Every call starts a new Enumerator at state 1 over the same stored values. Two
			/// enumerations therefore run independently, and each one calls CreateAttribute and
			/// CreateElement again for its own items.
			/// </summary>
			public IEnumerator GetEnumerator() {
					return new Enumerator(this);
			}
			#endregion

			/// <summary>
			/// A hand-written state machine. The state field names the step the next MoveNext will
			/// run, 0 means finished, and pos counts the items handed out so far.
			/// </summary>
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2121_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext produce the attribute; 0 would end the
				/// sequence before it yields anything.
				/// </summary>
				int state = 1;
				public Enumerator(seq2121_seq_ closure) {
					this.closure = closure;
				}
				#region IEnumerator Members
				/// <summary>
				/// Sets the finished state rather than state 1, so any MoveNext after Reset returns
				/// false. Position reads 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// One-based count of items yielded so far: 1 after the attribute, 2 after the
				/// first element, 3 once all items are out. It stays at 3 when MoveNext later
				/// returns false.
				/// </summary>
				public int Position { get {return pos; } }
				public object Current { get {return current; } }
				public bool MoveNext() {
					// Every case returns, so each call runs at most one step. The loop ends only
					// when state is 0, and control then falls through to return false.
					while(state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// The attribute comes first in the content sequence, ahead of both
								// elements. Its name is the first QName argument and its value is
								// a fixed string.
								current = Altova.Functions.Core.CreateAttribute(
      closure.var1_create_qname, 
      Altova.Functions.Core.Box("DCG"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The content is a new seq2122_seq_ built from arguments 3 to 20.
								// The QName var11 becomes that sequence's name for its three
								// paired elements, and var12 to var15 become its attribute nodes.
								current = Altova.Functions.Core.CreateElement(
      closure.var2_create_qname, 
      new seq2122_seq_(closure.var3_create_element_qname, closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_element_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_element_qname, closure.var11_create_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_element_qname, closure.var17_create_element_qname, closure.var18_create_element_qname, closure.var19_create_element_qname, closure.var20_create_element_qname));
								pos++;
								return true;
							case 3:
								// Setting 0 here makes this the last item, so a full pass yields
								// exactly three items.
								state = 0;
								// Uses the same element name as state 2, so the output holds two
								// siblings with that name. Several arguments go to both sequences:
								// var11 again serves as a name, and var13, var14 and var15 are the
								// same node objects already given to seq2122_seq_. This state is
								// also the only place that reads var21 and var22 to var35.
								current = Altova.Functions.Core.CreateElement(
      closure.var2_create_qname, 
      new seq2126_join(closure.var21_filter_elements_qname, closure.var11_create_qname, closure.var22_create_attribute_qname, closure.var23_create_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
				#endregion
			}
		}
		/// <summary>
		/// Yields sixteen items in a fixed order: eight stored element nodes, three newly created
		/// elements that share one name, and five more stored element nodes. The three created
		/// elements each get the common attribute var10 plus one attribute of their own: var11,
		/// var12 or var13.
		/// </summary>
		private class seq2122_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private IMFNode var3_create_element_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private IMFNode var6_create_element_qname;
			private IMFNode var7_create_element_qname;
			private IMFNode var8_create_element_qname;
			/// <summary>
			/// Used as the name of all three elements created in states 9 to 11, so those three
			/// siblings differ only in their content.
			/// </summary>
			private Altova.Types.QName var9_create_qname;
			/// <summary>
			/// Shared first attribute of all three created elements. It is passed to each of the
			/// three inner sequences.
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
			public seq2122_seq_(IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, IMFNode var3_create_element_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, IMFNode var7_create_element_qname, IMFNode var8_create_element_qname, Altova.Types.QName var9_create_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_element_qname, IMFNode var15_create_element_qname, IMFNode var16_create_element_qname, IMFNode var17_create_element_qname, IMFNode var18_create_element_qname) {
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
			#region Enumerable Members
			public IEnumerator GetEnumerator() {
					return new Enumerator(this);
			}
			#endregion

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2122_seq_ closure;
				int state = 1;
				public Enumerator(seq2122_seq_ closure) {
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos; } }
				public object Current { get {return current; } }
				/// <summary>
				/// Trace of a full pass: states 1 to 8 yield var1 to var8, states 9 to 11 yield the
				/// created elements, and states 12 to 16 yield var14 to var18. The pass ends with
				/// Position at 16.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Stored nodes are yielded as they are, so every enumeration
								// returns the same objects for these positions.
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
								// The content is var10 followed by var11 and a string, built by a
								// new seq2123_seq_ each time this state runs.
								current = Altova.Functions.Core.CreateElement(
      closure.var9_create_qname, 
      new seq2123_seq_(closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								// Same shape as state 9, but the second attribute is var12 and the
								// content comes from seq2124_seq_.
								current = Altova.Functions.Core.CreateElement(
      closure.var9_create_qname, 
      new seq2124_seq_(closure.var10_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								// Same shape again, with var13 as the second attribute and
								// seq2125_seq_ as content.
								current = Altova.Functions.Core.CreateElement(
      closure.var9_create_qname, 
      new seq2125_seq_(closure.var10_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								// The remaining five stored nodes follow the three created
								// elements. Moving these cases would change the sibling order in
								// the output.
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
								// Last of sixteen items; the next MoveNext finds state 0 and
								// returns false.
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
				#endregion
			}
		}
		/// <summary>
		/// Three-item content for the first created element: two attribute nodes, then a constant
		/// string.
		/// </summary>
		private class seq2123_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2123_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region Enumerable Members
			public IEnumerator GetEnumerator() {
					return new Enumerator(this);
			}
			#endregion

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2123_seq_ closure;
				int state = 1;
				public Enumerator(seq2123_seq_ closure) {
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos; } }
				public object Current { get {return current; } }
				public bool MoveNext() {
					// At most one case runs per call, so the items come out in order: attribute,
					// attribute, string.
					while(state != 0) {
						switch(state) {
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
								// A plain string, not a node, is yielded last, after both
								// attributes. This literal is what tells this element apart from
								// the other two.
								current = "Build5PerTotal";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
				#endregion
			}
		}
		/// <summary>
		/// The same structure as seq2123_seq_, but it ends with a different constant string. It
		/// supplies the content of the second created element.
		/// </summary>
		private class seq2124_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2124_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region Enumerable Members
			public IEnumerator GetEnumerator() {
					return new Enumerator(this);
			}
			#endregion

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2124_seq_ closure;
				int state = 1;
				public Enumerator(seq2124_seq_ closure) {
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos; } }
				public object Current { get {return current; } }
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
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
								// Differs from the other two sequences only in this literal.
								current = "Build10PerTotal";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
				#endregion
			}
		}
		/// <summary>
		/// The same structure again, yielding the content of the third created element.
		/// </summary>
		private class seq2125_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2125_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region Enumerable Members
			public IEnumerator GetEnumerator() {
					return new Enumerator(this);
			}
			#endregion

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2125_seq_ closure;
				int state = 1;
				public Enumerator(seq2125_seq_ closure) {
					this.closure = closure;
				}
				#region IEnumerator Members
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos; } }
				public object Current { get {return current; } }
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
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
								// Third distinct literal; the three sequences are otherwise
								// identical in behaviour.
								current = "Build100PerTotal";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
				#endregion
			}
		}
		partial class seq2126_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The field numbers skip 2, 6, 8 and every even number up to 34. Those are the numbers
			/// carried by the IEnumerator fields of the nested Enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// This QName is the same value that seq2122_seq_ uses to name its three created
			/// elements.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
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
			/// Stores the filtered enumerable, two names and seventeen attribute nodes without
			/// reading any of them. Like the other constructors, this defers all work to the time
			/// of enumeration.
			/// </summary>
			public seq2126_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				// Here var13, var15 and var17 receive the outer class's var27, var28 and var29.
				// The nodes also given to seq2122_seq_ arrive later, as var21, var23 and var25.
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

			#region Enumerable Members
			/// <summary>
			/// Returns a new Enumerator bound to this instance, so each pass over the join starts
			/// from state 1 with its own enumerator fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			#endregion

			partial class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq2126_join closure;
				/// <summary>
				/// The sixteen enumerator fields are declared on the instance rather than as
				/// locals, so their positions can persist from one MoveNext call to the next. Their
				/// numbers fill the gaps in the parent class's field numbering.
				/// </summary>
				IEnumerator var2_filter;
				IEnumerator var6_filter;
				IEnumerator var8_filter;
				IEnumerator var10_filter;
				IEnumerator var12_filter;
				IEnumerator var14_filter;
				IEnumerator var16_filter;
				IEnumerator var18_filter;
				IEnumerator var20_filter;
				IEnumerator var22_filter;
				IEnumerator var24_filter;
				IEnumerator var26_filter;
				IEnumerator var28_filter;
				IEnumerator var30_filter;
				IEnumerator var32_filter;
				IEnumerator var34_filter;
				/// <summary>
				/// As in the other enumerators, 1 is the starting step and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq2126_join closure) {
					this.closure = closure;
				}
				#region IEnumerator Members
				/// <summary>
				/// As elsewhere, this puts the enumerator into the finished state and clears
				/// Position; it does not touch the filter enumerator fields.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get {return pos; } }
				public object Current { get {return current; } }
				#endregion
			}
		}
	}
}
