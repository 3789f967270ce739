/*
 * Builds lazy node sequences for a mapping over income-tax XML. Filter classes pick the ITR2
 * elements under the first input node whose ScheduleCGFor23 subtree holds the required children.
 * They stack three deep: seq785 over seq786 over seq787, seq789 over seq790 over seq791, and
 * seq793 over seq794. Each seq_ class yields three items: an attribute node it was given, a new
 * attribute valued "n", and a whole-number string read from one DateRange child. Each enumerator
 * is a state machine: 1 not started, 2 scanning, 3 exhausted and releasing its inner enumerator, 0
 * finished.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;

using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Caching;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		
		private partial class seq783_filter : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next ITR2 element that has a ScheduleCGFor23 child, or returns
				/// false when none remain. The outer loop lets a case that only sets up state fall
				/// through to the next case within the same call.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 skips the loop, so a finished or Reset enumerator returns false at
					// once.
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Only the first node of the input sequence is searched for ITR2
								// children; any later input nodes are ignored. The child
								// enumerator is created lazily here, on the first MoveNext, not in
								// the constructor.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Scans until a candidate passes the test or the source runs out.
								// On a match the loop breaks with state still 2; on exhaustion
								// state becomes 3.
								for(;;)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Keeps the candidate only if it has at least one
									// ScheduleCGFor23 child in the master namespace.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									
									state = 2;
								}
								// State 2 here means a match was found, so that element becomes
								// Current and Position increases by one. State 3 falls out of the
								// switch into case 3 on the next pass of the outer loop.
								if(state != 3)
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							// Reached only after the source is exhausted. It releases the child
							// enumerator and nulls it, then reports the end; state 0 makes any
							// later MoveNext return false without touching the source.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator if iteration stopped early, before case 3 could do
				/// so.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Fixed three-item sequence over a node: first the supplied attribute node, then a new
		/// attribute with the supplied name and value "n", then the text of
		/// ScheduleCGFor23/AccruOrRecOfCG/Long-Term-112_1_Applicable/DateRange/Up16Of3To31Of3
		/// turned into a whole-number string.
		/// </summary>
		private class seq784_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned as-is as the first item, with no copy or change.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute built in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node; the path for the third item is resolved from here.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq784_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every call makes a new enumerator sharing this object as its closure, so the three
			/// items are rebuilt on each enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq784_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the enumerator into the terminal state 0 and zeroes Position, so any later
				/// MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				/// <summary>
				/// Number of items yielded so far; it is 1, 2, then 3 after the three successful
				/// MoveNext calls.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq784_seq_ closure;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item.
				/// </summary>
				private int state = 1;
				#endregion
				
				/// <summary>
				/// Yields one item per call in the fixed order 1→2→3. After the third, state is 0
				/// and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The stored attribute node is passed through unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// A fresh attribute is created on each enumeration, so repeated
								// passes produce distinct nodes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Takes the first match at each level of the path, reads the node
								// text and parses it as a decimal. It then converts through
								// integer, unsigned long and decimal again, then double, and
								// formats the result as a string. The integer and unsigned-long
								// steps leave a whole number, so text like "5000" yields the whole
								// number 5000 formatted back through double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Up16Of3To31Of3", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Nothing to release; this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		
		/// <summary>
		/// Outermost of a three-level filter chain. It takes the ITR2 elements that seq786 yields
		/// and keeps those whose first ScheduleCGFor23's first AccruOrRecOfCG has a Long-Term
		/// child.
		/// </summary>
		private class seq785_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq785_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq785_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq785_filter closure;
				/// <summary>
				/// Enumerator of the next filter level down; it is created in state 1 and released
				/// in state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				
				private int state = 1;
				#endregion
				
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The inner filter gets the same source sequence, so every check
								// in the chain applies to ITR2 elements under the same first input
								// node.
								var2_filter = new MappingMapToExcel_file_2.seq786_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								for(;;)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Only the first ScheduleCGFor23 and its first AccruOrRecOfCG
									// are examined. A Long-Term child under a later sibling does
									// not make the element pass.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
										break;
									
									state = 2;
								}
								// On a match, the candidate from the inner filter becomes Current
								// unchanged; filtering selects elements and never transforms them.
								if(state != 3)
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releasing the inner enumerator here cascades: its own case 3 has
								// already released the level below it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Middle filter level. It keeps the ITR2 elements from seq787 whose first ScheduleCGFor23
		/// child has an AccruOrRecOfCG child.
		/// </summary>
		private class seq786_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq786_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq786_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq786_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				
				private int state = 1;
				#endregion
				
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Builds the innermost level, which does the ITR2 and
								// ScheduleCGFor23 selection from the raw source.
								var2_filter = new MappingMapToExcel_file_2.seq787_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								for(;;)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Tests for the AccruOrRecOfCG element the outer level
									// dereferences next, so seq785's First call sees a node
									// whenever an element reaches it.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
										break;
									
									state = 2;
								}
								if(state != 3)
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Innermost filter level, with the same logic as seq783: ITR2 children of the first input
		/// node that contain ScheduleCGFor23.
		/// </summary>
		private class seq787_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq787_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq787_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq787_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				private int state = 1;
				#endregion
				
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Both the ITR2 name and the master-namespace children are matched
								// by namespace URI as well as local name, so elements in another
								// namespace are skipped.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								for(;;)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Any ScheduleCGFor23 child at all is enough; the outer levels
									// examine only the first one.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									
									state = 2;
								}
								if(state != 3)
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Same three-item shape as seq784, but the third item reads
		/// ScheduleCGFor23/AccruOrRecOfCG/Long-Term/DateRange/Upto15Of9 from the context node.
		/// </summary>
		private class seq788_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq788_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq788_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq788_seq_ closure;
				
				private int state = 1;
				#endregion
				
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Follows the Long-Term branch that the seq789 chain tests for,
								// then applies the same decimal→integer→unsigned
								// long→decimal→double→string conversion to the Upto15Of9 text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Upto15Of9", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		
		
		/// <summary>
		/// Outer level of the second filter chain, built exactly like seq785 over seq790 and
		/// seq791, with the same Long-Term test.
		/// </summary>
		private class seq789_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq789_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq789_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq789_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				
				private int state = 1;
				#endregion
				
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// A new inner chain is built per enumeration; no results are
								// cached between passes.
								var2_filter = new MappingMapToExcel_file_2.seq790_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								for(;;)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Same path test as seq785: the first ScheduleCGFor23, then
									// its first AccruOrRecOfCG, must have a Long-Term child.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
										break;
									
									state = 2;
								}
								if(state != 3)
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Middle level of the second chain; it requires an AccruOrRecOfCG under the first
		/// ScheduleCGFor23.
		/// </summary>
		private class seq790_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq790_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq790_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq790_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				
				private int state = 1;
				#endregion
				
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The source sequence passes through unchanged to the innermost
								// level.
								var2_filter = new MappingMapToExcel_file_2.seq791_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								for(;;)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Elements without the AccruOrRecOfCG child are dropped here
									// and never reach the Long-Term test above.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
										break;
									
									state = 2;
								}
								if(state != 3)
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Innermost level of the second chain: ITR2 elements under the first source node that
		/// contain ScheduleCGFor23.
		/// </summary>
		private class seq791_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq791_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq791_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq791_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				private int state = 1;
				#endregion
				
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// If the first source node has no ITR2 children, the first
								// MoveNext in state 2 ends the scan, and the whole chain yields
								// nothing.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								for(;;)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									
									state = 2;
								}
								if(state != 3)
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Third three-item sequence; its numeric item comes from the
		/// Long-Term/DateRange/Up16Of9To15Of12 element.
		/// </summary>
		private class seq792_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq792_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq792_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq792_seq_ closure;
				
				private int state = 1;
				#endregion
				
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Same path and conversion chain as seq788 except for the last
								// element name. With several DateRange or Up16Of9To15Of12
								// elements, only the first of each is read.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Up16Of9To15Of12", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		
		
		/// <summary>
		/// Outer level of the third filter chain; it applies the Long-Term test to the elements
		/// that seq794 yields.
		/// </summary>
		private class seq793_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq793_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				public Enumerator(MappingMapToExcel_file_2.seq793_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq793_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				
				private int state = 1;
				#endregion
				
				public bool MoveNext()
				{
					for(;state != 0;)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Builds the next level, seq794, over the same source sequence.
								var2_filter = new MappingMapToExcel_file_2.seq794_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								for(;;)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									
									// Same first-match Long-Term test as the other two outer
									// levels.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Long-Term", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
										break;
									
									state = 2;
								}
								if(state != 3)
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		private partial class seq794_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source node sequence; only the ITR2 search at the innermost level reads it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq794_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Hands this object to a new enumerator as its closure on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				/// <summary>
				/// The enumerator keeps the closure to reach the source sequence when it first
				/// advances.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq794_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to the terminal state 0 and zeroes the position, so MoveNext then returns
				/// false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				#region IEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				private object current = null;
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq794_filter closure;
				/// <summary>
				/// Enumerator of the level below this one; it is null until the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				
				/// <summary>
				/// State 1 marks an enumerator that has not yet built its inner enumerator.
				/// </summary>
				private int state = 1;
				#endregion
			}
		}
	}
}
