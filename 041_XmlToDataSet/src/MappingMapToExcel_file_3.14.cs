/*
 * Builds the nodes for XLSX output one item at a time. Each class implements IEnumerable, and its
 * nested Enumerator yields a short, fixed series of attributes, elements or strings, computing
 * each item only when MoveNext reaches it. A class keeps the values handed to its constructor, and
 * its Enumerator reads them through its closure field, so every enumerator of one object shares
 * those values. seq117_seq_ yields two items and then two elements whose content is another lazy
 * sequence, seq118_seq_ or seq167_join, passing most of its stored attribute nodes on. The first
 * enumerator turns a date read from nested input elements into a number string.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	
	using Altova.Types;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		partial class seq116_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields four items in a fixed order, one per call: the stored attribute node, two
				/// new attributes, and a text value. After the fourth item state is 0, so the next
				/// call skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Each case returns before the loop can repeat, so the loop only serves to
					// reach the final return false once state is 0.
					while (state != 0)
					{
						switch (state)
						{
							// The attribute node stored on the closure is yielded as it is. No new
							// node is built, so every enumeration yields the same object.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Builds a new attribute, named by the stored QName, whose value
								// is the boxed literal string. Each enumeration calls
								// CreateAttribute again and so yields a fresh node.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 4;
								// Builds an attribute whose QName has an empty namespace, so it is
								// written unqualified.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							case 4:
								state = 0;
								// Read from the inside out: take the first Verification child of
								// the current input node, then the first Date child of that
								// element, read its text, parse it as a date, convert it with the
								// XLSX date conversion to a double, and format that double as a
								// string. The value is only computed when enumeration reaches this
								// fourth step. Input that is missing or cannot be parsed therefore
								// surfaces here, while iterating, not when the sequence is built.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Date", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								pos++;
								return true;
						}
					}

					// Reached once all four items have been yielded.
					return false;
				}
				public void Dispose()
				{
				}
			}
			
		}
		/// <summary>
		/// Lazy content for an element: an attribute, a prebuilt node, and two elements built under
		/// the same QName. The first element's content comes from seq118_seq_ and the second's from
		/// seq167_join.
		/// </summary>
		class seq117_seq_ : IEnumerable
		{
			/// <summary>
			/// Name of the attribute yielded first. Its value is the fixed string in MoveNext.
			/// </summary>
			QName var1_create_qname;
			IMFNode var2_create_element_qname;
			QName var3_create_qname;
			QName var4_create_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var23_create_attribute_qname;
			IMFNode var24_create_attribute_qname;
			IMFNode var25_create_attribute_qname;
			IMFNode var26_create_attribute_qname;
			IMFNode var27_create_attribute_qname;
			IMFNode var28_create_attribute_qname;
			IMFNode var29_create_attribute_qname;
			IMFNode var30_create_attribute_qname;
			IMFNode var31_create_attribute_qname;
			IMFNode var32_create_attribute_qname;
			IMFNode var33_create_attribute_qname;
			IMFNode var34_create_attribute_qname;
			IMFNode var35_create_attribute_qname;
			IMFNode var36_create_attribute_qname;
			IMFNode var37_create_attribute_qname;
			IMFNode var38_create_attribute_qname;
			IMFNode var39_create_attribute_qname;
			IMFNode var40_create_attribute_qname;
			IMFNode var41_create_attribute_qname;
			IMFNode var42_create_attribute_qname;
			IMFNode var43_create_attribute_qname;
			IMFNode var44_create_attribute_qname;
			IMFNode var45_create_attribute_qname;
			IMFNode var46_create_attribute_qname;
			IMFNode var47_create_attribute_qname;
			IMFNode var48_create_attribute_qname;
			IMFNode var49_create_attribute_qname;
			IMFNode var50_create_attribute_qname;
			IMFNode var51_create_attribute_qname;
			IMFNode var52_create_attribute_qname;
			IMFNode var53_create_attribute_qname;
			/// <summary>
			/// Source nodes handed to seq167_join, which builds the content of the second element.
			/// Its type is IEnumerable, so it is walked only when that join is enumerated.
			/// </summary>
			IEnumerable var54_filter_elements_qname;
			/// <summary>
			/// Passed only to seq167_join, not to seq118_seq_.
			/// </summary>
			QName var55_create_qname;

			/// <summary>
			/// Only stores references. Nothing is built or checked here, so null arguments are not
			/// rejected and only show up when the matching MoveNext step uses them.
			/// </summary>
			public seq117_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IEnumerable var54_filter_elements_qname, QName var55_create_qname)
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
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var54_filter_elements_qname = var54_filter_elements_qname;
				this.var55_create_qname = var55_create_qname;
			}

			/// <summary>
			/// Returns a new Enumerator over this object, so the sequence can be walked any number
			/// of times and each walk starts at state 1. Each walk also builds its elements and the
			/// first attribute anew.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// A state machine over four states. The state value is the step still to be produced,
			/// and 0 means finished.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded. It is null before the first successful MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far. After all four steps it is 4.
				/// </summary>
				int pos;
				
				/// <summary>
				/// The owning sequence. Its fields supply every value the steps read, and they are
				/// shared with any other enumerator of the same object.
				/// </summary>
				seq117_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext produces the first item without any separate
				/// setup call.
				/// </summary>
				int state = 1; 

				public Enumerator(seq117_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns the count in pos, which is 1 just after the first item is yielded.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Example trace: the first call moves state from 1 to 2 with pos 1 and yields the
				/// attribute. Calls two to four yield the stored node and the two elements, leaving
				/// state 0 and pos 4. The fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The attribute's value is the literal string boxed as an XML value,
							// and its name comes from the closure.
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("CT"));
								pos++;
								return true;
							// The stored element node is yielded as it is, so it comes after the
							// attribute in the parent's content.
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							// Steps 3 and 4 build elements with the same QName, so the parent gets
							// two sibling elements of that name.
							case 3:
								state = 4;
								// The seq118_seq_ object is only constructed here. Its own items
								// are produced whenever CreateElement walks it, and it receives
								// the QName and the attribute nodes from var5 to var53.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq118_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname));
								pos++;
								return true;
							// Last step: state drops to 0 before returning, so the enumeration
							// ends after this item.
							case 4:
								state = 0;
								// The join is driven by var54 and takes var55, but it does not
								// take var5, which goes only to the element built in step 3.
								// Arguments are matched by position, so their order must agree
								// with the seq167_join constructor.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq167_join(closure.var54_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var55_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname));
								pos++;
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
		partial class seq118_seq_ : IEnumerable
		{
			/// <summary>
			/// QName that the enumerator's steps use. The remaining fields are attribute nodes
			/// stored for those steps.
			/// </summary>
			QName var1_create_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_create_attribute_qname;
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var23_create_attribute_qname;
			IMFNode var24_create_attribute_qname;
			IMFNode var25_create_attribute_qname;
			IMFNode var26_create_attribute_qname;
			IMFNode var27_create_attribute_qname;
			IMFNode var28_create_attribute_qname;
			IMFNode var29_create_attribute_qname;
			IMFNode var30_create_attribute_qname;
			IMFNode var31_create_attribute_qname;
			IMFNode var32_create_attribute_qname;
			IMFNode var33_create_attribute_qname;
			IMFNode var34_create_attribute_qname;
			IMFNode var35_create_attribute_qname;
			IMFNode var36_create_attribute_qname;
			IMFNode var37_create_attribute_qname;
			IMFNode var38_create_attribute_qname;
			IMFNode var39_create_attribute_qname;
			IMFNode var40_create_attribute_qname;
			IMFNode var41_create_attribute_qname;
			IMFNode var42_create_attribute_qname;
			IMFNode var43_create_attribute_qname;
			IMFNode var44_create_attribute_qname;
			IMFNode var45_create_attribute_qname;
			IMFNode var46_create_attribute_qname;
			IMFNode var47_create_attribute_qname;
			IMFNode var48_create_attribute_qname;
			IMFNode var49_create_attribute_qname;
			IMFNode var50_create_attribute_qname;

			/// <summary>
			/// Stores one QName and attribute nodes var2 to var50. seq117_seq_ fills these from its
			/// own var4 to var53, shifted by three positions.
			/// </summary>
			public seq118_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname)
			{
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
				this.var50_create_attribute_qname = var50_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns an enumerator that starts from the first state. All enumerators
			/// read the same stored nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The last item yielded. The MoveNext that sets it works on these same fields.
				/// </summary>
				object current;
				int pos;
				
				/// <summary>
				/// The owning sequence, whose fields are read on each step.
				/// </summary>
				seq118_seq_ closure;
				/// <summary>
				/// State 1 means the first item has not yet been produced. State 0 ends the
				/// sequence.
				/// </summary>
				int state = 1; 

				public Enumerator(seq118_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, as counted by MoveNext.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current
				{
					get
					{
						return current;
					}
				}
			}
			
		}
	}
}
