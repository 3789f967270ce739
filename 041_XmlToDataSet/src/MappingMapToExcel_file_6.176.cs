/*
 * Reads nested XML elements lazily and emits small three-item sequences that feed an output row.
 * The filter classes form two chains of three stages each. The innermost stage takes the first
 * node of its input and yields that node's ITR6 children that have a ScheduleDOA child. Each outer
 * stage re-tests every survivor one level deeper (Ships, then Rate20), following the first match
 * at each level. The seq_ classes each yield exactly three items for one node: a supplied
 * attribute, a new attribute with value "n", and a number read from a
 * ScheduleDOA/Ships/Rate20/DepreciationDetail leaf. Every enumerator is a state machine where 1 is
 * setup, 2 is producing, 3 is cleanup and 0 is finished, and pos counts the items yielded.
 */
namespace XmlToDataSet
{
  using System.Collections;
  
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
  {
    private partial class seq2057_filter : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        
        /// <summary>
        /// Passes through the ITR6 elements produced by the seq2058_filter stage, keeping only
        /// those whose first ScheduleDOA child has at least one Ships child. Each call resumes
        /// where the previous one returned, because progress lives in the state field rather than
        /// on the stack.
        /// </summary>
        public bool MoveNext()
        {
          // The loop lets one call run several states. After setup in state 1 it goes straight on
          // to state 2 in the same call. A rejected item in state 2 loops to try the next one
          // instead of returning.
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The inner enumerator is created on the first MoveNext, not in the constructor,
                // so no navigation happens until the sequence is first read.
                var2_filter = new seq2058_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                // When the inner sequence runs dry, switching to state 3 lets this same call
                // release it and report the end.
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Only the first ScheduleDOA child is inspected, so an element whose later
                // ScheduleDOA children have Ships but whose first does not is dropped. The inner
                // stage already required a ScheduleDOA child on this element, so First has an
                // element to start from.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                {
                  // The inner item is passed on unchanged. pos rises before returning, so Position
                  // reads 1 after the first match, 2 after the second, and so on.
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
                break;
              case 3:
                // Setting state to 0 before returning makes every later MoveNext skip the loop and
                // return false, without touching the released inner enumerator.
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        
        /// <summary>
        /// Dispose can run before the sequence ends, while the inner enumerator is still live, so
        /// it is released here as well as in state 3.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        
        
        
        
      }
    }
    
    /// <summary>
    /// The innermost stage of the first chain. It stores the caller's sequence and, when
    /// enumerated, reads only that sequence's first node. It then yields the node's ITR6 children
    /// that have a ScheduleDOA child.
    /// </summary>
    private class seq2058_filter : System.Collections.IEnumerable
    {
      public seq2058_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        // The sequence is stored, not read. It is walked only when MoveNext first runs, and each
        // new enumerator walks it again from the start.
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each call returns a fresh enumerator with its own state and counter, so separate readers
        // of the same filter do not disturb each other.
        return new seq2058_filter.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2058_filter closure)
        {
          this.closure = closure;
        }
        
        /// <summary>
        /// Reset does not rewind. With state at 0, MoveNext skips its loop and returns false, while
        /// Position goes back to 0.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Counts the items yielded so far, not the items examined. Rejected ITR6 elements never
        /// raise it.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }
        
        public object Current
        {
          get { return current; }
        }
        
        /// <summary>
        /// Yields the ITR6 children of the input's first node that carry a ScheduleDOA child, one
        /// per call, in document order as FilterElements returns them.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Only the first item of the input sequence is used as the parent, and any further
                // items are ignored. The cast requires that item to be a node.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Keeps an ITR6 element only when it has at least one ScheduleDOA child. The child
                // is matched in a different namespace URI from the one used for ITR6 itself.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                break;
              case 3:
                state = 0;
                // Releasing the child enumerator as soon as it is exhausted frees it even if the
                // caller never calls Dispose.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        /// <summary>
        /// Holds the last item yielded. State 3 does not clear it, so Current still returns the
        /// last match after MoveNext has returned false.
        /// </summary>
        private object current;
        
        private int pos;
        
        private seq2058_filter closure;
        
