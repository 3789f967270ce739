/*
 * Builds parts of an output XML tree lazily, as sequences with a fixed order. Each nested seq
 * class is an IEnumerable whose constructor stores the names and nodes it needs, and whose
 * Enumerator walks a numbered state machine that yields one item per MoveNext. seq3394_seq_ yields
 * an attribute valued DEP, a node, and two elements with the same name. The first element's
 * children come from seq3395_seq_, which nests three elements built from seq3396_seq_,
 * seq3397_seq_ and seq3398_seq_; the second element's children come from seq3399_join.
 * seq3393_seq_ yields two attributes and a number read from a fixed element path. Fields are set
 * only in constructors, so enumerators share them but keep their own state and position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Web;
using System.Data.OleDb;
using System.Data.Common;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Mapping
		private partial class seq3393_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call runs one step of the state machine: the case for the current state
				/// sets the item, moves state on and returns true. After the third item state is 0,
				/// so the next call skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{

					// The loop is left only through a return, so every nonzero state that a case
					// assigns must have its own case; a state with no case would keep the loop
					// running without ever returning.
					while (state != 0)
					{
						switch (state)
						{
							
							
							case 1:
								state = 2;
								// The first two items are attribute nodes held by the closure and
								// returned as they are, with no work done here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							
							
							// Setting state to 0 before the return makes this the last item of the
							// sequence.
							case 3:
								state = 0;
								// Computed only when the third item is requested, so each
								// enumeration runs the lookup again. Starting from
								// closure.var3_current, it takes the first ScheduleDOA child, then
								// the first Ships, Rate20, DepreciationDetail and WDVLastDay child
								// in turn. It reads that node's text, parses it as decimal and
								// converts it to integer, ulong, decimal and double, then to a
								// string. For example, the text 1500 stays 1500 through each
								// conversion before it is formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								// pos counts the items yielded so far, so after this step Position
								// reads 3.
								pos++;
								return true;
							
							
							
						}
					}
					// Reached only once state is 0, after the last item or after Reset.
					return false;
				}

				#region IDisposable Members
				/// <summary>
				/// Empty, because the enumerator holds nothing that needs release; stopping an
				/// enumeration early needs no cleanup.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}						
		}
		
		/// <summary>
		/// Yields four items in a fixed order: an attribute valued DEP, a node held by the closure,
		/// and two elements that both take the name in var3_create_qname. The first gets its
		/// children from seq3395_seq_ and the second from seq3399_join. Both elements are built
		/// only when their step runs.
		/// </summary>
		private class seq3394_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds its own state and position while reading the values of the shared sequence
			/// object, so two enumerators over one sequence advance independently.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first item; 0 is the finished
				/// state.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Number of items yielded so far; 0 before the first MoveNext.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// The sequence object that created this enumerator; its fields supply every
				/// yielded value.
				/// </summary>
				private MappingMapToExcel_file_4.seq3394_seq_ closure;
							
				public Enumerator(MappingMapToExcel_file_4.seq3394_seq_ closure)
				{
										
					this.closure = closure;
				}
											
				/// <summary>
				/// Sets the finished state 0 and clears the position, so a later MoveNext returns
				/// false at once.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Same state machine as the other sequences: states 1 to 4 each yield one item,
				/// and state 4 ends in 0.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0)
					{
						switch (state)
						{
							
							
							case 1:
								state = 2;
								// Builds the attribute on each pass with the name from
								// var1_create_qname and the boxed string DEP as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DEP"));
								pos++;
								return true;
							
							
							
							case 2:
								state = 3;
								// A node stored by the constructor and yielded as it is.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							
							
							
							case 3:
								state = 4;
								// Closure fields are renumbered for seq3395_seq_: var4 to var11
								// become its var1 to var8, and var12_create_qname becomes its
								// var9. var13 becomes var10, var14 to var16 become var11 to var13,
								// and var17 to var21 become var14 to var18.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3395_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_element_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_element_qname, closure.var18_create_element_qname, closure.var19_create_element_qname, closure.var20_create_element_qname, closure.var21_create_element_qname));
								pos++;
								return true;
							
							
							
							case 4:
								state = 0;
								// This element has the same name as the one from state 3. Its
								// children come from seq3399_join, which gets var22 as its filter
								// input and var12 as its var3 name. It also gets var23 to var31 as
								// var4, var5 and the odd numbers to var19, then var14 to var16 as
								// var21, var23 and var25, and var32 to var36 as var27 to var35.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3399_join(closure.var22_filter_elements_qname, closure.var12_create_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;
							
							
							
						}
					}
					return false;
				}
				/// <summary>
				/// Count of items yielded so far, so it is 1-based after the first successful
				/// MoveNext.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Holds null before the first MoveNext, because the field starts at its default;
				/// after the last item it keeps the final value.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}			
			
			/// <summary>
			/// Values fixed by the constructor and only read by the enumerator. QName fields name
			/// new nodes; IMFNode fields are ready-made nodes that are yielded or passed on.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Types.QName var12_create_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_element_qname;
			private Altova.Mapforce.IMFNode var18_create_element_qname;
			private Altova.Mapforce.IMFNode var19_create_element_qname;
			private Altova.Mapforce.IMFNode var20_create_element_qname;
			private Altova.Mapforce.IMFNode var21_create_element_qname;
			/// <summary>
			/// The one enumerable input here, passed to seq3399_join as its filter source.
			/// </summary>
			private System.Collections.IEnumerable var22_filter_elements_qname;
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
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
						
			/// <summary>
			/// Only stores the arguments; nothing is built until an enumerator reaches the step
			/// that uses them.
			/// </summary>
			public seq3394_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Types.QName var12_create_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_element_qname, Altova.Mapforce.IMFNode var18_create_element_qname, Altova.Mapforce.IMFNode var19_create_element_qname, Altova.Mapforce.IMFNode var20_create_element_qname, Altova.Mapforce.IMFNode var21_create_element_qname, System.Collections.IEnumerable var22_filter_elements_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname)
			{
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
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Every call returns a new enumerator at state 1, so each enumeration starts over
				// and builds its elements again.
				return new MappingMapToExcel_file_4.seq3394_seq_.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Yields sixteen items in a fixed order: eight stored nodes, three elements with the name
		/// in var9_create_qname, and five more stored nodes.
		/// </summary>
		private class seq3395_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields var1_create_element_qname.
				/// </summary>
				private int state = 1;
				private int pos;
				
				private MappingMapToExcel_file_4.seq3395_seq_ closure;
							
				public Enumerator(MappingMapToExcel_file_4.seq3395_seq_ closure)
				{
										
					this.closure = closure;
				}
											
				public void Reset()
				{
					// A later MoveNext returns false, because state 0 ends the loop.
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// States 1 to 16 each yield one item in order; state 16 sets 0, so the seventeenth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0)
					{
						switch (state)
						{
							
							
							case 1:
								state = 2;
								// States 1 to 8 yield stored nodes one after another, with no
								// per-step work.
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
								// The three elements from states 9 to 11 have the same name and
								// the same first attribute, var10. They differ in the second
								// attribute (var11, var12 or var13) and in the sequence that
								// supplies their fixed text item.
								current = Altova.Functions.Core.CreateElement(closure.var9_create_qname, new MappingMapToExcel_file_4.seq3396_seq_(closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							
							
							
							case 10:
								state = 11;
								// Uses seq3397_seq_ with var12, so this element ends in the text
								// Build10Total.
								current = Altova.Functions.Core.CreateElement(closure.var9_create_qname, new MappingMapToExcel_file_4.seq3397_seq_(closure.var10_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							
							
							
							case 11:
								state = 12;
								// Uses seq3398_seq_ with var13, so this element ends in the text
								// Build100Total.
								current = Altova.Functions.Core.CreateElement(closure.var9_create_qname, new MappingMapToExcel_file_4.seq3398_seq_(closure.var10_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							
							
							
							case 12:
								state = 13;
								// States 12 to 16 yield the last five stored nodes.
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
								// The last case sets state 0, so the sequence has exactly sixteen
								// items.
								state = 0;
								current = closure.var18_create_element_qname;
								pos++;
								return true;
							
							
							
						}
					}
					return false;
				}
				/// <summary>
				/// Reaches 16 after the last item.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}			
			
			/// <summary>
			/// Filled once by the constructor; the enumerator only reads them, in the order of
			/// their numbers except var9 to var13, which feed the nested elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Types.QName var9_create_qname;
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
			/// The arguments are only stored; order of parameters matters because the caller
			/// renumbers its own fields into these.
			/// </summary>
			public seq3395_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Types.QName var9_create_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_element_qname, Altova.Mapforce.IMFNode var15_create_element_qname, Altova.Mapforce.IMFNode var16_create_element_qname, Altova.Mapforce.IMFNode var17_create_element_qname, Altova.Mapforce.IMFNode var18_create_element_qname)
			{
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
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call means the three nested elements are built again on
				// every enumeration.
				return new MappingMapToExcel_file_4.seq3395_seq_.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Yields three items: two attribute nodes, then the string Build5Total as the last child
		/// item.
		/// </summary>
		private class seq3396_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// 1 is the first step and 0 the finished state.
				/// </summary>
				private int state = 1;
				private int pos;
				
				private MappingMapToExcel_file_4.seq3396_seq_ closure;
							
				public Enumerator(MappingMapToExcel_file_4.seq3396_seq_ closure)
				{
										
					this.closure = closure;
				}
											
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Three steps; after the string at step 3 state is 0, so the fourth call returns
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
								// The attribute node stored first, shared by the three sibling
								// sequences through the caller's var10.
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
								// A plain string, not a node, is yielded as the third item; it is
								// the only difference from seq3397_seq_ and seq3398_seq_.
								current = "Build5Total";
								pos++;
								return true;
							
							
							
						}
					}
					return false;
				}
				/// <summary>
				/// Reads 3 after the last item.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}			
			
			/// <summary>
			/// Set once by the constructor and only read afterwards.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						
			public seq3396_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3396_seq_.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same shape as seq3396_seq_: two attribute nodes and then the string Build10Total.
		/// </summary>
		private class seq3397_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				
				private MappingMapToExcel_file_4.seq3397_seq_ closure;
							
				public Enumerator(MappingMapToExcel_file_4.seq3397_seq_ closure)
				{
										
					this.closure = closure;
				}
											
				public void Reset()
				{
					// Leaves the enumerator finished rather than back at the first item.
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// After step 3 state is 0, so the fourth call returns false.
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
								pos++;
								return true;
							
							
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							
							
							case 3:
								state = 0;
								// The fixed text that sets this element apart from its two
								// siblings.
								current = "Build10Total";
								pos++;
								return true;
							
							
							
						}
					}
					return false;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}			
			
			/// <summary>
			/// The first comes from the caller's var10, the second from its var12.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						
			public seq3397_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new walk from state 1.
				return new MappingMapToExcel_file_4.seq3397_seq_.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same shape as seq3396_seq_: two attribute nodes and then the string Build100Total.
		/// </summary>
		private class seq3398_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				
				private MappingMapToExcel_file_4.seq3398_seq_ closure;
							
				public Enumerator(MappingMapToExcel_file_4.seq3398_seq_ closure)
				{
										
					this.closure = closure;
				}
											
				public void Reset()
				{
					// A later MoveNext returns false at once.
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Three steps; state 0 after the third ends the sequence.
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
								pos++;
								return true;
							
							
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							
							
							case 3:
								state = 0;
								// The fixed text that sets this element apart from its two
								// siblings.
								current = "Build100Total";
								pos++;
								return true;
							
							
							
						}
					}
					return false;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}			
			
			/// <summary>
			/// The first comes from the caller's var10, the second from its var13.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
						
			public seq3398_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new walk from state 1.
				return new MappingMapToExcel_file_4.seq3398_seq_.Enumerator(this);
			}
		}
		
		private partial class seq3399_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Like the other enumerators, current, state and pos belong to this enumerator,
				/// not to the shared sequence.
				/// </summary>
				private object current;
				private int state = 1;
				private int pos;
				
				private MappingMapToExcel_file_4.seq3399_join closure;
				/// <summary>
				/// One IEnumerator field for each numbered filter step, kept on the enumerator so
				/// that positions in those inputs belong to each enumeration and not to the shared
				/// closure.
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
				/// Only stores the closure; the filter enumerators stay null until the enumeration
				/// code assigns them.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq3399_join closure)
				{
										
					this.closure = closure;
				}
											
				/// <summary>
				/// Clears state and position only; the filter enumerator fields are left as they
				/// are.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
			}			
			
			/// <summary>
			/// The enumerable input to the join; the QName and the attribute nodes below are its
			/// other values.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
						
			/// <summary>
			/// Parameters skip even numbers after var1, matching the field names; the caller's
			/// arguments are renumbered into them.
			/// </summary>
			public seq3399_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname)
			{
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
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator at state 1 over the same stored values.
				return new MappingMapToExcel_file_4.seq3399_join.Enumerator(this);
			}
		}
		#endregion
	}
}
