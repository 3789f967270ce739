/*
 * Walks an input XML tree and lazily yields pieces of an output tree through hand-written
 * enumerator state machines nested in the mapping class. seq1600_filter yields ITR6 elements that
 * have a ScheduleDPM child. seq1601_seq_ and seq1602_seq_ each yield a fixed three-item sequence
 * of nodes or text, and seq1602_seq_ nests a seq1603_join as the content of its last element.
 * seq1601_seq_, seq1602_seq_ and seq1603_join keep their inputs in fields and pass themselves to a
 * new Enumerator as its closure, so each GetEnumerator call starts an independent pass over the
 * same captured values. Each shown MoveNext steps an integer state that is set before it returns,
 * and state 0 means finished.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Web;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region Inner region 1
			partial class seq1600_filter : System.Collections.IEnumerable
				{
				
					/// <summary>
					/// Filters the ITR6 children of one input node, keeping only those that contain
					/// a ScheduleDPM element, and yields them one at a time.
					/// </summary>
					class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
					{
						object current;
						int pos;
						seq1600_filter closure;
						
						/// <summary>
						/// Kept as a field rather than a local so that state 2 can resume scanning
						/// from the element after the last one yielded.
						/// </summary>
						System.Collections.IEnumerator var2_filter_elements_qname;
						/// <summary>
						/// Starting at 1 makes the first MoveNext build the ITR6 child enumerator
						/// before any filtering happens.
						/// </summary>
						int state = 1;
						
						public Enumerator (seq1600_filter closure)
						{
							this.closure = closure;
						}
						
						public void Reset()
						{
							state = 0;
							pos = 0;
						}
						
						/// <summary>
						/// Counts the elements yielded so far, so it reads 1 after the first
						/// successful MoveNext and 0 before it.
						/// </summary>
						public int Position
						{
							get { return pos; }
						}
						
						public object Current
						{
							get { return current; }
						}
						
						/// <summary>
						/// Finds the next kept element by running states in order: 1 prepares the
						/// source, 2 scans and yields, 3 releases the source and ends.
						/// </summary>
						public bool MoveNext()
						{
							// The loop lets a state that does not return, such as 1 or a finished
							// state 2, fall straight into the next state within the same call.
							while(state != 0)
							{
								switch (state)
								{
								case 1: 
									state = 2;
									// Only the first node of the closure's
									// var1_filter_elements_qname sequence is searched, so ITR6
									// elements under any later nodes are never reached.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								case 2: 
									// State stays 2 while yielding, so the next call re-enters
									// this loop and continues from the current position of the
									// inner enumerator.
									while (var2_filter_elements_qname.MoveNext())
									{
										// An ITR6 element with no ScheduleDPM child is skipped
										// without being yielded or counted in pos.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										{
											current = var2_filter_elements_qname.Current;
											pos++;
											return true;
										}
									}
									// Reached only when the ITR6 children are exhausted; moving to
									// 3 lets the same call release the enumerator and report the
									// end.
									state = 3;
									break;
								case 3: 
									state = 0;
									// Clearing the field after disposing it leaves nothing held
									// once the sequence is finished.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
									return false;
								}
							}
							return false;
						}
						
						/// <summary>
						/// Also releases the inner enumerator when the caller stops before the
						/// sequence ends, for example after taking only the first match.
						/// </summary>
						public void Dispose()
						{
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						}
					}
				}
		#endregion
		
		#region Inner region 2
			/// <summary>
			/// Yields exactly three items in fixed order: a prebuilt attribute node, a new
			/// attribute whose value is the text "n", and a text value computed from the input
			/// tree.
			/// </summary>
			class seq1601_seq_ : System.Collections.IEnumerable
				{
					Altova.Mapforce.IMFNode var1_create_attribute_qname;
					Altova.Types.QName var2_create_qname;
					Altova.Mapforce.IMFNode var3_current;
					
					/// <summary>
					/// Stores the arguments for later use; nothing is evaluated until an enumerator
					/// reaches the matching state.
					/// </summary>
					public seq1601_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
						{
							this.var1_create_attribute_qname = var1_create_attribute_qname;
							this.var2_create_qname = var2_create_qname;
							this.var3_current = var3_current;
						}
						
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
					
					
					class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
					{
						object current;
						int pos;
						seq1601_seq_ closure;
						
						int state = 1;
						
						public Enumerator (seq1601_seq_ closure)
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
							// Counts items yielded so far, ending at 3 after the last value.
							get { return pos; }
						}
						
						public object Current
						{
							get { return current; }
						}
						
						/// <summary>
						/// Each call yields one item and advances the state, so a full pass yields
						/// three items and the fourth call returns false.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch (state)
								{
								case 1: 
									state = 2;
									// This node is returned as supplied; the enumerator does not
									// create or alter it.
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2: 
									state = 3;
									// A fresh attribute is created on every pass, so two
									// enumerations of the same sequence return two distinct
									// attribute nodes.
									current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								case 3: 
									state = 0;
									// Follows ScheduleDPM, PlantMachinery, Rate60,
									// DepreciationDetail and WDVLastDay from var3_current, taking
									// the first match at each level. The text is parsed as a
									// decimal, reduced to an integer, and passed through ulong,
									// decimal and double before becoming a string, so a value with
									// a fraction comes out as a whole number.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									pos++;
									return true;
								}
							}
							// Reached only once state is 0, after the third item has been yielded.
							return false;
						}
						
						/// <summary>
						/// Nothing to release, since this enumerator holds no inner enumerator.
						/// </summary>
						public void Dispose()
						{
							
						}
					}
				}
		#endregion
		
		#region Inner region 3
			/// <summary>
			/// Yields three items in fixed order: an attribute with the text "DPM80", a prebuilt
			/// element, and a new element whose content is a seq1603_join over the remaining
			/// captured values.
			/// </summary>
			class seq1602_seq_ : System.Collections.IEnumerable
				{
					Altova.Types.QName var1_create_qname;
					Altova.Mapforce.IMFNode var2_create_element_qname;
					Altova.Types.QName var3_create_qname;
					System.Collections.IEnumerable var4_filter_elements_qname;
					Altova.Types.QName var5_create_qname;
					Altova.Mapforce.IMFNode var6_create_attribute_qname;
					Altova.Types.QName var7_create_qname;
					Altova.Mapforce.IMFNode var8_create_attribute_qname;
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
					
					/// <summary>
					/// Parameters var4 through var21 are kept here only to be passed on to
					/// seq1603_join in state 3; only the first three are used directly.
					/// </summary>
					public seq1602_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname)
						{
							this.var1_create_qname = var1_create_qname;
							this.var2_create_element_qname = var2_create_element_qname;
							this.var3_create_qname = var3_create_qname;
							this.var4_filter_elements_qname = var4_filter_elements_qname;
							this.var5_create_qname = var5_create_qname;
							this.var6_create_attribute_qname = var6_create_attribute_qname;
							this.var7_create_qname = var7_create_qname;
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
						}
						
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
					
					
					class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
					{
						object current;
						int pos;
						seq1602_seq_ closure;
						
						int state = 1;
						
						public Enumerator (seq1602_seq_ closure)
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
							// Counts items yielded so far, ending at 3.
							get { return pos; }
						}
						
						public object Current
						{
							get { return current; }
						}
						
						/// <summary>
						/// Each call yields one item and advances the state, so a full pass yields
						/// three items and the fourth call returns false.
						/// </summary>
						public bool MoveNext()
						{
							while(state != 0)
							{
								switch (state)
								{
								case 1: 
									state = 2;
									// A new attribute is created on each pass, named by
									// var1_create_qname.
									current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DPM80"));
									pos++;
									return true;
								case 2: 
									state = 3;
									// The same element object is returned on every pass over this
									// sequence.
									current = closure.var2_create_element_qname;
									pos++;
									return true;
								case 3: 
									state = 0;
									// Arguments shift names on the way in: var4 becomes the join's
									// var1_filter_elements_qname, var5 its var3_create_qname, var6
									// its var4_create_attribute_qname, var7 its var5_create_qname,
									// and var8 through var21 fill var7 through var33 by odd
									// numbers. A new join is built each time this state runs, so
									// each created element gets its own content sequence.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq1603_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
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
		#endregion
		
		#region Inner region 4
			partial class seq1603_join : System.Collections.IEnumerable
				{
					/// <summary>
					/// Field numbers skip the even values from 6 upward, so the numbering is only a
					/// label and not a count or an index.
					/// </summary>
					System.Collections.IEnumerable var1_filter_elements_qname;
					Altova.Types.QName var3_create_qname;
					Altova.Mapforce.IMFNode var4_create_attribute_qname;
					Altova.Types.QName var5_create_qname;
					Altova.Mapforce.IMFNode var7_create_attribute_qname;
					Altova.Mapforce.IMFNode var9_create_attribute_qname;
					Altova.Mapforce.IMFNode var11_create_attribute_qname;
					Altova.Mapforce.IMFNode var13_create_attribute_qname;
					Altova.Mapforce.IMFNode var15_create_attribute_qname;
					Altova.Mapforce.IMFNode var17_create_attribute_qname;
					Altova.Mapforce.IMFNode var19_create_attribute_qname;
					Altova.Mapforce.IMFNode var21_create_attribute_qname;
					Altova.Mapforce.IMFNode var23_create_attribute_qname;
					Altova.Mapforce.IMFNode var25_create_attribute_qname;
					Altova.Mapforce.IMFNode var27_create_attribute_qname;
					Altova.Mapforce.IMFNode var29_create_attribute_qname;
					Altova.Mapforce.IMFNode var31_create_attribute_qname;
					Altova.Mapforce.IMFNode var33_create_attribute_qname;
					
					/// <summary>
					/// Stores the arguments as given; the order here is the only link to the
					/// caller's differently numbered values, so reordering parameters silently
					/// swaps which attribute or name is used.
					/// </summary>
					public seq1603_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname)
						{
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
						}
						
					public System.Collections.IEnumerator GetEnumerator()
					{
						return new Enumerator(this);
					}
					
					
					partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
					{
						object current;
						int pos;
						seq1603_join closure;
						
						/// <summary>
						/// These enumerators are fields rather than locals so that their positions
						/// survive between MoveNext calls on the same instance.
						/// </summary>
						System.Collections.IEnumerator var2_filter;
						System.Collections.IEnumerator var6_filter;
						System.Collections.IEnumerator var8_filter;
						System.Collections.IEnumerator var10_filter;
						System.Collections.IEnumerator var12_filter;
						System.Collections.IEnumerator var14_filter;
						System.Collections.IEnumerator var16_filter;
						System.Collections.IEnumerator var18_filter;
						System.Collections.IEnumerator var20_filter;
						System.Collections.IEnumerator var22_filter;
						System.Collections.IEnumerator var24_filter;
						System.Collections.IEnumerator var26_filter;
						System.Collections.IEnumerator var28_filter;
						System.Collections.IEnumerator var30_filter;
						System.Collections.IEnumerator var32_filter;
						/// <summary>
						/// Starts at 1, the same first state used by the other enumerators in this
						/// class.
						/// </summary>
						int state = 1;
						
						public Enumerator (seq1603_join closure)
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
					}
				}
		#endregion
	}
}
