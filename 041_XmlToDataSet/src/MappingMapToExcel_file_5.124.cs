/*
 * Builds node sequences from an ITR5 return for three carry-forward loss amounts found under
 * ScheduleCFL and LossCFFromPrev7thYearFromAY. The filter classes are chained, and each enumerator
 * pulls from the next inner stage, so seq1317 → seq1318, seq1320 → seq1321 → seq1322 and seq1324 →
 * seq1325 → seq1326 each narrow the same input one element level at a time. The three seq_ classes
 * each emit exactly three items: a node passed in, an attribute with the value "n", and one amount
 * (STCGLossCF, LTCGLossCF or OthSrcLossRaceHorseCF) converted to text. Every enumerator is a small
 * state machine. State 1 sets up, state 2 yields, state 3 releases and state 0 means finished,
 * while pos counts the items yielded so far for Position.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1317_filter : System.Collections.IEnumerable
		{
		  private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
		    /// <summary>
		    /// Yields, one per call, the elements from seq1318_filter whose first ScheduleCFL child
		    /// contains at least one LossCFFromPrev7thYearFromAY element. The state and the inner
		    /// enumerator persist between calls, so each call resumes the scan where the previous
		    /// match stopped.
		    /// </summary>
		    public bool MoveNext()
		    {		
		      // The loop lets the setup and cleanup states pass straight on to the next state
		      // within one call, so a call never returns without either an item or the end. Once
		      // state is 0 the loop is skipped and the method reports no more items.
		      while (state != 0)
		      {
		        switch (state)
		        {
		          case 1:
		            state = 2;
		            // The inner enumerator is created on the first MoveNext, not in the
		            // constructor, so no input is read until enumeration starts. Every element it
		            // yields already has a ScheduleCFL child, so First below always receives a
		            // non-empty list.
		            var2_filter = new seq1318_filter(closure.var1_filter_elements_qname).GetEnumerator();
		            break;
		            	
		          case 2:
		            // The inner enumerator keeps its own position between calls. Returning from
		            // inside this loop therefore pauses the scan, and the next call continues with
		            // the following candidate.
		            while (var2_filter.MoveNext())
		            {		              
		              // Only the first ScheduleCFL child is inspected. An element whose later
		              // ScheduleCFL child holds the entry, but whose first one does not, is
		              // skipped.
		              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))                
		              {
		                current = var2_filter.Current;
		                // pos becomes 1 on the first match, 2 on the second and so on, which is
		                // the value Position reports for Current.
		                pos++;
		                return true;
		              }
		            }
		            // Reached only when the inner sequence is exhausted. Switching to state 3
		            // sends the next loop pass to cleanup within this same call.
		            state = 3;
		            break;
		            
		          case 3:
		            state = 0;
		            // After this release the field is null, so a later Dispose passes null. A
		            // later MoveNext sees state 0 and returns false without touching the field.
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		            var2_filter = null;
		            return false;
		        }
		      }
		      // Reached when MoveNext is called again after the sequence has finished.
		      return false;
		    }
		    
		    /// <summary>
		    /// Lets a caller that stops before the end release the inner enumerator. After normal
		    /// completion it repeats the release with the field already set to null.
		    /// </summary>
		    public void Dispose()
		    {
		      Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		      var2_filter = null;
		    }
		  }		 
		}
		
		/// <summary>
		/// Selects, from the first item of its input, the ITR5 child elements (ITR5 namespace) that
		/// have at least one ScheduleCFL child (Corpmaster namespace). It is the innermost stage
		/// under seq1317_filter.
		/// </summary>
		private class seq1318_filter : System.Collections.IEnumerable
		{
		  /// <summary>
		  /// Stores the input sequence reference as given. It is read only when an enumerator makes
		  /// its first MoveNext call.
		  /// </summary>
		  public seq1318_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
		    this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		  
		  /// <summary>
		  /// Each call returns a new enumerator starting in state 1, so the sequence can be walked
		  /// more than once, each time re-reading the input.
		  /// </summary>
		  public System.Collections.IEnumerator GetEnumerator()
		  {
		    return new Enumerator(this);
		  }
		  
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
		    public Enumerator(seq1318_filter closure)
		    {
		      this.closure = closure;
		    }
		    
		    /// <summary>
		    /// Setting state to 0 makes MoveNext return false at once, so after Reset this
		    /// enumerator yields nothing more rather than starting over. The inner enumerator is
		    /// not released here.
		    /// </summary>
		    public void Reset()
		    {
		      state = 0;
		      pos = 0;
		    }
		    
		    /// <summary>
		    /// The 1-based index of the item in Current, or 0 before any item has been yielded and
		    /// after Reset.
		    /// </summary>
		    public int Position
		    {
		      get { return pos; }
		    }
		    
		    /// <summary>
		    /// Holds the last yielded node. It is null until the first successful MoveNext and
		    /// keeps its last value after the end.
		    /// </summary>
		    private object current;
		    
		    private int pos;
		    seq1318_filter closure;
		    System.Collections.IEnumerator var2_filter_elements_qname;
		    
		    /// <summary>
		    /// 1 means not started, 2 means scanning, 3 means ready for cleanup and 0 means
		    /// finished.
		    /// </summary>
		    private int state = 1;
		    
		    public bool MoveNext()
		    {		
		      while (state != 0)
		      {
		        switch (state)
		        {
		          case 1:
		            state = 2;
		            // Only the first item of the input is searched for ITR5 children; any further
		            // input items are ignored.
		            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		            break;
		            	
		          case 2:
		            while (var2_filter_elements_qname.MoveNext())
		            {		              
		              // An ITR5 element passes if it has any ScheduleCFL child. The ITR5 element
		              // itself, not the ScheduleCFL child, becomes Current, which is why the outer
		              // stages look up ScheduleCFL again.
		              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))                
		              {
		                current = var2_filter_elements_qname.Current;
		                pos++;
		                return true;
		              }
		            }
		            state = 3;
		            break;
		            
		          case 3:
		            state = 0;
		            // Cleanup runs once, when the scan ends; Dispose repeats it for callers that
		            // stop early.
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		            var2_filter_elements_qname = null;
		            return false;
		        }
		      }
		      return false;
		    }
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    public void Dispose()
		    {
		      Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		      var2_filter_elements_qname = null;
		    }
		  }
		  
		  /// <summary>
		  /// The input sequence supplied by the outer filter, read through First when enumeration
		  /// starts.
		  /// </summary>
		  System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Produces a fixed three-item sequence: the node passed in as var1_create_attribute_qname,
		/// then a new attribute named var2_create_qname with the value "n", then the STCGLossCF
		/// amount found under var3_current as text.
		/// </summary>
		private class seq1319_seq_ : System.Collections.IEnumerable
		{
		  /// <summary>
		  /// All three arguments are stored as given. Each is read only when MoveNext reaches the
		  /// item that uses it.
		  /// </summary>
		  public seq1319_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		    public Enumerator(seq1319_seq_ closure)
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
		    
		    private object current;
		    
		    private int pos;
		    seq1319_seq_ closure;
		    
		    private int state = 1;
		    
		    /// <summary>
		    /// Each call advances one step and returns at once. The items come out in the order
		    /// node, attribute, amount text, at Positions 1, 2 and 3, and a fourth call finds state
		    /// 0 and returns false.
		    /// </summary>
		    public bool MoveNext()
		    {		
		      while (state != 0)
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
		            // The attribute is built here, when the second item is requested, not when the
		            // sequence object is constructed.
		            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
		            pos++;
		            return true;
		          
		          case 3:
		            state = 0;	            
		            // Follows only the first ScheduleCFL, then the first
		            // LossCFFromPrev7thYearFromAY, the first CarryFwdLossDetail and the first
		            // STCGLossCF under var3_current. The element's text is parsed as a decimal and
		            // then passed through integer, ulong, decimal and double before
		            // DoubleToString. Any fractional part is lost at the integer step, and the
		            // ulong step has no room for a negative value. A text of 2500 stays 2500 at
		            // every step.
		            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
		            pos++;
		            return true;
		          
		        }
		      }
		      // Reached only after the third item has been returned, once state is 0.
		      return false;
		    }
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    /// <summary>
		    /// Nothing to release: this enumerator opens no inner enumerator and only reads the
		    /// nodes held by its closure.
		    /// </summary>
		    public void Dispose()
		    {
		    }
		  }
		  
		  /// <summary>
		  /// The node returned unchanged as the first item.
		  /// </summary>
		  Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  /// <summary>
		  /// The name of the attribute created as the second item.
		  /// </summary>
		  Altova.Types.QName var2_create_qname;
		  /// <summary>
		  /// The context node from which the STCGLossCF path is resolved for the third item.
		  /// </summary>
		  Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Narrows the seq1321_filter output to elements whose first CarryFwdLossDetail, under the
		/// first LossCFFromPrev7thYearFromAY of the first ScheduleCFL, holds an LTCGLossCF element.
		/// </summary>
		private class seq1320_filter : System.Collections.IEnumerable
		{
		  public seq1320_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
		    this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		  
		  public System.Collections.IEnumerator GetEnumerator()
		  {
		    return new Enumerator(this);
		  }
		  
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
		    public Enumerator(seq1320_filter closure)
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
		    
		    private object current;
		    
		    private int pos;
		    seq1320_filter closure;
		    System.Collections.IEnumerator var2_filter;
		    
		    private int state = 1;
		    
		    public bool MoveNext()
		    {		
		      while (state != 0)
		      {
		        switch (state)
		        {
		          case 1:
		            state = 2;
		            // Starts the two inner stages. By the time an element reaches the test below,
		            // it is known to have ScheduleCFL and LossCFFromPrev7thYearFromAY children.
		            var2_filter = new seq1321_filter(closure.var1_filter_elements_qname).GetEnumerator();
		            break;
		            	
		          case 2:
		            while (var2_filter.MoveNext())
		            {		              
		              // Exists is applied to the LTCGLossCF list found through the first
		              // CarryFwdLossDetail only. An element whose first CarryFwdLossDetail lacks
		              // LTCGLossCF is skipped even if a later one has it.
		              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))                
		              {
		                current = var2_filter.Current;
		                pos++;
		                return true;
		              }
		            }
		            // The scan ends only after every candidate from the inner stages has been
		            // tested.
		            state = 3;
		            break;
		            
		          case 3:
		            state = 0;
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		            var2_filter = null;
		            return false;
		        }
		      }
		      return false;
		    }
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    public void Dispose()
		    {
		      // Passes the seq1321 enumerator to MFEnumerator.Dispose and drops the reference, for
		      // callers that stop before the end.
		      Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		      var2_filter = null;
		    }
		  }
		  
		  System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// The middle stage of the LTCGLossCF chain. It keeps the ITR5 elements from seq1322_filter
		/// whose first ScheduleCFL has a LossCFFromPrev7thYearFromAY child, the same test
		/// seq1317_filter applies.
		/// </summary>
		private class seq1321_filter : System.Collections.IEnumerable
		{
		  public seq1321_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
		    this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		  
		  public System.Collections.IEnumerator GetEnumerator()
		  {
		    return new Enumerator(this);
		  }
		  
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
		    public Enumerator(seq1321_filter closure)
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
		    
		    private object current;
		    
		    private int pos;
		    seq1321_filter closure;
		    System.Collections.IEnumerator var2_filter;
		    
		    private int state = 1;
		    
		    public bool MoveNext()
		    {		
		      while (state != 0)
		      {
		        switch (state)
		        {
		          case 1:
		            state = 2;
		            // The input is handed down unchanged; only the innermost stage reads it.
		            var2_filter = new seq1322_filter(closure.var1_filter_elements_qname).GetEnumerator();
		            break;
		            	
		          case 2:
		            while (var2_filter.MoveNext())
		            {		              
		              // First always receives a non-empty ScheduleCFL list here, because
		              // seq1322_filter passes only elements that have one.
		              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))                
		              {
		                current = var2_filter.Current;
		                pos++;
		                return true;
		              }
		            }
		            state = 3;
		            break;
		            
		          case 3:
		            state = 0;
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		            var2_filter = null;
		            return false;
		        }
		      }
		      return false;
		    }
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    public void Dispose()
		    {
		      Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		      var2_filter = null;
		    }
		  }
		  
		  /// <summary>
		  /// The sequence handed through unchanged to seq1322_filter.
		  /// </summary>
		  System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// The innermost stage of the LTCGLossCF chain, with the same ITR5 and ScheduleCFL test as
		/// seq1318_filter.
		/// </summary>
		private class seq1322_filter : System.Collections.IEnumerable
		{
		  public seq1322_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
		    this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		  
		  public System.Collections.IEnumerator GetEnumerator()
		  {
		    return new Enumerator(this);
		  }
		  
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
		    public Enumerator(seq1322_filter closure)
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
		    
		    private object current;
		    
		    private int pos;
		    seq1322_filter closure;
		    System.Collections.IEnumerator var2_filter_elements_qname;
		    
		    private int state = 1;
		    
		    public bool MoveNext()
		    {		
		      while (state != 0)
		      {
		        switch (state)
		        {
		          case 1:
		            state = 2;
		            // The ITR5 element name uses the ITR5 namespace, while ScheduleCFL and
		            // everything beneath it use the Corpmaster namespace. Changing either
		            // namespace string means no element matches.
		            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		            break;
		            	
		          case 2:
		            while (var2_filter_elements_qname.MoveNext())
		            {		              
		              // Matches are yielded in the order FilterElements returns the ITR5 children,
		              // skipping those without ScheduleCFL.
		              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))                
		              {
		                current = var2_filter_elements_qname.Current;
		                pos++;
		                return true;
		              }
		            }
		            state = 3;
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
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    public void Dispose()
		    {
		      Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		      var2_filter_elements_qname = null;
		    }
		  }
		  
		  System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Has the same three-item shape as seq1319_seq_, but the third item is the LTCGLossCF
		/// amount.
		/// </summary>
		private class seq1323_seq_ : System.Collections.IEnumerable
		{
		  public seq1323_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		    public Enumerator(seq1323_seq_ closure)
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
		    
		    private object current;
		    
		    private int pos;
		    seq1323_seq_ closure;
		    
		    private int state = 1;
		    
		    /// <summary>
		    /// Goes through states 1, 2 and 3 once each. No state loops without yielding, so every
		    /// call that returns true yields exactly one item.
		    /// </summary>
		    public bool MoveNext()
		    {		
		      while (state != 0)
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
		            // The attribute value is the fixed text "n" for every instance of this
		            // sequence.
		            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
		            pos++;
		            return true;
		          
		          case 3:
		            state = 0;	            
		            // Resolves ScheduleCFL, LossCFFromPrev7thYearFromAY, CarryFwdLossDetail and
		            // LTCGLossCF under var3_current, taking the first match at each level. The
		            // value goes through the same decimal, integer, ulong, decimal, double and
		            // text chain as the STCGLossCF amount, so a text of 75000 comes out as
		            // whatever DoubleToString gives for 75000.
		            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
		            pos++;
		            return true;
		          
		        }
		      }
		      return false;
		    }
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    /// <summary>
		    /// Empty because this enumerator opens nothing; it exists to satisfy IMFEnumerator.
		    /// </summary>
		    public void Dispose()
		    {
		    }
		  }
		  
		  /// <summary>
		  /// The node yielded first.
		  /// </summary>
		  Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  /// <summary>
		  /// The name for the "n" attribute yielded second.
		  /// </summary>
		  Altova.Types.QName var2_create_qname;
		  /// <summary>
		  /// The context node for the LTCGLossCF lookup.
		  /// </summary>
		  Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// The outer stage of the OthSrcLossRaceHorseCF chain. From the seq1325_filter output it
		/// keeps elements with an OthSrcLossRaceHorseCF element under the first CarryFwdLossDetail.
		/// </summary>
		private class seq1324_filter : System.Collections.IEnumerable
		{
		  public seq1324_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
		    this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		  
		  public System.Collections.IEnumerator GetEnumerator()
		  {
		    return new Enumerator(this);
		  }
		  
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
		    public Enumerator(seq1324_filter closure)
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
		    
		    private object current;
		    
		    private int pos;
		    seq1324_filter closure;
		    System.Collections.IEnumerator var2_filter;
		    
		    private int state = 1;
		    
		    public bool MoveNext()
		    {		
		      while (state != 0)
		      {
		        switch (state)
		        {
		          case 1:
		            state = 2;
		            // Creating the inner enumerator here, not in the constructor, gives each
		            // GetEnumerator call its own chain of inner enumerators.
		            var2_filter = new seq1325_filter(closure.var1_filter_elements_qname).GetEnumerator();
		            break;
		            	
		          case 2:
		            while (var2_filter.MoveNext())
		            {		              
		              // Uses the same four-level path as the LTCGLossCF test, differing only in
		              // the last element name, so the two chains select independently of each
		              // other.
		              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))                
		              {
		                current = var2_filter.Current;
		                pos++;
		                return true;
		              }
		            }
		            state = 3;
		            break;
		            
		          case 3:
		            state = 0;
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		            var2_filter = null;
		            // Returns false once here; with state 0, every later call returns false from
		            // the final return.
		            return false;
		        }
		      }
		      return false;
		    }
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    public void Dispose()
		    {
		      Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		      var2_filter = null;
		    }
		  }
		  
		  System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// The middle stage of the OthSrcLossRaceHorseCF chain, requiring
		/// LossCFFromPrev7thYearFromAY under the first ScheduleCFL.
		/// </summary>
		private class seq1325_filter : System.Collections.IEnumerable
		{
		  public seq1325_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
		    this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		  
		  public System.Collections.IEnumerator GetEnumerator()
		  {
		    return new Enumerator(this);
		  }
		  
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
		    public Enumerator(seq1325_filter closure)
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
		    
		    private object current;
		    
		    private int pos;
		    seq1325_filter closure;
		    System.Collections.IEnumerator var2_filter;
		    
		    private int state = 1;
		    
		    public bool MoveNext()
		    {		
		      while (state != 0)
		      {
		        switch (state)
		        {
		          case 1:
		            state = 2;
		            // Hands the unchanged input to the innermost ITR5 stage.
		            var2_filter = new seq1326_filter(closure.var1_filter_elements_qname).GetEnumerator();
		            break;
		            	
		          case 2:
		            while (var2_filter.MoveNext())
		            {		              
		              // Elements lacking LossCFFromPrev7thYearFromAY never reach the
		              // OthSrcLossRaceHorseCF test in seq1324_filter.
		              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))                
		              {
		                current = var2_filter.Current;
		                pos++;
		                return true;
		              }
		            }
		            state = 3;
		            break;
		            
		          case 3:
		            state = 0;
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		            var2_filter = null;
		            return false;
		        }
		      }
		      return false;
		    }
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    public void Dispose()
		    {
		      Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		      var2_filter = null;
		    }
		  }
		  
		  System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// The innermost stage of the OthSrcLossRaceHorseCF chain, with the same ITR5 and
		/// ScheduleCFL test as seq1318_filter and seq1322_filter.
		/// </summary>
		private class seq1326_filter : System.Collections.IEnumerable
		{
		  public seq1326_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
		    this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		  
		  public System.Collections.IEnumerator GetEnumerator()
		  {
		    return new Enumerator(this);
		  }
		  
		  private class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
		    public Enumerator(seq1326_filter closure)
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
		    
		    private object current;
		    
		    private int pos;
		    seq1326_filter closure;
		    System.Collections.IEnumerator var2_filter_elements_qname;
		    
		    private int state = 1;
		    
		    public bool MoveNext()
		    {		
		      while (state != 0)
		      {
		        switch (state)
		        {
		          case 1:
		            state = 2;
		            // ITR5 children are taken from the first input item only.
		            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		            break;
		            	
		          case 2:
		            while (var2_filter_elements_qname.MoveNext())
		            {		              
		              // The ITR5 element is yielded whole; the outer stages walk from it down to
		              // ScheduleCFL again.
		              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))                
		              {
		                current = var2_filter_elements_qname.Current;
		                pos++;
		                return true;
		              }
		            }
		            state = 3;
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
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    public void Dispose()
		    {
		      Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		      var2_filter_elements_qname = null;
		    }
		  }
		  
		  System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Has the same three-item shape as seq1319_seq_, with the OthSrcLossRaceHorseCF amount as
		/// the third item.
		/// </summary>
		private class seq1327_seq_ : System.Collections.IEnumerable
		{
		  public seq1327_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		    public Enumerator(seq1327_seq_ closure)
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
		    
		    private object current;
		    
		    private int pos;
		    seq1327_seq_ closure;
		    
		    private int state = 1;
		    
		    /// <summary>
		    /// Yields the closure node, then the "n" attribute, then the amount text, and returns
		    /// false on the fourth call.
		    /// </summary>
		    public bool MoveNext()
		    {		
		      while (state != 0)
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
		            // Built on demand when the second item is requested, using the name given to
		            // the constructor.
		            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
		            pos++;
		            return true;
		          
		          case 3:
		            state = 0;	            
		            // Reads the first OthSrcLossRaceHorseCF under the first CarryFwdLossDetail,
		            // LossCFFromPrev7thYearFromAY and ScheduleCFL of var3_current. The value is
		            // reduced to a whole, non-negative-typed number through the same conversion
		            // chain before becoming text.
		            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
		            pos++;
		            return true;
		          
		        }
		      }
		      return false;
		    }
		    
		    public object Current
		    {
		        get { return current; }
		    }
		    
		    /// <summary>
		    /// Empty: no inner enumerator is held.
		    /// </summary>
		    public void Dispose()
		    {
		    }
		  }
		  
		  /// <summary>
		  /// The node yielded first.
		  /// </summary>
		  Altova.Mapforce.IMFNode var1_create_attribute_qname;
		  /// <summary>
		  /// The name for the "n" attribute yielded second.
		  /// </summary>
		  Altova.Types.QName var2_create_qname;
		  /// <summary>
		  /// The context node for the OthSrcLossRaceHorseCF lookup.
		  /// </summary>
		  Altova.Mapforce.IMFNode var3_current;
		}
		
		private partial class seq1328_filter : System.Collections.IEnumerable
		{
		  /// <summary>
		  /// Stores the input for the enumerator, which reads it only after GetEnumerator has
		  /// created it.
		  /// </summary>
		  public seq1328_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		  {
		    this.var1_filter_elements_qname = var1_filter_elements_qname;
		  }
		  
		  public System.Collections.IEnumerator GetEnumerator()
		  {
		    return new Enumerator(this);
		  }
		  
		  private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		  {
		    public Enumerator(seq1328_filter closure)
		    {
		      this.closure = closure;
		    }
		    
		    /// <summary>
		    /// As in the other enumerators, state 0 makes MoveNext return false afterwards, and pos
		    /// returns to 0.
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
		    
		    private object current;
		    
		    private int pos;
		    seq1328_filter closure;
		    /// <summary>
		    /// The inner enumerator slot, null until assigned.
		    /// </summary>
		    System.Collections.IEnumerator var2_filter;
		    
		    /// <summary>
		    /// Starts at 1, the not-started state, like every other enumerator here.
		    /// </summary>
		    private int state = 1;
		    
		    public object Current
		    {
		        get { return current; }
		    }
		  }
		  
		  /// <summary>
		  /// The input sequence given to the constructor.
		  /// </summary>
		  System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
