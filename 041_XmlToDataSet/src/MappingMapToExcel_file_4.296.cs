/*
 * Produces a sequence of output elements that all share one element name. The leading element
 * holds two given nodes and a fixed value. After it come up to fifteen steps in order, each of
 * which runs only when the input sequence var4 exists and emits one element per record its filter
 * yields. For the first step, the filter is a three-level chain: seq3336 picks ITR4 children of
 * the first input item that have a ScheduleDOA child, seq3335 keeps those whose first ScheduleDOA
 * has Ships, and seq3334 keeps those whose first Ships has Rate20. seq3337 then builds each
 * element's content from the record's WDVFirstDay value. Every enumerator is a resumable state
 * machine: MoveNext saves the next state before returning, state 0 means finished, and Dispose
 * releases whatever inner enumerator is still open.
 */
using Altova;
using Altova.Mapforce;

using System.IO.Compression;
using System.Collections;
using ADONET = System.Data;

namespace XmlToDataSet
{
	/// <summary>
	/// MappingMapToExcel_file_4.
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Mapping seq3332_join
		private partial class seq3332_join : System.Collections.IEnumerable
		{
			#region C# Implementation
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				/// <summary>
				/// Each call runs from the saved state until it yields one element (true) or
				/// reaches the end (false). Case 1 is the leading element. Every later step is a
				/// triple of cases (start, next item, end) whose numbers rise by five: 2/4/5, then
				/// 7/9/10, and so on up to 72/74/75. Each end case jumps straight into the next
				/// start, so one call can pass through several skipped or exhausted steps before it
				/// yields.
				/// </summary>
				public bool MoveNext()
				{
					// Once state is 0, every further call falls out of this loop and returns false
					// without touching any filter.
					while (state != 0)
					{
						switch (state)
						{
							// Builds the leading element without looking at the input, so the
							// output has at least this one element whenever the machine passes
							// through here.
							case 1:
							{
								// State moves to 2 before returning, so the next call starts the
								// first filter step instead of emitting this element again.
								state = 2;
								// seq3333 yields var2, then var3, then the constant value, and
								// these become the element's content in that order.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3333_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos counts the elements handed out. It is 1 after the leading
								// element, and after the leading element plus n matched records it
								// equals n + 1.
								++pos;
								
								return true;
							}
							
							
							// Seq
							case 2:
							{
								// Presetting state 4 makes a later call resume at this step's
								// next-item case; the existence test below may redirect it.
								state = 4;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									// When var4 is empty, no filter enumerator is built for this
									// step and control passes at once to the next step's start.
									state = 7; // continue with the next seq step
									goto case 7;
								}
				
								// The filter runs over the whole input sequence and is kept in
								// var5 so that iteration can resume across calls.
								var5_filter = new seq3334_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 4;
							}
							
							
							// NextIteration:
							case 4:
							{
								// Later calls re-enter here. The case pulls the next record from
								// this step's filter and yields one element for it, or closes the
								// step when the filter is exhausted.
								state = 4;
								if(!var5_filter.MoveNext())
								{
									// When the filter is used up, control moves to the end case,
									// which releases the filter before the next step begins, all
									// within the same call.
									state = 5;
									goto case 5;
								}
								
								// Staying in state 4 makes the next call ask the same filter for
								// its next record.
								state = 4;
								// Each record becomes one element named by var1. Its content is
								// var6, var3 and a value that seq3337 reads from the record.
								// Example: a filter that matches three records makes this case
								// return true on three calls before the step ends.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3337_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var5_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 5:
							{
								// The next step's start is recorded first, so this step is never
								// re-entered after its filter is released.
								state = 7;
								
								// The filter is released as soon as its records run out, so at
								// most one step's filter is open at any time.
								Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
								// Clearing the field marks this step's enumerator as released.
								// This is why at most one of the fifteen filter fields is non-null
								// at once.
								var5_filter = null;
								
								goto case 7;
							}
							
							
							// Seq
							case 7:
							{
								// The second step follows the same pattern with filter seq3338,
								// content class seq3341 and var8 as the first content item. The
								// steps differ only in these three things.
								state = 9;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 12; // continue with the next seq step
									goto case 12;
								}
				
								var7_filter = new seq3338_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 9;
							}
							
							
							// NextIteration:
							case 9:
							{
								state = 9;
								if(!var7_filter.MoveNext())
								{
									state = 10;
									goto case 10;
								}
								
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3341_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var7_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 10:
							{
								state = 12;
								
								Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
								var7_filter = null;
								
								goto case 12;
							}
							
							
							// Seq
							case 12:
							{
								state = 14;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 17; // continue with the next seq step
									goto case 17;
								}
				
								// The input is read from the start again for every step. Nothing
								// carries over between steps except pos.
								var9_filter = new seq3342_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 14;
							}
							
							
							// NextIteration:
							case 14:
							{
								state = 14;
								if(!var9_filter.MoveNext())
								{
									state = 15;
									goto case 15;
								}
								
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3345_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var9_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 15:
							{
								state = 17;
								
								Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
								var9_filter = null;
								
								goto case 17;
							}
							
							
							// Seq
							case 17:
							{
								state = 19;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 22; // continue with the next seq step
									goto case 22;
								}
				
								var11_filter = new seq3346_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 19;
							}
							
							
							// NextIteration:
							case 19:
							{
								state = 19;
								if(!var11_filter.MoveNext())
								{
									state = 20;
									goto case 20;
								}
								
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3349_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var11_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 20:
							{
								state = 22;
								
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								
								goto case 22;
							}
							
							
							// Seq
							case 22:
							{
								state = 24;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 27; // continue with the next seq step
									goto case 27;
								}
				
								var13_filter = new seq3350_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 24;
							}
							
							
							// NextIteration:
							case 24:
							{
								state = 24;
								if(!var13_filter.MoveNext())
								{
									state = 25;
									goto case 25;
								}
								
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3353_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var13_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 25:
							{
								state = 27;
								
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
								var13_filter = null;
								
								goto case 27;
							}
							
							
							// Seq
							case 27:
							{
								state = 29;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 32; // continue with the next seq step
									goto case 32;
								}
				
								var15_filter = new seq3354_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 29;
							}
							
							
							// NextIteration:
							case 29:
							{
								state = 29;
								if(!var15_filter.MoveNext())
								{
									state = 30;
									goto case 30;
								}
								
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3357_seq_(closure.var16_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var15_filter.Current));
								// pos is never reset between steps, so it numbers the elements
								// across the whole output, not within one step.
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 30:
							{
								state = 32;
								
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
								var15_filter = null;
								
								goto case 32;
							}
							
							
							// Seq
							case 32:
							{
								state = 34;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 37; // continue with the next seq step
									goto case 37;
								}
				
								var17_filter = new seq3358_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 34;
							}
							
							
							// NextIteration:
							case 34:
							{
								state = 34;
								if(!var17_filter.MoveNext())
								{
									state = 35;
									goto case 35;
								}
								
								state = 34;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3361_seq_(closure.var18_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var17_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 35:
							{
								state = 37;
								
								Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
								var17_filter = null;
								
								goto case 37;
							}
							
							
							// Seq
							case 37:
							{
								state = 39;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 42; // continue with the next seq step
									goto case 42;
								}
				
								var19_filter = new seq3362_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 39;
							}
							
							
							// NextIteration:
							case 39:
							{
								state = 39;
								if(!var19_filter.MoveNext())
								{
									state = 40;
									goto case 40;
								}
								
								state = 39;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3365_seq_(closure.var20_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var19_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 40:
							{
								state = 42;
								
								Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
								var19_filter = null;
								
								goto case 42;
							}
							
							
							// Seq
							case 42:
							{
								// Ninth step. Its shape matches every earlier one, so a change to
								// the step pattern has to be repeated in all fifteen.
								state = 44;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 47; // continue with the next seq step
									goto case 47;
								}
				
								var21_filter = new seq3366_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 44;
							}
							
							
							// NextIteration:
							case 44:
							{
								state = 44;
								if(!var21_filter.MoveNext())
								{
									state = 45;
									goto case 45;
								}
								
								state = 44;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3369_seq_(closure.var22_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var21_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 45:
							{
								state = 47;
								
								Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
								var21_filter = null;
								
								goto case 47;
							}
							
							
							// Seq
							case 47:
							{
								state = 49;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 52; // continue with the next seq step
									goto case 52;
								}
				
								var23_filter = new seq3370_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 49;
							}
							
							
							// NextIteration:
							case 49:
							{
								state = 49;
								if(!var23_filter.MoveNext())
								{
									state = 50;
									goto case 50;
								}
								
								state = 49;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3373_seq_(closure.var24_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var23_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 50:
							{
								state = 52;
								
								Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
								var23_filter = null;
								
								goto case 52;
							}
							
							
							// Seq
							case 52:
							{
								state = 54;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 57; // continue with the next seq step
									goto case 57;
								}
				
								var25_filter = new seq3374_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 54;
							}
							
							
							// NextIteration:
							case 54:
							{
								state = 54;
								if(!var25_filter.MoveNext())
								{
									state = 55;
									goto case 55;
								}
								
								state = 54;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3377_seq_(closure.var26_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var25_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 55:
							{
								state = 57;
								
								Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
								var25_filter = null;
								
								goto case 57;
							}
							
							
							// Seq
							case 57:
							{
								state = 59;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 62; // continue with the next seq step
									goto case 62;
								}
				
								var27_filter = new seq3378_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 59;
							}
							
							
							// NextIteration:
							case 59:
							{
								state = 59;
								if(!var27_filter.MoveNext())
								{
									state = 60;
									goto case 60;
								}
								
								state = 59;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3381_seq_(closure.var28_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var27_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 60:
							{
								state = 62;
								
								Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
								var27_filter = null;
								
								goto case 62;
							}
							
							
							// Seq
							case 62:
							{
								state = 64;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 67; // continue with the next seq step
									goto case 67;
								}
				
								var29_filter = new seq3382_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 64;
							}
							
							
							// NextIteration:
							case 64:
							{
								state = 64;
								if(!var29_filter.MoveNext())
								{
									state = 65;
									goto case 65;
								}
								
								state = 64;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3385_seq_(closure.var30_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var29_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 65:
							{
								state = 67;
								
								Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
								var29_filter = null;
								
								goto case 67;
							}
							
							
							// Seq
							case 67:
							{
								state = 69;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									state = 72; // continue with the next seq step
									goto case 72;
								}
				
								var31_filter = new seq3386_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 69;
							}
							
							
							// NextIteration:
							case 69:
							{
								state = 69;
								if(!var31_filter.MoveNext())
								{
									state = 70;
									goto case 70;
								}
								
								state = 69;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3389_seq_(closure.var32_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var31_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 70:
							{
								state = 72;
								
								Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
								var31_filter = null;
								
								goto case 72;
							}
							
							
							// Seq
							case 72:
							{
								// Last of the fifteen steps. Unlike the others, both its skip path
								// and its end case finish the whole sequence instead of moving on.
								state = 74;
								
								// Test for existence
								if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{			
									// Example with an empty input: the first call yields the
									// leading element. The second call passes through all fifteen
									// step starts without building a filter and returns false
									// here.
									state = 0;
									return false;
								}
				
								var33_filter = new seq3390_filter(closure.var4_filter_elements_qname).GetEnumerator();
								goto case 74;
							}
							
							
							// NextIteration:
							case 74:
							{
								state = 74;
								if(!var33_filter.MoveNext())
								{
									state = 75;
									goto case 75;
								}
								
								state = 74;
								// Elements from the last step use seq3393 with var34 as the first
								// content item.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3393_seq_(closure.var34_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) var33_filter.Current));
								++pos;
								return true;
							}
							
							
							// EndIteration:
							case 75:
							{
								// The last end case sets state 0 and returns false itself, which
								// ends the sequence.
								state = 0;
								
								Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
								var33_filter = null;
								
								return false;
							}
							
							
						}
			
					}
					// Reached only when a call begins with state already 0.
					return false;
				}
				#endregion
				
				/// <summary>
				/// Releases every step's filter so that iteration abandoned in the middle of a step
				/// still closes that step's filter. Because each step clears its field when it
				/// finishes, at most one of these fields is non-null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
					var5_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
					var7_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
					var15_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
					var17_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
					var19_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
					var21_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
					var23_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
				}
			}
			#endregion
		}
		#endregion
		
		#region Mapping seq3333_seq_
		/// <summary>
		/// Supplies the content of the leading element: the two nodes given to the constructor and
		/// then a fixed number, one item per MoveNext.
		/// </summary>
		private class seq3333_seq_ : System.Collections.IEnumerable
		{
			#region C# Implementation
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3333_seq_ closure;
		
		
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first stored node; 0 means
				/// finished.
				/// </summary>
				private int state = 1;
		
				public Enumerator(seq3333_seq_ closure)
				{
					this.closure = closure;
				}
		
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position{ get { return pos; } }
				public object Current{ get { return current; }}
				
				/// <summary>
				/// Yields exactly three items in fixed order, var1, var2, then the constant. A
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// EvalAttrState
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							
							// EvalAttrState
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							
							// EvalAttrState
							case 3:
							{
								// State 0 is set before the last item is returned, so the
								// following call ends the sequence.
								state = 0;
								// Constant
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble((decimal) 20));
								++pos;
								
								return true;
							}
							
							
						}
			
					}
					return false;
				}
				#endregion
		
				public void Dispose()
				{
		
				}
			}
		
