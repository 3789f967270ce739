/*
 * Builds lazily evaluated node sequences for the mapping from an ITR4 tax return tree, reading
 * figures from its ScheduleDOA, Building, Rate100 and DepreciationDetail elements in the master
 * namespace. Three filters form a chain. seq3203_filter picks ITR4 elements that have a
 * ScheduleDOA child, seq3202_filter keeps those whose first ScheduleDOA has a Building child, and
 * seq3201_filter keeps those whose Building has a Rate100 child. The seq_ classes yield fixed
 * short lists: two given attribute nodes plus one converted figure, or an attribute, two elements
 * and a nested element whose content comes from seq3206_join. Each class only stores its
 * constructor arguments, and the enumerator from GetEnumerator reads them through its closure
 * field. An integer state drives MoveNext, starting at 1 and ending at 0, so no source node is
 * read until the sequence is walked.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using Altova.Mapforce;


namespace XmlToDataSet
{
	///<summary>Represents the entry point into the Mapping.</summary>
	///<remarks>
	///<p>This is the main class of the mapping.</p>
	///<p>First, instantiate this class by using one of the available constructors.</p>
	///<p>To execute the mapping, call Run() or Run(string).</p>
	///</remarks>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3200_seq_: System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				#region loop code
				/// <summary>
				/// Produces three items, one per call: the first given attribute node, the second
				/// one, then the CapGainUs50 figure as text. A fourth call finds state 0 and
				/// returns false. Each case sets the next state before returning, so the following
				/// call resumes at the next case.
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
							
							// Walks from var3_current through ScheduleDOA, Building, Rate100,
							// DepreciationDetail and CapGainUs50, taking the first match at each
							// level. It then passes the node text through decimal, integer, long,
							// decimal and double before making it text again. For a text of 1500,
							// every stage holds 1500, so only DoubleToString decides the final
							// form.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is 0, which happens after the third item or after a
					// Reset.
					return false;
				}
				#endregion
				
				#region Clean up code
				/// <summary>
				/// No inner enumerator is opened by this sequence, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Works like seq3200_seq_: it yields the two given attribute nodes, then a figure read
		/// along the same DepreciationDetail path, here from its WDVLastDay child.
		/// </summary>
		private class seq3204_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item; var2_create_attribute_qname follows as the
			/// second.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the ScheduleDOA path is searched for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3204_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Every call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once, with the stored nodes shared between walks.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3204_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the finished state rather than the start state, so MoveNext returns false
				/// after Reset. The position counter goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far: 1 after the first successful MoveNext, 3 after
				/// the last.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Last item produced by MoveNext. It is null before the first call, because the
				/// field is never initialised.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				#region Clean up code
				public void Dispose()
				{
				}
				#endregion
				
				#region loop code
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
							
							// Uses the same path and conversions as the CapGainUs50 case, but
							// reads WDVLastDay. It also passes through an unsigned long instead of
							// a signed long between the integer and decimal steps.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion
				
				
				private object current;
				private int pos;
				private seq3204_seq_ closure;
				/// <summary>
				/// 1 means not started, 2 and 3 name the next case to run, and 0 means finished.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Outer stage of the filter chain. It keeps the elements from seq3202_filter whose first
		/// ScheduleDOA child's first Building child has at least one Rate100 child, and keeps their
		/// order.
		/// </summary>
		private class seq3201_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence passed unchanged through seq3202_filter to seq3203_filter, which
			/// reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3201_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3201_filter closure)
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
				
				#region Clean up code
				/// <summary>
				/// Releases the upstream enumerator when the caller stops early. Clearing the field
				/// keeps the end-of-sequence step and a second Dispose from handing the same
				/// enumerator over again.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
				
				#region loop code
				/// <summary>
				/// Resumes a scan that can span many calls. It returns true once for each upstream
				/// element that passes the Rate100 test, then releases the upstream enumerator and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// Creates the upstream enumerator on the first MoveNext only. The break
						// re-enters the while loop, so case 2 starts scanning in the same call.
						case 1:
							state = 2;
							
							var2_filter = new seq3202_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// The upstream enumerator keeps its place between calls, so each call
							// continues right after the element last returned.
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleDOA and the first Building under it are
								// checked. A Rate100 under a later Building does not count.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// Upstream is exhausted. The loop moves on to case 3, which ends the
							// sequence.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the upstream enumerator as soon as the end is reached,
							// without waiting for Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				#endregion
				
				
				private object current;
				private int pos;
				private seq3201_filter closure;
				/// <summary>
				/// Enumerator over seq3202_filter output. It is null before the first MoveNext and
				/// after the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
		}
		/// <summary>
		/// Middle stage of the chain. It keeps elements from seq3203_filter whose first ScheduleDOA
		/// child has a Building child, and keeps their order.
		/// </summary>
		private class seq3202_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3202_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3202_filter closure)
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
				
				#region Clean up code
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
				
				#region loop code
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							
							// The source sequence is forwarded unchanged to the inner stage, which
							// does the ITR4 selection.
							var2_filter = new seq3203_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// This Building test lets seq3201_filter rely on a first Building
								// being present before it looks for Rate100.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						// Ends the sequence and frees the inner enumerator at once; later calls
						// skip the loop and return false.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				#endregion
				
				
				private object current;
				private int pos;
				private seq3202_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
		}
		/// <summary>
		/// Start of the chain. From the first item of the source, it takes the ITR4 child elements
		/// in the ITR4 namespace that have a ScheduleDOA child in the master namespace.
		/// </summary>
		private class seq3203_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3203_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3203_filter closure)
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
				
				#region Clean up code
				public void Dispose()
				{
					// Releases the child-element enumerator if enumeration is abandoned before its
					// end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
				
				#region loop code
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							
							// Only the first item of the source is searched. Any further items in
							// it are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Any ScheduleDOA child is enough here. The later stages look only
								// at the first one.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						// After the last ITR4 element has been tested, the child enumerator is
						// released and the sequence reports its end.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				#endregion
				
				
				private object current;
				private int pos;
				private seq3203_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Yields four items in order: a new attribute with the fixed text DOAFurni10, the two
		/// given elements, and a new element whose content is produced by seq3206_join.
		/// </summary>
		private class seq3205_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute built as the first item.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			/// <summary>
			/// Name of the element built as the fourth item; var5 through var23 are kept only to be
			/// forwarded to seq3206_join.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private System.Collections.IEnumerable var8_filter_elements_qname;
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
			
			/// <summary>
			/// Only stores its arguments. The attribute and the wrapping element are built anew on
			/// each enumeration, not here.
			/// </summary>
			public seq3205_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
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
			}
			
			/// <summary>
			/// Each call starts a fresh walk at state 1, which creates new attribute and element
			/// nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3205_seq_ closure)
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
				
				#region Clean up code
				public void Dispose()
				{
				}
				#endregion
				
				#region loop code
				/// <summary>
				/// Each call returns one of the four items and advances state. The fifth call finds
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							
							// Creates a new attribute named by var1_create_qname, with the boxed
							// string as its value.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DOAFurni10"));
							pos++;
							return true;
						case 2:
							state = 3;
							
							// The given element nodes are returned as they are, second and third.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						case 4:
							state = 0;
							
							// Passes var5 through var23, in order, to seq3206_join. There they
							// become var1 to var4 and then the even-numbered var6 to var34. The
							// join sequence is given to CreateElement as the child content of the
							// var4_create_qname element.
							current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, (System.Collections.IEnumerable)new seq3206_join(closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}
				#endregion
				
				
				private object current;
				private int pos;
				private seq3205_seq_ closure;
				/// <summary>
				/// Starts at 1. Case 4 sets it to 0, after which MoveNext returns false.
				/// </summary>
				private int state = 1;
			}
		}
		private partial class seq3206_join: System.Collections.IEnumerable
		{
			/// <summary>
			/// The stored parameters skip the odd numbers from var5 upward. Those numbers are used
			/// by the enumerator's own filter fields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source sequence received from seq3205_seq_ as its var8_filter_elements_qname.
			/// </summary>
			private System.Collections.IEnumerable var4_filter_elements_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			
			/// <summary>
			/// Stores each argument in the field of the same name. Nothing is evaluated until
			/// GetEnumerator is called and the enumerator is advanced.
			/// </summary>
			public seq3206_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator bound to this instance. Separate enumerators share these
			/// stored values but not their own state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq3206_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the enumerator in the finished state and clears the position, as in the
				/// other enumerators here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded so far by this enumerator.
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
				
				
				/// <summary>
				/// Last item produced. It is null until the first successful MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private seq3206_join closure;
				/// <summary>
				/// First of fifteen enumerator fields, var5_filter through var33_filter, kept apart
				/// from the closure's stored values. Each starts as null.
				/// </summary>
				private System.Collections.IEnumerator var5_filter;
				private System.Collections.IEnumerator var7_filter;
				private System.Collections.IEnumerator var9_filter;
				private System.Collections.IEnumerator var11_filter;
				private System.Collections.IEnumerator var13_filter;
				private System.Collections.IEnumerator var15_filter;
				private System.Collections.IEnumerator var17_filter;
				private System.Collections.IEnumerator var19_filter;
				private System.Collections.IEnumerator var21_filter;
				private System.Collections.IEnumerator var23_filter;
				private System.Collections.IEnumerator var25_filter;
				private System.Collections.IEnumerator var27_filter;
				private System.Collections.IEnumerator var29_filter;
				private System.Collections.IEnumerator var31_filter;
				private System.Collections.IEnumerator var33_filter;
				/// <summary>
				/// Starts at 1 like the other enumerators; Reset sets it to 0.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
