/*
 * Narrows a sequence of parsed return documents to the ITR4 elements that carry capital-gains
 * schedule data, and builds output attributes and elements from them. Every step is a lazy
 * IEnumerable whose enumerator is a small integer state machine, so no element lookup runs until
 * MoveNext is called. The filters nest: seq895_filter and seq891_filter pick ITR4 children of the
 * first input item that have a ScheduleCGFor4 child. seq894_filter and seq890_filter then require
 * AccruOrRecOfCG inside that schedule, and seq893_filter also requires Long-Term. seq892_seq_ and
 * seq896_seq_ emit two given attributes plus one amount read from a node's Long-Term DateRange,
 * while seq897_seq_ and seq898_seq_ place captured nodes into nested element sequences.
 */
namespace XmlToDataSet
{
	
			public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
				
			private partial class seq890_filter : global::System.Collections.IEnumerable
			{
				                                
				private partial class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    #region IEnumerator members
				    
				    /// <summary>
				    /// Advances to the next ITR4 element whose first ScheduleCGFor4 child contains
				    /// an AccruOrRecOfCG element. State 1 opens the inner seq891_filter, state 2
				    /// pulls and tests candidates, and state 3 releases the inner enumerator and
				    /// ends. State 0 means finished, so any call after the end returns false
				    /// without touching the input.
				    /// </summary>
				    public bool MoveNext()
				    {
				        while (state != 0)
				        {
				            switch (state)
				            {
				                // Runs once per enumerator, on the first MoveNext, so the inner
				                // filter is built lazily rather than in the constructor.
				                case 1:
				                    state = 2;
				                    var2_filter = (new seq891_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				                    // Leaving the switch without returning sends the while loop
				                    // straight into state 2, so the first call still yields an
				                    // item if one exists.
				                    break;
				case 2:
				state = 2;
				// Each pass through state 2 consumes exactly one candidate from the inner filter,
				// which has already kept only ITR4 elements that own a ScheduleCGFor4 child.
				if (!var2_filter.MoveNext())
				{
				// Running out of candidates moves to the cleanup state instead of returning here,
				// so the inner enumerator is disposed on a normal end.
				state = 3;
				break;
				}
				// Only the first ScheduleCGFor4 child is inspected. An ITR4 element whose first
				// schedule lacks AccruOrRecOfCG is skipped even if a later schedule has one.
				if
				(
				
				!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
				
				)
				{
				// A rejected candidate breaks back into the loop with state still 2, so the next
				// candidate is tested in the same MoveNext call.
				break;
				}
				state = 2;
				// The yielded item is the ITR4 element itself, not the schedule or AccruOrRecOfCG
				// node found inside it.
				current = var2_filter.Current;
				pos++;
				// State stays 2, so the next call resumes pulling from the same inner enumerator
				// where this one stopped.
				return true;
				case 3:
				// State is set to 0 before disposing, so a second call after the end falls through
				// the loop and returns false instead of touching the cleared field.
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				return false;
				            }
				        }
				        // Reached only when state is 0, either after the cleanup state or after
				        // Reset.
				        return false;
				    }
				    
				    
				    /// <summary>
				    /// Releases the inner filter when the caller stops before the sequence is
				    /// exhausted. Clearing the field keeps a later MoveNext in state 2 from using a
				    /// released enumerator.
				    /// </summary>
				    public void Dispose()
				    {
				        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; 
				    }                
				
				    #endregion
				                	
				
				}
			
			}
				
			/// <summary>
			/// Base filter of the chain: from the first item of the captured sequence it yields the
			/// ITR4 children that contain at least one ScheduleCGFor4 element.
			/// </summary>
			private class seq891_filter : global::System.Collections.IEnumerable
			{
				                                
				/// <summary>
				/// Only the first item of this sequence is read, so any later items never reach the
				/// filter.
				/// </summary>
				global::System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq891_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					// The sequence is stored, not enumerated, so its contents are read only when
					// the first MoveNext runs state 1.
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				                
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    #region IEnumerator members
				    /// <summary>
				    /// Holds the last yielded ITR4 element and keeps that value after the sequence
				    /// ends, because the end path never clears it.
				    /// </summary>
				    private global::System.Object current = null;
				    /// <summary>
				    /// Counts yielded items, so after three successful MoveNext calls Position is
				    /// 3.
				    /// </summary>
				    private int pos = 0;
				    private seq891_filter closure;
				    /// <summary>
				    /// The live enumerator over the ITR4 children, opened in state 1 and cleared in
				    /// state 3 or by Dispose.
				    /// </summary>
				    private global::System.Collections.IEnumerator var2_filter_elements_qname;
				    /// <summary>
				    /// Starting at 1 makes the first MoveNext open the inner enumerator. Value 0
				    /// marks the enumerator as finished.
				    /// </summary>
				    private int state = 1;
				