			#endregion
		
			/// <summary>
			/// The join passes its var2 here and its var3 into var2, so these names match by
			/// position, not by the caller's names.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
		
		
			/// <summary>
			/// Only stores the nodes. Nothing is evaluated until an enumerator is created and
			/// moved.
			/// </summary>
			public seq3333_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			
			}
		
			/// <summary>
			/// Returns a fresh enumerator that starts in state 1, so the sequence can be read more
			/// than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		#endregion
		
		#region Mapping seq3334_filter
		/// <summary>
		/// Outermost of the three nested filters. It keeps the records from seq3335 whose first
		/// ScheduleDOA child's first Ships child has at least one Rate20 child, and yields them
		/// unchanged.
		/// </summary>
		private class seq3334_filter : System.Collections.IEnumerable
		{
			#region C# Implementation
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3334_filter closure;
		
				/// <summary>
				/// Inner enumerator over seq3335's records. It is created on the first MoveNext and
				/// released when exhausted or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
		
				private int state = 1;
	
				public Enumerator(seq3334_filter closure)
				{
					this.closure = closure;
				}
		
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position{ get { return pos; } }
				public object Current{ get { return current; }}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Filter
							// Initialize enumerators
							case 1:
							{
								state = 2;
								// The inner chain is built only on the first MoveNext, so
								// constructing seq3334 does no work until it is enumerated.
								var2_filter = new seq3335_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}

