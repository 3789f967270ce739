/*
 * Lazy sequence classes that walk an XML tree as IMFNode values using the Altova.Functions.Core
 * helpers. The seq1020, seq1023, seq1026 and seq1028 filters take the first node of an input
 * sequence, step through its ITR4 child elements, and yield only those whose first ScheduleCYLA
 * child holds a SpeculativeInc child. seq1022_filter and seq1025_filter run seq1023_filter and
 * seq1026_filter inside themselves and add a deeper test under SpeculativeInc/IncCYLA. The seq_
 * classes yield exactly three items: two attribute nodes handed in, then the text of one number
 * read from a fixed path below a given node. Each enumerator is a state machine whose state field
 * says where MoveNext resumes, so the tree is read only as MoveNext is called.
 */
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq1020_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the sequence. Nothing is read until the first MoveNext, and even then
			/// only its first item is used.
			/// </summary>
			public seq1020_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call builds a fresh enumerator in state 1, so the same filter can be enumerated
			/// again, and each run reads the captured input anew.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State 1 means not started, 2 means scanning ITR4 children, 3 means the scan ended
			/// and cleanup is due, and 0 means finished. MoveNext jumps back to the point the
			/// stored state names.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last accepted element. It keeps that value after MoveNext returns false, because
				/// cleanup does not clear it.
				/// </summary>
				object current;
				/// <summary>
				/// Number of elements yielded so far, exposed as Position. The first accepted
				/// element sees 1.
				/// </summary>
				int pos;
				
				seq1020_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR4 children of the input's first node. It is created on
				/// the first MoveNext and nulled when the scan ends or Dispose runs.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext leaves the switch and runs the setup code
				/// below it.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1020_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the machine straight into the finished state 0 and zeroes the count. A
				/// MoveNext after this returns false at once.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				/// <summary>
				/// Returns true with Current set to the next ITR4 element that passes the test, or
				/// false once the children run out. The switch turns the saved state into a jump: 1
				/// falls through to setup, 2 re-enters the scan loop and 3 goes to cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								// Not started: leave the switch and run the setup that follows it.
								break;
							case 2:
								// Resume the scan just after the element yielded last time.
								goto label2;
							case 3:
								goto label3;
							default:
								continue; // should not happen
						}
						
						// Set before the inner enumerator is built, so later calls resume in the
						// loop instead of repeating setup.
						state = 2;
						// Takes only the first item of the input sequence and enumerates its ITR4
						// children; any further input items are ignored. The cast throws
						// InvalidCastException if that first item is not an IMFNode.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
					label2:
						while (true)
						{
							// Kept at 2 on every pass, so a return from inside the loop leaves the
							// machine resuming here.
							state = 2;
							// Children used up: switch to state 3 and jump to cleanup, which ends
							// the sequence with false.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Only the first ScheduleCYLA child is examined, so a SpeculativeInc
							// under a later ScheduleCYLA sibling does not count. Example: children
							// A (ScheduleCYLA holding SpeculativeInc) and B (ScheduleCYLA without
							// it) yield only A.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
							// Element rejected; loop round to fetch the next child.
							state = 2;
						}
						// State stays 2, so the next MoveNext continues from the following child
						// rather than restarting.
						current = var2_filter_elements_qname.Current;
						// The first three accepted elements get Position 1, 2 and 3, whatever
						// their index among the children.
						pos = this.pos + 1;
						return true;
						
					label3:
						
						state = 0;
						// Releases the inner enumerator once the scan is over, and nulls it so
						// this enumerator no longer holds it.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					// Reached only when state is already 0, after cleanup or Reset.
					return false;
				}
				
				/// <summary>
				/// Covers a caller that stops before the scan reaches cleanup, releasing the inner
				/// enumerator early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence: the two attribute nodes from the constructor in the order given,
		/// then a string built from the IncOfCurYrUnderThatHead value under var3_current.
		/// </summary>
		private class seq1021_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node the number is read from. Its path is walked only when the third item is
			/// requested.
			/// </summary>
			IMFNode var3_current;
			
			public seq1021_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1021_seq_ closure;
				

				/// <summary>
				/// Values 1, 2 and 3 pick which item the next MoveNext returns; 0 means all three
				/// have been returned.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1021_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				/// <summary>
				/// Each call returns the item for the current state and moves to the next state.
				/// Four calls give true, true, true, false, with Position ending at 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the first attribute node, passed on unchanged.
								current = closure.var1_create_attribute_qname;
								pos = this.pos + 1;
								return true;
							case 2:
								state = 3;
								// Second item: the second attribute node, likewise unchanged.
								current = closure.var2_create_attribute_qname;
								pos = this.pos + 1;
								return true;
							case 3:
								state = 0;
								// Follows the first child at each step (ScheduleCYLA,
								// SpeculativeInc, IncCYLA, IncOfCurYrUnderThatHead) and takes that
								// node's text. The text goes through decimal, integer, unsigned
								// long, decimal and double before becoming a string again. A
								// fractional part cannot survive the integer step, so the result
								// holds a whole number even when the source text has decimals.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos = this.pos + 1;
								return true;
						}
					}
					// Reached once state is 0, after the third item has been returned.
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Narrows the output of seq1023_filter. Of the ITR4 elements that filter yields, it keeps
		/// those whose first ScheduleCYLA, SpeculativeInc and IncCYLA children lead to at least one
		/// HPlossCurYrSetoff element.
		/// </summary>
		private class seq1022_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq1023_filter, which uses only its first item.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1022_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1022_filter closure;
				
				/// <summary>
				/// Enumerator over seq1023_filter's output, created on the first MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(seq1022_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				/// <summary>
				/// Same state layout as the enumerator in seq1020_filter. Here the loop pulls from
				/// the inner filter instead of from child elements.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto label2;
							case 3:
								goto label3;
							default:
								continue; // should not happen
						}
						
						state = 2;
						// The inner filter already requires ScheduleCYLA/SpeculativeInc, so this
						// loop adds only the IncCYLA/HPlossCurYrSetoff test.
						var2_filter = new seq1023_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
					label2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Example: an element whose first IncCYLA holds HPlossCurYrSetoff
							// passes. One whose first IncCYLA lacks it is skipped, even if a later
							// IncCYLA sibling has it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// State stays 2, so the next call pulls the next element from the inner
						// filter.
						current = var2_filter.Current;
						pos = this.pos + 1;
						return true;
						
					label3:
						
						state = 0;
						// Ends the inner filter's enumeration when it has nothing more to give.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Covers a caller that stops early, releasing the inner filter's enumerator.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same scan and test as seq1020_filter: ITR4 children of the input's first node whose
		/// first ScheduleCYLA holds a SpeculativeInc child. Its output feeds seq1022_filter.
		/// </summary>
		private class seq1023_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1023_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1023_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(seq1023_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto label2;
							case 3:
								goto label3;
							default:
								continue; // should not happen
						}
						
						state = 2;
						// Only the first input item is used; its ITR4 children are the candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
					label2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Fails for any element whose first ScheduleCYLA has no SpeculativeInc
							// child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos = this.pos + 1;
						return true;
						
					label3:
						
						state = 0;
						// Cleanup runs once; afterwards state is 0, and later calls return false
						// without touching the tree.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the child enumerator if enumeration stops before the children run
					// out.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Like seq1021_seq_, except the third item comes from IncCYLA/HPlossCurYrSetoff, the
		/// element that seq1022_filter tests for.
		/// </summary>
		private class seq1024_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq1024_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1024_seq_ closure;
				

				/// <summary>
				/// Walks through 1, 2, 3 and then 0, one item per call.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1024_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = this.pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = this.pos + 1;
								return true;
							case 3:
								state = 0;
								// Same first-child path and conversion chain as in seq1021_seq_,
								// applied to the HPlossCurYrSetoff text. For example, source text
								// with a fraction yields the string form of a whole number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos = this.pos + 1;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release; this sequence owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Narrows the output of seq1026_filter. It keeps ITR4 elements whose first ScheduleCYLA,
		/// SpeculativeInc and IncCYLA children lead to at least one OthSrcLossNoRaceHorseSetoff
		/// element.
		/// </summary>
		private class seq1025_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1025_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1025_filter closure;
				
				/// <summary>
				/// Enumerator over seq1026_filter's output, created on the first MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(seq1025_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto label2;
							case 3:
								goto label3;
							default:
								continue; // should not happen
						}
						
						state = 2;
						// The inner filter supplies only elements already holding
						// ScheduleCYLA/SpeculativeInc.
						var2_filter = new seq1026_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
					label2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Only the first element at each level is followed, so the match must
							// sit under the first IncCYLA of the first SpeculativeInc.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// Position counts only elements that passed both this test and the inner
						// filter's test.
						current = var2_filter.Current;
						pos = this.pos + 1;
						return true;
						
					label3:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Same scan and test as seq1020_filter; its output feeds seq1025_filter.
		/// </summary>
		private class seq1026_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1026_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1026_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(seq1026_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto label2;
							case 3:
								goto label3;
							default:
								continue; // should not happen
						}
						
						state = 2;
						// Only the first input item is used; its ITR4 children are the candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
					label2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Keeps an element only when its first ScheduleCYLA holds a
							// SpeculativeInc child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos = this.pos + 1;
						return true;
						
					label3:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Like seq1021_seq_, except the third item comes from IncCYLA/OthSrcLossNoRaceHorseSetoff,
		/// the element that seq1025_filter tests for.
		/// </summary>
		private class seq1027_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq1027_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1027_seq_ closure;
				

				int state = 1;
				
				public Enumerator(seq1027_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = this.pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = this.pos + 1;
								return true;
							case 3:
								state = 0;
								// Same first-child path and conversion chain as in seq1021_seq_,
								// ending at OthSrcLossNoRaceHorseSetoff. The attribute nodes come
								// first, so this string is always the last of the three items.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos = this.pos + 1;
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
		/// Same scan and test as seq1020_filter, applied to the ITR4 children of the input's first
		/// node.
		/// </summary>
		private class seq1028_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1028_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1028_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(seq1028_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto label2;
							case 3:
								goto label3;
							default:
								continue; // should not happen
						}
						
						state = 2;
						// Only the first input item is used; its ITR4 children are the candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
					label2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Keeps an element only when its first ScheduleCYLA holds a
							// SpeculativeInc child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos = this.pos + 1;
						return true;
						
					label3:
						
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Like seq1021_seq_, except the third item comes from IncCYLA/IncOfCurYrAfterSetOff under
		/// var3_current.
		/// </summary>
		private class seq1029_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq1029_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1029_seq_ closure;
				

				int state = 1;
				
				public Enumerator(seq1029_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = this.pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = this.pos + 1;
								return true;
							case 3:
								state = 0;
								// Same first-child path and conversion chain as in seq1021_seq_,
								// ending at IncOfCurYrAfterSetOff. Any fraction in the source text
								// is gone by the time the string is built.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos = this.pos + 1;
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

		private partial class seq1030_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence captured for the enumerator.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1030_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that starts in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				
				seq1030_filter closure;
				
				/// <summary>
				/// Inner enumerator used by this filter's scan.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1, the not-started state, as in the other enumerators here.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1030_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the finished state 0 and clears the count of yielded items.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get{ return this.pos;} 
				}
				
				public object Current
				{
					get{ return this.current; }
				}
			}
		}
	}
}
