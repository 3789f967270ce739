/*
 * Three nested sequence classes of the mapping class build XML nodes on demand. Each class stores
 * the values handed to its constructor, and its Enumerator reads them through the closure field to
 * produce one item per MoveNext call. seq115_seq_ yields three attribute items and then a string:
 * a spreadsheet date number taken from a Date element under a Verification element of the current
 * node. seq116_seq_ yields an attribute, a prebuilt element, and two elements that share one name,
 * whose children come from seq117_seq_ and seq166_join, both built from its stored fields.
 * seq117_seq_ stores one name and 49 attribute nodes, copied by position from seq116_seq_. The
 * enumerators of seq115_seq_ and seq116_seq_ walk a fixed order of states from 1 to 4 and stop for
 * good at state 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Altova.Mapforce;
using System.Xml.XPath;
using System.Xml.Xsl;
using Types = Altova.Types;
using Mapforce = Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq115_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Each call runs one step of a four-step state machine and returns true with the
				/// new item in current. The state is moved to the next step before the item is
				/// computed. If building an item throws, the enumerator has already moved past that
				/// step, but pos has not been increased.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. Once state
					// is 0 the loop is skipped and the call returns false, on this call and on any
					// later one.
					while (state != 0)
					{
						switch (state)
						{
							// Step 1 builds nothing; it hands out the value already stored in the
							// closure.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								// pos grows by one for each item handed out, so after all four
								// steps it has grown by 4.
								pos++;
								return true;
							case 2:
								state = 3;
								// Step 2 builds a new attribute named by the closure's
								// var2_create_qname, with the fixed text "n" boxed as its value.
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 4;
								// Step 3 builds an attribute named f in an empty namespace with
								// value "d". Its name is created anew on every pass rather than
								// taken from the closure.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							case 4:
								// The last step sets state to 0 before computing its item, so the
								// next MoveNext returns false even if this line throws.
								state = 0;
								// Read from the inside out: take the first Verification child
								// element of the closure's var3_current in the namespace given
								// here, then the first Date child of that element. Turn that
								// node's text into a date, convert the date to a spreadsheet
								// number with DateToXLSX, and yield the number as a string. Unlike
								// the three earlier steps, this item is a string, not an attribute
								// node.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Date", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0 on entry, which after normal use means
					// all four items were handed out.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Holds 55 values captured at construction and yields four items built from them. Its
		/// Enumerator only reads these fields and never changes them, so one instance can serve
		/// several enumerations, each running through the same four steps.
		/// </summary>
		private class seq116_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1 to var55 keep the constructor arguments by position. var1, var3, var4 and var55
			/// are names. var2 is yielded directly, var5 to var53 are nodes passed on to the child
			/// sequences, and var54 is a sequence handed to seq166_join.
			/// </summary>
			private Types.QName var1_create_qname;
			private Mapforce.IMFNode var2_create_element_qname;
			private Types.QName var3_create_qname;
			private Types.QName var4_create_qname;
			private Mapforce.IMFNode var5_create_attribute_qname;
			private Mapforce.IMFNode var6_create_attribute_qname;
			private Mapforce.IMFNode var7_create_attribute_qname;
			private Mapforce.IMFNode var8_create_attribute_qname;
			private Mapforce.IMFNode var9_create_attribute_qname;
			private Mapforce.IMFNode var10_create_attribute_qname;
			private Mapforce.IMFNode var11_create_attribute_qname;
			private Mapforce.IMFNode var12_create_attribute_qname;
			private Mapforce.IMFNode var13_create_attribute_qname;
			private Mapforce.IMFNode var14_create_attribute_qname;
			private Mapforce.IMFNode var15_create_attribute_qname;
			private Mapforce.IMFNode var16_create_attribute_qname;
			private Mapforce.IMFNode var17_create_attribute_qname;
			private Mapforce.IMFNode var18_create_attribute_qname;
			private Mapforce.IMFNode var19_create_attribute_qname;
			private Mapforce.IMFNode var20_create_attribute_qname;
			private Mapforce.IMFNode var21_create_attribute_qname;
			private Mapforce.IMFNode var22_create_attribute_qname;
			private Mapforce.IMFNode var23_create_attribute_qname;
			private Mapforce.IMFNode var24_create_attribute_qname;
			private Mapforce.IMFNode var25_create_attribute_qname;
			private Mapforce.IMFNode var26_create_attribute_qname;
			private Mapforce.IMFNode var27_create_attribute_qname;
			private Mapforce.IMFNode var28_create_attribute_qname;
			private Mapforce.IMFNode var29_create_attribute_qname;
			private Mapforce.IMFNode var30_create_attribute_qname;
			private Mapforce.IMFNode var31_create_attribute_qname;
			private Mapforce.IMFNode var32_create_attribute_qname;
			private Mapforce.IMFNode var33_create_attribute_qname;
			private Mapforce.IMFNode var34_create_attribute_qname;
			private Mapforce.IMFNode var35_create_attribute_qname;
			private Mapforce.IMFNode var36_create_attribute_qname;
			private Mapforce.IMFNode var37_create_attribute_qname;
			private Mapforce.IMFNode var38_create_attribute_qname;
			private Mapforce.IMFNode var39_create_attribute_qname;
			private Mapforce.IMFNode var40_create_attribute_qname;
			private Mapforce.IMFNode var41_create_attribute_qname;
			private Mapforce.IMFNode var42_create_attribute_qname;
			private Mapforce.IMFNode var43_create_attribute_qname;
			private Mapforce.IMFNode var44_create_attribute_qname;
			private Mapforce.IMFNode var45_create_attribute_qname;
			private Mapforce.IMFNode var46_create_attribute_qname;
			private Mapforce.IMFNode var47_create_attribute_qname;
			private Mapforce.IMFNode var48_create_attribute_qname;
			private Mapforce.IMFNode var49_create_attribute_qname;
			private Mapforce.IMFNode var50_create_attribute_qname;
			private Mapforce.IMFNode var51_create_attribute_qname;
			private Mapforce.IMFNode var52_create_attribute_qname;
			private Mapforce.IMFNode var53_create_attribute_qname;
			/// <summary>
			/// Passed unchanged as the first argument of seq166_join in the last step.
			/// </summary>
			private System.Collections.IEnumerable var54_filter_elements_qname;
			/// <summary>
			/// Used only in the last step, as the fourth argument of seq166_join.
			/// </summary>
			private Types.QName var55_create_qname;
			
			/// <summary>
			/// Stores every argument in the field of the same name. Nothing is checked, so a null
			/// argument is kept as it is, and the stored node references are the same objects the
			/// caller holds.
			/// </summary>
			public seq116_seq_(Types.QName var1_create_qname, Mapforce.IMFNode var2_create_element_qname, Types.QName var3_create_qname, Types.QName var4_create_qname, Mapforce.IMFNode var5_create_attribute_qname, Mapforce.IMFNode var6_create_attribute_qname, Mapforce.IMFNode var7_create_attribute_qname, Mapforce.IMFNode var8_create_attribute_qname, Mapforce.IMFNode var9_create_attribute_qname, Mapforce.IMFNode var10_create_attribute_qname, Mapforce.IMFNode var11_create_attribute_qname, Mapforce.IMFNode var12_create_attribute_qname, Mapforce.IMFNode var13_create_attribute_qname, Mapforce.IMFNode var14_create_attribute_qname, Mapforce.IMFNode var15_create_attribute_qname, Mapforce.IMFNode var16_create_attribute_qname, Mapforce.IMFNode var17_create_attribute_qname, Mapforce.IMFNode var18_create_attribute_qname, Mapforce.IMFNode var19_create_attribute_qname, Mapforce.IMFNode var20_create_attribute_qname, Mapforce.IMFNode var21_create_attribute_qname, Mapforce.IMFNode var22_create_attribute_qname, Mapforce.IMFNode var23_create_attribute_qname, Mapforce.IMFNode var24_create_attribute_qname, Mapforce.IMFNode var25_create_attribute_qname, Mapforce.IMFNode var26_create_attribute_qname, Mapforce.IMFNode var27_create_attribute_qname, Mapforce.IMFNode var28_create_attribute_qname, Mapforce.IMFNode var29_create_attribute_qname, Mapforce.IMFNode var30_create_attribute_qname, Mapforce.IMFNode var31_create_attribute_qname, Mapforce.IMFNode var32_create_attribute_qname, Mapforce.IMFNode var33_create_attribute_qname, Mapforce.IMFNode var34_create_attribute_qname, Mapforce.IMFNode var35_create_attribute_qname, Mapforce.IMFNode var36_create_attribute_qname, Mapforce.IMFNode var37_create_attribute_qname, Mapforce.IMFNode var38_create_attribute_qname, Mapforce.IMFNode var39_create_attribute_qname, Mapforce.IMFNode var40_create_attribute_qname, Mapforce.IMFNode var41_create_attribute_qname, Mapforce.IMFNode var42_create_attribute_qname, Mapforce.IMFNode var43_create_attribute_qname, Mapforce.IMFNode var44_create_attribute_qname, Mapforce.IMFNode var45_create_attribute_qname, Mapforce.IMFNode var46_create_attribute_qname, Mapforce.IMFNode var47_create_attribute_qname, Mapforce.IMFNode var48_create_attribute_qname, Mapforce.IMFNode var49_create_attribute_qname, Mapforce.IMFNode var50_create_attribute_qname, Mapforce.IMFNode var51_create_attribute_qname, Mapforce.IMFNode var52_create_attribute_qname, Mapforce.IMFNode var53_create_attribute_qname, System.Collections.IEnumerable var54_filter_elements_qname, Types.QName var55_create_qname)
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
			/// Each call returns a fresh Enumerator that starts at state 1 over this same instance,
			/// so separate foreach loops do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_2.seq116_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// Yields, in order: an attribute named var1 with value "CT", the stored var2 element,
			/// an element named var3 whose children come from seq117_seq_, and a second element
			/// named var3 whose children come from seq166_join.
			/// </summary>
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Item from the latest successful MoveNext. It is null before the first one and
				/// keeps the last item after the sequence ends, because the finished state returns
				/// false without touching it.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded: it starts at 0 and reaches 4 once the last step has
				/// run.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, whose stored values are read at each step instead of being
				/// copied into the enumerator.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_2.seq116_seq_ closure;
				/// <summary>
				/// Next step to run, from 1 to 4, with 0 meaning finished. Starting at 1 makes the
				/// first MoveNext yield the first item.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Only records the owner; no item is built until MoveNext reaches its step.
				/// </summary>
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq116_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Equals the number of items yielded, so it works as a 1-based index of current: 1
				/// after the first MoveNext and 4 after the last.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Not cleared at the end, so it still returns the fourth element after MoveNext
				/// has returned false.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Builds each item only when its step is reached. The two large elements are
				/// therefore created on the third and fourth calls, not when the sequence is
				/// constructed.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute name comes from the stored var1 and its value is
								// the fixed text "CT", boxed before use.
								current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("CT"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Hands out the stored var2 reference; no new element is built
								// here.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// seq117_seq_ receives var4 and then var5 to var53 in the same
								// order. Its var1 is this var4, its var2 is this var5, and so on,
								// so its var10 is this var13 and its var50 is this var53.
								// Reordering either parameter list without the other shifts every
								// attribute by position.
								current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_2.seq117_seq_(this.closure.var4_create_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var32_create_attribute_qname, this.closure.var33_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname));
								pos++;
								return true;
							case 4:
								// Setting state to 0 first makes this the final item; the next
								// call goes straight to return false.
								state = 0;
								// Uses the same element name var3 as step 3, so the two elements
								// come out as siblings with one name. The arguments are positional
								// and differ from step 3: var54 comes first, then var4 and var6,
								// var5 is not passed, var55 follows, and then var7 to var53.
								current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_2.seq166_join(this.closure.var54_filter_elements_qname, this.closure.var4_create_qname, this.closure.var6_create_attribute_qname, this.closure.var55_create_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var32_create_attribute_qname, this.closure.var33_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Returned once all four steps have run.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq117_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1 is a name and var2 to var50 are 49 nodes. They are filled from seq116_seq_
			/// fields var4 to var53, so each index here is three lower than its source.
			/// </summary>
			private Types.QName var1_create_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_create_attribute_qname;
			private Mapforce.IMFNode var4_create_attribute_qname;
			private Mapforce.IMFNode var5_create_attribute_qname;
			private Mapforce.IMFNode var6_create_attribute_qname;
			private Mapforce.IMFNode var7_create_attribute_qname;
			private Mapforce.IMFNode var8_create_attribute_qname;
			private Mapforce.IMFNode var9_create_attribute_qname;
			private Mapforce.IMFNode var10_create_attribute_qname;
			private Mapforce.IMFNode var11_create_attribute_qname;
			private Mapforce.IMFNode var12_create_attribute_qname;
			private Mapforce.IMFNode var13_create_attribute_qname;
			private Mapforce.IMFNode var14_create_attribute_qname;
			private Mapforce.IMFNode var15_create_attribute_qname;
			private Mapforce.IMFNode var16_create_attribute_qname;
			private Mapforce.IMFNode var17_create_attribute_qname;
			private Mapforce.IMFNode var18_create_attribute_qname;
			private Mapforce.IMFNode var19_create_attribute_qname;
			private Mapforce.IMFNode var20_create_attribute_qname;
			private Mapforce.IMFNode var21_create_attribute_qname;
			private Mapforce.IMFNode var22_create_attribute_qname;
			private Mapforce.IMFNode var23_create_attribute_qname;
			private Mapforce.IMFNode var24_create_attribute_qname;
			private Mapforce.IMFNode var25_create_attribute_qname;
			private Mapforce.IMFNode var26_create_attribute_qname;
			private Mapforce.IMFNode var27_create_attribute_qname;
			private Mapforce.IMFNode var28_create_attribute_qname;
			private Mapforce.IMFNode var29_create_attribute_qname;
			private Mapforce.IMFNode var30_create_attribute_qname;
			private Mapforce.IMFNode var31_create_attribute_qname;
			private Mapforce.IMFNode var32_create_attribute_qname;
			private Mapforce.IMFNode var33_create_attribute_qname;
			private Mapforce.IMFNode var34_create_attribute_qname;
			private Mapforce.IMFNode var35_create_attribute_qname;
			private Mapforce.IMFNode var36_create_attribute_qname;
			private Mapforce.IMFNode var37_create_attribute_qname;
			private Mapforce.IMFNode var38_create_attribute_qname;
			private Mapforce.IMFNode var39_create_attribute_qname;
			private Mapforce.IMFNode var40_create_attribute_qname;
			private Mapforce.IMFNode var41_create_attribute_qname;
			private Mapforce.IMFNode var42_create_attribute_qname;
			private Mapforce.IMFNode var43_create_attribute_qname;
			private Mapforce.IMFNode var44_create_attribute_qname;
			private Mapforce.IMFNode var45_create_attribute_qname;
			private Mapforce.IMFNode var46_create_attribute_qname;
			private Mapforce.IMFNode var47_create_attribute_qname;
			private Mapforce.IMFNode var48_create_attribute_qname;
			private Mapforce.IMFNode var49_create_attribute_qname;
			private Mapforce.IMFNode var50_create_attribute_qname;
			
			/// <summary>
			/// Copies each argument by reference into the field of the same name, without checks,
			/// so null values are stored as they are.
			/// </summary>
			public seq117_seq_(Types.QName var1_create_qname, Mapforce.IMFNode var2_create_attribute_qname, Mapforce.IMFNode var3_create_attribute_qname, Mapforce.IMFNode var4_create_attribute_qname, Mapforce.IMFNode var5_create_attribute_qname, Mapforce.IMFNode var6_create_attribute_qname, Mapforce.IMFNode var7_create_attribute_qname, Mapforce.IMFNode var8_create_attribute_qname, Mapforce.IMFNode var9_create_attribute_qname, Mapforce.IMFNode var10_create_attribute_qname, Mapforce.IMFNode var11_create_attribute_qname, Mapforce.IMFNode var12_create_attribute_qname, Mapforce.IMFNode var13_create_attribute_qname, Mapforce.IMFNode var14_create_attribute_qname, Mapforce.IMFNode var15_create_attribute_qname, Mapforce.IMFNode var16_create_attribute_qname, Mapforce.IMFNode var17_create_attribute_qname, Mapforce.IMFNode var18_create_attribute_qname, Mapforce.IMFNode var19_create_attribute_qname, Mapforce.IMFNode var20_create_attribute_qname, Mapforce.IMFNode var21_create_attribute_qname, Mapforce.IMFNode var22_create_attribute_qname, Mapforce.IMFNode var23_create_attribute_qname, Mapforce.IMFNode var24_create_attribute_qname, Mapforce.IMFNode var25_create_attribute_qname, Mapforce.IMFNode var26_create_attribute_qname, Mapforce.IMFNode var27_create_attribute_qname, Mapforce.IMFNode var28_create_attribute_qname, Mapforce.IMFNode var29_create_attribute_qname, Mapforce.IMFNode var30_create_attribute_qname, Mapforce.IMFNode var31_create_attribute_qname, Mapforce.IMFNode var32_create_attribute_qname, Mapforce.IMFNode var33_create_attribute_qname, Mapforce.IMFNode var34_create_attribute_qname, Mapforce.IMFNode var35_create_attribute_qname, Mapforce.IMFNode var36_create_attribute_qname, Mapforce.IMFNode var37_create_attribute_qname, Mapforce.IMFNode var38_create_attribute_qname, Mapforce.IMFNode var39_create_attribute_qname, Mapforce.IMFNode var40_create_attribute_qname, Mapforce.IMFNode var41_create_attribute_qname, Mapforce.IMFNode var42_create_attribute_qname, Mapforce.IMFNode var43_create_attribute_qname, Mapforce.IMFNode var44_create_attribute_qname, Mapforce.IMFNode var45_create_attribute_qname, Mapforce.IMFNode var46_create_attribute_qname, Mapforce.IMFNode var47_create_attribute_qname, Mapforce.IMFNode var48_create_attribute_qname, Mapforce.IMFNode var49_create_attribute_qname, Mapforce.IMFNode var50_create_attribute_qname)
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
			/// Each call returns a new Enumerator bound to this instance and starting at state 1,
			/// so enumerations do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_2.seq117_seq_.Enumerator(this);
			}
			
			private partial class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Latest item; null until one has been assigned.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded, read through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, kept so the enumerator can reach its stored name and nodes.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_2.seq117_seq_ closure;
				/// <summary>
				/// Step counter starting at 1, as in the enumerator of seq116_seq_.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Only records the owner; no node is created here.
				/// </summary>
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq117_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports pos, the number of items yielded so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Returns the stored item as it is, without computing anything.
				/// </summary>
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
