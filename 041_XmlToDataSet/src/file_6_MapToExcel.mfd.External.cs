/*
 * Builds lazy sequences that pick HPLossCF values out of an XML tree. Each of three chains starts
 * with a filter over the ITR6 children of the first input node and keeps those that hold a
 * ScheduleCFL. Wrapping filters then require a section under the first ScheduleCFL:
 * TotalOfBFLossesEarlierYrs, AdjTotBFLossInBFLA or CurrentAYloss. For the last two, they also
 * require an HPLossCF under that section's LossSummaryDetail. A matching three-item class yields
 * an attribute node, a new attribute valued "n", and that HPLossCF as a number string. Filter
 * enumerators create their inner enumerator on the first MoveNext and dispose it once exhausted or
 * on Dispose.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;

	
	public 
	partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private 
		partial class seq3255_filter : IEnumerable
		{
			private 
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// This is the outer filter of the TotalOfBFLossesEarlierYrs chain. It pulls ITR6
				/// nodes from a seq3256_filter built over the same input and returns the next one
				/// whose first ScheduleCFL child has at least one TotalOfBFLossesEarlierYrs child.
				/// </summary>
				public bool MoveNext()
				{ 
				    // State 0 means finished, so any call after exhaustion skips the loop and
				    // returns false at the bottom.
				    while (state != 0)
				    {
				        // State 2 resumes scanning after the node returned last time. State 3
				        // jumps to cleanup. State 1, the initial value, drops out of the switch to
				        // set up the inner enumerator.
				        switch (state)
				        {
				        case 2:
				            goto _L0;
				        case 3:
				            goto _L1;
				        case 1:
				            break ;
				   
			            default:
			        		continue ;
				        }
				        // State moves off 1 before the inner enumerator is created, so this setup
				        // runs once per enumerator. The source is built here rather than in the
				        // constructor, so no XML is read until enumeration starts.
				        state = 2;
				        var2_filter = (new seq3256_filter (closure.var1_filter_elements_qname)).GetEnumerator();
		        		// A resumed call lands here with state 2 and advances the inner enumerator
		        		// past the node it returned last time.
		        		_L0:
		        		while (true)
		        		{
		        		    state = 2;
		        		    if (! var2_filter.MoveNext())
		        		    {
		        		        // Once the inner source runs dry, state 3 sends this call and any
		        		        // later one to cleanup.
		        		        state = 3;
		        		        goto _L1;
		        		    }
		        		
		        		    // Core.First narrows the test to the first ScheduleCFL child. A later
		        		    // ScheduleCFL sibling that has the section does not make the node
		        		    // match if the first one lacks it.
		        		    if (Core.Exists( Core.FilterElements( Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current) )) ))
		        		    {
		        		        break ;
		        		    }
		        		    state = 2;
		        		}
		        		
		        		// A match is exposed through Current and counted in pos, so Position is 1
		        		// after the first hit. State stays 2, so the next call continues the same
		        		// scan.
		        		current = var2_filter.Current;
		        		pos++;
		        		return true;
		        		
		        		_L1:
		        		state = 0;
		        		      
		        		// The inner enumerator is disposed as soon as it is exhausted and the
		        		// field is nulled, so it is not held between the last MoveNext and
		        		// Dispose.
		        		MFEnumerator.Dispose(var2_filter);
		        		var2_filter = null;
		        		return false;
				    }
				return false;
				}
				
				/// <summary>
				/// This releases the inner enumerator when enumeration is abandoned before
				/// exhaustion. After cleanup the field is already null and is passed on as null.
				/// </summary>
				public void Dispose()
				{
	    			MFEnumerator.Dispose(var2_filter);
	    			var2_filter = null;
				}
			}
		}
		/// <summary>
		/// This is the innermost filter of the TotalOfBFLossesEarlierYrs chain. It yields the ITR6
		/// children of the first item in the given sequence that have at least one ScheduleCFL
		/// child.
		/// </summary>
		private 
		class seq3256_filter : IEnumerable
		{
			/// <summary>
			/// Only the sequence reference is stored, and it is read on an enumerator's first
			/// MoveNext. Each GetEnumerator call returns a new Enumerator with its own state, so
			/// scans are independent.
			/// </summary>
			public seq3256_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				/// <summary>
				/// This counts matches returned, not children scanned. Skipped ITR6 children leave
				/// it unchanged.
				/// </summary>
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
				/// <summary>
				/// This uses the same state machine as the wrapping filters, but its source is an
				/// ITR6 child list rather than another filter.
				/// </summary>
				public bool MoveNext()
				{ 
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 2:
				            goto _L0;
				        case 3:
				            goto _L1;
				        case 1:
				            break ;
				   
			            default:
			        		continue ;
				        }
				        state = 2;
				        // Only the first item of the input sequence is searched. For an input of
				        // [docA, docB], only docA's ITR6 children are scanned and docB is never
				        // touched.
				        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
		        		_L0:
		        		while (true)
		        		{
		        		    state = 2;
		        		    if (! var2_filter_elements_qname.MoveNext())
		        		    {
		        		        state = 3;
		        		        goto _L1;
		        		    }
		        		
		        		    // An ITR6 node with one or more ScheduleCFL children ends the loop as
		        		    // a match. A node without one loops again with state still 2.
		        		    if (Core.Exists( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current ) ))
		        		    {
		        		        break ;
		        		    }
		        		    state = 2;
		        		}
		        		
		        		current = var2_filter_elements_qname.Current;
		        		pos++;
		        		return true;
		        		
		        		_L1:
		        		state = 0;
		        		      
		        		// The child enumerator is released at exhaustion so that Dispose
		        		// afterwards has nothing left to do.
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
			
				/// <summary>
				/// The owning sequence is kept so that MoveNext can read its input lazily.
				/// </summary>
				public Enumerator(seq3256_filter closure)
				{ this.closure = closure; }
				private seq3256_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// This starts at 1 so that the first MoveNext performs setup. The value 0 marks
				/// the enumerator as finished.
				/// </summary>
				private int state = 1;
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// This is a fixed three-item sequence for one node of the TotalOfBFLossesEarlierYrs chain.
		/// It yields the supplied attribute node, a new attribute named var2_create_qname with
		/// value "n", and the HPLossCF of var3_current converted to a number string.
		/// </summary>
		private 
		class seq3257_seq_ : IEnumerable
		{
			/// <summary>
			/// The constructor only stores its arguments. The XML under var3_current is read when
			/// the third item is requested, not here.
			/// </summary>
			public seq3257_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
				/// <summary>
				/// Items come strictly in the order 1, 2, 3. Each case sets the next state before
				/// returning, and after the third item state 0 makes further calls return false
				/// while Position stays at 3.
				/// </summary>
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
				        // This case builds the attribute from the stored QName and the fixed text
				        // "n" each time it runs.
				        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
				        pos++;
				        return true;
				    case 3:
				        state = 0;
				        // This reads the first HPLossCF under the first LossSummaryDetail under
				        // the first TotalOfBFLossesEarlierYrs under the first ScheduleCFL of
				        // var3_current. The text is parsed as a decimal, reduced to an integer,
				        // passed through an unsigned 64-bit value, converted back via decimal to
				        // double, and formatted. For example, the text "25000" stays 25000 at
				        // every step. Any fractional part is gone after the integer step.
				        current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First( Core.FilterElements( Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current ) ) ) ) ) ) ) )))) ))) );
				        pos++;
				        return true;
				    
				    default:
				        break ;
				    }
				    
				// This is reached from state 0, once the third item has been returned.
				return false;
				}
				
				/// <summary>
				/// There is nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				
				}
			
				public Enumerator(seq3257_seq_ closure)
				{ this.closure = closure; }
				private seq3257_seq_ closure;
				private int state = 1;
			}
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// This is the context node whose ScheduleCFL subtree supplies the third item.
			/// </summary>
			private IMFNode var3_current;
		}
		/// <summary>
		/// This is the outer filter of the AdjTotBFLossInBFLA chain. It takes nodes already passed
		/// by seq3259_filter and keeps those whose path
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail leads to an HPLossCF.
		/// </summary>
		private 
		class seq3258_filter : IEnumerable
		{
			public seq3258_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
				public bool MoveNext()
				{ 
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 2:
				            goto _L0;
				        case 3:
				            goto _L1;
				        case 1:
				            break ;
				   
			            default:
			        		continue ;
				        }
				        state = 2;
				        // The input sequence is handed to seq3259_filter, which hands it on to
				        // seq3260_filter, so three nested enumerators are live while this scan
				        // runs.
				        var2_filter = (new seq3259_filter (closure.var1_filter_elements_qname)).GetEnumerator();
		        		_L0:
		        		while (true)
		        		{
		        		    state = 2;
		        		    if (! var2_filter.MoveNext())
		        		    {
		        		        state = 3;
		        		        goto _L1;
		        		    }
		        		
		        		    // Every level uses Core.First, so only the first element at each step
		        		    // is tested. An ITR6 whose first LossSummaryDetail lacks HPLossCF is
		        		    // skipped even if a later LossSummaryDetail has one.
		        		    if (Core.Exists( Core.FilterElements( Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current ) ) ) ) ) ) ) ))
		        		    {
		        		        break ;
		        		    }
		        		    state = 2;
		        		}
		        		
		        		// The node is returned unchanged. The deep path is only tested here, and
		        		// the value is read again by the matching three-item class.
		        		current = var2_filter.Current;
		        		pos++;
		        		return true;
		        		
		        		_L1:
		        		state = 0;
		        		      
		        		// Disposing at exhaustion also ends the nested seq3259_filter enumerator's
		        		// work early.
		        		MFEnumerator.Dispose(var2_filter);
		        		var2_filter = null;
		        		return false;
				    }
				return false;
				}
				
				public void Dispose()
				{
	    			// This disposes only the direct inner enumerator. seq3259_filter's
	    			// Enumerator.Dispose in turn releases the next level.
	    			MFEnumerator.Dispose(var2_filter);
	    			var2_filter = null;
				}
			
				public Enumerator(seq3258_filter closure)
				{ this.closure = closure; }
				private seq3258_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// This starts at 1 to trigger setup on the first MoveNext.
				/// </summary>
				private int state = 1;
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// This is the middle filter of the AdjTotBFLossInBFLA chain. It passes on ITR6 nodes from
		/// seq3260_filter whose first ScheduleCFL has at least one AdjTotBFLossInBFLA child.
		/// </summary>
		private 
		class seq3259_filter : IEnumerable
		{
			public seq3259_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
				public bool MoveNext()
				{ 
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 2:
				            goto _L0;
				        case 3:
				            goto _L1;
				        case 1:
				            break ;
				   
			            default:
			        		continue ;
				        }
				        state = 2;
				        // This is created lazily on the first call from the input stored by the
				        // constructor.
				        var2_filter = (new seq3260_filter (closure.var1_filter_elements_qname)).GetEnumerator();
		        		_L0:
		        		while (true)
		        		{
		        		    state = 2;
		        		    if (! var2_filter.MoveNext())
		        		    {
		        		        state = 3;
		        		        goto _L1;
		        		    }
		        		
		        		    // Only the section's existence is tested here. The deeper HPLossCF
		        		    // check is done by seq3258_filter when it wraps this filter.
		        		    if (Core.Exists( Core.FilterElements( Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current ) ) ) ))
		        		    {
		        		        break ;
		        		    }
		        		    state = 2;
		        		}
		        		
		        		// Position counts only nodes that passed the AdjTotBFLossInBFLA test.
		        		current = var2_filter.Current;
		        		pos++;
		        		return true;
		        		
		        		_L1:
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
			
				public Enumerator(seq3259_filter closure)
				{ this.closure = closure; }
				private seq3259_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// This follows the same logic as seq3256_filter for the AdjTotBFLossInBFLA chain: the ITR6
		/// children of the first input item that have a ScheduleCFL.
		/// </summary>
		private 
		class seq3260_filter : IEnumerable
		{
			public seq3260_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
				public bool MoveNext()
				{ 
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 2:
				            goto _L0;
				        case 3:
				            goto _L1;
				        case 1:
				            break ;
				   
			            default:
			        		continue ;
				        }
				        state = 2;
				        // As in seq3256_filter, items after the first in the input sequence are
				        // never examined.
				        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
		        		_L0:
		        		while (true)
		        		{
		        		    state = 2;
		        		    if (! var2_filter_elements_qname.MoveNext())
		        		    {
		        		        state = 3;
		        		        goto _L1;
		        		    }
		        		
		        		    // A node with no ScheduleCFL child is skipped here, so the outer
		        		    // filters never test it.
		        		    if (Core.Exists( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current ) ))
		        		    {
		        		        break ;
		        		    }
		        		    state = 2;
		        		}
		        		
		        		current = var2_filter_elements_qname.Current;
		        		pos++;
		        		return true;
		        		
		        		_L1:
		        		state = 0;
		        		      
		        		// The child enumerator is released once exhausted, before false is
		        		// returned.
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
			
				public Enumerator(seq3260_filter closure)
				{ this.closure = closure; }
				private seq3260_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// This is a three-item sequence like seq3257_seq_, but the third item is read from the
		/// AdjTotBFLossInBFLA section instead of TotalOfBFLossesEarlierYrs.
		/// </summary>
		private 
		class seq3261_seq_ : IEnumerable
		{
			public seq3261_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
				public bool MoveNext()
				{ 
				    // The order is attribute node, then the new "n" attribute, then the number.
				    // State 0 afterwards returns false.
				    switch (state)
				    {     
				    case 1:
				        state = 2;
				        current = closure.var1_create_attribute_qname;
				        pos++;
				        return true;
				            
				    case 2:
				        state = 3;
				        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
				        pos++;
				        return true;
				    case 3:
				        state = 0;
				        // The path is ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/HPLossCF,
				        // taking the first match at each level. The conversion chain matches
				        // seq3257_seq_, so the text "1200" ends as the double 1200 formatted by
				        // DoubleToString.
				        current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First( Core.FilterElements( Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current ) ) ) ) ) ) ) )))) ))) );
				        pos++;
				        return true;
				    
				    default:
				        break ;
				    }
				    
				return false;
				}
				
				/// <summary>
				/// There is no inner enumerator to dispose.
				/// </summary>
				public void Dispose()
				{
				
				}
			
				public Enumerator(seq3261_seq_ closure)
				{ this.closure = closure; }
				private seq3261_seq_ closure;
				private int state = 1;
			}
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
		}
		/// <summary>
		/// This is the outer filter of the CurrentAYloss chain. It requires an HPLossCF under
		/// ScheduleCFL/CurrentAYloss/LossSummaryDetail in the nodes supplied by seq3263_filter.
		/// </summary>
		private 
		class seq3262_filter : IEnumerable
		{
			public seq3262_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
				public bool MoveNext()
				{ 
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 2:
				            goto _L0;
				        case 3:
				            goto _L1;
				        case 1:
				            break ;
				   
			            default:
			        		continue ;
				        }
				        state = 2;
				        // Creating this enumerator starts the nested seq3263_filter over
				        // seq3264_filter, but nothing is read until the MoveNext below.
				        var2_filter = (new seq3263_filter (closure.var1_filter_elements_qname)).GetEnumerator();
		        		_L0:
		        		while (true)
		        		{
		        		    state = 2;
		        		    if (! var2_filter.MoveNext())
		        		    {
		        		        state = 3;
		        		        goto _L1;
		        		    }
		        		
		        		    // Only first elements are followed at each level, as in seq3258_filter
		        		    // but with CurrentAYloss as the section.
		        		    if (Core.Exists( Core.FilterElements( Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current ) ) ) ) ) ) ) ))
		        		    {
		        		        break ;
		        		    }
		        		    state = 2;
		        		}
		        		
		        		current = var2_filter.Current;
		        		pos++;
		        		return true;
		        		
		        		_L1:
		        		state = 0;
		        		      
		        		// Cleanup runs once, because state 0 keeps later calls out of the loop.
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
			
				public Enumerator(seq3262_filter closure)
				{ this.closure = closure; }
				private seq3262_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// This is the middle filter of the CurrentAYloss chain. It keeps ITR6 nodes from
		/// seq3264_filter whose first ScheduleCFL has a CurrentAYloss child.
		/// </summary>
		private 
		class seq3263_filter : IEnumerable
		{
			public seq3263_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
				public bool MoveNext()
				{ 
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 2:
				            goto _L0;
				        case 3:
				            goto _L1;
				        case 1:
				            break ;
				   
			            default:
			        		continue ;
				        }
				        state = 2;
				        var2_filter = (new seq3264_filter (closure.var1_filter_elements_qname)).GetEnumerator();
		        		_L0:
		        		while (true)
		        		{
		        		    state = 2;
		        		    if (! var2_filter.MoveNext())
		        		    {
		        		        state = 3;
		        		        goto _L1;
		        		    }
		        		
		        		    // Existence alone is checked, and the HPLossCF test is done by
		        		    // seq3262_filter.
		        		    if (Core.Exists( Core.FilterElements( Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current ) ) ) ))
		        		    {
		        		        break ;
		        		    }
		        		    state = 2;
		        		}
		        		
		        		current = var2_filter.Current;
		        		pos++;
		        		return true;
		        		
		        		_L1:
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
			
				public Enumerator(seq3263_filter closure)
				{ this.closure = closure; }
				private seq3263_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// This is the innermost filter of the CurrentAYloss chain, with the same ScheduleCFL test
		/// and first-input-item rule as seq3256_filter.
		/// </summary>
		private 
		class seq3264_filter : IEnumerable
		{
			public seq3264_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
				public bool MoveNext()
				{ 
				    while (state != 0)
				    {
				        switch (state)
				        {
				        case 2:
				            goto _L0;
				        case 3:
				            goto _L1;
				        case 1:
				            break ;
				   
			            default:
			        		continue ;
				        }
				        state = 2;
				        // Only the first input item's ITR6 children are enumerated.
				        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
		        		_L0:
		        		while (true)
		        		{
		        		    state = 2;
		        		    if (! var2_filter_elements_qname.MoveNext())
		        		    {
		        		        state = 3;
		        		        goto _L1;
		        		    }
		        		
		        		    if (Core.Exists( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current ) ))
		        		    {
		        		        break ;
		        		    }
		        		    state = 2;
		        		}
		        		
		        		// Each match is returned once, in document order of the ITR6 child list.
		        		current = var2_filter_elements_qname.Current;
		        		pos++;
		        		return true;
		        		
		        		_L1:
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
			
				public Enumerator(seq3264_filter closure)
				{ this.closure = closure; }
				private seq3264_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// This is a three-item sequence like seq3257_seq_, with the third item read from the
		/// CurrentAYloss section.
		/// </summary>
		private 
		class seq3265_seq_ : IEnumerable
		{
			public seq3265_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
				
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
				        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
				        pos++;
				        return true;
				    case 3:
				        state = 0;
				        // The path is ScheduleCFL/CurrentAYloss/LossSummaryDetail/HPLossCF, taking
				        // the first match at each level. The text "800" parses to 800 and stays
				        // 800 through the integer, unsigned and double steps before being
				        // formatted.
				        current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First( Core.FilterElements( Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First( Core.FilterElements( Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current ) ) ) ) ) ) ) )))) ))) );
				        pos++;
				        return true;
				    
				    default:
				        break ;
				    }
				    
				return false;
				}
				
				/// <summary>
				/// The enumerator holds no resources, so Dispose has no work.
				/// </summary>
				public void Dispose()
				{
				
				}
			
				public Enumerator(seq3265_seq_ closure)
				{ this.closure = closure; }
				private seq3265_seq_ closure;
				private int state = 1;
			}
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
		}
		private 
		partial class seq3266_filter : IEnumerable
		{
			/// <summary>
			/// This stores the input sequence. Each GetEnumerator call creates a new Enumerator
			/// that holds this instance.
			/// </summary>
			public seq3266_filter(IEnumerable var1_filter_elements_qname)
			{ this.var1_filter_elements_qname = var1_filter_elements_qname; }
			
			public IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			
			private 
			partial class Enumerator : IMFEnumerator
			{
				public object Current { get { return current; } }
				
				public void Reset()
				{ state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				private object current;
				private int pos;
			
				public Enumerator(seq3266_filter closure)
				{ this.closure = closure; }
				private seq3266_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// This starts at 1, the same not-started value the other filter enumerators use to
				/// trigger setup.
				/// </summary>
				private int state = 1;
			}
			private IEnumerable var1_filter_elements_qname;
		}
	}
}