                            // next
                            case 2:
							{
								state = 2;
								// Staying in state 2 means every call, and every skipped record,
								// loops back here for the next candidate.
								if(!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								
								// check for existence
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								{
									// condition not fulfilled
									state = 2; // => next item
									// Skipping loops back within the same call, so a run of
									// records that fail the test is passed over before the call
									// returns.
									goto case 2;
								}
								
								// A record reaches here only if ScheduleDOA, Ships and Rate20
								// exist along the first-child path. Example: a record whose first
								// Ships lacks Rate20 is skipped even if a second Ships has one.
								current = var2_filter.Current;
								++pos;
								
								return true;
							}
							
							
							
							case 3:
							{
								// State 0 is set before cleanup, so any later MoveNext returns
								// false without touching the released enumerator.
								state = 0;
								// cleanup enumerator
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
							}
							
						}
			
					}
					return false;
				}
				#endregion
		
				public void Dispose()
				{
		
					// Covers iteration abandoned partway through. After normal completion the
					// field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
			}
		
			#endregion
		
			/// <summary>
			/// The raw input sequence. It is passed unchanged to seq3335 and from there to seq3336,
			/// which is the only level that reads it directly.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
		
		
	
			public seq3334_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		#endregion
		
		#region Mapping seq3335_filter
		/// <summary>
		/// Middle filter. It keeps records from seq3336 whose first ScheduleDOA child has at least
		/// one Ships child.
		/// </summary>
		private class seq3335_filter : System.Collections.IEnumerable
		{
			#region C# Implementation
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3335_filter closure;
		
				private System.Collections.IEnumerator var2_filter;
		
				private int state = 1;
	
				public Enumerator(seq3335_filter closure)
				{
					this.closure = closure;
				}
		
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position{ get { return pos; } }
				public object Current{ get { return current; }}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Filter
							// Initialize enumerators
							case 1:
							{
								state = 2;
								// Chains to seq3336 over the same input, so this level sees only
								// ITR4 records that already have a ScheduleDOA child.
								var2_filter = new seq3336_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}

                            // next
                            case 2:
							{
								state = 2;
								if(!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								
								// check for existence
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								{
									// condition not fulfilled
									state = 2; // => next item
									goto case 2;
								}
								
								// Example: an ITR4 whose first ScheduleDOA has no Ships is
								// dropped, and the next ITR4 in the same input is tested within
								// the same call.
								current = var2_filter.Current;
								++pos;
								
								return true;
							}
							
							
							
							case 3:
							{
								state = 0;
								// cleanup enumerator
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
							}
							
						}
			
					}
					return false;
				}
				#endregion
		
				public void Dispose()
				{
		
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
			}
		
			#endregion
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
		
		
	
			public seq3335_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		#endregion
		
		#region Mapping seq3336_filter
		/// <summary>
		/// Innermost filter and the only one that reads the input. It takes the first item of the
		/// input sequence, lists that item's ITR4 child elements and keeps those with at least one
		/// ScheduleDOA child.
		/// </summary>
		private class seq3336_filter : System.Collections.IEnumerable
		{
			#region C# Implementation
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3336_filter closure;
		
				private System.Collections.IEnumerator var2_filter_elements_qname;
		
				private int state = 1;
	
				public Enumerator(seq3336_filter closure)
				{
					this.closure = closure;
				}
		
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position{ get { return pos; } }
				public object Current{ get { return current; }}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Filter
							// Initialize enumerators
							case 1:
							{
								state = 2;
								// Only the first input item is searched. With an input of two
								// nodes, ITR4 children of the second node are never seen.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}

                            // next
                            case 2:
							{
								state = 2;
								// Each call resumes with the next ITR4 child of that first item.
								if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								
								// check for existence
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									// condition not fulfilled
									state = 2; // => next item
									goto case 2;
								}
								
								// The ITR4 element itself is yielded, not its ScheduleDOA, so the
								// outer filters and seq3337 navigate down again from ITR4.
								current = var2_filter_elements_qname.Current;
								++pos;
								
								return true;
							}
							
							
							
							case 3:
							{
								// The ITR4 enumerator is released as soon as it runs out instead
								// of being held until Dispose.
								state = 0;
								// cleanup enumerator
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								
								return false;
							}
							
						}
			
					}
					return false;
				}
				#endregion
		
				public void Dispose()
				{
		
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}
		
			#endregion
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
		
		
	
			public seq3336_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		#endregion
		
		#region Mapping seq3337_seq_
		/// <summary>
		/// Content of one per-record element: the two given nodes followed by the record's
		/// WDVFirstDay value as text.
		/// </summary>
		private class seq3337_seq_ : System.Collections.IEnumerable
		{
			#region C# Implementation
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3337_seq_ closure;
		
		
				private int state = 1;
		
				public Enumerator(seq3337_seq_ closure)
				{
					this.closure = closure;
				}
		
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position{ get { return pos; } }
				public object Current{ get { return current; }}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// EvalAttrState
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							
							// EvalAttrState
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							
							// EvalAttrState
							case 3:
							{
								state = 0;
								// Follows the first ScheduleDOA, Ships, Rate20, DepreciationDetail
								// and WDVFirstDay below the record and reads the last one's text.
								// The text is parsed as a decimal, passed through integer and
								// ulong conversions, turned back into decimal and double, and then
								// formatted. The ulong step makes the result a whole number in the
								// unsigned 64-bit range. Example: text 1500 stays 1500 at every
								// numeric step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master") , closure.var3_current)))))))))))))))));
								++pos;
								
								return true;
							}
							
							
						}
			
					}
					return false;
				}
				#endregion
		
				public void Dispose()
				{
		
				}
			}
		
			#endregion
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The record this content is built from: the join passes its filter's current ITR4
			/// element here.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
		
			public seq3337_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
				this.var3_current = var3_current;
			
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		#endregion
		
		#region Mapping seq3338_filter
		private partial class seq3338_filter : System.Collections.IEnumerable
		{
			#region C# Implementation
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3338_filter closure;
		
				private System.Collections.IEnumerator var2_filter;
		
				private int state = 1;
	
				public Enumerator(seq3338_filter closure)
				{
					this.closure = closure;
				}
		
				#region IEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position{ get { return pos; } }
				public object Current{ get { return current; }}
				#endregion
			}
		
			#endregion
		
			/// <summary>
			/// Receives the same var4 input sequence that every step of the join uses.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
		
		
	
			public seq3338_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}
		
			/// <summary>
			/// Each call creates a new enumerator bound to this instance's input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		#endregion
		} // class MappingMapToExcel_file_4
} // namespace XmlToDataSet
