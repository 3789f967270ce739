/*
 * Builds small lazy sequences, each yielding two prepared attribute nodes and then one number read
 * from a child element of a current node and turned back into text. Each sequence class stores its
 * three nodes in its constructor, and GetEnumerator hands the instance to a fresh Enumerator that
 * reads those fields through its closure reference. The enumerator is a three-step state machine:
 * MoveNext returns the first node, then the second, then finds the named child element under
 * var3_current, parses its text as a decimal, converts it and formats it as a string, and after
 * that reports the end. The sequences differ only in the element name and the conversion chain;
 * all but the PercentYld one force the value through an integer type first. The last class
 * declares the many name and node fields that a larger sequence works from.
 */
namespace XmlToDataSet {
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq;
  using Altova;
  using Altova.Mapforce;
  using Functions = Altova.Functions;
  
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private partial class seq2532_seq_ : System.Collections.IEnumerable 
    {
      
      /// <summary>
      /// The collection's enumerator
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Holds the last item handed out: an attribute node after the first and second MoveNext
        /// calls and the formatted number string after the third, which is why it is typed object.
        /// </summary>
        private object current;
        /// <summary>
        /// Starts at 1 so the first MoveNext yields the first attribute node; 2 and 3 select the
        /// following steps and 0 marks the sequence as finished.
        /// </summary>
        int state = 1;
        /// <summary>
        /// Counts items yielded so far, so it reads 1, 2 and 3 after the three successful MoveNext
        /// calls; Position reports it.
        /// </summary>
        int pos;
        /// <summary>
        /// The owning sequence instance; its var1, var2 and var3 fields are read at the moment each
        /// step runs, not when the enumerator is created.
        /// </summary>
        seq2532_seq_ closure;
		  
        public Enumerator( seq2532_seq_ closure )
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
        #region System.Collections.IEnumerator members
        public object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Each case sets the next state before returning true, so one call advances exactly one
        /// step. Once state is 0 the loop body is skipped and false is returned, and every further
        /// call returns false as well.
        /// </summary>
        public bool MoveNext()
        {
          while( state != 0 )
          {
            switch( state )
            {
              case 1:
                state = 2;
                // First item: the first prepared attribute node, handed out as it is.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                // Second item: the second prepared attribute node; state 3 is queued so the next
                // call computes the number.
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Finds the OpeningStock children of var3_current in the namespace given here,
                // keeps only the first, reads its text and parses it as a decimal, then passes it
                // through integer and unsigned long conversions before double and string. For text
                // "250" this is decimal 250, integer 250, unsigned 250, decimal 250, double 250,
                // then DoubleToString of 250. A fractional text such as "250.75" leaves the
                // integer step as a whole number, so the fraction does not reach the output.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OpeningStock", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        #endregion
        /// <summary>
        /// Nothing to release: the enumerator holds only a reference and two counters.
        /// </summary>
        public void Dispose(){}
      } //End Enumerator
    } //End seq2532_seq_
    
    
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private class seq2533_seq_ : System.Collections.IEnumerable 
    {
      /// <summary>
      /// Returned unchanged as the first item of the sequence.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Returned unchanged as the second item of the sequence.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Node whose PurchaseQty child supplies the third item; it is searched only when MoveNext
      /// reaches step 3.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Only stores the three nodes. No lookup or parsing happens here, so whatever a missing or
      /// non-numeric PurchaseQty element leads to arises during the third MoveNext call, not at
      /// construction.
      /// </summary>
      public seq2533_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      /// <summary>
      /// Each call returns a new Enumerator starting at state 1, so every enumeration yields all
      /// three items again and repeats the element lookup and conversion.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// The collection's enumerator
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        /// <summary>
        /// The initial value 1 lets a freshly created enumerator start at the first item without
        /// any other setup call.
        /// </summary>
        int state = 1;
        int pos;
        seq2533_seq_ closure;
		  
        public Enumerator( seq2533_seq_ closure )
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
          // Reads 0 before the first MoveNext and 3 after the last successful one.
          get { return pos; }
        }
        #region System.Collections.IEnumerator members
        public object Current
        {
          get { return current; }
        }
        public bool MoveNext()
        {
          while( state != 0 )
          {
            switch( state )
            {
              case 1:
                state = 2;
                // Step 1 hands back the first stored node and moves on to step 2.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Reads PurchaseQty with the same whole-number chain as OpeningStock. If several
                // such children exist, only the first one FilterElements yields is used. Text
                // "12.0" parses to 12 and reaches DoubleToString as the double 12.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PurchaseQty", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        #endregion
        public void Dispose(){}
      } //End Enumerator
    } //End seq2533_seq_
    
    
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private class seq2534_seq_ : System.Collections.IEnumerable 
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Parent node searched for the PrevYrConsum element when the third item is produced.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Stores the nodes only; the same instance can be enumerated any number of times because
      /// each enumerator keeps its own state.
      /// </summary>
      public seq2534_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // A separate Enumerator per call means two loops over this sequence do not disturb each
        // other's state or pos.
        return new Enumerator(this);
      }
      
      /// <summary>
      /// The collection's enumerator
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        int state = 1;
        int pos;
        /// <summary>
        /// Shared read-only source of the three nodes for this enumerator.
        /// </summary>
        seq2534_seq_ closure;
		  
        public Enumerator( seq2534_seq_ closure )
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
        #region System.Collections.IEnumerator members
        public object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Three successful calls at most; the fourth and later calls return false.
        /// </summary>
        public bool MoveNext()
        {
          while( state != 0 )
          {
            switch( state )
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Reads PrevYrConsum through seven conversions in order: NodeToString,
                // ParseDecimal, DecimalToInteger, DecimalToULong, ULongToDecimal, DecimalToDouble
                // and DoubleToString. What a negative amount does at DecimalToULong depends on
                // CoreTypes; the AnyShortExces sequence uses a signed long at that point instead.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        #endregion
        public void Dispose(){}
      } //End Enumerator
    } //End seq2534_seq_
    
    
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private class seq2535_seq_ : System.Collections.IEnumerable 
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Parent node searched for the PrevyrManfact element.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Captures the two attribute nodes and the parent node that the enumerator reads later.
      /// </summary>
      public seq2535_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Hands this instance to the enumerator as its closure, giving it access to the private
        // fields.
        return new Enumerator(this);
      }
      
      /// <summary>
      /// The collection's enumerator
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        int state = 1;
        int pos;
        /// <summary>
        /// Gives the nested enumerator access to the private fields of this sequence.
        /// </summary>
        seq2535_seq_ closure;
		  
        public Enumerator( seq2535_seq_ closure )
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
        #region System.Collections.IEnumerator members
        public object Current
        {
          get { return current; }
        }
        /// <summary>
        /// State order 1, 2, 3, 0 fixes the item order: first node, second node, computed string,
        /// then end.
        /// </summary>
        public bool MoveNext()
        {
          while( state != 0 )
          {
            switch( state )
            {
              case 1:
                state = 2;
                // First item is the stored node itself, with no conversion.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Reads PrevyrManfact; the element name is matched exactly as written here,
                // including its letter case. Text "75" becomes decimal 75, stays 75 through the
                // integer and unsigned steps, and reaches DoubleToString as the double 75.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        #endregion
        public void Dispose(){}
      } //End Enumerator
    } //End seq2535_seq_
    
    
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private class seq2536_seq_ : System.Collections.IEnumerable 
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Parent node searched for the SaleQty element.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq2536_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Creating the enumerator does not touch the nodes; work starts with the first MoveNext.
        return new Enumerator(this);
      }
      
      /// <summary>
      /// The collection's enumerator
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        int state = 1;
        int pos;
        seq2536_seq_ closure;
		  
        public Enumerator( seq2536_seq_ closure )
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
        #region System.Collections.IEnumerator members
        public object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Every case returns, so the while loop runs its body at most once per call and exits only
        /// when state is already 0.
        /// </summary>
        public bool MoveNext()
        {
          while( state != 0 )
          {
            switch( state )
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Reads SaleQty with the whole-number chain. Text "3.9" is parsed as decimal 3.9
                // and leaves DecimalToInteger as a whole number, so the output never carries the
                // .9 fraction.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SaleQty", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        #endregion
        /// <summary>
        /// Nothing to dispose; callers can skip disposal without leaking anything.
        /// </summary>
        public void Dispose(){}
      } //End Enumerator
    } //End seq2536_seq_
    
    
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private class seq2537_seq_ : System.Collections.IEnumerable 
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Parent node searched for the ClgStock element.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq2537_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each enumeration redoes the ClgStock lookup, so a change to that element between
        // enumerations shows up in the next one.
        return new Enumerator(this);
      }
      
