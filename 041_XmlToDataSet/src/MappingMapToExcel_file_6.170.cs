/*
 * Lazy sequences that pick ITR6 elements having a ScheduleDOA, IntangibleAssets and Rate25 path in
 * the Corpmaster namespace, and then build attribute and element content from them. Each
 * IEnumerable only stores its constructor arguments and gives a fresh Enumerator, whose MoveNext
 * is a small state machine: state 1 sets up, state 2 yields, and state 3 or 0 ends. seq2004_filter
 * keeps the ITR6 children of the first input node that have a ScheduleDOA child, seq2003_filter
 * narrows that to those with IntangibleAssets, and seq2002_filter narrows it again to those with
 * Rate25. seq2005_seq_ and seq2006_seq_ each yield three fixed items, and the last item of
 * seq2006_seq_ is an element built from a seq2007_join. Nothing is read from the input until
 * MoveNext is called.
 */
using System.Xml.Serialization;
using System.Collections;

using System.Web;
using System.Collections.Generic;

using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		// function filter(node):
		private partial class seq2002_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Pulls items from a seq2003_filter over the same input and returns only those
				/// whose first ScheduleDOA, then its first IntangibleAssets, has a Rate25 child.
				/// The for loop keeps going until an item is yielded or the sequence ends, so items
				/// that fail the test never reach the caller.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is created only on the first MoveNext, so
								// building this enumerator costs nothing until iteration starts.
								// It already guarantees the ScheduleDOA and IntangibleAssets
								// steps, leaving only the Rate25 test below.
								var2_filter = new MappingMapToExcel_file_6.seq2003_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								// When the inner filter runs out, the next loop pass goes to state
								// 3 for cleanup, so the false result comes from one place.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								
								// First picks one node at each level, so only the first
								// ScheduleDOA and its first IntangibleAssets are checked. A Rate25
								// under a later sibling does not make the item pass. Exists is
								// true when at least one Rate25 element is found.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									// State stays 2, so the next MoveNext resumes with the next
									// inner item. pos counts the items yielded so far and is 1
									// after the first match.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// The item failed the Rate25 test, so the loop fetches the next
								// inner item without returning.
								state = 2;
								break;
							
							case 3:
								// State 0 falls to the default branch, so later MoveNext calls
								// keep returning false. The inner enumerator is released as soon
								// as the end is reached, not only on Dispose.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								return false;
						}
					}
				}

				/// <summary>
				/// Releases the inner enumerator when iteration is stopped early. After the end is
				/// reached the field is already null, so a second release goes through
				/// MFEnumerator.Dispose with null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
		}
		
		// function filter(node):
		private class seq2003_filter : IEnumerable
		{
			/// <summary>
			/// Yields the items of a seq2004_filter whose first ScheduleDOA child has at least one
			/// IntangibleAssets child, with the same setup, yield and cleanup states as
			/// seq2002_filter.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{				
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq2003_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State 1 means not started, 2 means iterating, 3 means exhausted and not yet
				/// cleaned up, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2003_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far, 0 before the first successful MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The wrapped seq2004_filter is created on the first MoveNext and
								// receives the same input sequence this filter was built with.
								var2_filter = new MappingMapToExcel_file_6.seq2004_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								
								// seq2004_filter has already made sure a ScheduleDOA child exists,
								// so this test only adds the IntangibleAssets condition, checked
								// under the first ScheduleDOA only.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
								break;
							
							case 3:
								state = 0;
								// Releases the seq2004_filter enumerator at the end of the
								// sequence and clears the field so Dispose does not release it
								// again through a live reference.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			/// <summary>
			/// Input sequence passed unchanged to seq2004_filter. Only its first item is ever read
			/// there.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2003_filter(
				System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		// function filter(node):
		private class seq2004_filter : IEnumerable
		{
			/// <summary>
			/// The innermost filter: it reads the first node of the input and yields those of its
			/// ITR6 children that have a ScheduleDOA child.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{				
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq2004_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2004_filter closure)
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
				
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is used, so any further items
								// are ignored. ITR6 is matched in its own namespace, while the
								// child tests use the Corpmaster namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								
								// Exists is true when at least one ScheduleDOA child is present.
								// The ITR6 element itself is yielded, not the ScheduleDOA.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
								break;
							
							case 3:
								state = 0;
								// Ends the sequence and releases the enumerator of the element
								// list, the same cleanup Dispose does for an early stop.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2004_filter(
				System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		// seq
		private class seq2005_seq_ : IEnumerable
		{
			/// <summary>
			/// Yields exactly three items in a fixed order: a stored attribute node, a newly
			/// created attribute with the value "n", and a text value read from the current node. A
			/// fourth MoveNext returns false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{				
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq2005_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2005_seq_ closure)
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
				
				// seq
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// First item is the attribute node handed in by the caller, passed
							// through as it is.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item is a new attribute named by the stored QName with the
							// boxed text "n", made again each time this state runs.
							current = Altova.Functions.Core.CreateAttribute(
								closure.var2_create_qname,
								Altova.Functions.Core.Box("n")
							);
							pos++;
							return true;
						case 3:
							state = 0;
							// Third item walks ScheduleDOA, IntangibleAssets, Rate25,
							// DepreciationDetail and WDVLastDay under the current node, taking the
							// first match at every step. The text of WDVLastDay is parsed as a
							// decimal and taken through integer, unsigned long, decimal and double
							// before it is turned back into a string, so the output is the result
							// of those conversions rather than the original text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the "n" attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the WDVLastDay path is resolved for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2005_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		// seq
		private class seq2006_seq_ : IEnumerable
		{
			/// <summary>
			/// Yields three items: a new attribute with the value "DOAShip20", a stored element
			/// node, and a new element whose content comes from a seq2007_join built from this
			/// object's stored values.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{				
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq2006_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2006_seq_ closure)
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
				
				// seq
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The attribute is created on each pass through state 1, named by the
							// first stored QName.
							current = Altova.Functions.Core.CreateAttribute(
								closure.var1_create_qname,
								Altova.Functions.Core.Box("DOAShip20")
							);
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item is the element node handed in by the caller, passed
							// through unchanged.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The join is only constructed here, so none of its source nodes are
							// read until the created element's content is enumerated. The
							// arguments are passed in order, one after another: the input
							// sequence, two QNames with an attribute node between them, then the
							// remaining attribute nodes var8 to var21.
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname,
								new MappingMapToExcel_file_6.seq2007_join(
									closure.var4_filter_elements_qname,
									closure.var5_create_qname,
									closure.var6_create_attribute_qname,
									closure.var7_create_qname,
									closure.var8_create_attribute_qname,
									closure.var9_create_attribute_qname,
									closure.var10_create_attribute_qname,
									closure.var11_create_attribute_qname,
									closure.var12_create_attribute_qname,
									closure.var13_create_attribute_qname,
									closure.var14_create_attribute_qname,
									closure.var15_create_attribute_qname,
									closure.var16_create_attribute_qname,
									closure.var17_create_attribute_qname,
									closure.var18_create_attribute_qname,
									closure.var19_create_attribute_qname,
									closure.var20_create_attribute_qname,
									closure.var21_create_attribute_qname
								)
							);
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Name of the "DOAShip20" attribute.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name of the element created as the third item.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Input sequence passed to the join as its first argument.
			/// </summary>
			private System.Collections.IEnumerable var4_filter_elements_qname;
			/// <summary>
			/// These fields hold values only for the join. This class never reads them itself but
			/// copies them into the seq2007_join constructor.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Types.QName var7_create_qname;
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
			
			public seq2006_seq_(
				Altova.Types.QName var1_create_qname,
				Altova.Mapforce.IMFNode var2_create_element_qname,
				Altova.Types.QName var3_create_qname,
				System.Collections.IEnumerable var4_filter_elements_qname,
				Altova.Types.QName var5_create_qname,
				Altova.Mapforce.IMFNode var6_create_attribute_qname,
				Altova.Types.QName var7_create_qname,
				Altova.Mapforce.IMFNode var8_create_attribute_qname,
				Altova.Mapforce.IMFNode var9_create_attribute_qname,
				Altova.Mapforce.IMFNode var10_create_attribute_qname,
				Altova.Mapforce.IMFNode var11_create_attribute_qname,
				Altova.Mapforce.IMFNode var12_create_attribute_qname,
				Altova.Mapforce.IMFNode var13_create_attribute_qname,
				Altova.Mapforce.IMFNode var14_create_attribute_qname,
				Altova.Mapforce.IMFNode var15_create_attribute_qname,
				Altova.Mapforce.IMFNode var16_create_attribute_qname,
				Altova.Mapforce.IMFNode var17_create_attribute_qname,
				Altova.Mapforce.IMFNode var18_create_attribute_qname,
				Altova.Mapforce.IMFNode var19_create_attribute_qname,
				Altova.Mapforce.IMFNode var20_create_attribute_qname,
				Altova.Mapforce.IMFNode var21_create_attribute_qname)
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
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		// join
		private partial class seq2007_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{				
				/// <summary>
				/// Last yielded item, read through Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				
				private MappingMapToExcel_file_6.seq2007_join closure;
				/// <summary>
				/// One enumerator field for each of fifteen filter stages, kept on the enumerator
				/// so iteration can resume between MoveNext calls.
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
				/// <summary>
				/// Starts at 1, the same not-started value used by the other enumerators here.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2007_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far, not an index into the input.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
			}
			/// <summary>
			/// Input sequence given as the first constructor argument, the same one seq2006_seq_
			/// receives as var4.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Two QNames with an attribute node between them, matching the second to fourth
			/// arguments passed by seq2006_seq_.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// Attribute nodes stored in argument order. The odd numbering maps them one by one to
			/// var8 through var21 of seq2006_seq_.
			/// </summary>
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
			
			/// <summary>
			/// Only stores its arguments, so building a join does no work until GetEnumerator is
			/// called and iterated.
			/// </summary>
			public seq2007_join(
				System.Collections.IEnumerable var1_filter_elements_qname,
				Altova.Types.QName var3_create_qname,
				Altova.Mapforce.IMFNode var4_create_attribute_qname,
				Altova.Types.QName var5_create_qname,
				Altova.Mapforce.IMFNode var7_create_attribute_qname,
				Altova.Mapforce.IMFNode var9_create_attribute_qname,
				Altova.Mapforce.IMFNode var11_create_attribute_qname,
				Altova.Mapforce.IMFNode var13_create_attribute_qname,
				Altova.Mapforce.IMFNode var15_create_attribute_qname,
				Altova.Mapforce.IMFNode var17_create_attribute_qname,
				Altova.Mapforce.IMFNode var19_create_attribute_qname,
				Altova.Mapforce.IMFNode var21_create_attribute_qname,
				Altova.Mapforce.IMFNode var23_create_attribute_qname,
				Altova.Mapforce.IMFNode var25_create_attribute_qname,
				Altova.Mapforce.IMFNode var27_create_attribute_qname,
				Altova.Mapforce.IMFNode var29_create_attribute_qname,
				Altova.Mapforce.IMFNode var31_create_attribute_qname,
				Altova.Mapforce.IMFNode var33_create_attribute_qname)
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
			
			/// <summary>
			/// Each call returns a new Enumerator that starts in state 1, so the same join can be
			/// enumerated more than once, each time from the beginning.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		#pragma warning restore 219
	}
}