				    public Enumerator(seq891_filter closure)
				    {
				        this.closure = closure;
				    }
				
				    /// <summary>
				    /// Sets state to 0 rather than 1, so after Reset every MoveNext returns false;
				    /// a fresh enumerator from GetEnumerator is needed to read the data again.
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
				    /// Same three-state pattern as the other filters, but the source is a direct
				    /// child lookup rather than another filter, so it sits at the bottom of the
				    /// chain.
				    /// </summary>
				    public bool MoveNext()
				    {
				        while (state != 0)
				        {
				            switch (state)
				            {
				                case 1:
				                    state = 2;
				                    // ITR4 is matched in its own namespace, while ScheduleCGFor4
				                    // and every deeper element use the master namespace.
				                    var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
				                    break;
				case 2:
				state = 2;
				if (!var2_filter_elements_qname.MoveNext())
				{
				state = 3;
				break;
				}
				// Keeps an ITR4 element only if it has at least one ScheduleCGFor4 child; the
				// deeper AccruOrRecOfCG and Long-Term checks are left to the enclosing filters.
				if
				(
				
				!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))
				
				)
				{
				break;
				}
				state = 2;
				// Yields the ITR4 element, so the outer filters can run their own lookups from the
				// same starting node.
				current = var2_filter_elements_qname.Current;
				pos++;
				return true;
				case 3:
				state = 0;
				// Disposes and nulls the child enumerator only after setting state 0, which keeps
				// the end repeatable.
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
				
				    #endregion
				                	
				
				}
				
				
			    #region IEnumerable Members
			
