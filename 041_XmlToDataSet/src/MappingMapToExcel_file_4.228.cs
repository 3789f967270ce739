/*
 * Builds small, fixed sequences of values for a mapping that reads a source XML tree. The first
 * part releases the filter enumerators held by the seq2611_join enumerator. Each seqNNNN_seq_
 * class stores two ready-made attribute nodes and a current node. Its enumerator is a three-state
 * machine: it yields the two nodes in order, then a string computed from a value under
 * ITR4ScheduleBP and BusinessIncOthThanSpec beneath the current node. The classes differ only in
 * the element path walked for that third item, and nothing is computed until MoveNext reaches it.
 */
namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    private partial class seq2611_join : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Releases every filter enumerator field of the seq2611_join enumerator. Each field goes
        /// through MFEnumerator.Dispose and is then set to null, so the enumerator holds no
        /// reference to an object it has released.
        /// </summary>
        public void Dispose()
        {
          // The Dispose call has to come before the assignment. Nulling the field first would pass
          // null to Dispose, and the enumerator it held would never be released.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
          var6_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
          var8_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
          var10_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
          var12_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
          var14_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
          var16_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
          var18_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
          var20_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname);
          var22_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var24_filter_elements_qname);
          var24_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var26_filter_elements_qname);
          var26_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname);
          var28_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
          var30_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var32_filter_elements_qname);
          var32_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var34_filter_elements_qname);
          var34_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var36_filter_elements_qname);
          var36_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname);
          var38_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var40_filter_elements_qname);
          var40_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var42_filter_elements_qname);
          var42_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var44_filter_elements_qname);
          var44_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var46_filter_elements_qname);
          var46_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var48_filter_elements_qname);
          var48_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname);
          var50_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname);
          var52_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var54_filter_elements_qname);
          var54_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var56_filter_elements_qname);
          var56_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
          var58_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
          var60_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
          var62_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname);
          var64_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname);
          var66_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname);
          var68_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
          var70_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
          var72_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname);
          var74_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname);
          var76_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname);
          var78_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname);
          var80_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname);
          var82_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);
          var84_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var86_filter_elements_qname);
          var86_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var88_filter_elements_qname);
          var88_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname);
          var90_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var92_filter_elements_qname);
          var92_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var94_filter_elements_qname);
          var94_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname);
          var96_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname);
          var98_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var100_filter_elements_qname);
          var100_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var102_filter_elements_qname);
          var102_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var104_filter_elements_qname);
          var104_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var106_filter_elements_qname);
          var106_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname);
          var108_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname);
          var110_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname);
          var112_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname);
          var114_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname);
          var116_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var118_filter_elements_qname);
          var118_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var120_filter_elements_qname);
          var120_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var122_filter_elements_qname);
          var122_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var124_filter_elements_qname);
          var124_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var126_filter_elements_qname);
          var126_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var128_filter_elements_qname);
          var128_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var130_filter_elements_qname);
          var130_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var132_filter_elements_qname);
          var132_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var134_filter_elements_qname);
          var134_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var136_filter_elements_qname);
          var136_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var138_filter_elements_qname);
          // This is the last pair. A filter field added to this enumerator needs its own
          // Dispose-and-null pair in this method, or it is never released here.
          var138_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Enumerable over exactly three items: var1, var2, then a string derived from ProfBfrTaxPL
    /// under var3_current. Each GetEnumerator call builds a fresh Enumerator over this same object,
    /// so repeated passes read the same stored nodes and redo the lookup each time.
    /// </summary>
    private class seq2612_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Yielded unchanged as the second item.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Root of the element lookup for the third item. It is read only when the enumerator reaches
      /// state 3.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Only stores the three nodes. All element lookups and conversions are deferred until
      /// enumeration, so a pass that stops after two items never touches var3_current.
      /// </summary>
      public seq2612_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Passes this object as the closure, so the enumerator reads the stored fields when it
        // needs them rather than copying results up front.
        return new Enumerator(this);
      }

      /// <summary>
      /// Hand-written state machine standing in for an iterator block. The state field picks which
      /// item the next MoveNext produces.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Last item produced. It reads null before the first MoveNext, because an object field
        /// defaults to null.
        /// </summary>
        private object current;
        /// <summary>
        /// Count of items produced so far, exposed through Position.
        /// </summary>
        private int pos;
        private seq2612_seq_ closure;
        /// <summary>
        /// 1 means var1 is next, 2 means var2, 3 means the computed string, and 0 means finished.
        /// It starts at 1, so a new enumerator begins at the first item.
        /// </summary>
        private int state = 1;

        public Enumerator(seq2612_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Goes 1, 2, 3 across the three successful MoveNext calls and stays at 3 after the end.
        /// </summary>
        public int Position { get { return pos; } }

        public object Current { get { return current; } }
        
        /// <summary>
        /// Trace: call 1 sets current to var1, pos 1, state 2. Call 2 sets current to var2, pos 2,
        /// state 3. Call 3 computes the string, pos 3, state 0. Call 4 sees state 0, skips the loop
        /// and returns false. Every case returns, so the loop body runs at most once per call.
        /// </summary>
        public bool MoveNext() {

          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // The node is yielded as-is with no null check. Whatever the constructor received
                // becomes the first item.
                current = closure.var1_create_attribute_qname;
                ++pos;
                state = 2;
                return true;
              }

              case 2:
              {
                current = closure.var2_create_attribute_qname;
                ++pos;
                state = 3;
                return true;
              }

              case 3:
              {
                // Starts at var3_current and takes the first ITR4ScheduleBP element FilterElements
                // returns, then the first BusinessIncOthThanSpec under it, then the first
                // ProfBfrTaxPL under that. It reads that node's text and parses it as a decimal.
                // The value then goes through integer, long, decimal and double conversions before
                // DoubleToString formats it. Only the first match counts at each level.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBfrTaxPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                ++pos;
                // Setting state to 0 before returning makes the next call return false, so the
                // lookup runs once per enumerator.
                state = 0;
                return true;
              }
            }
          }
          // Reached only when a call starts with state already 0.
          return false;
        }
        
        /// <summary>
        /// Nothing to release: the enumerator holds only the closure reference and plain values.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    
    /// <summary>
    /// Same three-item shape as seq2612_seq_. Here the third item comes from NetPLFromSpecBus under
    /// ITR4ScheduleBP/BusinessIncOthThanSpec of var3_current.
    /// </summary>
    private class seq2613_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Lookup root for the NetPLFromSpecBus path. It is touched only in state 3.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Stores the nodes without evaluating them; the NetPLFromSpecBus lookup happens later,
      /// inside MoveNext.
      /// </summary>
      public seq2613_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
        private object current;
        private int pos;
        private seq2613_seq_ closure;
        /// <summary>
        /// Starts at 1, so the first MoveNext yields var1.
        /// </summary>
        private int state = 1;

        public Enumerator(seq2613_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }
        
        /// <summary>
        /// Produces var1, var2, then the converted NetPLFromSpecBus text, then returns false.
        /// Position reads 3 after the last item.
        /// </summary>
        public bool MoveNext() {

          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                current = closure.var1_create_attribute_qname;
                ++pos;
                state = 2;
                return true;
              }

              case 2:
              {
                current = closure.var2_create_attribute_qname;
                ++pos;
                state = 3;
                return true;
              }

              case 3:
              {
                // Same conversion chain as the other classes. The leaf element is
                // NetPLFromSpecBus, which is a different name from NetPLFromSpecifiedBus in
                // seq2614_seq_. Each name matches only an element whose local name and namespace
                // are exactly as given to CreateQName.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetPLFromSpecBus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                ++pos;
                // Ends the sequence after this item.
                state = 0;
                return true;
              }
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
    /// Three-item sequence whose last item is read from NetPLFromSpecifiedBus under
    /// ITR4ScheduleBP/BusinessIncOthThanSpec.
    /// </summary>
    private class seq2614_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Root for the NetPLFromSpecifiedBus lookup.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      public seq2614_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
        private object current;
        private int pos;
        private seq2614_seq_ closure;
        /// <summary>
        /// Initial state 1 puts the enumerator before var1.
        /// </summary>
        private int state = 1;

        public Enumerator(seq2614_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }
        
        /// <summary>
        /// Yields var1 and var2 unchanged, then the converted text of NetPLFromSpecifiedBus. The
        /// fourth call returns false.
        /// </summary>
        public bool MoveNext() {

          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                current = closure.var1_create_attribute_qname;
                ++pos;
                state = 2;
                return true;
              }

              case 2:
              {
                current = closure.var2_create_attribute_qname;
                ++pos;
                state = 3;
                return true;
              }

              case 3:
              {
                // Walks ITR4ScheduleBP, then BusinessIncOthThanSpec, then NetPLFromSpecifiedBus,
                // taking the first match at each step. The text is parsed as a decimal and passed
                // through the integer, long, decimal and double conversions before formatting.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetPLFromSpecifiedBus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                ++pos;
                state = 0;
                return true;
              }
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
    /// Three-item sequence ending with a string from IncRecCredPLOthHeads under
    /// ITR4ScheduleBP/BusinessIncOthThanSpec.
    /// </summary>
    private class seq2615_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Root for the IncRecCredPLOthHeads lookup.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      public seq2615_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
        private object current;
        private int pos;
        private seq2615_seq_ closure;
        private int state = 1;

        public Enumerator(seq2615_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }
        
        /// <summary>
        /// Same state order as the classes above: var1, var2, computed string, then false.
        /// </summary>
        public bool MoveNext() {

          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                current = closure.var1_create_attribute_qname;
                ++pos;
                state = 2;
                return true;
              }

              case 2:
              {
                current = closure.var2_create_attribute_qname;
                ++pos;
                state = 3;
                return true;
              }

              case 3:
              {
                // Leaf element IncRecCredPLOthHeads, reached through the first ITR4ScheduleBP and
                // first BusinessIncOthThanSpec. The value goes through the same decimal, integer,
                // long, decimal, double and string chain.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncRecCredPLOthHeads", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                ++pos;
                state = 0;
                return true;
              }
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
    /// Three-item sequence ending with a string from PLUs44sChapXIIG under
    /// ITR4ScheduleBP/BusinessIncOthThanSpec.
    /// </summary>
    private class seq2616_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Root for the PLUs44sChapXIIG lookup.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      public seq2616_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
        private object current;
        private int pos;
        private seq2616_seq_ closure;
        private int state = 1;

        public Enumerator(seq2616_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }
        
        /// <summary>
        /// Yields var1, var2, then the PLUs44sChapXIIG value. State 0 afterwards makes every later
        /// call return false.
        /// </summary>
        public bool MoveNext() {

          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                current = closure.var1_create_attribute_qname;
                ++pos;
                state = 2;
                return true;
              }

              case 2:
              {
                current = closure.var2_create_attribute_qname;
                ++pos;
                state = 3;
                return true;
              }

              case 3:
              {
                // Only the first PLUs44sChapXIIG element under the first BusinessIncOthThanSpec is
                // read; later siblings with the same name do not affect the result.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PLUs44sChapXIIG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                ++pos;
                state = 0;
                return true;
              }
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
    /// Three-item sequence whose last item comes from a four-level path: ITR4ScheduleBP,
    /// BusinessIncOthThanSpec, IncCredPL, FirmShareInc.
    /// </summary>
    private class seq2617_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Root for the four-level FirmShareInc lookup.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      public seq2617_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
        private object current;
        private int pos;
        private seq2617_seq_ closure;
        private int state = 1;

        public Enumerator(seq2617_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }
        
        /// <summary>
        /// Same three-step order as before. Only the lookup in state 3 is one level deeper than in
        /// the classes above.
        /// </summary>
        public bool MoveNext() {

          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                current = closure.var1_create_attribute_qname;
                ++pos;
                state = 2;
                return true;
              }

              case 2:
              {
                current = closure.var2_create_attribute_qname;
                ++pos;
                state = 3;
                return true;
              }

              case 3:
              {
                // Adds an IncCredPL step between BusinessIncOthThanSpec and the leaf FirmShareInc,
                // again taking the first match at each level. The text is then converted exactly
                // as in the other classes.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FirmShareInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCredPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                ++pos;
                state = 0;
                return true;
              }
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
    /// Three-item sequence whose last item comes from AOPBOISharInc under
    /// ITR4ScheduleBP/BusinessIncOthThanSpec/IncCredPL. This is the same four-level shape as
    /// seq2617_seq_ with a different leaf.
    /// </summary>
    private class seq2618_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Root for the AOPBOISharInc lookup.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      public seq2618_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
        private object current;
        private int pos;
        private seq2618_seq_ closure;
        private int state = 1;

        public Enumerator(seq2618_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }
        
        /// <summary>
        /// Yields var1, var2, then the converted AOPBOISharInc value, and returns false on the
        /// fourth call.
        /// </summary>
        public bool MoveNext() {

          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                current = closure.var1_create_attribute_qname;
                ++pos;
                state = 2;
                return true;
              }

              case 2:
              {
                current = closure.var2_create_attribute_qname;
                ++pos;
                state = 3;
                return true;
              }

              case 3:
              {
                // Walks the same IncCredPL branch as seq2617_seq_ but ends at AOPBOISharInc. The
                // decimal, integer, long, decimal, double and string chain is unchanged.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AOPBOISharInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCredPL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusinessIncOthThanSpec", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4ScheduleBP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                ++pos;
                state = 0;
                return true;
              }
            }
          }
          return false;
        }
        
        public void Dispose()
        {
        }
      }
    }
    
    private partial class seq2619_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Yielded unchanged as this class's first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Root node for this class's lookup, stored like those of the classes above.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Stores the three nodes in the same layout as the other sequence classes and computes
      /// nothing.
      /// </summary>
      public seq2619_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // A fresh enumerator per call, so each pass starts again at state 1.
        return new Enumerator(this);
      }

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2619_seq_ closure;
        /// <summary>
        /// Starts at 1, so the first item produced is var1.
        /// </summary>
        private int state = 1;

        public Enumerator(seq2619_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Number of items produced so far by this enumerator.
        /// </summary>
        public int Position { get { return pos; } }

        public object Current { get { return current; } }
      }
    }
  }
}
