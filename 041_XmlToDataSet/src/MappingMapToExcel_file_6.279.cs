/*
 * Builds lazy sequences that pick elements out of an XML tax-return tree and turn their values
 * into cell content. Chains of three filters narrow the ITR6 children of the source's first node:
 * seq3104_filter and seq3108_filter keep children that have a ScheduleCFL child, the middle
 * filters keep those whose first ScheduleCFL has a LossCFFromPrev5thYearFromAY child, and the
 * outer filters keep those whose CarryFwdLossDetail under that path has an HPLossCF,
 * BusLossOthThanSpecLossCF or LossFrmSpecBusCF child. The sequence builders emit a fixed run of
 * items for one node: a given attribute node, an attribute with value "n", in one case an "f"
 * attribute, and last a number as text read from one of those paths. Filter enumerators seq3102 to
 * seq3111 are state machines that create their inner enumerator on the first MoveNext, dispose of
 * it once it is exhausted, and count accepted items in Position.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		private partial class seq3101_seq_: global::System.Collections.IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns four items, one per call. State 1 returns the stored attribute node, 2
				/// an attribute named by var2_create_qname with value "n", 3 an attribute "f" with
				/// value "d", and 4 the date text. Each case sets the next state before it returns,
				/// so after the fourth item state is 0 and every later call falls through to false.
				/// </summary>
				public  bool MoveNext()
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
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
								state = 4;
							current = global::Altova.Functions.Core.CreateAttribute(global::Altova.Functions.Core.CreateQName("f", ""), global::Altova.Functions.Core.Box("d"));
							pos++;
							return true;
							case 4:
								state = 0;
							// Takes the first match at each level of ScheduleCFL,
							// LossCFFromPrev5thYearFromAY, CarryFwdLossDetail and DateOfFiling
							// below var3_current. It parses the DateOfFiling text as a date,
							// converts it with DateToXLSX to a double, and renders that double as
							// text.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.Functions.Xlsx.DateToXLSX(global::Altova.CoreTypes.ParseDate(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
							pos++;
							return true;
						
						}
					}
					
					// Reached only once state is 0, because every live case returns true from
					// inside the loop.
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public  void Dispose()
				{
					
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the HPLossCF chain. It yields, in source order, the items of
		/// seq3103_filter whose first ScheduleCFL, then first LossCFFromPrev5thYearFromAY, then
		/// first CarryFwdLossDetail has at least one HPLossCF child.
		/// </summary>
		private class seq3102_filter: global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, passed unchanged through seq3103_filter to seq3104_filter, which
			/// searches only its first item.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3102_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator over the same stored source, so separate passes
			/// keep separate positions and inner enumerators.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last accepted item; it is meaningful only after MoveNext has returned
				/// true.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Counts the items returned so far. After the first accepted item, Position reads
				/// 1.
				/// </summary>
				private int pos;
				private seq3102_filter closure;
				
				public Enumerator(seq3102_filter closure)
				{
					this.closure = closure;
					
				}
				
				/// <summary>
				/// Inner enumerator. It is created in state 1 and set back to null when state 3 or
				/// Dispose releases it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State 1 means not started, 2 means scanning inner items, 3 means the inner
				/// sequence is exhausted and about to be released, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Setting state to 0 makes the next MoveNext return false at once. The inner
				/// enumerator is not rebuilt and state 1 is not re-entered.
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
				public  bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Builds the inner filter only on first use. The break leaves the
							// switch but not the while, so the same call goes straight on to state
							// 2.
							case 1:
								state = 2;
								var2_filter = new seq3103_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When the inner sequence runs out, the next loop pass in this
								// same call takes state 3 and returns false.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The inner filters already require ScheduleCFL and
								// LossCFFromPrev5thYearFromAY on each item, so this test adds the
								// CarryFwdLossDetail and HPLossCF levels. Exists is true for one
								// or more HPLossCF matches.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// Passes on the inner item itself, which is the ITR6 element,
									// not the HPLossCF node that was tested.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A rejected item leaves state at 2, so the loop tests the next
								// inner item without returning to the caller.
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as it is exhausted. After
								// that, later Dispose calls hand null to MFEnumerator.Dispose.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								continue;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. Dispose may also
				/// run before state 1 has created it, while var2_filter is still null.
				/// </summary>
				public  void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the HPLossCF chain. It yields the items of seq3104_filter whose first
		/// ScheduleCFL child has at least one LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq3103_filter: global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3103_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3103_filter closure;
				
				public Enumerator(seq3103_filter closure)
				{
					this.closure = closure;
					
				}
				
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Uses the same four states as the outer filter: 1 not started, 2 scanning, 3
				/// releasing, 0 finished.
				/// </summary>
				private int state = 1;
				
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
				public  bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Starts the innermost filter with the same source sequence this
								// filter received.
								var2_filter = new seq3104_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// seq3104_filter only yields elements with a ScheduleCFL child, so
								// First finds a ScheduleCFL here and only the next level is
								// tested.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// The item is rejected; state stays 2 and the loop moves on to the
								// next inner item.
								break;
							case 3:
								state = 0;
								// Release happens inside the call that finds the end, before false
								// is returned.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								continue;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if the caller abandons the sequence before it is
				/// exhausted.
				/// </summary>
				public  void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter. It takes the first item of the source as a node, enumerates that
		/// node's ITR6 element children, and keeps those that have a ScheduleCFL child.
		/// </summary>
		private class seq3104_filter: global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3104_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3104_filter closure;
				
				public Enumerator(seq3104_filter closure)
				{
					this.closure = closure;
					
				}
				
				/// <summary>
				/// Enumerator over the ITR6 children of the first source node, created in state 1.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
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
				public  bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first source item is searched, and any later items are
								// never read. If that node has three ITR6 children and two of them
								// have ScheduleCFL, this filter yields those two and Position ends
								// at 2.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Exists counts any number of ScheduleCFL children, so an element
								// with several still passes once.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The ITR6 child enumerator is released once it is exhausted, and
								// the reference is dropped.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							
							default:
								continue;
						}
					}
					
					return false;
				}
				
				public  void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Builds the three-item sequence for one HPLossCF value: the given attribute node, an
		/// attribute with value "n", and the number as text.
		/// </summary>
		private class seq3105_seq_: global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Node that is yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			
			/// <summary>
			/// Name of the attribute yielded second, which always carries the value "n".
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Node below which the ScheduleCFL path is read for the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq3105_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3105_seq_ closure;
				
				public Enumerator(seq3105_seq_ closure)
				{
					this.closure = closure;
					
				}
				
				/// <summary>
				/// States 1 to 3 select the item returned next, and 0 means all three have been
				/// returned.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// After Reset, MoveNext returns false until a new enumerator is taken from
				/// GetEnumerator.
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
				/// <summary>
				/// Each state sets its successor before returning, so the three items always come
				/// in the same order and Position ends at 3.
				/// </summary>
				public  bool MoveNext()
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
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
								state = 0;
							// Reads the text of the first HPLossCF under the first
							// CarryFwdLossDetail, LossCFFromPrev5thYearFromAY and ScheduleCFL, and
							// parses it as a decimal. It then converts decimal to integer, integer
							// to unsigned long, back to decimal, then to double, and renders the
							// double as text. For element text 1500, the result is the text of the
							// double 1500.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						
						}
					}
					
					// Reached only after the third item, when state is 0.
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public  void Dispose()
				{
					
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the BusLossOthThanSpecLossCF chain. It is built like seq3102_filter but
		/// tests for a BusLossOthThanSpecLossCF child of CarryFwdLossDetail.
		/// </summary>
		private class seq3106_filter: global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, handed unchanged to seq3107_filter and then to seq3108_filter.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3106_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3106_filter closure;
				
				public Enumerator(seq3106_filter closure)
				{
					this.closure = closure;
					
				}
				
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Uses the same four states: 1 not started, 2 scanning, 3 releasing, 0 finished.
				/// </summary>
				private int state = 1;
				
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
				public  bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creates the middle filter on the first MoveNext, so building
								// this sequence does no work until it is enumerated.
								var2_filter = new seq3107_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the CarryFwdLossDetail and BusLossOthThanSpecLossCF levels
								// are new here; the inner filters already guarantee the two upper
								// levels.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// Yields the ITR6 element that passed, not the matched child.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the middle filter's enumerator once it is exhausted.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								continue;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if the caller stops early; it may still be null.
				/// </summary>
				public  void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the BusLossOthThanSpecLossCF chain. It keeps items of seq3108_filter
		/// whose first ScheduleCFL has a LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq3107_filter: global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3107_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3107_filter closure;
				
				public Enumerator(seq3107_filter closure)
				{
					this.closure = closure;
					
				}
				
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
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
				public  bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Starts the innermost filter with the unchanged source.
								var2_filter = new seq3108_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The ScheduleCFL level is already guaranteed by seq3108_filter,
								// so this test adds only LossCFFromPrev5thYearFromAY.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the innermost enumerator before reporting the end.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								continue;
						}
					}
					
					return false;
				}
				
				public  void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter of the BusLossOthThanSpecLossCF chain. Like seq3104_filter, it keeps
		/// the ITR6 children of the first source node that have a ScheduleCFL child.
		/// </summary>
		private class seq3108_filter: global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3108_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3108_filter closure;
				
				public Enumerator(seq3108_filter closure)
				{
					this.closure = closure;
					
				}
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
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
				public  bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the source is used as the search root.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Children without a ScheduleCFL child are skipped silently, and
								// the loop continues with the next ITR6 element.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the ITR6 child enumerator once every child has been
								// examined.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							
							default:
								continue;
						}
					}
					
					return false;
				}
				
				public  void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Builds the three-item sequence for one BusLossOthThanSpecLossCF value, in the same order
		/// as seq3105_seq_: the attribute node, an attribute with value "n", and the number as
		/// text.
		/// </summary>
		private class seq3109_seq_: global::System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			
			private global::Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Node below which the ScheduleCFL path is read for the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq3109_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3109_seq_ closure;
				
				public Enumerator(seq3109_seq_ closure)
				{
					this.closure = closure;
					
				}
				
				/// <summary>
				/// States 1 to 3 select the next item, and 0 means the sequence is finished.
				/// </summary>
				private int state = 1;
				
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
				/// <summary>
				/// Returns exactly three items and then false on every later call.
				/// </summary>
				public  bool MoveNext()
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
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
								state = 0;
							// Reads the first BusLossOthThanSpecLossCF along the same ScheduleCFL
							// path and converts it through the same decimal, integer, unsigned
							// long, decimal and double steps to text. Element text 250 becomes the
							// text of the double 250.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because no inner enumerator is held.
				/// </summary>
				public  void Dispose()
				{
					
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the LossFrmSpecBusCF chain. It yields items of seq3111_filter whose path
		/// through CarryFwdLossDetail has at least one LossFrmSpecBusCF child.
		/// </summary>
		private class seq3110_filter: global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3110_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3110_filter closure;
				
				public Enumerator(seq3110_filter closure)
				{
					this.closure = closure;
					
				}
				
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Uses the same four states as the other filters: 1 not started, 2 scanning, 3
				/// releasing, 0 finished.
				/// </summary>
				private int state = 1;
				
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
				public  bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creates the middle filter lazily from the same source sequence.
								var2_filter = new seq3111_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Tests for LossFrmSpecBusCF under the first CarryFwdLossDetail of
								// the first LossCFFromPrev5thYearFromAY of the first ScheduleCFL.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// Passes on the inner item itself, not the matched
									// LossFrmSpecBusCF node.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as it reports no more
								// items.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								continue;
						}
					}
					
					return false;
				}
				
				public  void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the LossFrmSpecBusCF chain. It keeps the items of seq3112_filter whose
		/// first ScheduleCFL has a LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq3111_filter: global::System.Collections.IEnumerable
		{
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3111_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private  class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3111_filter closure;
				
				public Enumerator(seq3111_filter closure)
				{
					this.closure = closure;
					
				}
				
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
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
				public  bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The source reaches seq3112_filter unchanged, as in the other
								// chains.
								var2_filter = new seq3112_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Items that fail this test leave state at 2, so the loop tries
								// the next one within the same call.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the seq3112_filter enumerator once it is exhausted.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							
							default:
								continue;
						}
					}
					
					return false;
				}
				
				public  void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		private partial class seq3112_filter: global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed down unchanged from seq3111_filter.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3112_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator over the stored source.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				private seq3112_filter closure;
				
				public Enumerator(seq3112_filter closure)
				{
					this.closure = closure;
					
				}
				
				/// <summary>
				/// Inner enumerator used by this enumerator's states. It starts out null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, as in the other filter enumerators.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Reset sets state to 0 and clears the count of returned items.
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
		}

	}
}
