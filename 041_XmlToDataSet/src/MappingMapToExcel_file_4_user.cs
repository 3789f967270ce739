/*
 * Builds node sequences from an input XML tree, computing each item only when an enumerator is
 * advanced. Each nested class stores its inputs in fields, and its GetEnumerator returns a fresh
 * enumerator over them. The MoveNext methods are small state machines: state 1 is the start and
 * state 0 means finished, and each step stores one item in current, increments pos and returns.
 * seq1806_join yields a fixed attribute, an element and an element filled by seq1807_seq_, then
 * walks the seq1811_filter results and yields one element per DetailsFinancialInterest child of
 * each result's first ScheduleFA child. seq1799_seq_ yields six same-named elements, each filled
 * by one of seq1800_seq_ through seq1805_seq_ from one shared current node.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
    /// <summary>
    /// Partial class implementing the execution engine of the mapping
    /// </summary>
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		#region Mapping execution methods	
		 
		/// <summary>
		/// Yields exactly three items in order: the first captured node, the second captured node,
		/// then the plain string "PeakBalance". After the last item, Position reads 3.
		/// </summary>
		private class seq1797_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Captured at construction and handed out as the first item; the same reference is
			/// returned on every enumeration.
			/// </summary>
			private IMFNode var1_create_attribute_qname;			
			private IMFNode var2_create_attribute_qname;			
			
			public seq1797_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator on every call, so the sequence can be read more than once,
			/// each time from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1797_seq_.Enumerator( this );
			}
			
			/// <summary>
			/// The state machine keeps no data beyond state, current and pos, so every enumeration
			/// of the same instance yields the same three items.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so the first MoveNext enters case 1; 0 is the finished state that
				/// makes the while loop exit and MoveNext return false.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts items already yielded; it is incremented before each true return, so
				/// Position is 1 after the first item and 0 before any.
				/// </summary>
				private int pos;
				private seq1797_seq_ closure;
				
				public Enumerator( seq1797_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					// Every case here returns directly, so the loop body runs at most once per
					// call; the loop only matters for ending when state is 0.
					while(state != 0)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							// Setting state 0 before returning the last item means the next
							// MoveNext skips the loop and returns false.
							case 3:
								state = 0;
								current = "PeakBalance";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Yields the ITR4 child elements of the first node in the wrapped sequence, keeping only
		/// those that contain at least one ScheduleFA child; candidates without one are skipped
		/// rather than yielded.
		/// </summary>
		private class seq1798_filter : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Only the first item of this sequence is read, in case 1; any further items are
			/// ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;			
			
			public seq1798_filter( System.Collections.IEnumerable var1_filter_elements_qname ) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1798_filter.Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1798_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 candidates, created on the first MoveNext and released
				/// either when the candidates run out or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				public Enumerator( seq1798_filter closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The candidate list is built here rather than in the constructor,
								// so the input is not touched until the first MoveNext.
								var2_filter_elements_qname = Core.FilterElements(
									Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),  
									(IMFNode)Core.First(closure.var1_filter_elements_qname) 
								).GetEnumerator();
								// Falls straight into the scanning loop so the first call can
								// already return a match.
								goto case 2;
							
							case 2:
								// Advances the candidate enumerator until one passes the test;
								// since state stays 2 when a match is returned, the next call
								// resumes with the candidate after it.
								while(true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										// Candidates exhausted: case 3 releases the enumerator
										// before reporting the end.
										state = 3;
										goto case 3;
									}
									
									// The test passes when filtering the candidate's children for
									// ScheduleFA finds at least one element.
									if(Core.Exists(Core.FilterElements(
										Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"),  
										(IMFNode)var2_filter_elements_qname.Current 
									)))
									{
										break;
									}
									
									state = 2;
								}
								
								// The matching ITR4 element itself is yielded, not its ScheduleFA
								// child.
								current = var2_filter_elements_qname.Current;
								
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Released as soon as the scan ends, and the field is cleared so
								// the enumerator keeps no reference to it.
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				/// <summary>
				/// Lets a caller that stops reading early release the candidate enumerator; the
				/// field is still null if MoveNext was never called or the scan already finished.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Yields six elements, all named by var1_create_qname, in a fixed order; each element's
		/// content is a different seq1800_seq_ to seq1805_seq_ instance, so one enumeration
		/// produces one group of six elements for the single node in var4_current.
		/// </summary>
		private class seq1799_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Types.QName var1_create_qname;			
			private IMFNode var2_create_attribute_qname;			
			/// <summary>
			/// Shared attribute passed as the second item to all six content sequences, while var2
			/// and var5 to var9 supply the first attribute of each element in turn.
			/// </summary>
			private IMFNode var3_create_attribute_qname;			
			/// <summary>
			/// The input node whose child elements supply the text value of all six elements.
			/// </summary>
			private IMFNode var4_current;			
			private IMFNode var5_create_attribute_qname;			
			private IMFNode var6_create_attribute_qname;			
			private IMFNode var7_create_attribute_qname;			
			private IMFNode var8_create_attribute_qname;			
			private IMFNode var9_create_attribute_qname;			
			
			public seq1799_seq_( Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname ) 
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1799_seq_.Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1799_seq_ closure;
				
				public Enumerator( seq1799_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// A new content sequence is built on each call, capturing the
								// attributes and var4_current for this element only.
								current = Core.CreateElement(
									(closure.var1_create_qname)
									, new seq1800_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)
								);
								pos++;
								return true;
							
							case 2:
								state = 3;
								current = Core.CreateElement(
									(closure.var1_create_qname)
									, new seq1801_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)
								);
								pos++;
								return true;
							
							case 3:
								state = 4;
								current = Core.CreateElement(
									(closure.var1_create_qname)
									, new seq1802_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)
								);
								pos++;
								return true;
							
							case 4:
								state = 5;
								current = Core.CreateElement(
									(closure.var1_create_qname)
									, new seq1803_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)
								);
								pos++;
								return true;
							
							case 5:
								state = 6;
								current = Core.CreateElement(
									(closure.var1_create_qname)
									, new seq1804_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)
								);
								pos++;
								return true;
							
							// Sixth and last element; state 0 ends the sequence after it, so
							// Position reads 6 at the end.
							case 6:
								state = 0;
								current = Core.CreateElement(
									(closure.var1_create_qname)
									, new seq1805_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)
								);
								pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Content of the first element: its own attribute, the shared attribute, then the text of
		/// the first CountryName child of var3_current.
		/// </summary>
		private class seq1800_seq_ : System.Collections.IEnumerable
		{
			
			private IMFNode var1_create_attribute_qname;			
			private IMFNode var2_create_attribute_qname;			
			private IMFNode var3_current;			
			
			public seq1800_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1800_seq_.Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1800_seq_ closure;
				
				public Enumerator( seq1800_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					while(state != 0)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Only the first matching CountryName child is used; any further
								// ones are ignored.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1800_seq_, but the text comes from the first CountryCode
		/// child of var3_current.
		/// </summary>
		private class seq1801_seq_ : System.Collections.IEnumerable
		{
			
			private IMFNode var1_create_attribute_qname;			
			private IMFNode var2_create_attribute_qname;			
			private IMFNode var3_current;			
			
			public seq1801_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1801_seq_.Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1801_seq_ closure;
				
				public Enumerator( seq1801_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					while(state != 0)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape, with the text taken from the first Bankname child of
		/// var3_current.
		/// </summary>
		private class seq1802_seq_ : System.Collections.IEnumerable
		{
			
			private IMFNode var1_create_attribute_qname;			
			private IMFNode var2_create_attribute_qname;			
			private IMFNode var3_current;			
			
			public seq1802_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1802_seq_.Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1802_seq_ closure;
				
				public Enumerator( seq1802_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					while(state != 0)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Bankname", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape, with the text taken from the first AddressOfBank child of
		/// var3_current.
		/// </summary>
		private class seq1803_seq_ : System.Collections.IEnumerable
		{
			
			private IMFNode var1_create_attribute_qname;			
			private IMFNode var2_create_attribute_qname;			
			private IMFNode var3_current;			
			
			public seq1803_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1803_seq_.Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1803_seq_ closure;
				
				public Enumerator( seq1803_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					while(state != 0)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressOfBank", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape, with the text taken from the first NameAsInAccount child of
		/// var3_current.
		/// </summary>
		private class seq1804_seq_ : System.Collections.IEnumerable
		{
			
			private IMFNode var1_create_attribute_qname;			
			private IMFNode var2_create_attribute_qname;			
			private IMFNode var3_current;			
			
			public seq1804_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1804_seq_.Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1804_seq_ closure;
				
				public Enumerator( seq1804_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					while(state != 0)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameAsInAccount", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Same three-item shape, but the text of the first PeakBalanceDuringYear child is
		/// converted through numeric types before it is yielded.
		/// </summary>
		private class seq1805_seq_ : System.Collections.IEnumerable
		{
			
			private IMFNode var1_create_attribute_qname;			
			private IMFNode var2_create_attribute_qname;			
			private IMFNode var3_current;			
			
			public seq1805_seq_( IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1805_seq_.Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1805_seq_ closure;
				
				public Enumerator( seq1805_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					while(state != 0)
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The text is parsed as a decimal, converted to an integer and
								// then an unsigned long, turned back into a decimal and written as
								// text, so the output is always a whole number; for the text 1500
								// every step keeps 1500 and the result is 1500 again.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PeakBalanceDuringYear", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				public void Dispose()
				{
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Yields three leading items and then one element per DetailsFinancialInterest child found
		/// under the filtered source items, using two nested enumerators that are driven by states
		/// 6 to 9.
		/// </summary>
		private class seq1806_join : System.Collections.IEnumerable
		{
			
			private Altova.Types.QName var1_create_qname;			
			private IMFNode var2_create_element_qname;			
			private Altova.Types.QName var3_create_qname;			
			private IMFNode var4_create_element_qname;			
			private IMFNode var5_create_element_qname;			
			private IMFNode var6_create_element_qname;			
			private Altova.Types.QName var7_create_qname;			
			private IMFNode var8_create_attribute_qname;			
			private IMFNode var9_create_attribute_qname;			
			private IMFNode var10_create_attribute_qname;			
			private IMFNode var11_create_attribute_qname;			
			/// <summary>
			/// Source sequence for the data part; if it has no items, the enumeration stops after
			/// the three leading items.
			/// </summary>
			private System.Collections.IEnumerable var12_filter_elements_qname;			
			private IMFNode var15_create_attribute_qname;			
			private IMFNode var16_create_attribute_qname;			
			private IMFNode var17_create_attribute_qname;			
			
			public seq1806_join( Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, Altova.Types.QName var7_create_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, System.Collections.IEnumerable var12_filter_elements_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname ) 
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1806_join.Enumerator( this );
			}
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1806_join closure;
				/// <summary>
				/// Outer enumerator over the seq1811_filter results built from var12.
				/// </summary>
				private System.Collections.IEnumerator var13_filter = null;
				/// <summary>
				/// Inner enumerator over the DetailsFinancialInterest children of the current outer
				/// item's first ScheduleFA child; a new one is created for each outer item.
				/// </summary>
				private System.Collections.IEnumerator var14_filter_elements_qname = null;
				
				public Enumerator( seq1806_join closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				public bool MoveNext( )
				{
					while(state != 0)
					{
						switch(state)
						{
							// First item: an attribute named by var1_create_qname with the fixed
							// value "ForeignFinInterest".
							case 1:
								state = 2;
								current = Core.CreateAttribute(
									(closure.var1_create_qname)
									, Core.Box("ForeignFinInterest")
								);
								pos++;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							
							// Third item: an element named by var3_create_qname and filled by
							// seq1807_seq_; the data elements yielded later reuse that same name.
							case 3:
								state = 4;
								current = Core.CreateElement(
									(closure.var3_create_qname)
									, new seq1807_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname)
								);
								pos++;
								return true;
							
							case 4:
								state = 6;
								// Checked before any filter is created, so an empty source ends
								// the sequence after three items and leaves both enumerators null.
								if(!Core.Exists(closure.var12_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var13_filter = new seq1811_filter(closure.var12_filter_elements_qname).GetEnumerator();
								
								goto case 6;
							
							// Outer step: move to the next filtered item, or go to case 7 when
							// none remain.
							case 6:
								state = 8;
								if(!var13_filter.MoveNext())
								{
									state = 7;
									goto case 7;
								}
								
								// Descends two levels, to the first ScheduleFA child of the
								// filtered item and then to every DetailsFinancialInterest child
								// under it.
								var14_filter_elements_qname = Core.FilterElements(
									Core.CreateQName("DetailsFinancialInterest", "http://incometaxindiaefiling.gov.in/master"),  
									(IMFNode)Core.First(Core.FilterElements(
										Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"),  
										(IMFNode)var13_filter.Current 
									)) 
								).GetEnumerator();
								
								goto case 8;
							
							case 7:
								state = 0;
								MFEnumerator.Dispose( var13_filter );
								var13_filter = null;
								return false;
							
							// Inner step; state stays 8 after a yield, so the next call continues
							// with the next DetailsFinancialInterest child of the same outer item.
							case 8:
								state = 8;
								if(!var14_filter_elements_qname.MoveNext())
								{
									state = 9;
									goto case 9;
								}
								
								// Builds one element per DetailsFinancialInterest child, with
								// content from seq1812_join over that child and the captured names
								// and attributes. For example, two filtered items with 2 and 3
								// such children give 3 leading items plus 5 data elements, 8 in
								// total.
								current = Core.CreateElement(
									(closure.var3_create_qname)
									, new seq1812_join(closure.var7_create_qname, closure.var15_create_attribute_qname, closure.var8_create_attribute_qname, (IMFNode)var14_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname)
								);
								
								pos++;
								return true;
							
							// Inner list done: it is released and control returns to case 6 for
							// the next outer item, so the inner enumerator never outlives its
							// outer item.
							case 9:
								state = 6;
								MFEnumerator.Dispose( var14_filter_elements_qname );
								var14_filter_elements_qname = null;
								goto case 6;
						}
					}
					return false;
				}
				
				#endregion
				
				#region IDisposable interface
				
				/// <summary>
				/// Releases the inner enumerator before the outer one, the same order in which the
				/// loops finish when the sequence ends normally.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var14_filter_elements_qname );
					var14_filter_elements_qname = null;
					MFEnumerator.Dispose( var13_filter );
					var13_filter = null;
				}
				
				#endregion
			}
		}
		
		private partial class seq1807_seq_ : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Eight values forwarded from seq1806_join: three element nodes, one name and four
			/// attribute nodes.
			/// </summary>
			private IMFNode var1_create_element_qname;			
			private IMFNode var2_create_element_qname;			
			private IMFNode var3_create_element_qname;			
			private Altova.Types.QName var4_create_qname;			
			private IMFNode var5_create_attribute_qname;			
			private IMFNode var6_create_attribute_qname;			
			private IMFNode var7_create_attribute_qname;			
			private IMFNode var8_create_attribute_qname;			
			
			public seq1807_seq_( IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname ) 
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator( )
			{
				return new seq1807_seq_.Enumerator( this );
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Uses the same state, current and position scheme as the other enumerators, with
				/// state starting at 1.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1807_seq_ closure;
				
				public Enumerator( seq1807_seq_ closure )
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region	IEnumerator interface
				
				public object Current { get { return current; } }
				
				#endregion
			}
		}
		
		#endregion
	}
}
