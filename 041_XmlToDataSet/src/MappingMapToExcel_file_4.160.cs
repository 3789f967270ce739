/*
 * Lazy sequences that walk an income-tax XML tree, from a given sequence down to ITR4 elements and
 * then to values under their ScheduleEI child. Each inner filter takes the first item of its
 * source, lists its ITR4 children and keeps those that have a ScheduleEI child. Each outer filter
 * wraps one inner filter and keeps only the elements whose ScheduleEI holds a chosen child. Each
 * seq_ class yields two given nodes and then that chosen child's text, converted through several
 * number types. Every enumerator is a small state machine that does no work until MoveNext and
 * keeps its own state and position, while the closure it reads is shared.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet 
{
	/// <summary>
	/// Class connecting file to MappingMapToExcel
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1738_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call builds a fresh Enumerator over this object, so separate passes keep
			/// separate state and position, and nothing is read until MoveNext.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields the ITR4 elements produced by seq1739_filter whose first ScheduleEI child has
			/// at least one ShareOfProfitFirmAOP child, in the order the inner filter returns them.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded element and keeps that value after MoveNext returns
				/// false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts matches yielded so far, so Position is 1 after the first match and 2
				/// after the second.
				/// </summary>
				private int pos;
				private seq1738_filter closure;
				
				/// <summary>
				/// Created in state 1 and released and set to null in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				
				/// <summary>
				/// State 1 builds the inner enumerator, state 2 pulls and tests candidates, state 3
				/// releases it and ends, and state 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1738_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// With state set to 0, later MoveNext calls return false at once instead of
				/// starting over; pos goes back to 0 but current keeps its last value.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// The loop lets states change without yielding, so setup and rejected candidates
				/// pass within one call. Example: the inner sequence gives A, which has no
				/// ShareOfProfitFirmAOP, then B, which has one; the first call goes 1, then 2
				/// rejects A, then 2 accepts B and returns true with pos 1; the next call finds the
				/// inner sequence empty, moves to 3 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								// The state moves to 2 first, so the next loop pass starts pulling
								// candidates from the enumerator built here.
								state = 2;
								// filter variable
								var2_filter = new seq1739_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								// filter call
								if(!var2_filter.MoveNext())
								{
									// When the inner sequence is exhausted, control goes to state
									// 3 for cleanup instead of returning straight away.
									state = 3;
									break;
								}
								// Takes the candidate's first ScheduleEI child and keeps the
								// candidate only if that child has one or more
								// ShareOfProfitFirmAOP elements; otherwise the break loops back
								// for the next candidate.
								if((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareOfProfitFirmAOP","http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it is exhausted, so
								// a caller that reads to the end does not depend on Dispose to
								// free it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					
					// Reached only when the state is already 0, as after Reset or a finished pass.
					return false;
				}
				
				/// <summary>
				/// Frees the inner enumerator when a caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the ITR4 elements, in the ITR4 namespace, under the first item of the given
		/// sequence that have at least one ScheduleEI child in the master namespace. seq1738_filter
		/// builds on this result.
		/// </summary>
		private class seq1739_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read, cast to a node whose children are
			/// searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1739_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1739_filter closure;
				
				/// <summary>
				/// The enumerator over the ITR4 children. It is set in state 1 and released in
				/// state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				/// <summary>
				/// Uses the same states as seq1738_filter's enumerator: 1 sets up, 2 tests, 3
				/// releases, 0 is finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1739_filter closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Returns each ITR4 child that passes the ScheduleEI test. Children that fail are
				/// skipped inside the loop without returning, and false comes back once the
				/// children run out.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								// The source is read here, at the first MoveNext and not at
								// construction; its first item is cast to a node, and its ITR4
								// children become the candidates.
								state = 2;
								// filter variable
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							
							case 2:
								// filter call
								if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps a candidate only if it has a ScheduleEI child; those
								// without one fall through to the break and the next child is
								// fetched.
								if((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								// Released on exhaustion, mirroring Dispose, which covers the
								// early-exit case.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three values in order: the first node given, the second node given, then
		/// a number string read from var3_current's ScheduleEI/ShareOfProfitFirmAOP path.
		/// </summary>
		private class seq1740_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Read only when the third value is requested; its first ScheduleEI child and that
			/// child's first ShareOfProfitFirmAOP child supply the text.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1740_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1740_seq_ closure;
				
				/// <summary>
				/// States 1, 2 and 3 each yield one value and advance; state 0 ends the sequence,
				/// so a fourth MoveNext returns false.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1740_seq_ closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Every state returns directly, so the loop never repeats within a call; it only
				/// decides whether a state other than 0 remains.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The stored node is yielded as given, with no copy or check.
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
								// Chain: node text, then decimal, then integer, then unsigned
								// long, then decimal, then double, then string. Because the value
								// passes through an unsigned long, what comes out is a whole
								// number no less than zero; what happens to negative or fractional
								// text depends on DecimalToInteger and DecimalToULong. Example:
								// text 25000 parses to 25000, stays 25000 through each step, and
								// the double 25000 is turned back into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareOfProfitFirmAOP","http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					
					// Reached after the third value, once the state is 0.
					return false;
				}
				
				/// <summary>
				/// Nothing is held open here, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same shape as seq1738_filter, but it wraps seq1742_filter and keeps ITR4 elements whose
		/// first ScheduleEI child has an Others child.
		/// </summary>
		private class seq1741_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1741_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1741_filter closure;
				
				/// <summary>
				/// Built in state 1 from seq1742_filter and released in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				
				private int state = 1;
				public Enumerator(seq1741_filter closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Same walk as seq1738_filter's MoveNext: set up, loop over candidates until one
				/// passes, then clean up and return false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// filter variable
								var2_filter = new seq1742_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								// filter call
								if(!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The test reads only the first ScheduleEI child; an Others
								// element under a later ScheduleEI does not count.
								if((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Others","http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as it runs out.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for seq1741_filter with the same logic as seq1739_filter: ITR4 children of
		/// the source's first item that have a ScheduleEI child.
		/// </summary>
		private class seq1742_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1742_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1742_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				private int state = 1;
				public Enumerator(seq1742_filter closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								// The source is read lazily at the first MoveNext, so changes to
								// it before then are seen.
								state = 2;
								// filter variable
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							
							case 2:
								// filter call
								if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Candidates with no ScheduleEI child are skipped.
								if((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two given nodes, then the Others amount under var3_current's first ScheduleEI
		/// child as a number string.
		/// </summary>
		private class seq1743_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1743_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1743_seq_ closure;
				
				/// <summary>
				/// Starts at 1; each state yields once, and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1743_seq_ closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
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
								// Same conversion chain as seq1740_seq_, but reading the first
								// Others element. Example: text 800 gives decimal 800, whole value
								// 800, then the double 800 as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Others","http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Empty because no enumerator or other resource is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer filter that keeps ITR4 elements from seq1745_filter whose first ScheduleEI child
		/// has a DividendInc child.
		/// </summary>
		private class seq1744_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1744_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1744_filter closure;
				
				/// <summary>
				/// Inner enumerator over seq1745_filter results. It exists only between state 1 and
				/// state 3.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				
				private int state = 1;
				public Enumerator(seq1744_filter closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Loops through states without returning until a candidate passes or the inner
				/// sequence ends.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// filter variable
								var2_filter = new seq1745_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								// filter call
								if(!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The first ScheduleEI child must contain at least one DividendInc
								// element for the candidate to be yielded.
								if((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DividendInc","http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								// Cleanup on exhaustion, followed by the final false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for seq1744_filter: ITR4 children of the first source item that have a
		/// ScheduleEI child.
		/// </summary>
		private class seq1745_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1745_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1745_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				private int state = 1;
				public Enumerator(seq1745_filter closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								// The state moves to 2 before the child enumerator is created, so
								// the next pass tests its first child.
								state = 2;
								// filter variable
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							
							case 2:
								// filter call
								if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// The candidate needs a ScheduleEI child in the master namespace.
								if((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two given nodes, then var3_current's first DividendInc value under its first
		/// ScheduleEI, converted to a whole-number string.
		/// </summary>
		private class seq1746_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1746_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1746_seq_ closure;
				
				private int state = 1;
				public Enumerator(seq1746_seq_ closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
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
								// The DividendInc text goes through decimal, integer, unsigned
								// long, decimal and double before it becomes a string. Example:
								// 1200 comes out as the double 1200 written as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DividendInc","http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// No resources are held, so nothing is released.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer filter that keeps ITR4 elements from seq1748_filter whose first ScheduleEI child
		/// has a NetAgriIncOrOthrIncRule7 child.
		/// </summary>
		private class seq1747_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1747_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1747_filter closure;
				
				/// <summary>
				/// Inner enumerator from seq1748_filter, created in state 1 and set to null after
				/// release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				
				private int state = 1;
				public Enumerator(seq1747_filter closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each call resumes at the saved state, so the inner enumerator carries on from
				/// where the last yielded match left off.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// filter variable
								var2_filter = new seq1748_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								// filter call
								if(!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps the candidate only if its first ScheduleEI child holds a
								// NetAgriIncOrOthrIncRule7 element.
								if((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgriIncOrOthrIncRule7","http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								// Released once the inner sequence is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for seq1747_filter, with the same ITR4 and ScheduleEI test as the other
		/// inner filters.
		/// </summary>
		private class seq1748_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1748_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1748_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				private int state = 1;
				public Enumerator(seq1748_filter closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								// Reads only the first item of the source; any later items are
								// ignored.
								state = 2;
								// filter variable
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							
							case 2:
								// filter call
								if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Children without ScheduleEI are passed over.
								if((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two given nodes, then var3_current's NetAgriIncOrOthrIncRule7 value, found
		/// under its first ScheduleEI child, as a whole-number string.
		/// </summary>
		private class seq1749_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1749_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1749_seq_ closure;
				
				private int state = 1;
				public Enumerator(seq1749_seq_ closure)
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
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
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
								// Same conversion chain as the other seq_ classes, applied to the
								// first NetAgriIncOrOthrIncRule7 element. Example: text 4500 gives
								// decimal 4500, whole value 4500, then the double 4500 as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgriIncOrOthrIncRule7","http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator owns nothing to free.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq1750_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; like the other filters with this field, it is stored at
			/// construction and read by the enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1750_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The last yielded item, returned by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Position reports this count of yielded items.
				/// </summary>
				private int pos;
				private seq1750_filter closure;
				
				/// <summary>
				/// Enumerator over the filtered elements; null until it is set up.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				/// <summary>
				/// Starts at 1, the setup state, as in the other filter enumerators.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1750_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Stops the sequence by setting the state to 0, and sets Position back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get {
						return pos;
					}
				}
				
				public object Current
				{
					get {
						return current;
					}
				}
			}
		}
	}
}
