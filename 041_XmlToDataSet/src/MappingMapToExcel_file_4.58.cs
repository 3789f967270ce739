/*
 * Builds parts of an XML output tree as nested sequences of nodes, each item computed only when an
 * enumerator reaches it. Each seqNNN_seq_ class stores the names and nodes given to its
 * constructor, and its GetEnumerator returns a new Enumerator that walks a fixed list of states,
 * yielding one item per MoveNext until the last state sets the state to 0. seq661 yields an "SG"
 * attribute, a ready-made element and two elements of the same name, the first filled by seq662
 * and the second by seq690_join. seq662 yields 28 items, mostly elements whose contents come from
 * small sequences such as seq663, each starting with the same shared attribute node. seq659 and
 * seq660 yield two given nodes and then a number read from the first matching child element of a
 * context node.
 */
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using Altova;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq659_seq_ : IEnumerable
		{


			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items in a fixed order by moving state 1 to 2, 2 to 3 and 3 to 0:
				/// the first stored attribute node, the second stored attribute node, then the
				/// ProfitShareAmt number as text. Once state is 0 no branch matches, so every later
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The stored node reference itself is handed out, so every walk of this
						// sequence yields the same node object rather than a new one.
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					else if (state == 2)
					{
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					else if (state == 3)
					{
						state = 0;
						// Finds the ProfitShareAmt elements in the given namespace under the
						// context node and takes the first. Its text is parsed as a decimal,
						// converted to an integer and a long, then back through decimal and double
						// to a string, so the result carries no fractional part. For a text of
						// 1500, each step keeps the value 1500.
						current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitShareAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
						pos++;
						return true;
					}
					// Reached only after the third item has been yielded, when state has been set
					// to 0.
					return false;
					
				}
				/// <summary>
				/// The enumerator holds only references to the closure and the current item, so
				/// there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Sequence of three items: two attribute nodes supplied by the caller, then the
		/// FirmCapBalOn31Mar value of a context node as number text. The items are produced one by
		/// one by its Enumerator.
		/// </summary>
		private class seq660_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item of every walk.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item of every walk.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node searched for the FirmCapBalOn31Mar child element when the third item is
			/// produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values; the search for FirmCapBalOn31Mar happens later, when
			/// an enumerator reaches its third state.
			/// </summary>
			public seq660_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// State machine over the closure's fields. Each MoveNext produces exactly one item and
			/// the item is kept in current until the next call.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The owning sequence, read for its stored nodes on each step.
				/// </summary>
				private seq660_seq_ closure;

				/// <summary>
				/// Holds the item from the latest successful MoveNext and is null before the first
				/// call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far; after all three items Position is 3.
				/// </summary>
				private int pos;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get{ return current; } }



				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; values 2 and 3 select
				/// the next items and 0 means the sequence is finished.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Shares the closure object instead of copying its fields, so all enumerators of
				/// one sequence read the same nodes.
				/// </summary>
				public Enumerator(seq660_seq_ closure_)
				{
					closure = closure_;

				}

				/// <summary>
				/// Same three-step order as the ProfitShareAmt sequence: first attribute node,
				/// second attribute node, then the number text. After the third item, state 0 makes
				/// every further call return false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					else if (state == 2)
					{
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					else if (state == 3)
					{
						state = 0;
						// Takes the first FirmCapBalOn31Mar element in the given namespace under
						// the context node, reads its text, and passes it through decimal,
						// integer, long, decimal and double before formatting it as a string,
						// which removes any fraction. A text of 250000 stays 250000 at every step.
						current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FirmCapBalOn31Mar", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
						pos++;
						return true;
					}
					// Reached only when state is 0, after all three items have been produced.
					return false;
					
				}
				public void Dispose() { }
			}


			/// <summary>
			/// Each call starts a new enumerator at state 1, so the sequence can be walked more
			/// than once. Each walk repeats the FirmCapBalOn31Mar lookup on the stored context
			/// node.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Four-item sequence: an "SG" attribute, a ready-made element node, then two elements that
		/// share one name but are filled in different ways. Most of its 36 stored values are only
		/// passed down to the nested sequences that fill those two elements.
		/// </summary>
		private class seq661_seq_ : IEnumerable
		{
			/// <summary>
			/// Name of the attribute created with the value "SG" as the first item.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element node yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name used for both elements built in the third and fourth steps.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed as the first name to seq662 and as the second argument to seq690_join, after
			/// the filtered elements.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Passed only to seq662; seq690_join does not receive it.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Passed to seq662 in the slot where seq690_join receives
			/// var36_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var11_create_element_qname;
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
			/// <summary>
			/// Filtered elements given only to seq690_join, as its first argument, for the fourth
			/// item.
			/// </summary>
			private System.Collections.IEnumerable var34_filter_elements_qname;
			/// <summary>
			/// Given only to seq690_join, just after var6_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			/// <summary>
			/// Given only to seq690_join, in the slot where seq662 receives
			/// var11_create_element_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;

			/// <summary>
			/// Only stores the arguments. No element or attribute is created until an enumerator
			/// reaches the matching state.
			/// </summary>
			public seq661_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, System.Collections.IEnumerable var34_filter_elements_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname)
			{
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
				this.var11_create_element_qname = var11_create_element_qname;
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
				this.var34_filter_elements_qname = var34_filter_elements_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
			}

			private class Enumerator : IMFEnumerator
			{
				private seq661_seq_ closure;

				private object current;
				private int pos;
				/// <summary>
				/// Sets state to 0 and pos to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get{ return current; } }



				/// <summary>
				/// 1 yields the SG attribute, 2 the stored element, 3 and 4 the two built elements,
				/// and 0 means the sequence is finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq661_seq_ closure_)
				{
					closure = closure_;

				}

				/// <summary>
				/// Produces the four items in order, moving state from 1 through 4 and then to 0.
				/// The third and fourth steps build a new element each time they run, so separate
				/// walks of this sequence create separate element objects.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Creates a new attribute with the stored name and the boxed text "SG" on
						// every walk, rather than reusing one node.
						current=Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("SG"));
						pos++;
						return true;
					}
					else if (state == 2)
					{
						state = 3;
						// The stored element node is yielded as given, without rebuilding.
						current=closure.var2_create_element_qname;
						pos++;
						return true;
					}
					else if (state == 3)
					{
						state = 4;
						// The element's contents are the 28 items of seq662, built from
						// var4_create_qname and var5 through var33 in order. The name
						// var3_create_qname is also used by the fourth item.
						current=Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq662_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_element_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 4)
					{
						state = 0;
						// Uses the same element name as the third item, but its contents come from
						// seq690_join. That join receives the filtered elements first, then mostly
						// the same shared values as seq662, except that var5 is left out, var35 is
						// inserted after var6, and var36 takes the place of var11.
						current=Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq690_join(closure.var34_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var35_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var36_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname));
						pos++;
						return true;
					}
					// Only reached after the fourth item, once state is 0.
					return false;
					
				}
				public void Dispose() { }
			}


			/// <summary>
			/// A new enumerator per call, so each walk starts again at the SG attribute.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields 28 items. Twenty-seven of them are new elements that all share one name, and one
		/// is a ready-made element passed in by the caller. Each built element is filled by its own
		/// small sequence, which pairs the shared attribute node with one attribute node specific
		/// to that element.
		/// </summary>
		private class seq662_seq_ : IEnumerable
		{
			/// <summary>
			/// Name given to every element this sequence creates.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared attribute node passed as the first argument to every child sequence from
			/// seq663 to seq689, so the same node reference appears in each built element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Paired with the shared attribute inside the first built element, filled by seq663.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Ready-made element yielded unchanged as the sixth item, between the seq667 and
			/// seq668 elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			/// <summary>
			/// From here on, each attribute node fills the element of the next child sequence,
			/// starting with seq668.
			/// </summary>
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

			/// <summary>
			/// Only stores the name and nodes. The 27 child sequences and their elements are
			/// created later, one at a time, as the enumerator advances.
			/// </summary>
			public seq662_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname)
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
			}

			private class Enumerator : IMFEnumerator
			{
				private seq662_seq_ closure;

				private object current;
				private int pos;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get{ return current; } }



				int state = 1;

				public Enumerator(seq662_seq_ closure_)
				{
					closure = closure_;

				}

				/// <summary>
				/// Produces the 28 items in a fixed order, moving state from 1 to 28 and then to 0.
				/// States 1 to 5 build elements from var3 to var7, state 6 yields var8 unchanged,
				/// and states 7 to 28 build elements from var9 to var30, each using the next seqNNN
				/// class in turn.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The first built element is filled by seq663, which yields the shared
						// attribute, var3 and then the text FullConsideration.
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq663_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 2)
					{
						state = 3;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq664_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 3)
					{
						state = 4;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq665_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 4)
					{
						state = 5;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq666_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 5)
					{
						state = 6;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq667_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 6)
					{
						state = 7;
						// The only state that yields a stored element instead of building one. It
						// keeps the ready-made element in sixth place.
						current=closure.var8_create_element_qname;
						pos++;
						return true;
					}
					else if (state == 7)
					{
						state = 8;
						// Building resumes with var9 and seq668, so from here each child sequence
						// is paired with the field three numbers above the state number; for
						// example, state 7 uses var9.
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq668_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 8)
					{
						state = 9;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq669_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 9)
					{
						state = 10;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq670_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 10)
					{
						state = 11;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq671_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 11)
					{
						state = 12;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq672_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 12)
					{
						state = 13;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq673_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 13)
					{
						state = 14;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq674_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 14)
					{
						state = 15;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq675_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 15)
					{
						state = 16;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq676_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 16)
					{
						state = 17;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq677_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 17)
					{
						state = 18;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq678_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 18)
					{
						state = 19;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq679_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 19)
					{
						state = 20;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq680_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 20)
					{
						state = 21;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq681_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 21)
					{
						state = 22;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq682_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 22)
					{
						state = 23;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq683_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 23)
					{
						state = 24;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq684_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 24)
					{
						state = 25;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq685_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 25)
					{
						state = 26;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq686_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 26)
					{
						state = 27;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq687_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 27)
					{
						state = 28;
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq688_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
						pos++;
						return true;
					}
					else if (state == 28)
					{
						state = 0;
						// The last item uses var30 and seq689, and state 0 ends the sequence.
						current=Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq689_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
						pos++;
						return true;
					}
					// Reached once all 28 items have been produced.
					return false;
					
				}
				public void Dispose() { }
			}


			/// <summary>
			/// Each call returns an enumerator at state 1, so every walk builds its 27 elements
			/// anew.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence used as element content: two attribute nodes followed by the fixed
		/// string "FullConsideration".
		/// </summary>
		private class seq663_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The first argument is the attribute node shared by all sibling elements, and the
			/// second is the node specific to this element.
			/// </summary>
			public seq663_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : IMFEnumerator
			{
				private seq663_seq_ closure;

				private object current;
				private int pos;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get{ return current; } }



				int state = 1;

				public Enumerator(seq663_seq_ closure_)
				{
					closure = closure_;

				}

				/// <summary>
				/// Moves state from 1 to 2, then 3, then 0, yielding the shared attribute, the
				/// specific attribute and the fixed string. Further calls return false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					else if (state == 2)
					{
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					else if (state == 3)
					{
						state = 0;
						// A plain string literal, not a node, is yielded as the third item,
						// whereas the first two items are stored nodes.
						current="FullConsideration";
						pos++;
						return true;
					}
					return false;
					
				}
				public void Dispose() { }
			}


			public IEnumerator GetEnumerator()
			{
				// Every call gives a new enumerator starting at state 1, so this sequence can be
				// walked more than once.
				return new Enumerator(this);
			}
		}
	}
	
}
