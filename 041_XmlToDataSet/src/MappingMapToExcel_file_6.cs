using Altova;
using Altova.Functions;
using Altova.Mapforce;
namespace 
  XmlToDataSet
{
  public partial class MappingMapToExcel_file_6 : TraceProvider
  {
    partial class seq1798_filter : System.Collections.IEnumerable
    {
    
    
      partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Advances to the next ITR6 element that has a ScheduleDOA child and leaves it in current;
        /// returns false once the ITR6 sequence is exhausted, and on every later call.
        /// </summary>
        public bool MoveNext()
        {
          // State 1 means not started, 2 means iterating the source, 3 means releasing it, and 0
          // means finished; 0 or any other value falls through to return false.
          switch (state)
          {
            case 1:
            	state = 2;
            	// Only the first item of the closure's input sequence is searched, so ITR6
            	// elements under any later input item are never reached.
            	var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            // Falls straight into the loop, so the first call both builds the source and yields
            // its first match.
            goto case 2;
            case 2:
            	{
            		state = 2;
            		// When the source has no more elements, control jumps to case 3 to release it.
            		// For example, an input with two ITR6 elements and no ScheduleDOA under either
            		// ends on the first call with false.
            		if(!var2_filter_elements_qname.MoveNext()){
            			state = 3;
            			goto case 3;
            		}
            	}
            
            	// A rejected element loops back to case 2 without returning, so one MoveNext call
            	// may skip many elements before it yields.
            	if(!Eval1())
            	{
            		goto case 2;
            	}
            	else
            	{
            		// State stays 2, so the next call resumes with the following source element.
            		current = var2_filter_elements_qname.Current;
            		// pos counts matched elements only; skipped ones do not raise it.
            		pos++;
            		return true;
            	}
            
            // Setting state to 0 before releasing the source makes later calls return false
            // instead of touching the released enumerator.
            case 3:	
            	state = 0;
            	Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            	var2_filter_elements_qname = null;
            	return false;
          }
          return false;
        }
        
        /// <summary>
        /// Releases the source enumerator when the consumer stops before exhaustion; after case 3
        /// has run, the field is already null.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        /// <summary>
        /// Predicate for the source's current element: true when it has at least one ScheduleDOA
        /// child. It reads Current, so it may run only after MoveNext on the source returned true.
        /// </summary>
        internal bool Eval1()
        {
          return Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
        }
        
      }
      
    }
    
    /// <summary>
    /// Fixed three-item sequence built from an existing attribute node, a QName and a context node.
    /// The constructor only stores these values; they are read when the sequence is enumerated.
    /// </summary>
    class seq1799_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name of the attribute created fresh as the second item.
      /// </summary>
      Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node from which the ScheduleDOA path is followed to get the third item.
      /// </summary>
      Altova.Mapforce.IMFNode var3_current;
      
      public seq1799_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
      {
      	this.var1_create_attribute_qname = var1_create_attribute_qname;
      	this.var2_create_qname = var2_create_qname;
      	this.var3_current = var3_current;
      }
      
      /// <summary>
      /// Each call returns a new enumerator starting at state 1, so the sequence can be walked any
      /// number of times, and each pass recomputes the third item.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Yields the three items one per MoveNext call; it holds no source enumerator, which is why
      /// Dispose has nothing to release.
      /// </summary>
      class Enumerator : IMFEnumerator
      {
        private object current;
        /// <summary>
        /// Number of items yielded so far, exposed through Position.
        /// </summary>
        private int pos;
        
        private MappingMapToExcel_file_6.seq1799_seq_ closure;
        /// <summary>
        /// Values 1, 2 and 3 select the next item to yield; 0 means all three have been yielded.
        /// </summary>
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1799_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Holds the last yielded item; it is null before the first MoveNext.
        /// </summary>
        public System.Object Current { get { return current; } }
        
        /// <summary>
        /// Trace: calls one to three return true with pos 1, 2 and 3 and yield the attribute, the
        /// new attribute and the number text; a fourth call finds state 0 and returns false.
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
            	// A new attribute with the fixed value n is built on every pass rather than kept
            	// between passes.
            	current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            	pos++;
            	return true;
            case 3:	
            	state = 0;
            	// The third item is evaluated only here, so the cost of the path lookup and
            	// conversion, and any error they raise, fall on the third MoveNext call rather
            	// than on construction.
            	current = Eval2();
            	pos++;
            	return true;
          }
          return false;
        }
        
        
        /// <summary>
        /// Sets state to 0, which MoveNext treats as finished, so after Reset no more items are
        /// yielded; a new pass needs GetEnumerator.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Goes from 0 before the first MoveNext up to 3 after the last item.
        /// </summary>
        public int Position
        {
          get
          {
            return pos;
          }
        }
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Follows ScheduleDOA, Building, Rate10, DepreciationDetail and
        /// AddlnDeprOnGT180DayAdditions down from the context node, taking the first match at each
        /// step, and turns that element's text into a number string.
        /// </summary>
        internal object Eval2()
        {
          // The text is parsed as a decimal, converted to integer and unsigned long, and passed
          // back through decimal and double before it is formatted, so the string comes from a
          // whole-number value. For example, text 1500.00 reaches DoubleToString as the double
          // 1500.
          return CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
        }
        
      }
      
    }
    
    /// <summary>
    /// Outermost of three nested filters: yields the items from seq1801_filter whose first
    /// ScheduleDOA child has a first Building child with a Rate10 child.
    /// </summary>
    class seq1800_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence passed down unchanged to seq1801_filter; only the innermost filter reads
      /// it, and only its first item.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1800_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
      {
      	this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Pulls from a nested seq1801_filter enumerator and forwards the items that pass; the nested
      /// enumerator is created on the first MoveNext and released on exhaustion or on Dispose.
      /// </summary>
      class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1800_filter closure;
        /// <summary>
        /// Null until the first MoveNext, and null again after exhaustion or Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter = null;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1800_filter closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
        /// <summary>
        /// Skips items that fail Eval3 and yields the next item that passes. When the source runs
        /// dry, it releases the source and returns false from then on.
        /// </summary>
        public bool MoveNext()
        {
          switch (state)
          {
            case 1:
            	state = 2;
            	// Building the chain here rather than in the constructor keeps it lazy; each pass
            	// makes a fresh seq1801_filter, and through it a fresh seq1802_filter.
            	var2_filter = new MappingMapToExcel_file_6.seq1801_filter(closure.var1_filter_elements_qname).GetEnumerator();
            goto case 2;
            case 2:
            	{
            		state = 2;
            		if(!var2_filter.MoveNext()){
            			state = 3;
            			goto case 3;
            		}
            	}
            
            	// The inner filters already required ScheduleDOA and Building, so only the Rate10
            	// level decides here; an element with Building but no Rate10 under it is skipped.
            	if(!Eval3())
            	{
            		goto case 2;
            	}
            	else
            	{
            		// Yields the ITR6 element received from the source, not the Rate10 node that
            		// was tested.
            		current = var2_filter.Current;
            		pos++;
            		return true;
            	}
            
            // By the time the source reports no more items, it has released its own source in its
            // case 3, so the chain is released from the inside out.
            case 3:	
            	state = 0;
            	Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            	var2_filter = null;
            	return false;
          }
          return false;
        }
        
        
        /// <summary>
        /// Leaves state at 0, so MoveNext returns false afterwards; it does not release
        /// var2_filter, so Dispose is still needed.
        /// </summary>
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
        /// <summary>
        /// Stops the nested chain when the consumer quits before the end.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        /// <summary>
        /// Walks from the current item to its first ScheduleDOA, then to that element's first
        /// Building, and reports whether any Rate10 child exists.
        /// </summary>
        internal bool Eval3()
        {
          return Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))));
        }
        
      }
      
    }
    
    /// <summary>
    /// Middle filter: yields the items from seq1802_filter whose first ScheduleDOA child has a
    /// Building child.
    /// </summary>
    class seq1801_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1801_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
      {
      	this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1801_filter closure;
        private System.Collections.IEnumerator var2_filter = null;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1801_filter closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
        public bool MoveNext()
        {
          switch (state)
          {
            case 1:
            	state = 2;
            	// The inner filter receives the same input sequence; this layer adds only the
            	// Building test.
            	var2_filter = new MappingMapToExcel_file_6.seq1802_filter(closure.var1_filter_elements_qname).GetEnumerator();
            goto case 2;
            case 2:
            	{
            		state = 2;
            		if(!var2_filter.MoveNext()){
            			state = 3;
            			goto case 3;
            		}
            	}
            
            	// An item whose first ScheduleDOA lacks Building is skipped even if a later
            	// ScheduleDOA sibling has one, because only the first is examined.
            	if(!Eval4())
            	{
            		goto case 2;
            	}
            	else
            	{
            		current = var2_filter.Current;
            		pos++;
            		return true;
            	}
            
            case 3:	
            	state = 0;
            	Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            	var2_filter = null;
            	return false;
          }
          return false;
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
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        /// <summary>
        /// Core.First means a second ScheduleDOA sibling is never looked at.
        /// </summary>
        internal bool Eval4()
        {
          return Core.Exists(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))));
        }
        
      }
      
    }
    
    /// <summary>
    /// Innermost filter: yields the ITR6 children of the first input item that have a ScheduleDOA
    /// child, the same selection seq1798_filter makes.
    /// </summary>
    class seq1802_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1802_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
      {
      	this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1802_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname = null;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1802_filter closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
        public bool MoveNext()
        {
          switch (state)
          {
            case 1:
            	state = 2;
            	// Core.First limits the ITR6 search to the first item of the input sequence.
            	var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            goto case 2;
            case 2:
            	{
            		state = 2;
            		if(!var2_filter_elements_qname.MoveNext()){
            			state = 3;
            			goto case 3;
            		}
            	}
            
            	// ITR6 elements without ScheduleDOA stop here and never reach the outer filters.
            	if(!Eval5())
            	{
            		goto case 2;
            	}
            	else
            	{
            		current = var2_filter_elements_qname.Current;
            		pos++;
            		return true;
            	}
            
            case 3:	
            	state = 0;
            	Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            	var2_filter_elements_qname = null;
            	return false;
          }
          return false;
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
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        /// <summary>
        /// True when the source's current ITR6 element has at least one ScheduleDOA child.
        /// </summary>
        internal bool Eval5()
        {
          return Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
        }
        
      }
      
    }
    
    /// <summary>
    /// Same three-item shape as seq1799_seq_, but the third item comes from
    /// AddlnDeprDuringYearAdditions.
    /// </summary>
    class seq1803_seq_ : System.Collections.IEnumerable
    {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      Altova.Mapforce.IMFNode var3_current;
      
      public seq1803_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
      {
      	this.var1_create_attribute_qname = var1_create_attribute_qname;
      	this.var2_create_qname = var2_create_qname;
      	this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Yields the stored attribute, a new attribute and the number text, one per MoveNext call,
      /// then returns false.
      /// </summary>
      class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1803_seq_ closure;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1803_seq_ closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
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
            	// Second item: a fresh attribute named by var2_create_qname with the value n, in
            	// the same form as in the other _seq_ classes.
            	current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            	pos++;
            	return true;
            case 3:	
            	state = 0;
            	current = Eval6();
            	pos++;
            	return true;
          }
          return false;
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
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Same path as Eval2 down to DepreciationDetail, then the AddlnDeprDuringYearAdditions
        /// child, taking the first match at every step.
        /// </summary>
        internal object Eval6()
        {
          // Uses the same conversion chain as Eval2; text 42 is parsed to decimal 42, held as
          // integer and unsigned long 42, and formatted from the double 42.
          return CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
        }
        
      }
      
    }
    
    /// <summary>
    /// Rate10 filter over seq1805_filter, with the same logic as seq1800_filter on a separate
    /// chain.
    /// </summary>
    class seq1804_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1804_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
      {
      	this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1804_filter closure;
        private System.Collections.IEnumerator var2_filter = null;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1804_filter closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
        public bool MoveNext()
        {
          switch (state)
          {
            case 1:
            	state = 2;
            	// Starts a new seq1805_filter, and through it a seq1806_filter, over the same
            	// input sequence.
            	var2_filter = new MappingMapToExcel_file_6.seq1805_filter(closure.var1_filter_elements_qname).GetEnumerator();
            goto case 2;
            case 2:
            	{
            		state = 2;
            		if(!var2_filter.MoveNext()){
            			state = 3;
            			goto case 3;
            		}
            	}
            
            	if(!Eval7())
            	{
            		goto case 2;
            	}
            	else
            	{
            		current = var2_filter.Current;
            		pos++;
            		return true;
            	}
            
            case 3:	
            	state = 0;
            	Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            	var2_filter = null;
            	return false;
          }
          return false;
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
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        /// <summary>
        /// Same test as Eval3: first ScheduleDOA, then its first Building, then any Rate10 child.
        /// </summary>
        internal bool Eval7()
        {
          return Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))));
        }
        
      }
      
    }
    
    /// <summary>
    /// Building filter over seq1806_filter, with the same logic as seq1801_filter.
    /// </summary>
    class seq1805_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1805_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
      {
      	this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1805_filter closure;
        private System.Collections.IEnumerator var2_filter = null;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1805_filter closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
        public bool MoveNext()
        {
          switch (state)
          {
            case 1:
            	state = 2;
            	// Each pass builds its own seq1806_filter, so two enumerators over this filter do
            	// not share a source.
            	var2_filter = new MappingMapToExcel_file_6.seq1806_filter(closure.var1_filter_elements_qname).GetEnumerator();
            goto case 2;
            case 2:
            	{
            		state = 2;
            		if(!var2_filter.MoveNext()){
            			state = 3;
            			goto case 3;
            		}
            	}
            
            	if(!Eval8())
            	{
            		goto case 2;
            	}
            	else
            	{
            		current = var2_filter.Current;
            		pos++;
            		return true;
            	}
            
            case 3:	
            	state = 0;
            	Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            	var2_filter = null;
            	return false;
          }
          return false;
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
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        /// <summary>
        /// Same check as Eval4: the first ScheduleDOA of the current item must have a Building
        /// child.
        /// </summary>
        internal bool Eval8()
        {
          return Core.Exists(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))));
        }
        
      }
      
    }
    
    /// <summary>
    /// Bottom of the seq1804 chain: the ITR6 and ScheduleDOA selection, the same as seq1802_filter.
    /// </summary>
    class seq1806_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1806_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
      {
      	this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1806_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname = null;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1806_filter closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
        public bool MoveNext()
        {
          switch (state)
          {
            case 1:
            	state = 2;
            	// Only the first item of the input sequence is searched for ITR6 children.
            	var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            goto case 2;
            case 2:
            	{
            		state = 2;
            		if(!var2_filter_elements_qname.MoveNext()){
            			state = 3;
            			goto case 3;
            		}
            	}
            
            	if(!Eval9())
            	{
            		goto case 2;
            	}
            	else
            	{
            		current = var2_filter_elements_qname.Current;
            		pos++;
            		return true;
            	}
            
            case 3:	
            	state = 0;
            	Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            	var2_filter_elements_qname = null;
            	return false;
          }
          return false;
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
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        /// <summary>
        /// True when the current ITR6 element has at least one ScheduleDOA child.
        /// </summary>
        internal bool Eval9()
        {
          return Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
        }
        
      }
      
    }
    
    /// <summary>
    /// Three-item sequence whose third item is the TotalDepreciation text under the same
    /// DepreciationDetail path.
    /// </summary>
    class seq1807_seq_ : System.Collections.IEnumerable
    {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      Altova.Mapforce.IMFNode var3_current;
      
      public seq1807_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
      {
      	this.var1_create_attribute_qname = var1_create_attribute_qname;
      	this.var2_create_qname = var2_create_qname;
      	this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1807_seq_ closure;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1807_seq_ closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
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
            	current = Eval10();
            	pos++;
            	return true;
          }
          return false;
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
        public void Dispose()
        {
        }
        
        internal object Eval10()
        {
          // Same conversions as Eval2 and Eval6 on the first TotalDepreciation element, so the
          // output string comes from a whole-number value.
          return CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
        }
        
      }
      
    }
    
    /// <summary>
    /// Rate10 filter whose source is seq1809_filter, built like seq1800_filter and seq1804_filter.
    /// </summary>
    class seq1808_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1808_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
      {
      	this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1808_filter closure;
        private System.Collections.IEnumerator var2_filter = null;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1808_filter closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
        public bool MoveNext()
        {
          switch (state)
          {
            case 1:
            	state = 2;
            	// Each pass creates a fresh seq1809_filter over the same input sequence.
            	var2_filter = new MappingMapToExcel_file_6.seq1809_filter(closure.var1_filter_elements_qname).GetEnumerator();
            goto case 2;
            case 2:
            	{
            		state = 2;
            		if(!var2_filter.MoveNext()){
            			state = 3;
            			goto case 3;
            		}
            	}
            
            	if(!Eval11())
            	{
            		goto case 2;
            	}
            	else
            	{
            		current = var2_filter.Current;
            		pos++;
            		return true;
            	}
            
            case 3:	
            	state = 0;
            	Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            	var2_filter = null;
            	return false;
          }
          return false;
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
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        /// <summary>
        /// Same Rate10 test as Eval3 and Eval7, applied to the item seq1809_filter currently
        /// yields.
        /// </summary>
        internal bool Eval11()
        {
          return Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))));
        }
        
      }
      
    }
    
    partial class seq1809_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence handed to each enumerator through the closure reference.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1809_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
      {
      	this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      partial class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        
        private MappingMapToExcel_file_6.seq1809_filter closure;
        private System.Collections.IEnumerator var2_filter = null;
        /// <summary>
        /// Starts at 1 so that the first MoveNext sets up the source; Reset sets it to 0.
        /// </summary>
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_6.seq1809_filter closure)
        {
          this.closure = closure;
        }
        public System.Object Current { get { return current; } }
        
        /// <summary>
        /// Clears state and count; as in the other enumerators, this ends enumeration rather than
        /// restarting it.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Number of items yielded so far by this enumerator.
        /// </summary>
        public int Position
        {
          get
          {
            return pos;
          }
        }
      }
    }
  }
}
