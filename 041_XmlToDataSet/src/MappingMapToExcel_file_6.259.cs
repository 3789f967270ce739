/*
 * Builds lazily evaluated node sequences for one mapping. Filter enumerables narrow an input
 * sequence down to ITR6 elements that carry particular ScheduleBFLA sub-elements, and three-item
 * enumerables produce the values for an output entry. The filters are stacked. seq2886, seq2889
 * and seq2892 take the first input item and keep its ITR6 children that hold ScheduleBFLA. seq2885
 * and seq2888 wrap those and keep items with OthSrcExclRaceHorse, and seq2891 keeps items with
 * ProfitFrmRaceHorse. seq2884 and seq2894 each wrap another filter and test one level deeper, at
 * IncBFLA. Each enumerator carries a state field: 1 builds its source on the first MoveNext, 2
 * scans or emits, 3 cleans up, and 0 ends iteration.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.Sql;
using System.Data.SqlTypes;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2884_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				/// <summary>
				/// Yields, one per call, the items from seq2885 whose path ScheduleBFLA,
				/// OthSrcExclRaceHorse, IncBFLA (the first match at each level) has at least one
				/// BFAllUs35Cl4Setoff child. It returns false once seq2885 runs out.
				/// </summary>
				public bool MoveNext() 
				{
				    // State 0 means finished or reset. The loop with goto lets state 1 run
				    // straight into state 2, and state 2 into state 3, within a single call.
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 1:
				            
				            
				            state = 2;
				            // The inner chain is built only on the first MoveNext, so creating the
				            // enumerable or its enumerator reads nothing from the input.
				            var2_filter = new seq2885_filter(closure.var1_filter_elements_qname).GetEnumerator();
				            goto case 2;
				        case 2:
				            while (true)
				            {
				                 
				                // Keeping state at 2 makes the next call resume scanning from the
				                // inner enumerator's current position instead of rebuilding the
				                // chain.
				                state = 2;
				                if (!var2_filter.MoveNext()) 
				                { 
				                    state = 3;
				                    goto case 3; 
				                }
				                // seq2885 already guarantees a first ScheduleBFLA with an
				                // OthSrcExclRaceHorse child, so this test adds only the IncBFLA
				                // and BFAllUs35Cl4Setoff levels. Items that fail are skipped, not
				                // yielded.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
				                    break;
				                 
				                state = 2;
				            }
				            
				            // The matched input node itself is yielded, not the BFAllUs35Cl4Setoff
				            // element, so consumers navigate from the same level as the input.
				            current = var2_filter.Current;
				            // pos counts yielded items: Position is 0 before the first match and 1
				            // right after it.
				            pos++;
				            return true;
				        // Reached only when the inner enumerator is exhausted. It is released at
				        // once and its reference dropped, while current keeps the last match.
				        case 3:
				            state = 0;
				            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				            var2_filter = null;
				            return false;
				        }
				    }
				    // Once state is 0, every further call returns false without touching the
				    // input.
				    return false;
				}
				/// <summary>
				/// Lets a caller that stops before exhaustion release the inner enumerator chain.
				/// </summary>
				public void Dispose() 
				{
				    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				    var2_filter = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Wraps seq2886 over the same input and keeps only items whose first ScheduleBFLA child
		/// has an OthSrcExclRaceHorse child.
		/// </summary>
		private class seq2885_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The raw input sequence. It is handed unchanged to seq2886 on the first MoveNext and
			/// is never enumerated directly here.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2885_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Every call returns a new enumerator in state 1, so each walk re-runs the whole
				// filter chain from the input.
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				/// <summary>
				/// The last yielded item. It is not cleared at the end, so Current still returns
				/// the final match after MoveNext has returned false.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Link back to the enumerable, through which the enumerator reads the input
				/// captured by the constructor.
				/// </summary>
				private seq2885_filter closure;
				/// <summary>
				/// Enumerator over seq2886, owned by this enumerator and released either on
				/// exhaustion or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator. 2 means scanning,
				/// 3 means cleaning up, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2885_filter closure)
				{
				    this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 makes later MoveNext calls return false at once. pos goes
				/// back to 0.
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
				/// <summary>
				/// Pulls items from seq2886 until one passes the OthSrcExclRaceHorse test, yields
				/// it, and remembers where it stopped.
				/// </summary>
				public bool MoveNext() 
				{
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 1:
				            
				            
				            state = 2;
				            // seq2886 yields ITR6 elements that already have a ScheduleBFLA child,
				            // so First below always has a node to pick from.
				            var2_filter = new seq2886_filter(closure.var1_filter_elements_qname).GetEnumerator();
				            goto case 2;
				        case 2:
				            while (true)
				            {
				                 
				                state = 2;
				                if (!var2_filter.MoveNext()) 
				                { 
				                    state = 3;
				                    goto case 3; 
				                }
				                // Only the first ScheduleBFLA child is checked. An ITR6 whose
				                // first ScheduleBFLA lacks OthSrcExclRaceHorse is skipped, even if
				                // a second ScheduleBFLA has one.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
				                    break;
				                 
				                state = 2;
				            }
				            
				            // Yields the ITR6 element itself, so outer filters repeat the
				            // ScheduleBFLA lookup from it.
				            current = var2_filter.Current;
				            pos++;
				            return true;
				        // The inner enumerator is exhausted: it is disposed here, and the null
				        // prevents it from being read again.
				        case 3:
				            state = 0;
				            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				            var2_filter = null;
				            return false;
				        }
				    }
				    return false;
				}
				public void Dispose() 
				{
				    // Disposing the outer enumerator cascades into seq2886's enumerator through
				    // this call.
				    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				    var2_filter = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// The base filter of the first chain. It reads ITR6 children of the first input item and
		/// keeps those having a ScheduleBFLA child.
		/// </summary>
		private class seq2886_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is ever used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2886_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				private object current;
				private int pos;
				private seq2886_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, created on the first MoveNext and released at
				/// exhaustion or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2886_filter closure)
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
				/// <summary>
				/// Scans the ITR6 children of the first input item and yields, one per call, those
				/// that contain ScheduleBFLA.
				/// </summary>
				public bool MoveNext() 
				{
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 1:
				            
				            
				            state = 2;
				            // The ITR6 name uses its own namespace, while ScheduleBFLA below uses
				            // a different one, so both must match exactly. If the input holds two
				            // items, ITR6 elements under the second are never considered.
				            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				            goto case 2;
				        case 2:
				            while (true)
				            {
				                 
				                state = 2;
				                if (!var2_filter_elements_qname.MoveNext()) 
				                { 
				                    state = 3;
				                    goto case 3; 
				                }
				                // Exists over FilterElements accepts an ITR6 with one or more
				                // ScheduleBFLA children; one with none is skipped.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
				                    break;
				                 
				                state = 2;
				            }
				            
				            // The ITR6 element is yielded. pos then counts how many have passed so
				            // far.
				            current = var2_filter_elements_qname.Current;
				            pos++;
				            return true;
				        // No more ITR6 children: the child enumerator is released and the state
				        // machine ends.
				        case 3:
				            state = 0;
				            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
				            var2_filter_elements_qname = null;
				            return false;
				        }
				    }
				    return false;
				}
				/// <summary>
				/// Needed when iteration stops early, because case 3 has not run then.
				/// </summary>
				public void Dispose() 
				{
				    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
				    var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// A fixed three-item sequence: the given node, a new attribute with value "n", and a
		/// number taken from var3_current's BFAllUs35Cl4Setoff path.
		/// </summary>
		private class seq2887_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleBFLA path is read for the third item. It is read only
			/// when the third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2887_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				private object current;
				private int pos;
				private seq2887_seq_ closure;
				/// <summary>
				/// Moves 1 to 2 to 3 to 0, one step per MoveNext. There is no inner enumerator, so
				/// there is nothing to scan.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2887_seq_ closure)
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
				/// <summary>
				/// Each call emits exactly one item: three calls return true with pos 1, 2 and 3,
				/// and the fourth returns false.
				/// </summary>
				public bool MoveNext() 
				{
				  while (state != 0)
				  {
				      switch(state)
				      {
				      case 1:
				          state = 2;
				          // The stored node is handed out as is.
				          current = closure.var1_create_attribute_qname;
				          pos++;
				          return true;
				      case 2:
				          state = 3;
				          // A new attribute object is created each time state 2 runs, so two walks
				          // of the sequence yield two separate attributes.
				          current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
				          pos++;
				          return true;
				      case 3:
				          state = 0;
				          // Takes the text of the first BFAllUs35Cl4Setoff under the first
				          // ScheduleBFLA, OthSrcExclRaceHorse and IncBFLA. It parses the text as a
				          // decimal and converts it through integer, unsigned long, decimal and
				          // double before formatting it as a string. For example, the text "1500"
				          // ends as the string form of the double 1500.
				          current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
				          pos++;
				          return true;
				      }
				  }
				  // Reached once state has gone to 0 after the third item.
				  return false;
				}
				/// <summary>
				/// Empty because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose() 
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Same test as seq2885_filter, but built over seq2889. A change to one chain is not picked
		/// up by the other.
		/// </summary>
		private class seq2888_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, passed down to seq2889 on the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2888_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				private object current;
				private int pos;
				private seq2888_filter closure;
				/// <summary>
				/// Enumerator over seq2889, released on exhaustion or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2888_filter closure)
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
				  while (state != 0)
				  {
				      switch(state)
				      {
				      case 1:
				          
				          
				          state = 2;
				          // Built lazily, so nothing under the input is read until the first
				          // MoveNext.
				          var2_filter = new seq2889_filter(closure.var1_filter_elements_qname).GetEnumerator();
				          goto case 2;
				      case 2:
				          while (true)
				          {
				              
				              state = 2;
				              if (!var2_filter.MoveNext()) 
				              { 
				                  state = 3;
				                  goto case 3; 
				              }
				              // seq2889 guarantees ScheduleBFLA exists. This check adds the
				              // OthSrcExclRaceHorse requirement on the first ScheduleBFLA only.
				              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
				                  break;
				              
				              state = 2;
				          }
				          
				          // Yields the ITR6 node and leaves state at 2 so scanning resumes on the
				          // next call.
				          current = var2_filter.Current;
				          pos++;
				          return true;
				      case 3:
				          state = 0;
				          // Releases the seq2889 enumerator as soon as it reports no more items.
				          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				          var2_filter = null;
				          return false;
				      }
				  }
				  return false;
				}
				public void Dispose() 
				{
				  // Cascades disposal into seq2889's enumerator when the consumer stops early.
				  Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				  var2_filter = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// The base filter under seq2888. It takes the first input item and keeps its ITR6 children
		/// that contain ScheduleBFLA.
		/// </summary>
		private class seq2889_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Items after the first are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2889_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				private object current;
				private int pos;
				private seq2889_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2889_filter closure)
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
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 1:
				            
				            
				            state = 2;
				            // Only the first input item's ITR6 children are enumerated.
				            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				            goto case 2;
				        case 2:
				            while (true)
				            {
				                 
				                state = 2;
				                if (!var2_filter_elements_qname.MoveNext()) 
				                { 
				                    state = 3;
				                    goto case 3; 
				                }
				                // An ITR6 with no ScheduleBFLA child is skipped, and the loop
				                // moves to the next one.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
				                    break;
				                 
				                state = 2;
				            }
				            
				            // The matched ITR6 becomes Current, and pos counts it.
				            current = var2_filter_elements_qname.Current;
				            pos++;
				            return true;
				        case 3:
				            state = 0;
				            // At the end of the children, the enumerator is released and state 0
				            // stops further scanning.
				            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
				            var2_filter_elements_qname = null;
				            return false;
				        }
				    }
				    return false;
				}
				public void Dispose() 
				{
				    // Covers the early-stop case, where case 3 never ran.
				    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
				    var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// A three-item sequence like seq2887_seq_, but its third item reads
		/// IncOfCurYrAfterSetOffBFLosses instead of BFAllUs35Cl4Setoff.
		/// </summary>
		private class seq2890_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item, yielded unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute with value "n" yielded second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the ScheduleBFLA path read for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2890_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				private object current;
				private int pos;
				private seq2890_seq_ closure;
				private int state = 1;
				public Enumerator(seq2890_seq_ closure)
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
				/// <summary>
				/// Three calls yield three items, in the fixed order node, attribute, number
				/// string. After that, MoveNext returns false.
				/// </summary>
				public bool MoveNext() 
				{
				  while (state != 0)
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
				          // A fresh attribute per pass through state 2, named by
				          // var2_create_qname.
				          current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
				          pos++;
				          return true;
				      case 3:
				          state = 0;
				          // Follows the first ScheduleBFLA, OthSrcExclRaceHorse, IncBFLA and
				          // IncOfCurYrAfterSetOffBFLosses, then applies the same chain: text,
				          // decimal, integer, unsigned long, decimal, double, string. For example,
				          // "250" ends as the string form of the double 250.
				          current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
				          pos++;
				          return true;
				      }
				  }
				  return false;
				}
				/// <summary>
				/// Nothing to release, because no inner enumerator is held.
				/// </summary>
				public void Dispose() 
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Wraps seq2892 and keeps items whose first ScheduleBFLA child has a ProfitFrmRaceHorse
		/// child.
		/// </summary>
		private class seq2891_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, forwarded to seq2892 on the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2891_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				private object current;
				private int pos;
				private seq2891_filter closure;
				/// <summary>
				/// Enumerator over seq2892, owned here until exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2891_filter closure)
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
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 1:
				            
				            
				            state = 2;
				            // The whole chain is created on the first MoveNext, not in the
				            // constructor.
				            var2_filter = new seq2892_filter(closure.var1_filter_elements_qname).GetEnumerator();
				            goto case 2;
				        case 2:
				            while (true)
				            {
				                 
				                state = 2;
				                if (!var2_filter.MoveNext()) 
				                { 
				                    state = 3;
				                    goto case 3; 
				                }
				                // Only the first ScheduleBFLA is inspected, and the item passes if
				                // it has one or more ProfitFrmRaceHorse children.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
				                    break;
				                 
				                state = 2;
				            }
				            
				            // Yields the ITR6 node. State stays 2 for the next call.
				            current = var2_filter.Current;
				            pos++;
				            return true;
				        case 3:
				            state = 0;
				            // Releases seq2892's enumerator at exhaustion and ends the machine.
				            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				            var2_filter = null;
				            return false;
				        }
				    }
				    return false;
				}
				public void Dispose() 
				{
				    // Releases the chain when the consumer stops before the end.
				    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				    var2_filter = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// The base filter under seq2891. It reads the ITR6 children of the first input item and
		/// keeps those with ScheduleBFLA.
		/// </summary>
		private class seq2892_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2892_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				private object current;
				private int pos;
				private seq2892_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, created lazily.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq2892_filter closure)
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
				  while (state != 0)
				  {
				      switch(state)
				      {
				      case 1:
				          
				          
				          state = 2;
				          // FilterElements is applied to the first input item only, so later items
				          // contribute nothing.
				          var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				          goto case 2;
				      case 2:
				          while (true)
				          {
				              
				              state = 2;
				              if (!var2_filter_elements_qname.MoveNext()) 
				              { 
				                  state = 3;
				                  goto case 3; 
				              }
				              // The item passes when at least one ScheduleBFLA child exists.
				              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
				                  break;
				              
				              state = 2;
				          }
				          
				          // Hands out the ITR6 element and advances pos.
				          current = var2_filter_elements_qname.Current;
				          pos++;
				          return true;
				      case 3:
				          state = 0;
				          // End of the children: the enumerator is disposed and dropped.
				          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
				          var2_filter_elements_qname = null;
				          return false;
				      }
				  }
				  return false;
				}
				public void Dispose() 
				{
				  // Used when enumeration is abandoned before case 3.
				  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
				  var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// A three-item sequence like seq2887_seq_, but its third item comes from the
		/// ProfitFrmRaceHorse branch and reads IncOfCurYrUndHeadFromCYLA.
		/// </summary>
		private class seq2893_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item, yielded as is.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the second item's attribute, whose value is "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root node for the ProfitFrmRaceHorse path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2893_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				private object current;
				private int pos;
				private seq2893_seq_ closure;
				private int state = 1;
				public Enumerator(seq2893_seq_ closure)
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
				/// <summary>
				/// Emits node, attribute, then number string. A fourth call returns false.
				/// </summary>
				public bool MoveNext() 
				{
				  while (state != 0)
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
				          // A new attribute each time this state runs.
				          current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
				          pos++;
				          return true;
				      case 3:
				          state = 0;
				          // Follows the first ScheduleBFLA, ProfitFrmRaceHorse, IncBFLA and
				          // IncOfCurYrUndHeadFromCYLA, then converts through decimal, integer,
				          // unsigned long, decimal and double to a string. For example, "900" ends
				          // as the string form of the double 900.
				          current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
				          pos++;
				          return true;
				      }
				  }
				  return false;
				}
				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose() 
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// Wraps seq2895 and keeps items where the first ScheduleBFLA, ProfitFrmRaceHorse and
		/// IncBFLA chain has a BFlossPrevYrUndSameHeadSetoff child.
		/// </summary>
		private class seq2894_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, forwarded to seq2895 on the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2894_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				private object current;
				private int pos;
				private seq2894_filter closure;
				/// <summary>
				/// Enumerator over seq2895, released on exhaustion or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq2894_filter closure)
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
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 1:
				            
				            
				            state = 2;
				            // The seq2895 enumerator is created on demand, on the first call only.
				            var2_filter = new seq2895_filter(closure.var1_filter_elements_qname).GetEnumerator();
				            goto case 2;
				        case 2:
				            while (true)
				            {
				                 
				                state = 2;
				                if (!var2_filter.MoveNext()) 
				                { 
				                    state = 3;
				                    goto case 3; 
				                }
				                // Each level uses First, so only the first ScheduleBFLA,
				                // ProfitFrmRaceHorse and IncBFLA are followed before testing for
				                // BFlossPrevYrUndSameHeadSetoff.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
				                    break;
				                 
				                state = 2;
				            }
				            
				            // Yields the input-level node, not the matched descendant.
				            current = var2_filter.Current;
				            pos++;
				            return true;
				        case 3:
				            state = 0;
				            // Disposes the seq2895 enumerator when it runs dry.
				            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				            var2_filter = null;
				            return false;
				        }
				    }
				    return false;
				}
				public void Dispose() 
				{
				    // Releases the seq2895 enumerator if iteration stops early.
				    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
				    var2_filter = null;
				}
				#endregion
			}
		}
		private partial class seq2895_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence captured for the enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2895_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new enumerator in state 1.
				return new Enumerator(this);
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region Enumerator
				
				/// <summary>
				/// Last yielded item, returned by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of yielded items, exposed as Position.
				/// </summary>
				private int pos;
				private seq2895_filter closure;
				/// <summary>
				/// Inner enumerator owned by this enumerator.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the not-yet-started state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2895_filter closure)
				{
				    this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 and pos back to 0.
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
				#endregion
			}
		}
	}
}
