/*
 * Builds the nested content of an XML result tree as lazy, re-enumerable sequences of nodes and
 * strings. Each sequence class stores its captured names and nodes in its constructor, and its
 * enumerator is a small state machine that returns one fixed item per MoveNext call, in a set
 * order. seq47_seq_ returns a "PM" attribute, a stored element and two elements that share one
 * name; the first of these gets its content from seq48_seq_. seq48_seq_ returns twenty elements,
 * each filled by one of the two-attribute-plus-string sequences such as seq49_seq_. seq46_join's
 * enumerator disposes its filter enumerators as a group.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Data.OleDb;
using System.Data.SqlClient;
using Altova.Mapforce;
using StringWriter = System.IO.StringWriter;
using StreamReader = System.IO.StreamReader;
using TextReader = System.IO.TextReader;
using StringReader = System.IO.StringReader;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		
		/// <summary>
		/// Fixed four-item sequence. The constructor only stores the 27 values. Every call to
		/// GetEnumerator starts a separate pass over them, so enumerating twice creates new nodes
		/// in cases 1, 3 and 4. Case 2 returns the same stored node object on both passes.
		/// </summary>
		private class seq47_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to the attribute whose value is the literal "PM" in the first item.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Already-built node, returned unchanged as the second item. Nothing in this class
			/// wraps or copies it.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name used for both elements returned in cases 3 and 4, so those two siblings always
			/// share one name.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed as the first argument to both seq48_seq_ and seq69_join. In seq48_seq_ it
			/// becomes the name of each of the twenty elements.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Passed to seq48_seq_ in the slot that is shared by all twenty of its elements. In
			/// the seq69_join call it sits after var6.
			/// </summary>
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
			/// <summary>
			/// Used only in case 4, where it is the first argument to seq69_join. Nothing here
			/// enumerates it.
			/// </summary>
			private System.Collections.IEnumerable var26_filter_elements_qname;
			/// <summary>
			/// Used only by seq69_join, placed between var7 and var8. seq48_seq_ never receives it.
			/// </summary>
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			
			/// <summary>
			/// Plain field assignment with no checks. Any null is stored as is, and its effect
			/// shows only when MoveNext reaches the case that uses that field.
			/// </summary>
			public seq47_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, System.Collections.IEnumerable var26_filter_elements_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;this.var2_create_element_qname = var2_create_element_qname;this.var3_create_qname = var3_create_qname;this.var4_create_qname = var4_create_qname;this.var5_create_attribute_qname = var5_create_attribute_qname;this.var6_create_attribute_qname = var6_create_attribute_qname;this.var7_create_attribute_qname = var7_create_attribute_qname;this.var8_create_attribute_qname = var8_create_attribute_qname;this.var9_create_attribute_qname = var9_create_attribute_qname;this.var10_create_attribute_qname = var10_create_attribute_qname;this.var11_create_attribute_qname = var11_create_attribute_qname;this.var12_create_attribute_qname = var12_create_attribute_qname;this.var13_create_attribute_qname = var13_create_attribute_qname;this.var14_create_attribute_qname = var14_create_attribute_qname;this.var15_create_attribute_qname = var15_create_attribute_qname;this.var16_create_attribute_qname = var16_create_attribute_qname;this.var17_create_attribute_qname = var17_create_attribute_qname;this.var18_create_attribute_qname = var18_create_attribute_qname;this.var19_create_attribute_qname = var19_create_attribute_qname;this.var20_create_attribute_qname = var20_create_attribute_qname;this.var21_create_attribute_qname = var21_create_attribute_qname;this.var22_create_attribute_qname = var22_create_attribute_qname;this.var23_create_attribute_qname = var23_create_attribute_qname;this.var24_create_attribute_qname = var24_create_attribute_qname;this.var25_create_attribute_qname = var25_create_attribute_qname;this.var26_filter_elements_qname = var26_filter_elements_qname;this.var27_create_attribute_qname = var27_create_attribute_qname;
			}

			/// <summary>
			/// Each enumerator keeps this instance as its closure. Several enumerators from one
			/// instance have independent state and position but read the same captured fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State 1 is the start and state 0 is finished. States 2 to 4 each mean that the
			/// previous item has been returned and the next one is due.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item returned. It is null before the first MoveNext and is not
				/// cleared when MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items returned so far, so Position is 1 after the first item and 4
				/// after the last.
				/// </summary>
				private int pos;
				/// <summary>
				/// Starts at 1 so the first MoveNext returns the first item without a separate
				/// setup step.
				/// </summary>
				private int state = 1;
				private seq47_seq_ closure;
				public Enumerator(seq47_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 is the finished state, so after Reset, MoveNext returns false at once.
				/// Position reads 0, and Current still holds the last item. A new pass needs a new
				/// enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get{ return pos; }
				}

				public object Current
				{
					get{ return current; }
				}
				
				/// <summary>
				/// Each case sets the next state, stores one item, advances pos and returns true,
				/// so the loop body runs at most once per call. The loop exits only when state is
				/// already 0, and then the method returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Boxes the string "PM" as the attribute value and names the
								// attribute var1_create_qname. A fresh attribute node is made on
								// every pass.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("PM"));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Returns the stored node reference itself, so every pass and
								// every enumerator yields the same object here.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								// The seq48_seq_ receives var4 as the element name, var5 as the
								// attribute shared by all twenty children, and var6 through var25
								// as one attribute per child. For example, its first child pairs
								// var5 with var6.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq48_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								// Setting state to 0 before returning makes this the last item.
								// The next MoveNext skips the loop and returns false.
								state = 0;
								// The arguments are positional, so their order matters. var6 comes
								// before var5 here, unlike in case 3, and var27 is placed after
								// var7. Changing either list means matching the parameter order of
								// the class being called.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq69_join(closure.var26_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var27_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					// Reached only when state is 0, either after case 4 has run or after Reset.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds no nested enumerators, only
				/// references and an item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Returns twenty elements in a fixed order, each with the same name. Each element's
		/// content comes from a different two-attribute sequence class.
		/// </summary>
		private class seq48_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of every one of the twenty elements, so the result is twenty same-named
			/// siblings.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// First item in the content of every child element, shared by all twenty.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// From here on, each attribute is used by exactly one child. State k hands var(k+2) to
			/// seq(k+48)_seq_.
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
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			
			/// <summary>
			/// Stores the name and the 21 nodes without checking them. Their order is fixed by the
			/// positional call in seq47_seq_ case 3.
			/// </summary>
			public seq48_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;this.var3_create_attribute_qname = var3_create_attribute_qname;this.var4_create_attribute_qname = var4_create_attribute_qname;this.var5_create_attribute_qname = var5_create_attribute_qname;this.var6_create_attribute_qname = var6_create_attribute_qname;this.var7_create_attribute_qname = var7_create_attribute_qname;this.var8_create_attribute_qname = var8_create_attribute_qname;this.var9_create_attribute_qname = var9_create_attribute_qname;this.var10_create_attribute_qname = var10_create_attribute_qname;this.var11_create_attribute_qname = var11_create_attribute_qname;this.var12_create_attribute_qname = var12_create_attribute_qname;this.var13_create_attribute_qname = var13_create_attribute_qname;this.var14_create_attribute_qname = var14_create_attribute_qname;this.var15_create_attribute_qname = var15_create_attribute_qname;this.var16_create_attribute_qname = var16_create_attribute_qname;this.var17_create_attribute_qname = var17_create_attribute_qname;this.var18_create_attribute_qname = var18_create_attribute_qname;this.var19_create_attribute_qname = var19_create_attribute_qname;this.var20_create_attribute_qname = var20_create_attribute_qname;this.var21_create_attribute_qname = var21_create_attribute_qname;this.var22_create_attribute_qname = var22_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same state scheme as seq47_seq_'s enumerator, but it counts from 1 to 20 before
			/// reaching the finished state 0.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Begins at 1, which maps to the seq49_seq_ child.
				/// </summary>
				private int state = 1;
				private seq48_seq_ closure;
				public Enumerator(seq48_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// After this, Current keeps the last element returned, and MoveNext yields
					// nothing further.
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get{ return pos; }
				}

				public object Current
				{
					get{ return current; }
				}
				
				/// <summary>
				/// One element per call. Traced: the third call is in state 3, builds the element
				/// from seq51_seq_ with var2 and var5, sets state to 4, and leaves Position at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// The first child's content is var2, then var3, then the string
								// item from seq49_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq49_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq50_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq51_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq52_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
							case 5:
							{
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq53_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							}
							case 6:
							{
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq54_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}
							case 7:
							{
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq55_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
							case 8:
							{
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq56_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}
							case 9:
							{
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq57_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
							case 10:
							{
								state = 11;
								// Tenth child. State 10 uses var12 and seq58_seq_, following the
								// k+2 and k+48 offsets.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq58_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							}
							case 11:
							{
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq59_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							}
							case 12:
							{
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq60_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							}
							case 13:
							{
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq61_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							}
							case 14:
							{
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq62_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}
							case 15:
							{
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq63_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							}
							case 16:
							{
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq64_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							}
							case 17:
							{
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq65_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							}
							case 18:
							{
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq66_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							}
							case 19:
							{
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq67_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							}
							case 20:
							{
								// State 20 is the last. Setting 0 here makes the twenty-first call
								// return false.
								state = 0;
								// The last child pairs var2 with var22 through seq68_seq_, which
								// uses up the last stored attribute.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq68_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					// Only reached once all twenty elements have been returned or Reset has run.
					return false;
				}
				
				/// <summary>
				/// Empty, because the nested sequences are passed to CreateElement rather than
				/// enumerated here.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Three items: two stored attribute nodes, then the string "FormName". It serves as
		/// content for the first element returned by seq48_seq_.
		/// </summary>
		private class seq49_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Comes first. When built by seq48_seq_, it is the attribute shared by all twenty
			/// elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute specific to this element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq49_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq49_seq_ closure;
				public Enumerator(seq49_seq_ closure)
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
					get{ return pos; }
				}

				public object Current
				{
					get{ return current; }
				}
				
				/// <summary>
				/// Returns the first field, then the second field, then the string, and reports
				/// false on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								// Returns the stored node itself, not a copy made here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// A plain string, not a node, is the third item. Whatever consumes
								// this content receives it as a string.
								current = "FormName";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty. The enumerator owns nothing that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq49_seq_, but the closing string is "Ayear". It fills the
		/// second element from seq48_seq_.
		/// </summary>
		private class seq50_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Shared attribute, returned first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute for this element only, returned second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq50_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq50_seq_ closure;
				public Enumerator(seq50_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// After three successful MoveNext calls Position is 3, and it stays 3 once
				/// MoveNext starts returning false.
				/// </summary>
				public int Position
				{
					get{ return pos; }
				}

				public object Current
				{
					get{ return current; }
				}
				
				/// <summary>
				/// Three calls return true and the fourth returns false. With no further change to
				/// state, every later call also returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Last item. State 0 is set before returning, so this string is
								// never followed by another item.
								current = "Ayear";
								pos++;
								return true;
							}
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
		/// Three-item sequence ending in the string "Fname". seq48_seq_ uses it as the content of
		/// its third element.
		/// </summary>
		private class seq51_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq51_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				// Both stored references are returned unchanged on every pass, so repeated
				// enumeration returns the same attribute objects.
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq51_seq_ closure;
				public Enumerator(seq51_seq_ closure)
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
					get{ return pos; }
				}

				/// <summary>
				/// After the sequence ends, this keeps returning "Fname" because finishing does not
				/// clear it.
				/// </summary>
				public object Current
				{
					get{ return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The final string item for this element.
								current = "Fname";
								pos++;
								return true;
							}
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
		/// Three-item sequence ending in the string "MName". It is used for the fourth element from
		/// seq48_seq_.
		/// </summary>
		private class seq52_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq52_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A second call gives a separate enumerator at state 1, so two consumers can walk
				// this sequence independently.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq52_seq_ closure;
				public Enumerator(seq52_seq_ closure)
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
					get{ return pos; }
				}

				public object Current
				{
					get{ return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The final item. Nothing follows it.
								current = "MName";
								pos++;
								return true;
							}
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
		/// Three-item sequence ending in the string "LName". It supplies the fifth element's
		/// content in seq48_seq_.
		/// </summary>
		private class seq53_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq53_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq53_seq_ closure;
				public Enumerator(seq53_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Unlike a restart, this leaves the enumerator finished. Only GetEnumerator
					// produces a fresh pass starting at state 1.
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get{ return pos; }
				}

				public object Current
				{
					get{ return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The final string for this element. After it the enumerator is in
								// state 0.
								current = "LName";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq46_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases the 27 filter enumerators named below.
				/// </summary>
				public void Dispose()
				{
					// Each field is passed to MFEnumerator.Dispose and then set to null, so a
					// second call to Dispose passes nulls rather than the already-released
					// enumerators. To add a filter field to the enumerator, add a matching pair
					// here so that it is released too.
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter);var60_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var61_filter);var61_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var62_filter);var62_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var63_filter);var63_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var64_filter);var64_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var65_filter);var65_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var66_filter);var66_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var67_filter);var67_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var69_filter);var69_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var70_filter);var70_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var116_filter);var116_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var117_filter);var117_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var118_filter);var118_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var123_filter_elements_qname);var123_filter_elements_qname=null;Altova.Mapforce.MFEnumerator.Dispose(var127_filter);var127_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var128_filter);var128_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var129_filter);var129_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var145_filter);var145_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var146_filter);var146_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var147_filter);var147_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var148_filter);var148_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var149_filter);var149_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var150_filter);var150_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var151_filter);var151_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var152_filter);var152_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var153_filter);var153_filter=null;Altova.Mapforce.MFEnumerator.Dispose(var154_filter);var154_filter=null;}
			}

		}

	}
}