      /// <summary>
      /// The collection's enumerator
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        int state = 1;
        int pos;
        seq2537_seq_ closure;
		  
        public Enumerator( seq2537_seq_ closure )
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
        #region System.Collections.IEnumerator members
        public object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Returns true three times, each time with current set before the return so Current is
        /// valid right after the call.
        /// </summary>
        public bool MoveNext()
        {
          while( state != 0 )
          {
            switch( state )
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Reads ClgStock, taking the first matching child only, and converts it with the
                // same chain as OpeningStock, so a text of "1000" reaches DoubleToString as the
                // double 1000.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ClgStock", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        #endregion
        public void Dispose(){}
      } //End Enumerator
    } //End seq2537_seq_
    
    
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private class seq2538_seq_ : System.Collections.IEnumerable 
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Parent node searched for the yldFinisProd element.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq2538_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Starts a new three-step pass over this sequence's nodes.
        return new Enumerator(this);
      }
      
      /// <summary>
      /// The collection's enumerator
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        int state = 1;
        int pos;
        seq2538_seq_ closure;
		  
        public Enumerator( seq2538_seq_ closure )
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
        #region System.Collections.IEnumerator members
        public object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Same three-step machine as the sibling sequences; only the element name read in step 3
        /// differs.
        /// </summary>
        public bool MoveNext()
        {
          while( state != 0 )
          {
            switch( state )
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Reads yldFinisProd, with its lowercase first letter as written, through the
                // integer and unsigned conversions, so only a whole number is formatted.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        #endregion
        public void Dispose(){}
      } //End Enumerator
    } //End seq2538_seq_
    
    
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private class seq2539_seq_ : System.Collections.IEnumerable 
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Parent node searched for the PercentYld element.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq2539_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each pass reads PercentYld anew.
        return new Enumerator(this);
      }
      
      /// <summary>
      /// The collection's enumerator
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        int state = 1;
        int pos;
        seq2539_seq_ closure;
		  
        public Enumerator( seq2539_seq_ closure )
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
        #region System.Collections.IEnumerator members
        public object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Steps 1 and 2 do not depend on var3_current; only step 3 reads from it.
        /// </summary>
        public bool MoveNext()
        {
          while( state != 0 )
          {
            switch( state )
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Unlike its neighbours, PercentYld skips the integer and unsigned steps and goes
                // straight from decimal to double, so fractions survive: text "12.5" becomes
                // decimal 12.5, double 12.5, then DoubleToString of 12.5.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        #endregion
        public void Dispose(){}
      } //End Enumerator
    } //End seq2539_seq_
    
    
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private class seq2540_seq_ : System.Collections.IEnumerable 
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Parent node searched for the AnyShortExces element.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq2540_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each pass reads AnyShortExces anew.
        return new Enumerator(this);
      }
      
      /// <summary>
      /// The collection's enumerator
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        int state = 1;
        int pos;
        seq2540_seq_ closure;
		  
        public Enumerator( seq2540_seq_ closure )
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
        #region System.Collections.IEnumerator members
        public object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Three items per pass, the last computed only on demand.
        /// </summary>
        public bool MoveNext()
        {
          while( state != 0 )
          {
            switch( state )
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Uses DecimalToLong and LongToDecimal instead of the unsigned pair, so the
                // whole-number value passes through C#'s signed 64-bit long; text "-40" gives
                // decimal -40, integer -40, long -40, decimal -40 and double -40 before
                // formatting.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AnyShortExces", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        #endregion
        /// <summary>
        /// No resources to free.
        /// </summary>
        public void Dispose(){}
      } //End Enumerator
    } //End seq2540_seq_
    
    
    /// <summary>
    /// Evaluates a sequence
    /// </summary>
    
    private partial class seq2541_seq_ : System.Collections.IEnumerable 
    {
      /// <summary>
      /// One of three QName fields, with var3 and var4; unlike the IMFNode fields, these hold names
      /// rather than nodes.
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      /// <summary>
      /// Named as an element node, while the other IMFNode fields are named as attribute nodes; all
      /// of them share the IMFNode type.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_element_qname;
      private Altova.Types.QName var3_create_qname;
      private Altova.Types.QName var4_create_qname;
      /// <summary>
      /// var5 through var73 together with var75 make 70 IMFNode fields named as attribute nodes,
      /// against two in each three-item sequence above.
      /// </summary>
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode var10_create_attribute_qname;
      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
      private Altova.Mapforce.IMFNode var12_create_attribute_qname;
      private Altova.Mapforce.IMFNode var13_create_attribute_qname;
      private Altova.Mapforce.IMFNode var14_create_attribute_qname;
      private Altova.Mapforce.IMFNode var15_create_attribute_qname;
      private Altova.Mapforce.IMFNode var16_create_attribute_qname;
      private Altova.Mapforce.IMFNode var17_create_attribute_qname;
      private Altova.Mapforce.IMFNode var18_create_attribute_qname;
      private Altova.Mapforce.IMFNode var19_create_attribute_qname;
      private Altova.Mapforce.IMFNode var20_create_attribute_qname;
      private Altova.Mapforce.IMFNode var21_create_attribute_qname;
      private Altova.Mapforce.IMFNode var22_create_attribute_qname;
      private Altova.Mapforce.IMFNode var23_create_attribute_qname;
      private Altova.Mapforce.IMFNode var24_create_attribute_qname;
      private Altova.Mapforce.IMFNode var25_create_attribute_qname;
      private Altova.Mapforce.IMFNode var26_create_attribute_qname;
      private Altova.Mapforce.IMFNode var27_create_attribute_qname;
      private Altova.Mapforce.IMFNode var28_create_attribute_qname;
      private Altova.Mapforce.IMFNode var29_create_attribute_qname;
      private Altova.Mapforce.IMFNode var30_create_attribute_qname;
      private Altova.Mapforce.IMFNode var31_create_attribute_qname;
      private Altova.Mapforce.IMFNode var32_create_attribute_qname;
      private Altova.Mapforce.IMFNode var33_create_attribute_qname;
      private Altova.Mapforce.IMFNode var34_create_attribute_qname;
      private Altova.Mapforce.IMFNode var35_create_attribute_qname;
      private Altova.Mapforce.IMFNode var36_create_attribute_qname;
      private Altova.Mapforce.IMFNode var37_create_attribute_qname;
      private Altova.Mapforce.IMFNode var38_create_attribute_qname;
      private Altova.Mapforce.IMFNode var39_create_attribute_qname;
      private Altova.Mapforce.IMFNode var40_create_attribute_qname;
      private Altova.Mapforce.IMFNode var41_create_attribute_qname;
      private Altova.Mapforce.IMFNode var42_create_attribute_qname;
      private Altova.Mapforce.IMFNode var43_create_attribute_qname;
      private Altova.Mapforce.IMFNode var44_create_attribute_qname;
      private Altova.Mapforce.IMFNode var45_create_attribute_qname;
      private Altova.Mapforce.IMFNode var46_create_attribute_qname;
      private Altova.Mapforce.IMFNode var47_create_attribute_qname;
      private Altova.Mapforce.IMFNode var48_create_attribute_qname;
      private Altova.Mapforce.IMFNode var49_create_attribute_qname;
      private Altova.Mapforce.IMFNode var50_create_attribute_qname;
      private Altova.Mapforce.IMFNode var51_create_attribute_qname;
      private Altova.Mapforce.IMFNode var52_create_attribute_qname;
      private Altova.Mapforce.IMFNode var53_create_attribute_qname;
      private Altova.Mapforce.IMFNode var54_create_attribute_qname;
      private Altova.Mapforce.IMFNode var55_create_attribute_qname;
      private Altova.Mapforce.IMFNode var56_create_attribute_qname;
      private Altova.Mapforce.IMFNode var57_create_attribute_qname;
      private Altova.Mapforce.IMFNode var58_create_attribute_qname;
      private Altova.Mapforce.IMFNode var59_create_attribute_qname;
      private Altova.Mapforce.IMFNode var60_create_attribute_qname;
      private Altova.Mapforce.IMFNode var61_create_attribute_qname;
      private Altova.Mapforce.IMFNode var62_create_attribute_qname;
      private Altova.Mapforce.IMFNode var63_create_attribute_qname;
      private Altova.Mapforce.IMFNode var64_create_attribute_qname;
      private Altova.Mapforce.IMFNode var65_create_attribute_qname;
      private Altova.Mapforce.IMFNode var66_create_attribute_qname;
      private Altova.Mapforce.IMFNode var67_create_attribute_qname;
      private Altova.Mapforce.IMFNode var68_create_attribute_qname;
      private Altova.Mapforce.IMFNode var69_create_attribute_qname;
      private Altova.Mapforce.IMFNode var70_create_attribute_qname;
      private Altova.Mapforce.IMFNode var71_create_attribute_qname;
      private Altova.Mapforce.IMFNode var72_create_attribute_qname;
      private Altova.Mapforce.IMFNode var73_create_attribute_qname;
      /// <summary>
      /// The only field typed as IEnumerable rather than a single name or node, so it can carry any
      /// number of items, including none.
      /// </summary>
      private System.Collections.IEnumerable var74_filter_elements_qname;
      private Altova.Mapforce.IMFNode var75_create_attribute_qname;
    } //End seq2541_seq_
  } //End MappingMapToExcel_file_4
} //End namespace
