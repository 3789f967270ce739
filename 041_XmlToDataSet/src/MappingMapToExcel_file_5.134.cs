/*
 * Builds lazily evaluated node sequences that pick ITR5 elements out of an input tree and turn
 * carry-forward loss amounts into short item sequences. Each loss category uses a three-level
 * filter chain. The innermost filter takes the first item of the supplied sequence and keeps those
 * of its ITR5 children that have a ScheduleCFL child. The middle filter keeps elements whose first
 * ScheduleCFL has a LossCFFromPrev3rdYearFromAY child, and the outer filter keeps those whose
 * first CarryFwdLossDetail below that holds the category element. The seq classes yield three
 * items per node: a supplied attribute, a new attribute whose value is "n", and the category
 * amount after a chain of numeric conversions; the enumerators are state machines that produce one
 * result per MoveNext call.
 */
namespace XmlToDataSet {
  using System.Xml.Schema;
  using System.Collections;
  using Altova.Mapforce;

  
  // Contains methods for mapping work
  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {

    private partial class seq1438_filter : System.Collections.IEnumerable
    {

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        // returns next element of sequence

        public bool MoveNext()
        {
          // Runs only while the machine is live. State 0 means the sequence is exhausted, so any
          // call after the end skips the body and returns false without touching the inner
          // enumerator again.
          while (state != 0)
          {
            // Dispatches on where the previous call stopped: 1 is the first call, 2 resumes the
            // scan of ITR5 elements, and 3 goes straight to cleanup.
            switch (state)
            {
              // On the first call, control leaves the switch and runs the one-time setup below.
              case 1: break;
              // Jumps back into the scanning loop, so the inner enumerator advances past the
              // element returned last time instead of starting over.
              case 2: goto L0;
                // Reached only when the scan has already run out; finishes the sequence at L1.
                case 3: goto L1;
              // For state 0, the continue re-tests the loop condition, which then ends the loop.
              default: continue;
            }

            
              // One-time setup. The first item of the captured sequence becomes the context node,
              // and an enumerator over its ITR5 children is stored in a field so the scan can span
              // several MoveNext calls.
              state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              L0:
              while (true)
              {
                // Keeps state at 2 on every pass, so a call that returns from inside this loop
                // resumes here next time.
                state = 2;
                // Once no ITR5 element is left, the sequence is complete.
                if (!var2_filter_elements_qname.MoveNext())
                {
                  // State 3 is recorded before the jump, so the machine's state matches the
                  // cleanup path it is about to take.
                  state = 3;
                  goto L1;
                }

                // Predicate: an ITR5 element is kept only if it has at least one ScheduleCFL child
                // in the Corpmaster namespace. Any other element is skipped and the loop advances
                // to the next one.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                  break;
                }
                
                state = 2;
              }
              
              // The matching element becomes Current. Because state stays 2, the next call
              // continues with the following ITR5 element.
              current = var2_filter_elements_qname.Current;
              // pos counts results returned, not elements examined, so skipped elements never
              // advance it.
              pos++;
              // Example: if the context node has three ITR5 children and only the second has
              // ScheduleCFL, the first call returns true with the second child and the next call
              // returns false.
              return true;
              L1:
              state = 0;
              // The inner enumerator is released and nulled as soon as the scan ends, so its
              // resources are freed even if the caller never calls Dispose.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
            
          }
          
          // Reached when the loop exits because state is 0.
          return false;
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
          // Releases the ITR5 enumerator when the caller stops before the end. Nulling the field
          // drops the reference to it.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence for one node: the given attribute node, a new attribute whose value is
    /// "n", and then the LossFrmSpecifiedBusCF amount as text.
    /// </summary>
    private class seq1439_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Returned unchanged as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute that is created as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node from which the path ScheduleCFL, LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail,
      /// LossFrmSpecifiedBusCF is followed, taking the first match at each step.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;


      /// <summary>
      /// Only captures the three values. Nothing is evaluated until an enumerator runs, so each
      /// enumeration builds the second and third items afresh.
      /// </summary>
      public seq1439_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each call returns a new enumerator at state 1, so separate enumerations of the same
        // sequence do not interfere with each other.
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Item from the last MoveNext call that returned true.
        /// </summary>
        object current;
        /// <summary>
        /// Number of items returned so far, exposed through Position. It ends at 3 after the last
        /// item.
        /// </summary>
        int pos = 0;	        
        
        seq1439_seq_ closure; // closure containing references to immutable variables

        // State machine
        int state = 1;

        public Enumerator(seq1439_seq_ closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // Each call performs exactly one step and returns. The result is three true results in
          // the order of the cases, followed by false.
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              
              // First call: yields the supplied attribute node as it is and moves on to state 2.
              state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              // Second call: creates an attribute named var2_create_qname whose content is the
              // boxed string "n". A new node is made on every enumeration, not shared between
              // them.
              case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Mapforce.IMFNode[]) new Altova.Mapforce.IMFNode[]{Altova.Functions.Core.Box("n")}); pos++; return true;
              case 3:

              // Third call: yields the amount and sets state 0, so later calls return false. The
              // text of the first LossFrmSpecifiedBusCF along the path is parsed as a decimal,
              // converted to an integer, passed through an unsigned long and back to a decimal,
              // then turned into a double and rendered as a string. For the text "1200.00", each
              // step holds 1200, so the result is the string form of the double 1200.
              state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))))))))); pos++; return true;
            }
          }
          
          // Reached after all three items have been consumed.
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          // Holds the item from the last MoveNext call that returned true.
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
        }

        public void Reset()
        {
          // State 0 is the finished state, so MoveNext returns false after this call.
          state = 0;
          // Position goes back to 0, while current keeps the last item.
          pos = 0;
        }

        /// <summary>
        /// Number of items produced so far, as counted by pos.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }
      }
    }
    /// <summary>
    /// Outer filter of the STCGLossCF chain. It passes on each element from seq1441_filter whose
    /// first ScheduleCFL, LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail lead to at least one
    /// STCGLossCF.
    /// </summary>
    private class seq1440_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence, handed unchanged down the chain. At the innermost level, only its first
      /// item is searched.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;


      /// <summary>
      /// Captures the input only; the filtering happens lazily inside the enumerator.
      /// </summary>
      public seq1440_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        // A new enumerator per call, so each enumeration rebuilds the whole chain below it.
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;	        
        
        seq1440_filter closure; // closure containing references to immutable variables

        /// <summary>
        /// Enumerator over the seq1441_filter results. It is kept across calls so the scan resumes
        /// where it stopped.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        
        // State machine
        int state = 1;

        public Enumerator(seq1440_filter closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // Same state machine as the other filters: 1 sets up, 2 resumes the scan, and 3 or 0 end
          // the sequence.
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
                case 3: goto L1;
              default: continue;
            }

            
              // Setup builds the two lower levels, seq1441_filter over seq1442_filter, from the
              // same input. Every element tested here therefore already has ScheduleCFL and
              // LossCFFromPrev3rdYearFromAY.
              state = 2; var2_filter = new seq1441_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
              L0:
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  goto L1;
                }

                // An element survives only if the first element at each of ScheduleCFL,
                // LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail leads to at least one
                // STCGLossCF. The lower filters already ensure that the first two steps exist.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
                  break;
                }
                
                state = 2;
              }
              
              // The surviving element is returned as it is. The path is used only for the test
              // here, and the amount itself is read by seq1443_seq_.
              current = var2_filter.Current;
              pos++;
              return true;
              L1:
              state = 0;
              // Releases the seq1441_filter enumerator as soon as the scan is exhausted.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            
          }
          
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
          // Releases the seq1441_filter enumerator when enumeration stops early, then drops the
          // reference to it.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }

        public void Reset()
        {
          // Ends the sequence, so later MoveNext calls return false.
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Count of elements that passed the filter so far.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }
      }
    }
    /// <summary>
    /// Middle filter of the STCGLossCF chain. It keeps elements from seq1442_filter whose first
    /// ScheduleCFL child has a LossCFFromPrev3rdYearFromAY child.
    /// </summary>
    private class seq1441_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input passed through unchanged to seq1442_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;


      public seq1441_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;	        
        
        seq1441_filter closure; // closure containing references to immutable variables

        /// <summary>
        /// Enumerator over the seq1442_filter results, kept between calls.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        
        // State machine
        int state = 1;

        public Enumerator(seq1441_filter closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // Resumable scan with the same states as the other filters.
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
                case 3: goto L1;
              default: continue;
            }

            
              // Setup runs once and wraps seq1442_filter over the same input.
              state = 2; var2_filter = new seq1442_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
              L0:
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  goto L1;
                }

                // Only the first ScheduleCFL child is inspected. If a later ScheduleCFL has
                // LossCFFromPrev3rdYearFromAY but the first one does not, the element is dropped.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                  break;
                }
                
                state = 2;
              }
              
              // Returns the element and leaves state at 2, so the scan resumes on the next call.
              current = var2_filter.Current;
              pos++;
              return true;
              L1:
              state = 0;
              // Exhaustion releases the inner enumerator right away.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            
          }
          
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
          // Early-exit release of the seq1442_filter enumerator.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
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
      }
    }
    /// <summary>
    /// Innermost filter of the STCGLossCF chain, with the same logic as seq1438_filter: it yields
    /// the ITR5 children of the input's first item that have a ScheduleCFL child.
    /// </summary>
    private class seq1442_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Only the first item of this sequence is used; any further items are ignored.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;


      public seq1442_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;	        
        
        seq1442_filter closure; // closure containing references to immutable variables

        /// <summary>
        /// Enumerator over the ITR5 children, kept between calls.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        
        // State machine
        int state = 1;

        public Enumerator(seq1442_filter closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // Same resumable state machine: 1 sets up, 2 continues, and 3 or 0 end it.
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
                case 3: goto L1;
              default: continue;
            }

            
              // ITR5 is matched in its own namespace, while ScheduleCFL is matched in the
              // Corpmaster namespace. Both namespace and local name must agree for a match.
              state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              L0:
              while (true)
              {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  goto L1;
                }

                // Keeps only ITR5 elements with at least one ScheduleCFL child.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                  break;
                }
                
                state = 2;
              }
              
              // Returns the matching ITR5 element itself, not its ScheduleCFL child.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              L1:
              state = 0;
              // Releases the ITR5 enumerator when no children remain.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
            
          }
          
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
          // Releases the ITR5 enumerator if the caller stops early.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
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
      }
    }
    /// <summary>
    /// Same three-item shape as seq1439_seq_, with the STCGLossCF amount as the third item.
    /// </summary>
    private class seq1443_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;


      public seq1443_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        // Stored and returned as-is on the first call.
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        // Attribute name used for the second item.
        this.var2_create_qname = var2_create_qname;
        // Starting node for the STCGLossCF path.
        this.var3_current = var3_current;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;	        
        
        seq1443_seq_ closure; // closure containing references to immutable variables

        // State machine
        int state = 1;

        public Enumerator(seq1443_seq_ closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // Yields the three items in order over three calls; the fourth call returns false.
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              
              // First item: the supplied attribute node.
              state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              // Second item: a new attribute whose content is "n".
              case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Mapforce.IMFNode[]) new Altova.Mapforce.IMFNode[]{Altova.Functions.Core.Box("n")}); pos++; return true;
              case 3:

              // Third item: the text of the first STCGLossCF under ScheduleCFL,
              // LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail goes through the same
              // conversion chain as in seq1439_seq_. For the text "0", the value stays 0 through
              // every step.
              state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))))))))); pos++; return true;
            }
          }
          
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
        }

        public void Reset()
        {
          // Moves to the finished state; later MoveNext calls return false.
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Items returned so far, from 0 up to 3.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }
      }
    }
    /// <summary>
    /// Outer filter of the LTCGLossCF chain. It keeps elements from seq1445_filter whose
    /// CarryFwdLossDetail, reached through the first matches, has an LTCGLossCF child.
    /// </summary>
    private class seq1444_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input handed down to seq1445_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;


      public seq1444_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;	        
        
        seq1444_filter closure; // closure containing references to immutable variables

        /// <summary>
        /// Enumerator over the seq1445_filter results.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        
        // State machine
        int state = 1;

        public Enumerator(seq1444_filter closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // Same resumable state machine as the other filters.
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
                case 3: goto L1;
              default: continue;
            }

            
              // Builds seq1445_filter over seq1446_filter from the same input, so ScheduleCFL and
              // LossCFFromPrev3rdYearFromAY are already known to exist.
              state = 2; var2_filter = new seq1445_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
              L0:
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  goto L1;
                }

                // The category test differs from seq1440_filter only in the final element,
                // LTCGLossCF.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
                  break;
                }
                
                state = 2;
              }
              
              // The element is yielded and the scan resumes after it on the next call.
              current = var2_filter.Current;
              pos++;
              return true;
              L1:
              state = 0;
              // Frees the inner chain's enumerator once the scan ends.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            
          }
          
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
          // Early release of the seq1445_filter enumerator.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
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
      }
    }
    /// <summary>
    /// Middle filter of the LTCGLossCF chain, identical in logic to seq1441_filter but built on
    /// seq1446_filter.
    /// </summary>
    private class seq1445_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input passed on to seq1446_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;


      public seq1445_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;	        
        
        seq1445_filter closure; // closure containing references to immutable variables

        /// <summary>
        /// Enumerator over the seq1446_filter results.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        
        // State machine
        int state = 1;

        public Enumerator(seq1445_filter closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // Dispatches on the state left by the previous call.
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
                case 3: goto L1;
              default: continue;
            }

            
              // One-time setup that wraps seq1446_filter.
              state = 2; var2_filter = new seq1446_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
              L0:
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  goto L1;
                }

                // Requires LossCFFromPrev3rdYearFromAY under the first ScheduleCFL child.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                  break;
                }
                
                state = 2;
              }
              
              // Returns the element while keeping state 2 for resumption.
              current = var2_filter.Current;
              pos++;
              return true;
              L1:
              state = 0;
              // Releases the inner enumerator at the end of the scan.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            
          }
          
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
          // Early release of the seq1446_filter enumerator.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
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
      }
    }
    /// <summary>
    /// Innermost filter of the LTCGLossCF chain, with the same ITR5 and ScheduleCFL test as
    /// seq1442_filter.
    /// </summary>
    private class seq1446_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Only the first item of this sequence is searched.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;


      public seq1446_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;	        
        
        seq1446_filter closure; // closure containing references to immutable variables

        /// <summary>
        /// Enumerator over the ITR5 children, kept between calls.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        
        // State machine
        int state = 1;

        public Enumerator(seq1446_filter closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // Same three-state resumable scan.
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
                case 3: goto L1;
              default: continue;
            }

            
              // Takes the first input item and enumerates its ITR5 children.
              state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              L0:
              while (true)
              {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  goto L1;
                }

                // Keeps ITR5 elements that have a ScheduleCFL child.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                  break;
                }
                
                state = 2;
              }
              
              // Yields the ITR5 element and counts it in pos.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              L1:
              state = 0;
              // Releases the child enumerator when it is exhausted.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
            
          }
          
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
          // Releases the child enumerator if enumeration stops early.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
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
      }
    }
    /// <summary>
    /// Three-item sequence for the LTCGLossCF amount, shaped like seq1439_seq_.
    /// </summary>
    private class seq1447_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Returned unchanged as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name for the created "n" attribute.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Starting node for the LTCGLossCF path.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;


      public seq1447_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;	        
        
        seq1447_seq_ closure; // closure containing references to immutable variables

        // State machine
        int state = 1;

        public Enumerator(seq1447_seq_ closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // One item per call; false after the third.
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              
              // First item: the supplied attribute.
              state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              // Second item: a freshly created attribute whose value is "n".
              case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Mapforce.IMFNode[]) new Altova.Mapforce.IMFNode[]{Altova.Functions.Core.Box("n")}); pos++; return true;
              case 3:

              // Third item: the first LTCGLossCF under the same path, converted as in
              // seq1439_seq_. For the text "750", each step holds 750, so the result is the string
              // form of the double 750.
              state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))))))))); pos++; return true;
            }
          }
          
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
        }

        public void Reset()
        {
          // Finished state; MoveNext returns false after a Reset.
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Items produced so far.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }
      }
    }
    /// <summary>
    /// Outer filter of the OthSrcLossRaceHorseCF chain. It keeps elements from seq1449_filter whose
    /// CarryFwdLossDetail, reached through the first matches, has an OthSrcLossRaceHorseCF child.
    /// </summary>
    private class seq1448_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input handed to seq1449_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;


      public seq1448_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;	        
        
        seq1448_filter closure; // closure containing references to immutable variables

        /// <summary>
        /// Enumerator over the seq1449_filter results.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        
        // State machine
        int state = 1;

        public Enumerator(seq1448_filter closure)
        {
          this.closure = closure;
        }
        
        // returns next element of sequence

        public bool MoveNext()
        {
          // Same resumable state machine as the other outer filters.
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
                case 3: goto L1;
              default: continue;
            }

            
              // Setup runs once and wraps seq1449_filter over the same input.
              state = 2; var2_filter = new seq1449_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
              L0:
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  goto L1;
                }

                // Passes an element only if the first-match path ends in at least one
                // OthSrcLossRaceHorseCF element.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
                  break;
                }
                
                state = 2;
              }
              
              // The element itself is yielded and the scan resumes after it.
              current = var2_filter.Current;
              pos++;
              return true;
              L1:
              state = 0;
              // Releases the seq1449_filter enumerator when the scan is exhausted.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            
          }
          
          return false;
        }
        
        // returns element at current position
        public object Current
        {
          get { return current; }
        }

        // releases enumerator resources for functional and selection expressions

        public void Dispose()
        {
          // Early release of the seq1449_filter enumerator.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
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
      }
    }
    private partial class seq1449_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence captured for the enumerator.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;


      /// <summary>
      /// Captures the input only; nothing is evaluated here.
      /// </summary>
      public seq1449_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      


      // returns IEnumerator instance
      public System.Collections.IEnumerator GetEnumerator()
      {
        // A new enumerator per call, starting at state 1.
        return new Enumerator(this);
      }

      // expose IEnumerator methods to allow usage as .NET IEnumerable interface
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Item from the last successful step.
        /// </summary>
        object current;
        /// <summary>
        /// Count of results returned so far, read through Position.
        /// </summary>
        int pos = 0;	        
        
        seq1449_filter closure; // closure containing references to immutable variables

        System.Collections.IEnumerator var2_filter;
        
        // State machine
        int state = 1;

        /// <summary>
        /// Keeps a reference to the owning sequence for access to its input.
        /// </summary>
        public Enumerator(seq1449_filter closure)
        {
          this.closure = closure;
        }

        // returns element at current position
        public object Current
        {
          // Holds the item from the last MoveNext call that returned true.
          get { return current; }
        }

        public void Reset()
        {
          // Sets the finished state 0.
          state = 0;
          // Clears the result count read by Position.
          pos = 0;
        }

        /// <summary>
        /// Number of results produced so far.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }
      }
    }
  }
}
