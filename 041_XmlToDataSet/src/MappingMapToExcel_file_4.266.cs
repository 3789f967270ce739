/*
 * Lazy, state-machine enumerators that walk an XML tree by qualified element names and supply
 * values to a mapping. The filter classes form chains. The first stage takes the first node of its
 * input, lists that node's ITR4 children and keeps those that have a ScheduleDOA child. Each later
 * stage narrows what the previous stage yields: first to items with a Building element under
 * ScheduleDOA, then to items with a Rate5 element under that Building. The seq_ classes each yield
 * two given attribute nodes followed by one string, which is read from an element under
 * ScheduleDOA/Building/Rate5/DepreciationDetail of a given node. No XML is read until MoveNext is
 * called, and each filter enumerator releases its inner enumerator once that enumerator is
 * exhausted or disposed.
 */
using System.Collections; 
using System.Data.OleDb;

using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{	
		partial class seq3041_filter : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances to the next ITR4 element that has a ScheduleDOA child in the master
				/// namespace. State 1 opens the ITR4 children of the first input node. State 2
				/// pulls children until one matches. Case 111 yields the match and leaves state at
				/// 2, so the next call resumes the scan. State 3 releases the inner enumerator and
				/// falls through to 0, which returns false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only lets the goto jumps between cases run inside one call; every
					// path through the switch ends in a return.
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// Only the first item of the closure's input sequence becomes the
								// parent node; any further items in it are never looked at.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

							case 2:
								state = 2;
								// When the ITR4 children run out, control goes to cleanup rather
								// than returning false at once, so the inner enumerator is
								// disposed before the end is reported.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
									goto case 111;
								// A child without ScheduleDOA is skipped by jumping back for the
								// next one; state is already 2, so nothing else has to change.
								goto case 2;

							// State is still 2 here, so the next MoveNext continues after the
							// element yielded now. pos counts the matches handed out so far, for
							// example 1 after the first.
							case 111:
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							// State becomes 0 before the dispose, so later MoveNext calls go
							// straight to case 0 and never touch the nulled enumerator.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							goto case 0;

							case 0:
								return false;
							
						} // switch
					} // for
				} // MoveNext()
				
				/// <summary>
				/// Lets a caller stop part way through; the inner enumerator is released and its
				/// reference cleared even if the sequence was not read to the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence: the two attribute nodes from the constructor, in that order, then
		/// one computed string. It opens no inner sequence, so it holds nothing but the three node
		/// references.
		/// </summary>
		class seq3042_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded as the first item, unchanged.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded as the second item, unchanged.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root for the element path read in the third step; it is only touched when the third
			/// item is requested.
			/// </summary>
			IMFNode var3_current;
			
			public seq3042_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded value; after the end it is not cleared, so Current still
				/// returns the third item.
				/// </summary>
				object current;
				int pos = 0;
				seq3042_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3042_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset jumps to the finished state 0, not back to 1, so MoveNext after Reset
				/// returns false. Walking the sequence again needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far: 0 before the first MoveNext and at most 3 for
				/// this class.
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
				/// Each call takes one step along 1 → 2 → 3 → 0. States 1 and 2 hand out the stored
				/// attribute nodes, state 3 builds the string, and state 0 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// State is set to 2 first so that the following call yields the
								// second node.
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
								// Walks ScheduleDOA, Building, Rate5, DepreciationDetail and
								// RealizationPeriodLessThan180days, taking the first match under
								// the previous one at each level. The element's text is parsed as
								// a decimal and converted through integer, ulong, decimal and
								// double before being formatted as a string, so no fractional
								// digits reach the output. For example, a text of "1500" carries
								// the value 1500 through every step to DoubleToString.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
							case 0:
								return false;
						} // switch
					} // for
				} // MoveNext()

				/// <summary>
				/// Empty because this enumerator opens no inner sequence and has nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Third stage of a chain. It keeps the items from seq3044_filter whose first ScheduleDOA
		/// has a Building whose first match has a Rate5 child. The original input sequence is
		/// passed down to seq3044_filter unchanged.
		/// </summary>
		class seq3043_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3043_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3043_filter closure;
				
				/// <summary>
				/// Enumerator over seq3044_filter. It is null until the first MoveNext and null
				/// again after the end or after Dispose.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3043_filter closure)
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
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// The inner chain is built only here, on the first call, so
								// creating this object reads no XML.
								var2_filter = new seq3044_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

							case 2:
								state = 2;
								// Each inner item is tested on its full ScheduleDOA/Building/Rate5
								// path, even though the inner stages have already checked the
								// shorter prefixes of that path.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
									goto case 111;
								// A failed test loops back for the next inner item, so a call can
								// consume many inner items before it yields one.
								goto case 2;

							case 111:
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
							goto case 0;

							case 0:
								return false;
							
						} // switch
					} // for
				} // MoveNext()
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Second stage of a chain. It keeps the items from seq3045_filter whose first ScheduleDOA
		/// element has a Building child.
		/// </summary>
		class seq3044_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3044_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3044_filter closure;
				
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3044_filter closure)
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
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// The input sequence is only forwarded here; seq3045_filter is the
								// stage that actually reads it.
								var2_filter = new seq3045_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else if (Core.Exists(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
									goto case 111;
								goto case 2;

							case 111:
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
							goto case 0;

							case 0:
								return false;
							
						} // switch
					} // for
				} // MoveNext()
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// First stage of a chain. It takes the first input node, lists its ITR4 children and keeps
		/// those that have a ScheduleDOA child, with the same logic as seq3041_filter and
		/// seq3049_filter.
		/// </summary>
		class seq3045_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3045_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3045_filter closure;
				
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq3045_filter closure)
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
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// If the first input node has several ITR4 children, each one is
								// tested, and every match is yielded on its own MoveNext call.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
									goto case 111;
								goto case 2;

							case 111:
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							goto case 0;

							case 0:
								return false;
							
						} // switch
					} // for
				} // MoveNext()
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same shape as seq3042_seq_; the only difference is the element that supplies the third
		/// item.
		/// </summary>
		class seq3046_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq3046_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3046_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3046_seq_ closure)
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
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// First attribute node, yielded as given.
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
								// Same path and number conversion as seq3042_seq_, but ending at
								// HalfRateDeprAmt under DepreciationDetail. A decimal text such as
								// "1500.75" therefore comes out as a string with no fraction.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
							case 0:
								return false;
						} // switch
					} // for
				} // MoveNext()

				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Rate5 stage that draws from seq3048_filter; its conditions match those of
		/// seq3043_filter, on a chain of its own.
		/// </summary>
		class seq3047_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3047_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3047_filter closure;
				
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3047_filter closure)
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
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// Opens the seq3048_filter → seq3049_filter chain on the first
								// call, using the input this object was given.
								var2_filter = new seq3048_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
									goto case 111;
								goto case 2;

							case 111:
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
							goto case 0;

							case 0:
								return false;
							
						} // switch
					} // for
				} // MoveNext()
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Building stage over seq3049_filter, with the same test as seq3044_filter.
		/// </summary>
		class seq3048_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3048_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3048_filter closure;
				
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3048_filter closure)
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
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// The input sequence is handed on to seq3049_filter, where its
								// first item is read.
								var2_filter = new seq3049_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else if (Core.Exists(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
									goto case 111;
								goto case 2;

							case 111:
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
							goto case 0;

							case 0:
								return false;
							
						} // switch
					} // for
				} // MoveNext()
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// ITR4/ScheduleDOA stage with the same logic as seq3045_filter; it is the innermost link
		/// of the seq3047_filter chain.
		/// </summary>
		class seq3049_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3049_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3049_filter closure;
				
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq3049_filter closure)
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
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// As in the other first stages, only the first item of the input
								// is used as the parent of the ITR4 children.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
									goto case 111;
								goto case 2;

							case 111:
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
							goto case 0;

							case 0:
								return false;
							
						} // switch
					} // for
				} // MoveNext()
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same shape as seq3042_seq_; the third item comes from DepreciationAtFullRate.
		/// </summary>
		class seq3050_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq3050_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3050_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3050_seq_ closure)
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
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// First attribute node, yielded as given before any XML is read.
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
								// Same path and number conversion as the other seq_ classes,
								// ending at DepreciationAtFullRate under DepreciationDetail. As
								// elsewhere, only the first match is taken at each level.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
							case 0:
								return false;
						} // switch
					} // for
				} // MoveNext()

				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Rate5 stage that draws from seq3052_filter, with the same test as seq3043_filter and
		/// seq3047_filter.
		/// </summary>
		class seq3051_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3051_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3051_filter closure;
				
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3051_filter closure)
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
					for(;;)
					{
						switch(state)
						{
							case 1:
								
								state = 2;
								// seq3052_filter receives the input unchanged; which items it
								// yields is decided by its own MoveNext.
								var2_filter = new seq3052_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
									goto case 111;
								// Non-matching items from seq3052_filter are skipped by looping
								// back while state stays 2.
								goto case 2;

							case 111:
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
							goto case 0;

							case 0:
								return false;
							
						} // switch
					} // for
				} // MoveNext()
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		partial class seq3052_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence as received from seq3051_filter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			
			public seq3052_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator starting in state 1, so one seq3052_filter
				// object can be walked more than once.
				return new Enumerator(this); 
			}
			
			partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3052_filter closure;
				
				/// <summary>
				/// Inner enumerator, with the same role and lifetime as var2_filter in the other
				/// filter classes.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3052_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the other classes, Reset leaves the enumerator finished rather than
				/// restarting it; pos goes back to 0.
				/// </summary>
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
	}
}
