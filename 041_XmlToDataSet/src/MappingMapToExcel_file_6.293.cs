/*
 * Builds lazily evaluated sequences over XML nodes with the Altova.Mapforce enumerator types, in
 * three parallel chains of nested filter classes and one output sequence per chain. In each chain,
 * the innermost filter takes the ITR6 child elements of the first node of its input sequence and
 * keeps those that contain a ScheduleCFL element. The middle filter and then the outer filter each
 * wrap the filter below and require one more element further down that path. The seq_ classes take
 * a node and yield two attribute nodes followed by the text of the leaf element on that path,
 * after a chain of number conversions. Every enumerator is a small state machine whose fields hold
 * the inner enumerator between MoveNext calls.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web;
using Altova.Mapforce;
using MapForceFunctions = Altova.Functions;

using XmlToDataSet;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		
		private partial class seq3266_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Outer filter of the HPLossCF chain: passes through the items of the middle
				/// filter seq3267_filter whose ScheduleCFL/TotalLossCFSummary/LossSummaryDetail
				/// path, taking the first element at each step, has at least one HPLossCF child.
				/// </summary>
				public bool MoveNext() {
					// State 0 means finished; states 1 and 2 jump to each other with continue, so
					// one call can skip any number of items before it returns.
					while (state != 0) {
						switch(state) { 
							case 1:
								/* Loop setup */
								if ((this.var2_filter == null))
									this.var2_filter = new seq3267_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								
								state = 2;
								continue;
							case 2:
								/* Loop run next iteration */
								if ((this.var2_filter.MoveNext() == false))
									state = 3;
								else {
									// The test walks down from the candidate node, keeping only
									// the first match at each level, and only checks the last
									// level with Exists, so a candidate with HPLossCF under a
									// second LossSummaryDetail is still rejected.
									if ((MapForceFunctions.Core.Exists(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"TotalLossCFSummary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))))))) {}
									else {
										state = 2;
										continue;
									}
									// The candidate node is yielded unchanged; the filter only
									// decides which nodes pass, it never builds new ones.
									this.current = this.var2_filter.Current;
									pos++;
									return true;
								}
								/* Loop teardown */
								state = 0;
								/* Cleanup sequence iterator */
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								// Clearing the field lets Dispose, which runs the same cleanup,
								// find nothing left to release after a normal end of the sequence.
								this.var2_filter = null;
								
								continue;
						}
						// Reached only when state holds a value that neither case handles.
						return false;
					}
					// Once teardown has set state to 0, every further call ends here without
					// touching the released inner enumerator.
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if the consumer stops before the sequence has run
				/// out, such as when only the first item is taken.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					this.var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Middle filter of the HPLossCF chain: takes the ITR6 nodes yielded by seq3268_filter and
		/// keeps those whose first ScheduleCFL has a TotalLossCFSummary child.
		/// </summary>
		private class seq3267_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence is stored as given and only handed to the inner filter when an
			/// enumerator first runs, so each GetEnumerator call reads it again from the start.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq3267_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator in state 1, so the filter can be enumerated
				// more than once, each time with its own inner enumerator.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int pos;
				private seq3267_filter closure;
				/// <summary>
				/// Created lazily in state 1 and set back to null at teardown or Dispose; the null
				/// check in state 1 is what decides whether it must be built.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the inner enumerator; 2 means
				/// iterating, 0 means done, and 3 is only set briefly before teardown overwrites
				/// it.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq3267_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts items already yielded, so it is 1 after the first successful MoveNext and
				/// 0 before any.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								/* Loop setup */
								if ((this.var2_filter == null))
									this.var2_filter = new seq3268_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								
								// Falling straight into state 2 in the same call means the first
								// MoveNext both sets up and returns the first matching item.
								state = 2;
								continue;
							case 2:
								/* Loop run next iteration */
								if ((this.var2_filter.MoveNext() == false))
									state = 3;
								else {
									// Only the first ScheduleCFL child of the candidate is
									// examined; this is the same check the outer filter repeats as
									// the first step of its longer path.
									if ((MapForceFunctions.Core.Exists(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"TotalLossCFSummary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))) {}
									else {
										// A rejected candidate does not end the call; the loop
										// goes back to state 2 and pulls the next node from the
										// inner filter.
										state = 2;
										continue;
									}
									this.Current = this.var2_filter.Current;
									pos++;
									return true;
								}
								/* Loop teardown */
								state = 0;
								/* Cleanup sequence iterator */
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								this.var2_filter = null;
								
								// With state now 0 the while loop ends and MoveNext returns false,
								// signalling the end of the sequence.
								continue;
						}
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Mirrors the teardown steps, so it has the same effect whether it is called
				/// mid-sequence or after the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					this.var2_filter = null;
				}
				
			}
		}
		
		/// <summary>
		/// Innermost filter of the HPLossCF chain: reads only the first node of its input sequence
		/// and yields those of its ITR6 children, in the ITR6 namespace, that contain a ScheduleCFL
		/// element.
		/// </summary>
		private class seq3268_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq3268_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int pos;
				private seq3268_filter closure;
				/// <summary>
				/// Enumerates the ITR6 children of the first input node; any later nodes of the
				/// input sequence are never looked at.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq3268_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								/* Loop setup */
								if ((this.var2_filter_elements_qname == null))
									this.var2_filter_elements_qname = MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								
								// As in the outer filters, setup and the first iteration run in
								// the same MoveNext call.
								state = 2;
								continue;
							case 2:
								/* Loop run next iteration */
								if ((this.var2_filter_elements_qname.MoveNext() == false))
									state = 3;
								else {
									// Only the existence of a ScheduleCFL child is checked here;
									// the deeper elements are checked by the two filters stacked
									// on top of this one.
									if ((MapForceFunctions.Core.Exists(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current)))) {}
									else {
										state = 2;
										continue;
									}
									// For example, an input node with two ITR6 children, only the
									// second holding ScheduleCFL, yields just that second child,
									// with Position 1.
									this.Current = this.var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								/* Loop teardown */
								state = 0;
								/* Cleanup sequence iterator */
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								
								continue;
						}
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				
			}
		}
		
		/// <summary>
		/// Output sequence for one node of the HPLossCF chain: yields exactly three items in order,
		/// namely the given attribute node, a new attribute whose value is n, and the HPLossCF
		/// value as text.
		/// </summary>
		private class seq3269_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed in ready-made and yielded as the first item without change.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built in the second step; a new attribute node is made on
			/// every enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/HPLossCF path
			/// is read in the third step; seq3266_filter checks that same path with Exists.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq3269_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos;
				private seq3269_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq3269_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								// The state number doubles as the index of the next item, so state
								// 1 yields the first item and moves to 2.
								this.Current = this.closure.var1_create_attribute_qname;
								state = 2;
								pos++;
								return true;
							case 2:
								// The value is always the literal n; only the attribute name comes
								// from the constructor.
								this.Current = MapForceFunctions.Core.CreateAttribute(this.closure.var2_create_qname, MapForceFunctions.Core.Box(@"n"));
								state = 3;
								pos++;
								return true;
							case 3:
								// The text of the first HPLossCF is parsed as a decimal and passed
								// through integer and unsigned long conversions before it becomes
								// a double and then text; for text 500 each step holds the whole
								// number 500 before the final conversion to text. Text that does
								// not parse as a decimal, or an element missing from the path,
								// makes this step depend on how the Altova conversion functions
								// handle it.
								this.Current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"TotalLossCFSummary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								// Setting state 0 while still returning true makes the third item
								// the last; the next MoveNext skips the loop and returns false.
								state = 0;
								pos++;
								return true;
						}
						// Not reached for states 1 to 3, since each case returns.
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Empty because the enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
					
				}
				
			}
		}
		
		/// <summary>
		/// Outer filter of the BusLossOthThanSpecLossCF chain: passes through the items of
		/// seq3271_filter whose ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail path has a
		/// BusLossOthThanSpecLossCF child.
		/// </summary>
		private class seq3270_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq3270_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int pos;
				private seq3270_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq3270_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								/* Loop setup */
								if ((this.var2_filter == null))
									this.var2_filter = new seq3271_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								
								state = 2;
								continue;
							case 2:
								/* Loop run next iteration */
								if ((this.var2_filter.MoveNext() == false))
									state = 3;
								else {
									// Same shape as the HPLossCF test, with
									// TotalOfBFLossesEarlierYrs in place of TotalLossCFSummary and
									// a different leaf element; each level again uses only its
									// first match.
									if ((MapForceFunctions.Core.Exists(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"TotalOfBFLossesEarlierYrs", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))))))) {}
									else {
										state = 2;
										continue;
									}
									// The node yielded is the candidate ITR6 element, not any of
									// the elements found by the test.
									this.Current = this.var2_filter.Current;
									pos++;
									return true;
								}
								/* Loop teardown */
								state = 0;
								/* Cleanup sequence iterator */
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								this.var2_filter = null;
								
								continue;
						}
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					this.var2_filter = null;
				}
				
			}
		}
		
		/// <summary>
		/// Middle filter of the BusLossOthThanSpecLossCF chain: keeps the ITR6 nodes from
		/// seq3272_filter whose first ScheduleCFL contains TotalOfBFLossesEarlierYrs.
		/// </summary>
		private class seq3271_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq3271_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int pos;
				private seq3271_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq3271_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								/* Loop setup */
								if ((this.var2_filter == null))
									this.var2_filter = new seq3272_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								
								state = 2;
								continue;
							case 2:
								/* Loop run next iteration */
								if ((this.var2_filter.MoveNext() == false))
									state = 3;
								else {
									// Checks one level more than the innermost filter, so each
									// stacked filter adds exactly one element to the required
									// path.
									if ((MapForceFunctions.Core.Exists(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"TotalOfBFLossesEarlierYrs", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))) {}
									else {
										state = 2;
										continue;
									}
									this.Current = this.var2_filter.Current;
									pos++;
									return true;
								}
								/* Loop teardown */
								state = 0;
								/* Cleanup sequence iterator */
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								this.var2_filter = null;
								
								continue;
						}
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					this.var2_filter = null;
				}
				
			}
		}
		
		/// <summary>
		/// Innermost filter of the BusLossOthThanSpecLossCF chain, doing the same work as
		/// seq3268_filter: ITR6 children of the first input node that contain ScheduleCFL.
		/// </summary>
		private class seq3272_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq3272_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int pos;
				private seq3272_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq3272_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								/* Loop setup */
								if ((this.var2_filter_elements_qname == null))
									this.var2_filter_elements_qname = MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								
								state = 2;
								continue;
							case 2:
								/* Loop run next iteration */
								if ((this.var2_filter_elements_qname.MoveNext() == false))
									state = 3;
								else {
									// An input sequence whose first node has no ITR6 child yields
									// nothing, and both outer filters of the chain are then empty
									// as well.
									if ((MapForceFunctions.Core.Exists(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current)))) {}
									else {
										state = 2;
										continue;
									}
									this.Current = this.var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								/* Loop teardown */
								state = 0;
								/* Cleanup sequence iterator */
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								
								continue;
						}
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				
			}
		}
		
		/// <summary>
		/// Output sequence for the BusLossOthThanSpecLossCF chain under TotalOfBFLossesEarlierYrs:
		/// the given attribute, a new attribute with value n, then the leaf value as text.
		/// </summary>
		private class seq3273_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq3273_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos;
				private seq3273_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq3273_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								this.Current = this.closure.var1_create_attribute_qname;
								state = 2;
								pos++;
								return true;
							case 2:
								// Built from the stored name on each enumeration, so two
								// enumerations give two separate attribute nodes.
								this.Current = MapForceFunctions.Core.CreateAttribute(this.closure.var2_create_qname, MapForceFunctions.Core.Box(@"n"));
								state = 3;
								pos++;
								return true;
							case 3:
								// Reads the path that seq3270_filter tests and applies the same
								// decimal, integer, unsigned long, decimal, double and text
								// conversions as the HPLossCF sequence.
								this.Current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"TotalOfBFLossesEarlierYrs", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								state = 0;
								pos++;
								return true;
						}
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					
				}
				
			}
		}
		
		/// <summary>
		/// Outer filter of the third chain: passes items of seq3275_filter whose
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail path has a BusLossOthThanSpecLossCF
		/// child.
		/// </summary>
		private class seq3274_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq3274_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int pos;
				private seq3274_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq3274_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								/* Loop setup */
								if ((this.var2_filter == null))
									this.var2_filter = new seq3275_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								
								state = 2;
								continue;
							case 2:
								/* Loop run next iteration */
								if ((this.var2_filter.MoveNext() == false))
									state = 3;
								else {
									// Same leaf element as the second chain, but reached under
									// AdjTotBFLossInBFLA instead of TotalOfBFLossesEarlierYrs, so
									// a node can pass one chain and fail the other.
									if ((MapForceFunctions.Core.Exists(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"AdjTotBFLossInBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))))))) {}
									else {
										state = 2;
										continue;
									}
									this.Current = this.var2_filter.Current;
									pos++;
									return true;
								}
								/* Loop teardown */
								state = 0;
								/* Cleanup sequence iterator */
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								this.var2_filter = null;
								
								continue;
						}
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					this.var2_filter = null;
				}
				
			}
		}
		
		/// <summary>
		/// Middle filter of the third chain: keeps the ITR6 nodes from seq3276_filter whose first
		/// ScheduleCFL contains AdjTotBFLossInBFLA.
		/// </summary>
		private class seq3275_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq3275_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int pos;
				private seq3275_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq3275_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								/* Loop setup */
								if ((this.var2_filter == null))
									this.var2_filter = new seq3276_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								
								state = 2;
								continue;
							case 2:
								/* Loop run next iteration */
								if ((this.var2_filter.MoveNext() == false))
									state = 3;
								else {
									// Only the first ScheduleCFL child is tested; a second
									// ScheduleCFL holding AdjTotBFLossInBFLA does not let the node
									// pass.
									if ((MapForceFunctions.Core.Exists(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"AdjTotBFLossInBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))) {}
									else {
										state = 2;
										continue;
									}
									this.Current = this.var2_filter.Current;
									pos++;
									return true;
								}
								/* Loop teardown */
								state = 0;
								/* Cleanup sequence iterator */
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								this.var2_filter = null;
								
								continue;
						}
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					this.var2_filter = null;
				}
				
			}
		}
		
		/// <summary>
		/// Innermost filter of the third chain, doing the same work as seq3268_filter and
		/// seq3272_filter for its own source sequence.
		/// </summary>
		private class seq3276_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq3276_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int pos;
				private seq3276_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq3276_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get; private set; }
				public bool MoveNext() {
					while (state != 0) {
						switch(state) { 
							case 1:
								/* Loop setup */
								if ((this.var2_filter_elements_qname == null))
									this.var2_filter_elements_qname = MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) MapForceFunctions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								
								state = 2;
								continue;
							case 2:
								/* Loop run next iteration */
								if ((this.var2_filter_elements_qname.MoveNext() == false))
									state = 3;
								else {
									// Nodes without a ScheduleCFL child are skipped within the
									// same MoveNext call rather than ending the sequence.
									if ((MapForceFunctions.Core.Exists(MapForceFunctions.Core.FilterElements(MapForceFunctions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current)))) {}
									else {
										state = 2;
										continue;
									}
									this.Current = this.var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								/* Loop teardown */
								state = 0;
								/* Cleanup sequence iterator */
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								
								continue;
						}
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				
			}
		}
		
		private partial class seq3277_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the same three constructor values as the other seq_ classes: an attribute
			/// node, an attribute name and the node to read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq3277_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Backing field read by Current; it stays null until something assigns it.
				/// </summary>
				private object current;
				private int pos;
				private seq3277_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq3277_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				/// <summary>
				/// Read-only to callers; the value only changes through the enumerator's own code.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
