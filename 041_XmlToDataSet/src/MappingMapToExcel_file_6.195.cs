/*
 * Builds XML nodes lazily for one mapping output, as nested enumerables whose enumerators walk a
 * fixed sequence of states and produce one node per MoveNext call. seq2230_seq_ yields an
 * attribute with the literal value "SG", then two elements that share the name var2_create_qname.
 * The first element's children come from seq2231_seq_, which yields thirty child nodes. The second
 * element's children come from seq2261_join. Each small sequence such as seq2232_seq_ yields two
 * prebuilt attribute nodes followed by a fixed text string, so every child element ends up with
 * two attributes and one text value. The nodes passed to the constructors are stored once in each
 * enumerable and read by its enumerator, so the same attribute objects are reused across many
 * generated elements.
 */
using System.Collections;
using Altova.Mapforce;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2230_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the arguments; no node is created until an enumerator is advanced. Most
			/// of the arguments are not used here directly but are forwarded to seq2231_seq_ or
			/// seq2261_join. var1_create_qname names the "SG" attribute, and var2_create_qname
			/// names both generated elements. var3 and var5 through var9 go to both children. var4
			/// and var10 reach only seq2231_seq_. var35, var36 and var37 reach only seq2261_join.
			/// </summary>
			public seq2230_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, System.Collections.IEnumerable var35_filter_elements_qname, Altova.Types.QName var36_create_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_element_qname = var10_create_element_qname;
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
				this.var35_filter_elements_qname = var35_filter_elements_qname;
				this.var36_create_qname = var36_create_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator that starts at state 1. Enumerating the same
			/// sequence twice therefore runs the CreateAttribute and CreateElement calls again and
			/// yields new node objects the second time.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// A hand-written state machine: state holds the next item to produce, and 0 means the
			/// sequence is finished.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the attribute. Each case sets the
				/// following state before returning, and the last case sets it to 0.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Holds the item from the most recent successful MoveNext. It stays null until the
				/// first call and keeps the last item after the sequence ends.
				/// </summary>
				object current = null;
				/// <summary>
				/// Counts the items produced so far. It is 1 after the attribute, 2 after the first
				/// element and 3 after the second.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// The enumerable whose stored nodes and names are read each time an item is built.
				/// </summary>
				seq2230_seq_ closure;
				
				public Enumerator(seq2230_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far, taken from pos rather than from state.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Returns the cached item without building anything, so reading it repeatedly
				/// gives the same object.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Yields three items in order: the "SG" attribute, the element filled from
				/// seq2231_seq_, and the element filled from seq2261_join. Every case returns, so
				/// the loop is only left when state is 0. From then on, every further call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The string is passed through Box before becoming the attribute
								// value, so the attribute gets its value as a boxed item, not as a
								// plain .NET string.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("SG"));
								pos += 1;
								return true;
							case 2:
								state = 3;
								// The children are supplied as an enumerable, so this element's
								// thirty children come from seq2231_seq_'s enumerator. It is given
								// var3_create_qname as the name for each child element.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq2231_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname));
								pos += 1;
								return true;
							case 3:
								// State 0 is set before the last item is built, so this call still
								// returns true and the next call returns false.
								state = 0;
								// Uses the same element name as state 2, but the children come
								// from seq2261_join, fed with var35_filter_elements_qname as its
								// input sequence.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq2261_join(closure.var35_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var36_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var37_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname));
								pos += 1;
								return true;
						}
					}
					
					// Reached only once state is 0, after all three items have been produced.
					return false;
				}
				
				/// <summary>
				/// Left empty because the enumerator holds only references and counters, and there
				/// is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields thirty child nodes for the first element produced by seq2230_seq_. Twenty-nine of
		/// them are new elements named var1_create_qname, and the sixth is the prebuilt
		/// var8_create_element_qname node passed through unchanged.
		/// </summary>
		private class seq2231_seq_ : IEnumerable
		{
			/// <summary>
			/// The element name shared by all twenty-nine elements that this sequence creates.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Passed as the first attribute to every child sequence, so all twenty-nine created
			/// elements share this one attribute node.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Already a finished node, so it is yielded directly in state 6 and not wrapped in a
			/// new element.
			/// </summary>
			Altova.Mapforce.IMFNode var8_create_element_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var26_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			Altova.Mapforce.IMFNode var28_create_attribute_qname;
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var30_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var32_create_attribute_qname;
			/// <summary>
			/// Parameters keep the order of seq2230_seq_'s var3 through var34, renumbered from 1.
			/// </summary>
			public seq2231_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_element_qname = var8_create_element_qname;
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
			/// Returns a new enumerator starting at state 1, so the thirty nodes are built again on
			/// each enumeration.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs from 1 to 30. For each state n other than 6, the element's second attribute
				/// is var(n+1)_create_attribute_qname. For example, state 1 pairs var2 with var3,
				/// and state 30 pairs var2 with var32.
				/// </summary>
				int state = 1;
				object current = null;
				int pos = 0;
				seq2231_seq_ closure;
				
				public Enumerator(seq2231_seq_ closure)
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
				/// Each call builds exactly one node and advances state by one. The thirtieth call
				/// sets state to 0, and the thirty-first call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the first child element. Its content comes from
								// seq2232_seq_: the shared attribute, var3_create_attribute_qname,
								// and a fixed text.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2232_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2233_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos += 1;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2234_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos += 1;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2235_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos += 1;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2236_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos += 1;
								return true;
							case 6:
								state = 7;
								// The only state that builds nothing and just hands out the stored
								// element. pos still advances, so Position is 6 after this item.
								current = closure.var8_create_element_qname;
								pos += 1;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2237_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos += 1;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2238_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos += 1;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2239_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos += 1;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2240_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos += 1;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2241_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos += 1;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2242_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos += 1;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2243_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos += 1;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2244_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos += 1;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2245_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos += 1;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2246_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos += 1;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2247_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos += 1;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2248_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos += 1;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2249_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos += 1;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2250_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos += 1;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2251_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos += 1;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2252_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos += 1;
								return true;
							case 23:
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2253_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos += 1;
								return true;
							case 24:
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2254_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos += 1;
								return true;
							case 25:
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2255_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos += 1;
								return true;
							case 26:
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2256_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos += 1;
								return true;
							case 27:
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2257_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos += 1;
								return true;
							case 28:
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2258_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos += 1;
								return true;
							case 29:
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2259_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos += 1;
								return true;
							case 30:
								// State is cleared here, so this thirtieth element is the last
								// item that the enumerator yields.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2260_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos += 1;
								return true;
						}
					}
					
					// Returned on every call once all thirty nodes have been produced.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content of the first child element built by seq2231_seq_: two attribute nodes followed
		/// by the text "FullConsideration". The attributes come first so that they are attached
		/// before the text content.
		/// </summary>
		private class seq2232_seq_ : IEnumerable
		{
			/// <summary>
			/// The attribute shared by every sibling element; it is var2_create_attribute_qname in
			/// seq2231_seq_.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two attribute nodes only; the text is fixed inside MoveNext.
			/// </summary>
			public seq2232_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call, but it yields the same two stored attribute objects
				// each time.
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1. It goes 1 to 2 to 3 and then to 0, giving exactly three items.
				/// </summary>
				int state = 1;
				object current = null;
				int pos = 0;
				seq2232_seq_ closure;
				
				public Enumerator(seq2232_seq_ closure)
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
				/// Yields the first attribute, the second attribute, and then the constant string.
				/// The same pattern is used in the sibling sequences, each with its own text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The stored node is returned as is, without being copied here.
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// A plain .NET string is yielded here, unlike the boxed value used
								// for the "SG" attribute. This becomes the element's text after
								// its two attributes.
								current = "FullConsideration";
								pos += 1;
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
		/// Same three-item pattern as seq2232_seq_, ending with the text "NetWorthOfUTDivn". It
		/// serves the second child element, whose second attribute is var4_create_attribute_qname.
		/// </summary>
		private class seq2233_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var1 is the shared attribute, and var2 is the one specific to this element.
			/// </summary>
			public seq2233_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current = null;
				int pos = 0;
				seq2233_seq_ closure;
				
				public Enumerator(seq2233_seq_ closure)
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
				/// Yields three items: var1, var2, and then the text. After that it keeps returning
				/// false.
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
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// The last item of this sequence; state is already 0, so the next
								// call ends enumeration.
								current = "NetWorthOfUTDivn";
								pos += 1;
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
		/// Same three-item pattern, ending with the text "CGSlumpSale". It serves the third child
		/// element, whose second attribute is var5_create_attribute_qname.
		/// </summary>
		private class seq2234_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2234_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current = null;
				int pos = 0;
				seq2234_seq_ closure;
				
				public Enumerator(seq2234_seq_ closure)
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
				/// The order is fixed: the shared attribute, then the specific attribute, then the
				/// text.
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
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Fixed text of the third child element.
								current = "CGSlumpSale";
								pos += 1;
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
		
		private partial class seq2235_seq_ : IEnumerable
		{
			/// <summary>
			/// Serves the fourth child element: this field receives the shared attribute, and the
			/// next field receives var6_create_attribute_qname.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two attribute nodes used by its enumerator.
			/// </summary>
			public seq2235_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// Returns a new enumerator that begins at state 1.
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 like the sibling enumerators. The stored attributes are read through
				/// closure.
				/// </summary>
				int state = 1;
				object current = null;
				int pos = 0;
				seq2235_seq_ closure;
				
				public Enumerator(seq2235_seq_ closure)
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
				
				/// <summary>
				/// Returns the cached item from the last advance, and null before the first one.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
