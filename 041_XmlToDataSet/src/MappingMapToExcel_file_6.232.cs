/*
 * Lazily filters elements of an input XML tree and reads values under its
 * ScheduleCYLA/SpeculationIncome path. The filter classes form chains in which each outer filter
 * enumerates the next-numbered filter and keeps only the items that pass its own element test. The
 * innermost filter in each chain takes the first item of the input sequence and keeps its ITR6
 * children that have a ScheduleCYLA child. Each seq_ class yields three items: an attribute node
 * it is given, a new attribute with value "n", and the text of one element under
 * ScheduleCYLA/SpeculationIncome/IncCYLA rewritten as a whole number. Every enumerator is a state
 * machine that MoveNext advances: state 1 opens the inner enumerator, 2 resumes the inner loop, 3
 * releases the inner enumerator, and 0 means finished.
 */
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using XmlToDataSet;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2596_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls items from the seq2597_filter chain and yields only those whose first
				/// ScheduleCYLA, then first SpeculationIncome, then first IncCYLA element has at
				/// least one HPlossCurYrSetoff child. It returns false once the inner sequence runs
				/// out.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means the sequence is finished, so the loop is skipped and the final
					// return reports no more items.
					while (state != 0)
					{
						if (state == 1)
						{
							// Beginning of for-each loop
							state = 2;
							// A new inner enumerator is built over the same input on the first
							// call only. Later calls reuse it from state 2, so the input is walked
							// once.
							var2_filter = new MappingMapToExcel_file_6.seq2597_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Each step takes only the first matching child, so a later
								// ScheduleCYLA, SpeculationIncome or IncCYLA sibling is never
								// tested. The cast requires every inner item to be a node.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("SpeculationIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// The state stays 2 when this returns, so the next MoveNext
									// continues the inner while loop from the following item
									// instead of starting over.
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// The inner sequence is exhausted, so control falls through to the
							// cleanup branch in the same call.
							state = 3;
						}
						
						if (state == 3)
						{
							state = 0;
							// The inner enumerator is released exactly when the sequence ends
							// normally, and the field is cleared so Dispose does not act on it a
							// second time.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Covers a caller that stops enumerating early: the inner enumerator opened in
				/// state 1 is released here even though state 3 was never reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			
		}
		
		/// <summary>
		/// Yields the items from the seq2598_filter chain whose first ScheduleCYLA child has a
		/// SpeculationIncome child. The outer filters seq2596_filter and seq2600_filter build on
		/// this stage.
		/// </summary>
		private class seq2597_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is kept as given and handed unchanged to the next inner filter
			/// when enumeration starts. It is not read at construction.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2597_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an enumerator with its own state, position and inner enumerator,
			/// so several enumerations over the same input do not interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				/// <summary>
				/// Holds the last item yielded. It is null before the first successful MoveNext and
				/// keeps its last value after the end is reached.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first match. It is not the
				/// index of the item in the inner sequence.
				/// </summary>
				private int pos;
				
				#region Context Variables
				
				/// <summary>
				/// A reference back to the enumerable that created this enumerator, through which
				/// the input sequence is read.
				/// </summary>
				private MappingMapToExcel_file_6.seq2597_filter closure;
				
				#endregion
				
				/// <summary>
				/// Set in state 1 and cleared in state 3 or Dispose. While the state is 2 it holds
				/// the inner enumerator's position between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				
				/// <summary>
				/// Begins at 1 so the first MoveNext opens the inner enumerator. A value of 0 ends
				/// the sequence for good.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2597_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting the state to 0 does not restart the sequence: every later MoveNext
				/// returns false. The inner enumerator is not released here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many items have been yielded, which is the 1-based position of
				/// Current.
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
				/// Same three-state loop as the outer filter: open the seq2598_filter enumerator,
				/// scan it for the next item that passes the test, then release it at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							// Beginning of for-each loop
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2598_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only ScheduleCYLA is narrowed to its first element before the
								// SpeculationIncome check. A match on any SpeculationIncome child
								// of that first ScheduleCYLA is enough.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("SpeculationIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			
		}
		
		/// <summary>
		/// The innermost stage of its chain: it reads the input sequence directly rather than
		/// wrapping another filter, and yields ITR6 elements that contain ScheduleCYLA.
		/// </summary>
		private class seq2598_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2598_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				private int pos;
				
				#region Context Variables
				
				private MappingMapToExcel_file_6.seq2598_filter closure;
				
				#endregion
				
				/// <summary>
				/// Enumerates the ITR6 children found in state 1. Nothing else is consumed from the
				/// input afterwards.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2598_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							// Beginning of for-each loop
							state = 2;
							// Only the first item of the input sequence is searched, and only its
							// direct ITR6 children in the ITR6 namespace are listed. Any further
							// input items are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR6 element is yielded when it has any ScheduleCYLA child in
								// the schedule namespace. The checks for deeper elements are made
								// by the outer filters.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			
		}
		
		/// <summary>
		/// A fixed three-item sequence built around a node: it yields the attribute it is given, a
		/// new attribute named by the given QName, and a number read from the HPlossCurYrSetoff
		/// element under that node.
		/// </summary>
		private class seq2599_seq_ : System.Collections.IEnumerable
		{
			#region Context Variables
			
			/// <summary>
			/// The first item is yielded as given, without being copied or checked.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute created in the second step. Its value there is
			/// always "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The starting node for the ScheduleCYLA/SpeculationIncome/IncCYLA/HPlossCurYrSetoff
			/// path read in the third step. It is passed in rather than taken from an input
			/// sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			#endregion
			
			public seq2599_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				
				#region Initialize Context Variables
				
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				#region Context Variables
				
				private MappingMapToExcel_file_6.seq2599_seq_ closure;
				
				#endregion
				
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2599_seq_ closure)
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
				
				/// <summary>
				/// A switch rather than a loop, because each state yields exactly one item and
				/// moves to the next state. Calls after the third item find state 0 and fall
				/// through to return false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
						{
							case 1:
							
							state = 2;
							// The attribute is yielded first so that it comes before the created
							// attribute in the output order.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							

							case 2:
							
							state = 3;
							// A new attribute is built on every call that reaches state 2. The
							// value "n" is fixed and does not depend on the input.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							

							case 3:
							
							state = 0;
							// Reads the first HPlossCurYrSetoff along the first-child path, parses
							// its text as a decimal, converts it to an integer and then to an
							// unsigned long, and converts it back through decimal and double into
							// a string. For example, the text 1500 passes through each step as the
							// number 1500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("SpeculationIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, closure.var3_current)))))))))))))));
							pos++;
							return true;
							
					
						}
					
					
					// Reached from state 0 after the third item or after Reset. No further items
					// are produced.
					return false;
				}
				
				/// <summary>
				/// There is nothing to release because this sequence opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
			
		}
		
		/// <summary>
		/// The outermost filter of the second chain. It yields items from seq2601_filter whose
		/// ScheduleCYLA/SpeculationIncome/IncCYLA path, taking the first element at each step, has
		/// an OthSrcLossNoRaceHorseSetoff child.
		/// </summary>
		private class seq2600_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2600_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				private int pos;
				
				#region Context Variables
				
				private MappingMapToExcel_file_6.seq2600_filter closure;
				
				#endregion
				
				private System.Collections.IEnumerator var2_filter;
				
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2600_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							// Beginning of for-each loop
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2601_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// The same first-element path as the HPlossCurYrSetoff test in
								// seq2596_filter, but the final check looks for
								// OthSrcLossNoRaceHorseSetoff instead.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("SpeculationIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			
		}
		
		/// <summary>
		/// The middle stage of the second chain. It keeps the items from seq2602_filter that have
		/// SpeculationIncome under their first ScheduleCYLA, using the same test as seq2597_filter.
		/// </summary>
		private class seq2601_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2601_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				private int pos;
				
				#region Context Variables
				
				private MappingMapToExcel_file_6.seq2601_filter closure;
				
				#endregion
				
				private System.Collections.IEnumerator var2_filter;
				
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2601_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							// Beginning of for-each loop
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2602_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// If the first ScheduleCYLA has no SpeculationIncome child, the
								// item is skipped and the loop moves on to the next ITR6 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("SpeculationIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			
		}
		
		/// <summary>
		/// The innermost stage of the second chain. Like seq2598_filter, it searches only the first
		/// input item for ITR6 children that contain ScheduleCYLA.
		/// </summary>
		private class seq2602_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2602_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				private int pos;
				
				#region Context Variables
				
				private MappingMapToExcel_file_6.seq2602_filter closure;
				
				#endregion
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2602_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							// Beginning of for-each loop
							state = 2;
							// If the input's first item has no ITR6 child, this enumerator is
							// empty. The loop in state 2 then ends at once, and the sequence
							// finishes with no items.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			
		}
		
		/// <summary>
		/// A three-item sequence like seq2599_seq_, except that the third item is read from
		/// OthSrcLossNoRaceHorseSetoff under the IncCYLA element.
		/// </summary>
		private class seq2603_seq_ : System.Collections.IEnumerable
		{
			#region Context Variables
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			#endregion
			
			public seq2603_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				
				#region Initialize Context Variables
				
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				#region Context Variables
				
				private MappingMapToExcel_file_6.seq2603_seq_ closure;
				
				#endregion
				
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2603_seq_ closure)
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
				
				public bool MoveNext()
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
							// The second item is a new attribute with the fixed value "n", named
							// by the QName passed to the constructor.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							

							case 3:
							
							state = 0;
							// The third item takes the same path through the first ScheduleCYLA,
							// SpeculationIncome and IncCYLA elements and the same decimal,
							// integer, unsigned long, decimal, double and string conversion steps.
							// Only the final element read differs.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("SpeculationIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, closure.var3_current)))))))))))))));
							pos++;
							return true;
							
					
						}
					
					
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			
			
		}
		
		/// <summary>
		/// The outermost filter of the third chain. Its only extra test is that the first
		/// ScheduleCYLA contains SpeculationIncome, so no IncCYLA element or deeper child is
		/// checked.
		/// </summary>
		private class seq2604_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2604_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				private int pos;
				
				#region Context Variables
				
				private MappingMapToExcel_file_6.seq2604_filter closure;
				
				#endregion
				
				private System.Collections.IEnumerator var2_filter;
				
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2604_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							// Beginning of for-each loop
							state = 2;
							var2_filter = new MappingMapToExcel_file_6.seq2605_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// The item is yielded when any SpeculationIncome child exists
								// under the first ScheduleCYLA child of the current ITR6 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("SpeculationIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			
		}
		
		/// <summary>
		/// The innermost stage of the third chain. It lists ITR6 children of the first input item
		/// and keeps those that have a ScheduleCYLA child.
		/// </summary>
		private class seq2605_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2605_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				private int pos;
				
				#region Context Variables
				
				private MappingMapToExcel_file_6.seq2605_filter closure;
				
				#endregion
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2605_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							// Beginning of for-each loop
							state = 2;
							// The cast requires the first input item to be a node. An input whose
							// first item is some other value fails here on the first MoveNext.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			
		}
		
		/// <summary>
		/// A three-item sequence like seq2599_seq_, except that the third item is read from
		/// IncOfCurYrAfterSetOff under the IncCYLA element.
		/// </summary>
		private class seq2606_seq_ : System.Collections.IEnumerable
		{
			#region Context Variables
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			#endregion
			
			public seq2606_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				
				#region Initialize Context Variables
				
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				#region Context Variables
				
				private MappingMapToExcel_file_6.seq2606_seq_ closure;
				
				#endregion
				
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2606_seq_ closure)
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
				
				public bool MoveNext()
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							

							case 3:
							
							state = 0;
							// Reads the first IncOfCurYrAfterSetOff element through the same
							// first-element path. Its text is rewritten as a whole number by the
							// same chain of conversions used in the other seq_ classes.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("SpeculationIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"))	, closure.var3_current)))))))))))))));
							pos++;
							return true;
							
					
						}
					
					
					// After the third item the state is 0, so this is returned for every later
					// call.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			
			
		}
		
		private partial class seq2607_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence for this filter, read when its enumerator starts rather than at
			/// construction.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2607_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator starts at state 1, independent of any enumerator made earlier
				// from the same object.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				private int pos;
				
				#region Context Variables
				
				/// <summary>
				/// Gives the enumerator access to the input sequence held by the filter that
				/// created it.
				/// </summary>
				private MappingMapToExcel_file_6.seq2607_filter closure;
				
				#endregion
				
				/// <summary>
				/// Holds the inner enumerator between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				
				/// <summary>
				/// Starts at 1, the state for opening the inner enumerator, as in the other filter
				/// enumerators.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2607_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// After this, the state is 0 and the position is back to zero.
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
