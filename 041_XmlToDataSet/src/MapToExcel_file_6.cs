/*
 * Builds lazy sequences over an XML node tree. Filter classes take the first node of an input
 * sequence, walk its ITR6 children and keep those whose first ScheduleDOA leads to a Building and
 * then a Rate100 element. The seq_ classes emit a fixed run of three items, the last a number read
 * below Rate100/DepreciationDetail. Filters are stacked: each outer filter drains a fresh inner
 * filter over the same input and adds one more existence test. Every enumerator is a resumable
 * state machine whose state field picks where MoveNext resumes, and each GetEnumerator call starts
 * an independent walk.
 */
using System;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
	private partial class seq1823_filter : System.Collections.IEnumerable
	{
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		/// <summary>
		/// Returns, one per call, the items of a seq1824_filter over the same input whose first
		/// ScheduleDOA child has a Building child. State 1 starts the walk, 2 resumes the scan, 3
		/// runs cleanup and 0 means done.
		/// </summary>
		public bool MoveNext()
		{
			// Once state is 0 the loop body is skipped and the final return gives false, so every
			// call after exhaustion keeps returning false.
			while(state != 0)
			{
			switch(state)
			{
				// First call: leaving the switch falls through to the code below that creates the
				// inner enumerator.
				case 1:
					break;   // Resume execution in seq .L0
				// An item was already returned, so the scan resumes with the next inner item and
				// the inner enumerator is not rebuilt.
				case 2:
					goto L0; // Resume execution in seq .L0
				case 3:
					goto L1; // Resume execution in seq .L1
				default:
					continue;
			}
			// State moves to 2 before the inner enumerator exists, so any later call resumes
			// inside the loop instead of building a second inner enumerator.
			state = 2;
			// The inner filter reads the closure's input itself, so each outer enumerator drives
			// its own separate inner walk.
			var2_filter = new MappingMapToExcel_file_6.seq1824_filter(closure.var1_filter_elements_qname).GetEnumerator();
			// 2.filter:;
			L0:;
			// Items that fail the Building test are passed over without being returned; the loop
			// ends only on a match or on inner exhaustion.
			while(true)
			{
				// 2.filter:;
				state = 2;
				// Exit loop when enumerator has no more items
				if (!var2_filter.MoveNext())
				{
					// 2.filter:;
					state = 3;
					// Running out of inner items ends this sequence: L1 releases the inner
					// enumerator and the call returns false.
					goto L1;
				}
				// Test filter predicate for enumerator item
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
				{
					// 2.filter:;
					break;
				}
				// 2.filter:;
				state = 2;
			}
			// 2.filter:;
			current = var2_filter.Current;
			// pos counts returned items, so Position is 1 after the first match, and current keeps
			// the matched item until the next successful call.
			pos++;
			return true;
			// Cleanup path: state 0 stops further scanning, and the inner enumerator is released
			// and its field cleared.
			L1:;
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			return false;
			}
			// Reached only when state is already 0 on entry.
			return false;
		}
		/// <summary>
		/// Releases the inner enumerator, which lets a caller stop a walk before exhaustion.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
		}		
	}
	} // class MappingMapToExcel_file_6.seq1823_filter
	/// <summary>
	/// Yields the ITR6 children of the first node of the given sequence that have at least one
	/// ScheduleDOA child; seq1823_filter uses it as its inner stage.
	/// </summary>
	private class seq1824_filter : System.Collections.IEnumerable
	{
	/// <summary>
	/// Holds everything that must survive between MoveNext calls: the last item, the count, the
	/// resume state and the live child enumerator.
	/// </summary>
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		/// <summary>
		/// Null until the first match and not cleared at the end, so after MoveNext returns false
		/// it still holds the last match.
		/// </summary>
		private object current;
		private int pos;
		/// <summary>
		/// Owning sequence, read for its input on the first MoveNext.
		/// </summary>
		private MappingMapToExcel_file_6.seq1824_filter closure;
		/// <summary>
		/// Live enumerator over ITR6 children; null before the first call and after cleanup.
		/// </summary>
		private System.Collections.IEnumerator var2_filter_elements_qname;
		/// <summary>
		/// Starts at 1 so that the first MoveNext builds the child enumerator.
		/// </summary>
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1824_filter closure)
		{
			this.closure = closure;
		}

		/// <summary>
		/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false instead of
		/// starting over; pos goes back to 0.
		/// </summary>
		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		/// <summary>
		/// Number of items yielded so far.
		/// </summary>
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		
		/// <summary>
		/// Example: with three ITR6 children where only the second has a ScheduleDOA child, the
		/// first call returns the second child with Position 1, and the next call returns false.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				case 1:
					break;   // Resume execution in seq .L0
				case 2:
					goto L0; // Resume execution in seq .L0
				case 3:
					goto L1; // Resume execution in seq .L1
				default:
					continue;
			}
			state = 2;
			// Only the first node of the input sequence is examined; any further input nodes are
			// never read by this enumerator.
			var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			// 1.filter:;
			L0:;
			// State 2 jumps in here; the child enumerator keeps its place, so the scan goes on
			// after the last returned child.
			while(true)
			{
				// 1.filter:;
				state = 2;
				// Exit loop when enumerator has no more items
				if (!var2_filter_elements_qname.MoveNext())
				{
					// 1.filter:;
					state = 3;
					goto L1;
				}
				// Test filter predicate for enumerator item
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
				{
					// 1.filter:;
					break;
				}
				// 1.filter:;
				state = 2;
			}
			// 1.filter:;
			current = var2_filter_elements_qname.Current;
			// Returning from inside the loop leaves state at 2, so the next call jumps to L0 and
			// continues after this child.
			pos++;
			return true;
			// No more children: state 0 makes every later call return false, and the child
			// enumerator is released here.
			L1:;
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
			return false;
			}
			return false;
		}
		/// <summary>
		/// Releases the child enumerator when the caller stops before the children run out.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
		}		
	}
	
	/// <summary>
	/// Input node sequence; only its first item is used.
	/// </summary>
	private System.Collections.IEnumerable var1_filter_elements_qname;
	
	public seq1824_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
		
	}
	
	/// <summary>
	/// Each call returns a new enumerator over the same input, so enumerating twice repeats the
	/// whole filter.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1824_filter.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1824_filter
	/// <summary>
	/// Yields exactly three items in order: the node passed as var1_create_attribute_qname, a new
	/// attribute named var2_create_qname with the value "n", and the text of a WDVFirstDay number
	/// reached from var3_current through ScheduleDOA, Building, Rate100 and DepreciationDetail.
	/// </summary>
	private class seq1825_seq_ : System.Collections.IEnumerable
	{
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1825_seq_ closure;
		/// <summary>
		/// 1, 2 and 3 choose which of the three items comes next; 0 after the third.
		/// </summary>
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1825_seq_ closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		/// <summary>
		/// No scanning happens here: each case sets the next state, stores one item and returns
		/// true, so three calls yield true and a fourth yields false.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				
				// The first item is the stored node itself, returned without change.
				case 1:
				// $.UCTWD153040001:;
					state = 2;
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
				case 2:
					// UCTWD153040001.1:;
					state = 3;
					// The attribute value is the literal "n", not data from the input tree.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box((System.String)@"n"));
					pos++;
					return true;
					
				case 3:
					// UCTWD153040001.1.Value-of:;
					state = 0;
					// Only the first matching element is followed at each step, so a later
					// Building or Rate100 sibling is ignored. The text is parsed as a decimal,
					// made whole by DecimalToInteger, passed through ulong and back to decimal,
					// then to double and to text. Example: the text 1500 stays 1500 at every step
					// and comes out as the string form of the double 1500.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"WDVFirstDay", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
					pos++;
					return true;
			}
			}
			// Reached after the third item, when state is 0.
			return false;
		}
		
		/// <summary>
		/// Nothing to release, since this enumerator holds no inner enumerator.
		/// </summary>
		public void Dispose()
		{
			
		}
	}
	
	/// <summary>
	/// Returned unchanged as the first item.
	/// </summary>
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	/// <summary>
	/// Name of the attribute built for the second item.
	/// </summary>
	private Altova.Types.QName var2_create_qname;
	/// <summary>
	/// Start node for the path read for the third item; the path begins at its ScheduleDOA
	/// children.
	/// </summary>
	private Altova.Mapforce.IMFNode var3_current;
	
	public seq1825_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
		
	}
	
	/// <summary>
	/// The number is computed inside MoveNext when the third item is reached, so each new
	/// enumerator reads the tree again.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1825_seq_.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1825_seq_
	/// <summary>
	/// Outermost of three stacked filters: keeps those seq1827_filter items whose first
	/// ScheduleDOA's first Building has a Rate100 child.
	/// </summary>
	private class seq1826_filter : System.Collections.IEnumerable
	{
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1826_filter closure;
		/// <summary>
		/// Enumerator over seq1827_filter, created on the first MoveNext and kept until cleanup.
		/// </summary>
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1826_filter closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		
		/// <summary>
		/// Example: if two ITR6 elements both reach a Building but only the second has Rate100
		/// under its first Building, the first call skips the first element and returns the second.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				case 1:
					break;   // Resume execution in seq .L0
				case 2:
					goto L0; // Resume execution in seq .L0
				case 3:
					goto L1; // Resume execution in seq .L1
				default:
					continue;
			}
			state = 2;
			// Building this filter sets up the chain seq1827 over seq1828, and each stage pulls
			// from the one below only when this loop asks for an item.
			var2_filter = new MappingMapToExcel_file_6.seq1827_filter(closure.var1_filter_elements_qname).GetEnumerator();
			// 2.filter:;
			L0:;
			while(true)
			{
				// 2.filter:;
				state = 2;
				// Exit loop when enumerator has no more items
				if (!var2_filter.MoveNext())
				{
					// 2.filter:;
					state = 3;
					// The chain below is exhausted, so this stage ends as well.
					goto L1;
				}
				// Test filter predicate for enumerator item
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
				{
					// 2.filter:;
					break;
				}
				// 2.filter:;
				state = 2;
			}
			// 2.filter:;
			current = var2_filter.Current;
			// The item passed all three levels of tests: ITR6 with ScheduleDOA, then Building,
			// then Rate100.
			pos++;
			return true;
			// Releasing the top inner enumerator here leaves the stages below to its own Dispose.
			L1:;
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			return false;
			}
			return false;
		}
		/// <summary>
		/// Stops the whole chain early through its outermost inner enumerator.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
		}		
	}
	
	/// <summary>
	/// Input sequence, passed down unchanged to seq1827_filter.
	/// </summary>
	private System.Collections.IEnumerable var1_filter_elements_qname;
	
	public seq1826_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
		
	}
	
	/// <summary>
	/// A fresh enumerator per call, so each enumeration rebuilds the inner chain.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1826_filter.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1826_filter
	/// <summary>
	/// Middle stage: keeps those seq1828_filter items whose first ScheduleDOA child has a Building
	/// child.
	/// </summary>
	private class seq1827_filter : System.Collections.IEnumerable
	{
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1827_filter closure;
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1827_filter closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		
		/// <summary>
		/// The test takes First of the ScheduleDOA children, so an element passes only if its first
		/// ScheduleDOA, not a later one, holds a Building.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				case 1:
					break;   // Resume execution in seq .L0
				case 2:
					goto L0; // Resume execution in seq .L0
				case 3:
					goto L1; // Resume execution in seq .L1
				default:
					continue;
			}
			state = 2;
			// seq1828_filter gets the same input, so the ITR6 lookup starts again from the first
			// input node.
			var2_filter = new MappingMapToExcel_file_6.seq1828_filter(closure.var1_filter_elements_qname).GetEnumerator();
			// 2.filter:;
			L0:;
			while(true)
			{
				// 2.filter:;
				state = 2;
				// Exit loop when enumerator has no more items
				if (!var2_filter.MoveNext())
				{
					// 2.filter:;
					state = 3;
					// Exhaustion below ends this stage and, in turn, the stage above it.
					goto L1;
				}
				// Test filter predicate for enumerator item
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
				{
					// 2.filter:;
					break;
				}
				// 2.filter:;
				state = 2;
			}
			// 2.filter:;
			current = var2_filter.Current;
			// Each match is returned on its own and the scan resumes at L0 on the next call.
			pos++;
			return true;
			L1:;
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			return false;
			}
			return false;
		}
		/// <summary>
		/// Releases the seq1828_filter enumerator if the walk stops early.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
		}		
	}
	
	/// <summary>
	/// Input sequence, passed down unchanged to seq1828_filter.
	/// </summary>
	private System.Collections.IEnumerable var1_filter_elements_qname;
	
	public seq1827_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
		
	}
	
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1827_filter.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1827_filter
	/// <summary>
	/// Same test as seq1824_filter: ITR6 children of the first input node that have a ScheduleDOA
	/// child; innermost stage under seq1827_filter.
	/// </summary>
	private class seq1828_filter : System.Collections.IEnumerable
	{
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1828_filter closure;
		private System.Collections.IEnumerator var2_filter_elements_qname;
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1828_filter closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				case 1:
					break;   // Resume execution in seq .L0
				case 2:
					goto L0; // Resume execution in seq .L0
				case 3:
					goto L1; // Resume execution in seq .L1
				default:
					continue;
			}
			state = 2;
			// If the first input node has no ITR6 children, the first MoveNext returns false and
			// every stage above it is empty.
			var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			// 1.filter:;
			L0:;
			while(true)
			{
				// 1.filter:;
				state = 2;
				// Exit loop when enumerator has no more items
				if (!var2_filter_elements_qname.MoveNext())
				{
					// 1.filter:;
					state = 3;
					goto L1;
				}
				// Test filter predicate for enumerator item
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
				{
					// 1.filter:;
					break;
				}
				// 1.filter:;
				state = 2;
			}
			// 1.filter:;
			current = var2_filter_elements_qname.Current;
			pos++;
			return true;
			L1:;
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
			return false;
			}
			return false;
		}
		/// <summary>
		/// Releases the child enumerator when the outer stage disposes early.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
		}		
	}
	
	/// <summary>
	/// Input sequence; only its first node is searched.
	/// </summary>
	private System.Collections.IEnumerable var1_filter_elements_qname;
	
	public seq1828_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
		
	}
	
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1828_filter.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1828_filter
	/// <summary>
	/// Same three-item shape as seq1825_seq_, with the number taken from AdditionsGrThan180Days
	/// under the same ScheduleDOA, Building, Rate100 and DepreciationDetail path.
	/// </summary>
	private class seq1829_seq_ : System.Collections.IEnumerable
	{
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1829_seq_ closure;
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1829_seq_ closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		/// <summary>
		/// Each call returns exactly one item and advances state by one, so the caller receives the
		/// node, the attribute and the number in that order.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				
				case 1:
				// $.UCTWD173040001:;
					state = 2;
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
				case 2:
					// UCTWD173040001.1:;
					state = 3;
					// The second item names the attribute with var2_create_qname and sets the
					// literal value "n".
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box((System.String)@"n"));
					pos++;
					return true;
					
				case 3:
					// UCTWD173040001.1.Value-of:;
					state = 0;
					// Same conversion chain as in seq1825_seq_; the value passes through ulong,
					// which holds no negative numbers, before it becomes a double and then text.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AdditionsGrThan180Days", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
					pos++;
					return true;
			}
			}
			return false;
		}
		
		/// <summary>
		/// Empty because this enumerator holds nothing to release.
		/// </summary>
		public void Dispose()
		{
			
		}
	}
	
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	/// <summary>
	/// Start node for the AdditionsGrThan180Days path.
	/// </summary>
	private Altova.Mapforce.IMFNode var3_current;
	
	public seq1829_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
		
	}
	
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1829_seq_.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1829_seq_
	/// <summary>
	/// Outermost stage of a second, separate chain built from seq1831_filter and seq1832_filter,
	/// with the same Rate100 test as seq1826_filter.
	/// </summary>
	private class seq1830_filter : System.Collections.IEnumerable
	{
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1830_filter closure;
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1830_filter closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		
		/// <summary>
		/// Gives the next item of seq1831_filter whose first ScheduleDOA's first Building has a
		/// Rate100 child, or false once the chain below runs out.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				case 1:
					break;   // Resume execution in seq .L0
				case 2:
					goto L0; // Resume execution in seq .L0
				case 3:
					goto L1; // Resume execution in seq .L1
				default:
					continue;
			}
			state = 2;
			// Building this filter starts a new walk through seq1831 and seq1832 over the same
			// input.
			var2_filter = new MappingMapToExcel_file_6.seq1831_filter(closure.var1_filter_elements_qname).GetEnumerator();
			// 2.filter:;
			L0:;
			while(true)
			{
				// 2.filter:;
				state = 2;
				// Exit loop when enumerator has no more items
				if (!var2_filter.MoveNext())
				{
					// 2.filter:;
					state = 3;
					goto L1;
				}
				// Test filter predicate for enumerator item
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
				{
					// 2.filter:;
					break;
				}
				// 2.filter:;
				state = 2;
			}
			// 2.filter:;
			current = var2_filter.Current;
			// Position counts only items that passed the Rate100 test, not the items skipped
			// below.
			pos++;
			return true;
			L1:;
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			return false;
			}
			return false;
		}
		/// <summary>
		/// Releases the seq1831_filter enumerator if the caller stops early.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
		}		
	}
	
	private System.Collections.IEnumerable var1_filter_elements_qname;
	
	public seq1830_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
		
	}
	
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1830_filter.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1830_filter
	/// <summary>
	/// Middle stage of the second chain: keeps seq1832_filter items whose first ScheduleDOA has a
	/// Building child.
	/// </summary>
	private class seq1831_filter : System.Collections.IEnumerable
	{
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1831_filter closure;
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1831_filter closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				case 1:
					break;   // Resume execution in seq .L0
				case 2:
					goto L0; // Resume execution in seq .L0
				case 3:
					goto L1; // Resume execution in seq .L1
				default:
					continue;
			}
			state = 2;
			// The inner filter is created once per enumerator and is reused across calls through
			// state 2.
			var2_filter = new MappingMapToExcel_file_6.seq1832_filter(closure.var1_filter_elements_qname).GetEnumerator();
			// 2.filter:;
			L0:;
			while(true)
			{
				// 2.filter:;
				state = 2;
				// Exit loop when enumerator has no more items
				if (!var2_filter.MoveNext())
				{
					// 2.filter:;
					state = 3;
					goto L1;
				}
				// Test filter predicate for enumerator item
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
				{
					// 2.filter:;
					break;
				}
				// 2.filter:;
				state = 2;
			}
			// 2.filter:;
			current = var2_filter.Current;
			// State stays 2 after a match, so the next call resumes the scan at L0.
			pos++;
			return true;
			L1:;
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			return false;
			}
			return false;
		}
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
		}		
	}
	
	/// <summary>
	/// Input sequence, passed down unchanged to seq1832_filter.
	/// </summary>
	private System.Collections.IEnumerable var1_filter_elements_qname;
	
	public seq1831_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
		
	}
	
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1831_filter.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1831_filter
	/// <summary>
	/// Innermost stage of the second chain: ITR6 children of the first input node that have a
	/// ScheduleDOA child.
	/// </summary>
	private class seq1832_filter : System.Collections.IEnumerable
	{
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1832_filter closure;
		private System.Collections.IEnumerator var2_filter_elements_qname;
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1832_filter closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				case 1:
					break;   // Resume execution in seq .L0
				case 2:
					goto L0; // Resume execution in seq .L0
				case 3:
					goto L1; // Resume execution in seq .L1
				default:
					continue;
			}
			state = 2;
			// The child enumerator is made from the first input node only, on the first MoveNext.
			var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			// 1.filter:;
			L0:;
			while(true)
			{
				// 1.filter:;
				state = 2;
				// Exit loop when enumerator has no more items
				if (!var2_filter_elements_qname.MoveNext())
				{
					// 1.filter:;
					state = 3;
					goto L1;
				}
				// Test filter predicate for enumerator item
				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
				{
					// 1.filter:;
					break;
				}
				// 1.filter:;
				state = 2;
			}
			// 1.filter:;
			current = var2_filter_elements_qname.Current;
			// Each passing ITR6 child is returned once; the scan resumes with the next child on
			// the following call.
			pos++;
			return true;
			// No more children: state 0 and the child enumerator is released.
			L1:;
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
			return false;
			}
			return false;
		}
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
		}		
	}
	
	private System.Collections.IEnumerable var1_filter_elements_qname;
	
	public seq1832_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
		
	}
	
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1832_filter.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1832_filter
	/// <summary>
	/// Same three-item shape as seq1825_seq_, with the number taken from RealizationTotalPeriod
	/// under the same path.
	/// </summary>
	private class seq1833_seq_ : System.Collections.IEnumerable
	{
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1833_seq_ closure;
		private int state = 1;
		
		public Enumerator(MappingMapToExcel_file_6.seq1833_seq_ closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
		/// <summary>
		/// Three calls yield the node, the "n" attribute and the number; a fourth call returns
		/// false.
		/// </summary>
		public bool MoveNext()
		{
			while(state != 0)
			{
			switch(state)
			{
				
				case 1:
				// $.UCTWD183040001:;
					state = 2;
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					
				case 2:
					// UCTWD183040001.1:;
					state = 3;
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box((System.String)@"n"));
					pos++;
					return true;
					
				case 3:
					// UCTWD183040001.1.Value-of:;
					state = 0;
					// Like the other seq_ classes, only the first element at each step of the path
					// is read, and the text goes through decimal, whole-number, ulong and double
					// forms before it becomes a string.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"RealizationTotalPeriod", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate100", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
	
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	/// <summary>
	/// Start node for the RealizationTotalPeriod path.
	/// </summary>
	private Altova.Mapforce.IMFNode var3_current;
	
	public seq1833_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
		
	}
	
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1833_seq_.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1833_seq_
	private partial class seq1834_filter : System.Collections.IEnumerable
	{
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		/// <summary>
		/// Last returned item; null until the first match.
		/// </summary>
		private object current;
		private int pos;
		private MappingMapToExcel_file_6.seq1834_filter closure;
		/// <summary>
		/// Enumerator held across MoveNext calls; null until it is created.
		/// </summary>
		private System.Collections.IEnumerator var2_filter;
		/// <summary>
		/// Starts at 1, the state for a fresh walk.
		/// </summary>
		private int state = 1;
		public Enumerator(MappingMapToExcel_file_6.seq1834_filter closure)
		{
			this.closure = closure;
		}
		/// <summary>
		/// As in the other enumerators, state 0 after Reset ends the sequence instead of restarting
		/// it, and pos returns to 0.
		/// </summary>
		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		
		public int Position { get { return pos; } }
		
		public object Current
		{ get { return current; } }
	}
	
	/// <summary>
	/// Input sequence that each enumerator reads through its closure reference.
	/// </summary>
	private System.Collections.IEnumerable var1_filter_elements_qname;
	
	public seq1834_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
		
	}
	
	/// <summary>
	/// Each call returns a new enumerator over the same input.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new MappingMapToExcel_file_6.seq1834_filter.Enumerator(this);
	}
	} // class MappingMapToExcel_file_6.seq1834_filter
	}
}