        /// <summary>
        /// Live only between state 1 and state 3: null before setup and again after cleanup or
        /// Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        
        /// <summary>
        /// Starts at 1 so that the first MoveNext performs setup. Reset and the end of the sequence
        /// both leave it at 0.
        /// </summary>
        private int state = 1;
      }
      
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    
    /// <summary>
    /// Yields a fixed three-item sequence for one source node: the attribute node it was given, a
    /// new attribute named by var2_create_qname with the value "n", and a number taken from the
    /// ExpdrOnTrforSaleAsset element under ScheduleDOA/Ships/Rate20/DepreciationDetail.
    /// </summary>
    private class seq2059_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// var3_current is the node from which the ScheduleDOA path for the third item is resolved.
      /// The other two arguments are only handed back out.
      /// </summary>
      public seq2059_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq2059_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2059_seq_ closure)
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
          // Every case returns, so the unbraced loop body runs at most once per call. The loop
          // only serves to skip the switch once state is 0, which ends the sequence after the
          // third item.
          while (state != 0)
          switch (state)
          {
            case 1:
              state = 2;
              // The first item is the caller's attribute node itself, not one built here.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // A new attribute is created on every enumeration. Two passes over the same sequence
              // therefore yield two distinct attribute objects, each with the same name and the
              // value "n".
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Each step of the path takes the first match at its level. The leaf text is parsed
              // as a decimal, made integral, sent through an unsigned long and back to decimal,
              // widened to a double, and written out as a string. For the text "1500", the value
              // stays 1500 through every conversion. The two sibling seq_ classes differ from this
              // one only in the leaf they read and in the integer type used.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
              pos++;
              return true;
          }
          return false;
        }
        
        /// <summary>
        /// No enumerator or resource is held between calls, only the closure reference, so there is
        /// nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        
        private object current;
        
        private int pos;
        
        /// <summary>
        /// Gives access to the three constructor arguments. Every enumerator created from the same
        /// seq2059_seq_ reads the same values.
        /// </summary>
        private seq2059_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Types.QName var2_create_qname;
      
      private Altova.Mapforce.IMFNode var3_current;
    }
    
    /// <summary>
    /// The outer stage of a three-stage chain: seq2062_filter feeds seq2061_filter, which feeds
    /// this class. It passes on only ITR6 elements whose first ScheduleDOA, then first Ships, has a
    /// Rate20 child. A yielded element therefore has the first three steps of the path the seq_
    /// classes navigate.
    /// </summary>
    private class seq2060_filter : System.Collections.IEnumerable
    {
      public seq2060_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        // The input sequence is handed down unchanged through seq2061_filter to seq2062_filter,
        // which is the only stage that actually reads it.
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq2060_filter.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2060_filter closure)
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
                // Setting up here means each enumeration of this filter builds a fresh
                // seq2061_filter enumerator, and that one in turn builds a fresh seq2062_filter
                // enumerator.
                var2_filter = new seq2061_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // The test walks again from the ITR6 element through ScheduleDOA and Ships, which
                // the inner stages already checked, and adds the Rate20 step. As in the inner
                // stages, only the first match is followed at each level.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
                break;
              case 3:
                state = 0;
                // Disposing this stage's inner enumerator is what lets the deeper stages release
                // their own enumerators in turn.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        
        /// <summary>
        /// Releases the seq2061_filter enumerator when the caller stops early, before state 3 is
        /// reached.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        private object current;
        
        private int pos;
        
        private seq2060_filter closure;
        
        private System.Collections.IEnumerator var2_filter;
        
        private int state = 1;
      }
      
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    
    /// <summary>
    /// The middle stage of the chain. It keeps elements from seq2062_filter whose first ScheduleDOA
    /// child has a Ships child, which is the same test seq2057_filter applies.
    /// </summary>
    private class seq2061_filter : System.Collections.IEnumerable
    {
      public seq2061_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq2061_filter.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2061_filter closure)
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
                // The inner stage is built over the same input sequence this stage received.
                var2_filter = new seq2062_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // A rejected element breaks out of the switch and the loop fetches the next one.
                // The call returns only on a match or at the end.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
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
        
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        private object current;
        
        private int pos;
        
        private seq2061_filter closure;
        
        private System.Collections.IEnumerator var2_filter;
        
        private int state = 1;
      }
      
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    
    /// <summary>
    /// The innermost stage of this chain, with the same behaviour as seq2058_filter: the ITR6
    /// children of the input's first node that have a ScheduleDOA child.
    /// </summary>
    private class seq2062_filter : System.Collections.IEnumerable
    {
      public seq2062_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq2062_filter.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2062_filter closure)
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
                // If the first input node has no ITR6 children, state 2 finds nothing. This stage
                // then ends empty, and so does every stage built on top of it.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // This is the first filtering step in the chain. The Ships and Rate20 tests in the
                // outer stages run only on elements that pass here.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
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
        
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        private object current;
        
        private int pos;
        
        private seq2062_filter closure;
        
        private System.Collections.IEnumerator var2_filter_elements_qname;
        
        private int state = 1;
      }
      
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    
    /// <summary>
    /// Yields the same three-item shape as seq2059_seq_, but the third item is read from the
    /// CapGainUs50 element under the same ScheduleDOA/Ships/Rate20/DepreciationDetail path.
    /// </summary>
    private class seq2063_seq_ : System.Collections.IEnumerable
    {
      public seq2063_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq2063_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2063_seq_ closure)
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
          switch (state)
          {
            case 1:
              state = 2;
              // The first two items match those of seq2059_seq_: the supplied attribute, then a
              // new attribute with the value "n".
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // The round trip here goes through a signed long, while seq2059_seq_ and
              // seq2067_seq_ use an unsigned one. That choice decides which integer range the
              // parsed value must fit before it is widened to a double and written as text.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
              pos++;
              return true;
          }
          return false;
        }
        
        /// <summary>
        /// Nothing is held between calls, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        
        private object current;
        
        private int pos;
        
        private seq2063_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Types.QName var2_create_qname;
      
      private Altova.Mapforce.IMFNode var3_current;
    }
    
    /// <summary>
    /// The outer stage of a second chain with the same shape and tests as seq2060_filter:
    /// seq2066_filter feeds seq2065_filter, which feeds this class. It yields ITR6 elements that
    /// have ScheduleDOA, Ships and Rate20 along first matches.
    /// </summary>
    private class seq2064_filter : System.Collections.IEnumerable
    {
      public seq2064_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq2064_filter.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2064_filter closure)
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
                // Each enumeration builds its own seq2065_filter enumerator, which builds its own
                // seq2066_filter enumerator, so the input sequence is walked again for every pass.
                var2_filter = new seq2065_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // The ScheduleDOA and Ships steps are repeated from the ITR6 element before Rate20
                // is tested. Only the first match at each level is considered.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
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
        
        /// <summary>
        /// Releasing the middle stage here also reaches the innermost enumerator, through the
        /// middle stage's own Dispose.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        private object current;
        
        private int pos;
        
        private seq2064_filter closure;
        
        private System.Collections.IEnumerator var2_filter;
        
        private int state = 1;
      }
      
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    
    /// <summary>
    /// The middle stage of the second chain. It keeps elements whose first ScheduleDOA child has a
    /// Ships child.
    /// </summary>
    private class seq2065_filter : System.Collections.IEnumerable
    {
      public seq2065_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq2065_filter.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2065_filter closure)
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
                var2_filter = new seq2066_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Repeats the ScheduleDOA lookup from the element that the inner stage already
                // tested, then requires at least one Ships child under its first match.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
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
        
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        private object current;
        
        private int pos;
        
        private seq2065_filter closure;
        
        private System.Collections.IEnumerator var2_filter;
        
        private int state = 1;
      }
      
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    
    /// <summary>
    /// The innermost stage of the second chain, with the same behaviour as seq2058_filter and
    /// seq2062_filter.
    /// </summary>
    private class seq2066_filter : System.Collections.IEnumerable
    {
      public seq2066_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq2066_filter.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2066_filter closure)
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
                // Only the input's first node is used as the parent. The cast to a node requires
                // that item to be a node.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // An ITR6 element without a ScheduleDOA child is skipped, and the loop advances to
                // the next ITR6 child in the same call.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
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
        
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        private object current;
        
        private int pos;
        
        private seq2066_filter closure;
        
        private System.Collections.IEnumerator var2_filter_elements_qname;
        
        private int state = 1;
      }
      
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    
    /// <summary>
    /// Yields the same three-item shape as seq2059_seq_, but the third item is read from the
    /// WDVLastDay element under the ScheduleDOA/Ships/Rate20/DepreciationDetail path.
    /// </summary>
    private class seq2067_seq_ : System.Collections.IEnumerable
    {
      public seq2067_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq2067_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq2067_seq_ closure)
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
          switch (state)
          {
            case 1:
              state = 2;
              // The caller's attribute node is yielded first, before any navigation of
              // var3_current.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // A new attribute with the value "n" is created on each enumeration, so every pass
              // yields a new object.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // The leaf text goes through the same conversion chain as in seq2059_seq_, including
              // the unsigned long round trip. For the text "1500", the value stays 1500 through
              // each conversion before being written as a string.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
              pos++;
              return true;
          }
          return false;
        }
        
        /// <summary>
        /// Nothing is held between calls, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        
        private object current;
        
        private int pos;
        
        private seq2067_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Types.QName var2_create_qname;
      
      /// <summary>
      /// The source node for the third item's path lookup. It is read again on every enumeration,
      /// not cached.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
    }
  }
}