			    /// <summary>
			    /// Each call returns a new enumerator that shares only the captured input, so every
			    /// enumeration repeats the element lookups from scratch.
			    /// </summary>
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
			        return new Enumerator(this);
			    }
			    #endregion
			
			}
				
			/// <summary>
			/// Three-item sequence: two captured attribute nodes followed by one text value taken
			/// from the Long-Term DateRange of the captured node.
			/// </summary>
			private class seq892_seq_ : global::System.Collections.IEnumerable
			{
				                                
				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				/// <summary>
				/// The node the Up16Of12To15Of3 amount is read from; the path starts at its first
				/// ScheduleCGFor4 child.
				/// </summary>
				Altova.Mapforce.IMFNode var3_current;
				
				public seq892_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				                
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    #region IEnumerator members
				    private global::System.Object current = null;
				    private int pos = 0;
				    private seq892_seq_ closure;
				    /// <summary>
				    /// Steps through 1, 2, 3 and then 0, one item per MoveNext call, with no
				    /// filtering and no inner enumerator.
				    /// </summary>
				    private int state = 1;
				
				    public Enumerator(seq892_seq_ closure)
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
				    /// Yields exactly three items in a fixed order. A fourth call, and every call
				    /// after that, returns false because state 3 sets state to 0.
				    /// </summary>
				    public bool MoveNext()
				    {
				        while (state != 0)
				        {
				            switch (state)
				            {
				                case 1:
				                    state = 2;
				                    // The captured attribute node is passed on as it is, not
				                    // copied or rebuilt.
				                    current = closure.var1_create_attribute_qname;
				
				
				                    pos++;
				                    return true;
				case 2:
				state = 3;
				// The second attribute follows the first, so the consumer always receives the two
				// attributes before the amount.
				current = closure.var2_create_attribute_qname;


				pos++;
				return true;
				case 3:
				state = 0;
				// Follows the first ScheduleCGFor4, AccruOrRecOfCG, Long-Term, DateRange and
				// Up16Of12To15Of3 elements in turn and converts the text through decimal, whole
				// number, unsigned long, decimal and double back to a string. For example, text
				// "2500" travels as decimal 2500, then 2500 at each later step, and comes back as
				// the string form of the double 2500.
				current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of12To15Of3", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))))))));
				
				
				pos++;
				// Returns true for the last item while state is already 0, so the caller gets the
				// value before the sequence reports its end.
				return true;
				            }
				        }
				        return false;
				    }
				    
				    
				    /// <summary>
				    /// Nothing to release, because this enumerator opens no inner sequence.
				    /// </summary>
				    public void Dispose()
				    {
				                        
				    }                
				
				    #endregion
				                	
				
				}
				
				
			    #region IEnumerable Members
			
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
			        return new Enumerator(this);
			    }
			    #endregion
			
			}
				
			/// <summary>
			/// Outer filter that keeps ITR4 elements whose first schedule's first AccruOrRecOfCG
			/// element contains Long-Term.
			/// </summary>
			private class seq893_filter : global::System.Collections.IEnumerable
			{
				                                
				/// <summary>
				/// Passed unchanged down to seq894_filter, which passes it to seq895_filter, so
				/// only the innermost filter reads it.
				/// </summary>
				global::System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq893_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				                
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    #region IEnumerator members
				    private global::System.Object current = null;
				    private int pos = 0;
				    private seq893_filter closure;
				    private global::System.Collections.IEnumerator var2_filter;
				    private int state = 1;
				
				    public Enumerator(seq893_filter closure)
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
				                    // The inner seq894_filter has already required ScheduleCGFor4
				                    // and AccruOrRecOfCG, so this level only adds the Long-Term
				                    // test.
				                    var2_filter = (new seq894_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				                    break;
				case 2:
				state = 2;
				if (!var2_filter.MoveNext())
				{
				state = 3;
				break;
				}
				// Only the first AccruOrRecOfCG child of the first ScheduleCGFor4 is examined. A
				// Long-Term element under a later AccruOrRecOfCG does not count.
				if
				(
				
				!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))
				
				)
				{
				break;
				}
				state = 2;
				// The ITR4 element is passed through unchanged, so callers can start their own
				// lookups from the same node.
				current = var2_filter.Current;
				pos++;
				return true;
				case 3:
				state = 0;
				// Ends the chain from the outside in: disposing this enumerator's field releases
				// the seq894_filter enumerator, which has already disposed its own inner
				// enumerator when it ran out.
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
				
				    #endregion
				                	
				
				}
				
				
			    #region IEnumerable Members
			
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
			        return new Enumerator(this);
			    }
			    #endregion
			
			}
				
			/// <summary>
			/// Middle filter: keeps ITR4 elements whose first ScheduleCGFor4 child has an
			/// AccruOrRecOfCG element. Its test is identical to seq890_filter's, but it feeds
			/// seq893_filter.
			/// </summary>
			private class seq894_filter : global::System.Collections.IEnumerable
			{
				                                
				global::System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq894_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				                
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    #region IEnumerator members
				    private global::System.Object current = null;
				    private int pos = 0;
				    private seq894_filter closure;
				    private global::System.Collections.IEnumerator var2_filter;
				    private int state = 1;
				
				    public Enumerator(seq894_filter closure)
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
				                    // Builds its own seq895_filter rather than reusing
				                    // seq891_filter, so each chain reads the input independently.
				                    var2_filter = (new seq895_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				                    break;
				case 2:
				state = 2;
				if (!var2_filter.MoveNext())
				{
				state = 3;
				break;
				}
				// The ScheduleCGFor4 check in seq895_filter makes this lookup start from an
				// existing schedule for every candidate.
				if
				(
				
				!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
				
				)
				{
				break;
				}
				state = 2;
				// State stays 2 after yielding, so each call tests candidates until one passes or
				// the source runs out.
				current = var2_filter.Current;
				pos++;
				return true;
				case 3:
				state = 0;
				// Released on normal completion here and otherwise by Dispose below.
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
				
				    #endregion
				                	
				
				}
				
				
			    #region IEnumerable Members
			
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
			        return new Enumerator(this);
			    }
			    #endregion
			
			}
				
			/// <summary>
			/// Same base filter as seq891_filter, used as the innermost source of the seq893_filter
			/// chain.
			/// </summary>
			private class seq895_filter : global::System.Collections.IEnumerable
			{
				                                
				global::System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq895_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				                
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    #region IEnumerator members
				    private global::System.Object current = null;
				    private int pos = 0;
				    private seq895_filter closure;
				    private global::System.Collections.IEnumerator var2_filter_elements_qname;
				    private int state = 1;
				
				    public Enumerator(seq895_filter closure)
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
				                    // Only the first item of the captured sequence is searched for
				                    // ITR4 children.
				                    var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
				                    break;
				case 2:
				state = 2;
				if (!var2_filter_elements_qname.MoveNext())
				{
				state = 3;
				break;
				}
				// An ITR4 element without any ScheduleCGFor4 child is skipped before the outer
				// filters run their deeper lookups.
				if
				(
				
				!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))
				
				)
				{
				break;
				}
				state = 2;
				// Passing the ITR4 element up unchanged lets each outer level repeat the
				// ScheduleCGFor4 lookup from the same node.
				current = var2_filter_elements_qname.Current;
				pos++;
				return true;
				case 3:
				state = 0;
				// State 0 before disposal means a later MoveNext returns false without using the
				// cleared field.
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
				
				    #endregion
				                	
				
				}
				
				
			    #region IEnumerable Members
			
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
			        return new Enumerator(this);
			    }
			    #endregion
			
			}
				
			/// <summary>
			/// Same three-item shape as seq892_seq_, but the amount comes from the Up16Of3To31Of3
			/// element of the same DateRange.
			/// </summary>
			private class seq896_seq_ : global::System.Collections.IEnumerable
			{
				                                
				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_current;
				
				public seq896_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					// Captured once, so every enumeration reads the amount from the same node.
					this.var3_current = var3_current;
				}
				                
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    #region IEnumerator members
				    private global::System.Object current = null;
				    private int pos = 0;
				    private seq896_seq_ closure;
				    private int state = 1;
				
				    public Enumerator(seq896_seq_ closure)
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
				    /// Yields the two attributes and then the converted amount, ending after
				    /// exactly three items.
				    /// </summary>
				    public bool MoveNext()
				    {
				        while (state != 0)
				        {
				            switch (state)
				            {
				                case 1:
				                    state = 2;
				                    // First item is the captured attribute itself.
				                    current = closure.var1_create_attribute_qname;
				
				
				                    pos++;
				                    return true;
				case 2:
				state = 3;
				// Second item is the other captured attribute, always before the amount.
				current = closure.var2_create_attribute_qname;


				pos++;
				return true;
				case 3:
				state = 0;
				// Same path and conversions as seq892_seq_, changed only in the last element name.
				// For example, text "800" becomes decimal 800, stays 800 through the whole-number,
				// unsigned and double steps, and returns as the string form of 800.
				current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))))))));
				
				
				pos++;
				// The last item is returned in the same call that sets state to 0.
				return true;
				            }
				        }
				        return false;
				    }
				    
				    
				    /// <summary>
				    /// Empty, because the three items are produced directly with no inner
				    /// enumerator to release.
				    /// </summary>
				    public void Dispose()
				    {
				                        
				    }                
				
				    #endregion
				                	
				
				}
				
				
			    #region IEnumerable Members
			
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
			        return new Enumerator(this);
			    }
			    #endregion
			
			}
				
			/// <summary>
			/// Four-item sequence: a new attribute, a captured element, and two elements that share
			/// the var3 name but differ in content.
			/// </summary>
			private class seq897_seq_ : global::System.Collections.IEnumerable
			{
				                                
				/// <summary>
				/// Name for the attribute created in state 1, whose value is always the fixed text
				/// "OS".
				/// </summary>
				Altova.Types.QName var1_create_qname;
				Altova.Mapforce.IMFNode var2_create_element_qname;
				/// <summary>
				/// Used as the name of both elements built in states 3 and 4.
				/// </summary>
				Altova.Types.QName var3_create_qname;
				/// <summary>
				/// Handed to both seq898_seq_ and seq909_join, so both elements pass along the same
				/// name.
				/// </summary>
				Altova.Types.QName var4_create_qname;
				Altova.Mapforce.IMFNode var5_create_attribute_qname;
				Altova.Mapforce.IMFNode var6_create_attribute_qname;
				Altova.Mapforce.IMFNode var7_create_attribute_qname;
				Altova.Mapforce.IMFNode var8_create_attribute_qname;
				Altova.Mapforce.IMFNode var9_create_attribute_qname;
				Altova.Mapforce.IMFNode var10_create_attribute_qname;
				Altova.Mapforce.IMFNode var11_create_attribute_qname;
				Altova.Mapforce.IMFNode var12_create_attribute_qname;
				Altova.Mapforce.IMFNode var13_create_attribute_qname;
				Altova.Mapforce.IMFNode var14_create_attribute_qname;
				Altova.Mapforce.IMFNode var15_create_attribute_qname;
				/// <summary>
				/// Sequence consumed only by seq909_join in state 4.
				/// </summary>
				global::System.Collections.IEnumerable var16_filter_elements_qname;
				/// <summary>
				/// Passed to seq909_join in the argument slot that follows var6; var5 is passed
				/// only to seq898_seq_.
				/// </summary>
				Altova.Mapforce.IMFNode var17_create_attribute_qname;
				
				public seq897_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, System.Collections.IEnumerable var16_filter_elements_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname)
				{
					this.var1_create_qname = var1_create_qname;
					this.var2_create_element_qname = var2_create_element_qname;
					this.var3_create_qname = var3_create_qname;
					this.var4_create_qname = var4_create_qname;
					this.var5_create_attribute_qname = var5_create_attribute_qname;
					this.var6_create_attribute_qname = var6_create_attribute_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var8_create_attribute_qname = var8_create_attribute_qname;
					this.var9_create_attribute_qname = var9_create_attribute_qname;
					this.var10_create_attribute_qname = var10_create_attribute_qname;
					this.var11_create_attribute_qname = var11_create_attribute_qname;
					this.var12_create_attribute_qname = var12_create_attribute_qname;
					this.var13_create_attribute_qname = var13_create_attribute_qname;
					this.var14_create_attribute_qname = var14_create_attribute_qname;
					this.var15_create_attribute_qname = var15_create_attribute_qname;
					this.var16_filter_elements_qname = var16_filter_elements_qname;
					this.var17_create_attribute_qname = var17_create_attribute_qname;
				}
				                
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    #region IEnumerator members
				    private global::System.Object current = null;
				    private int pos = 0;
				    private seq897_seq_ closure;
				    private int state = 1;
				
				    public Enumerator(seq897_seq_ closure)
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
				    /// Yields four items in order and returns false from the fifth call onward. The
				    /// two elements are created only when their states run, not when the sequence
				    /// is built.
				    /// </summary>
				    public bool MoveNext()
				    {
				        while (state != 0)
				        {
				            switch (state)
				            {
				                case 1:
				                    state = 2;
				                    // Creates a fresh attribute on every enumeration, so two
				                    // passes over this sequence produce two separate attribute
				                    // nodes with the same value.
				                    current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("OS"));
				
				
				                    pos++;
				                    return true;
				case 2:
				state = 3;
				// The captured element is yielded as it is, between the new attribute and the two
				// built elements.
				current = closure.var2_create_element_qname;


				pos++;
				return true;
				case 3:
				state = 4;
				// The element's children come from seq898_seq_, which receives var4 and the
				// attributes var5 through var15 in that order.
				current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (new seq898_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname)));


				pos++;
				return true;
				case 4:
				state = 0;
				// Builds a second element with the same var3 name, whose content comes from
				// seq909_join fed by var16 and the captured attributes.
				current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (new seq909_join(closure.var16_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var17_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname)));


				pos++;
				return true;
				            }
				        }
				        return false;
				    }
				    
				    
				    public void Dispose()
				    {
				                        
				    }                
				
				    #endregion
				                	
				
				}
				
				
			    #region IEnumerable Members
			
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
			        return new Enumerator(this);
			    }
			    #endregion
			
			}
				
			/// <summary>
			/// Builds ten sibling elements, all named by var1, each holding the shared var2
			/// attribute and one of var3 through var12.
			/// </summary>
			private class seq898_seq_ : global::System.Collections.IEnumerable
			{
				                                
				/// <summary>
				/// Name used for all ten elements, so they differ only in their second attribute.
				/// </summary>
				Altova.Types.QName var1_create_qname;
				/// <summary>
				/// Attribute passed as the first argument to every nested sequence, seq899_seq_
				/// through seq908_seq_.
				/// </summary>
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				Altova.Mapforce.IMFNode var3_create_attribute_qname;
				Altova.Mapforce.IMFNode var4_create_attribute_qname;
				Altova.Mapforce.IMFNode var5_create_attribute_qname;
				Altova.Mapforce.IMFNode var6_create_attribute_qname;
				Altova.Mapforce.IMFNode var7_create_attribute_qname;
				Altova.Mapforce.IMFNode var8_create_attribute_qname;
				Altova.Mapforce.IMFNode var9_create_attribute_qname;
				Altova.Mapforce.IMFNode var10_create_attribute_qname;
				Altova.Mapforce.IMFNode var11_create_attribute_qname;
				Altova.Mapforce.IMFNode var12_create_attribute_qname;
				
				public seq898_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
				{
					this.var1_create_qname = var1_create_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_create_attribute_qname = var3_create_attribute_qname;
					this.var4_create_attribute_qname = var4_create_attribute_qname;
					this.var5_create_attribute_qname = var5_create_attribute_qname;
					this.var6_create_attribute_qname = var6_create_attribute_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var8_create_attribute_qname = var8_create_attribute_qname;
					this.var9_create_attribute_qname = var9_create_attribute_qname;
					this.var10_create_attribute_qname = var10_create_attribute_qname;
					this.var11_create_attribute_qname = var11_create_attribute_qname;
					this.var12_create_attribute_qname = var12_create_attribute_qname;
				}
				                
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    #region IEnumerator members
				    private global::System.Object current = null;
				    private int pos = 0;
				    private seq898_seq_ closure;
				    private int state = 1;
				
				    public Enumerator(seq898_seq_ closure)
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
				    /// States 1 through 10 each create one element and advance to the next; state
				    /// 10 sets state to 0, so the eleventh call returns false.
				    /// </summary>
				    public bool MoveNext()
				    {
				        while (state != 0)
				        {
				            switch (state)
				            {
				                case 1:
				                    state = 2;
				                    // Pairs var2 with var3 through seq899_seq_, which holds just
				                    // the two attribute nodes.
				                    current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq899_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)));
				
				
				                    pos++;
				                    return true;
				case 2:
				state = 3;
				// Second element: var2 paired with var4 through seq900_seq_.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq900_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)));


				pos++;
				return true;
				case 3:
				state = 4;
				// Third element pairs var2 with var5.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq901_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)));


				pos++;
				return true;
				case 4:
				state = 5;
				// Fourth element pairs var2 with var6.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq902_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)));


				pos++;
				return true;
				case 5:
				state = 6;
				// Fifth element pairs var2 with var7.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq903_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname)));


				pos++;
				return true;
				case 6:
				state = 7;
				// Sixth element pairs var2 with var8.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq904_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname)));


				pos++;
				return true;
				case 7:
				state = 8;
				// Seventh element pairs var2 with var9.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq905_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname)));


				pos++;
				return true;
				case 8:
				state = 9;
				// Eighth element pairs var2 with var10.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq906_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname)));


				pos++;
				return true;
				case 9:
				state = 10;
				// Ninth element pairs var2 with var11.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq907_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname)));


				pos++;
				return true;
				case 10:
				state = 0;
				// Tenth and last element pairs var2 with var12 and ends the sequence.
				current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (new seq908_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname)));


				pos++;
				return true;
				            }
				        }
				        return false;
				    }
				    
				    
				    /// <summary>
				    /// Nothing to release; each element's child sequence belongs to the element
				    /// created with it.
				    /// </summary>
				    public void Dispose()
				    {
				                        
				    }                
				
				    #endregion
				                	
				
				}
				
				
			    #region IEnumerable Members
			
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
			        return new Enumerator(this);
			    }
			    #endregion
			
			}
				
			private partial class seq899_seq_ : global::System.Collections.IEnumerable
			{
				                                
				/// <summary>
				/// First of the two attributes given to seq898_seq_'s first element; it is the
				/// shared var2 there.
				/// </summary>
				Altova.Mapforce.IMFNode var1_create_attribute_qname;
				/// <summary>
				/// Second attribute, var3 in seq898_seq_.
				/// </summary>
				Altova.Mapforce.IMFNode var2_create_attribute_qname;
				
				public seq899_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
				                
				private partial class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				    /// <summary>
				    /// Holds the last yielded item, starting as null.
				    /// </summary>
				    private global::System.Object current = null;
				    /// <summary>
				    /// Counts the items yielded so far, starting from zero.
				    /// </summary>
				    private int pos = 0;
				    private seq899_seq_ closure;
				}
				
				
			    #region IEnumerable Members
			
			    /// <summary>
			    /// Returns a new enumerator bound to this instance, so both captured attributes are
			    /// read again on each enumeration.
			    /// </summary>
			    public global::System.Collections.IEnumerator GetEnumerator()
			    {
			        return new Enumerator(this);
			    }
			    #endregion
			
			}
		}
}
