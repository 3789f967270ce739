/*
 * Builds small fixed three-item sequences for the enclosing partial mapping class. There are
 * nineteen nested classes, seq4_seq_ through seq22_seq_, and each is an IEnumerable with a private
 * Enumerator that works as a hand-written state machine. GetEnumerator gives the enumerator a
 * reference to its owning sequence object. MoveNext reads the two IMFNode values held on that
 * object at the moment it reaches each node's step. Every sequence yields its first node, then its
 * second node, then a string literal that differs per class, and then stops. Items come out typed
 * as object, so a consumer sees two IMFNode values followed by a string and must handle both
 * types.
 */
using Altova.Mapforce;
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    private partial class seq4_seq_ : IEnumerable
    {
      /// <summary>
      /// Walks the three items of seq4_seq_ with an integer state field rather than a
      /// compiler-generated iterator. The same shape repeats in every sequence class below; only
      /// the closure type and the final string literal change.
      /// </summary>
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Owning sequence whose two node fields are read lazily inside MoveNext. Each step
        /// therefore sees whatever those fields hold at the moment it runs, not at enumerator
        /// construction.
        /// </summary>
        private seq4_seq_ closure;
            
        /// <summary>
        /// Captures only the owner reference; no item is read here, so building an enumerator costs
        /// nothing until MoveNext is called.
        /// </summary>
        public Enumerator(seq4_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Last item produced. It stays null until the first successful MoveNext, and it keeps the
        /// final string after the sequence ends because the default branch never clears it.
        /// </summary>
        private object current;
        /// <summary>
        /// Count of items produced so far: 1 after the first node, 2 after the second, 3 after the
        /// string. It stays 3 once MoveNext starts returning false.
        /// </summary>
        private int pos = 0;
        /// <summary>
        /// Next step to run: 1 yields the first node, 2 the second, 3 the string, and 0 or any
        /// other value means the sequence is finished. Starting at 1 is what makes a fresh
        /// enumerator begin at the first item.
        /// </summary>
        private int state = 1;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Reports pos, which is the one-based index of Current while items are being produced and
        /// 0 before the first MoveNext.
        /// </summary>
        public int Position
        {
          get
          {
            return pos;
          }
        }

        /// <summary>
        /// Returns the stored item without advancing, so reading it several times between MoveNext
        /// calls gives the same object.
        /// </summary>
        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Each call runs exactly one switch branch. A live state stores its item in current,
        /// increments pos, advances state and returns true; a finished state returns false and
        /// leaves current and pos untouched. Calls 1 to 4 therefore give true, true, true, false,
        /// with pos ending at 3.
        /// </summary>
        public bool MoveNext()
        {
            // Every branch of the switch returns, so this loop body never runs more than once per
            // call.
            while(true) 
            {
              switch(state) 
              {
                // The first item is the node object itself, not its text. A null node would still
                // be yielded, as a null Current with a true result.
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                // Moving state to 3 here queues the string literal as the next and last item.
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // State is set to 0 before the string is returned, so the next call falls to the
                // default branch and the sequence ends.
                case 3:
                  state = 0;
                  current = "RowId";
                  ++pos;
                  return true;
                // Reached from state 0 after the third item. Because it changes nothing, callers
                // can keep calling MoveNext past the end and always get false.
                default:
                  return false;
              }
            }
        }

        /// <summary>
        /// The enumerator holds only managed references and two integers, so there is nothing to
        /// release.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    
    /// <summary>
    /// Three-item sequence ending in the literal "Nature". Each GetEnumerator call starts an
    /// independent pass, so the same two nodes can be enumerated more than once.
    /// </summary>
    private class seq5_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Set once by the constructor; the enumerator only reads from its owner and never writes
        /// back.
        /// </summary>
        private seq5_seq_ closure;
            
        public Enumerator(seq5_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        /// <summary>
        /// Initialised to 1 so that the first MoveNext yields var1_create_attribute_qname.
        /// </summary>
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Yields var1_create_attribute_qname, var2_create_attribute_qname and "Nature" in that
        /// order, then returns false from the fourth call onward.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // The third step yields a string rather than an IMFNode, so the runtime type of
                // Current changes here.
                case 3:
                  state = 0;
                  current = "Nature";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// Stores both nodes as given, with no checks. The order of the two arguments is the order in
      /// which the enumerator yields them.
      /// </summary>
      public seq5_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// Read by the enumerator through its closure reference each time the first or second step
      /// runs.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      /// <summary>
      /// Returns a new enumerator per call, so two loops over the same sequence share neither
      /// position nor state.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// The same three-step sequence, ending in "Country"; only the literal and the closure type set
    /// it apart from its neighbours.
    /// </summary>
    private class seq6_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq6_seq_ closure;
            
        public Enumerator(seq6_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Holds the node or string from the latest true MoveNext. Reading it after a false result
        /// returns "Country" again.
        /// </summary>
        private object current;
        /// <summary>
        /// Incremented once per yielded item, so a full pass leaves it at 3.
        /// </summary>
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// State runs 1, 2, 3, 0, and each true result corresponds to one link of that chain.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // Last live step: moving state to 0 ends the sequence once this item has been
                // handed out.
                case 3:
                  state = 0;
                  current = "Country";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// Both arguments are kept as references. The sequence holds no other data, so these two
      /// nodes plus "Country" are its entire content.
      /// </summary>
      public seq6_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      /// <summary>
      /// Enumerators are created only here, so constructing the sequence alone never reads either
      /// node.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields the two stored nodes and then "Code".
    /// </summary>
    private class seq7_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Points back to the sequence that created this enumerator through GetEnumerator.
        /// </summary>
        private seq7_seq_ closure;
            
        public Enumerator(seq7_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Typed object because the items mix IMFNode values and a string.
        /// </summary>
        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Traced pass: call 1 sets current to the first node and pos to 1, call 2 sets the second
        /// node and pos 2, call 3 sets "Code" and pos 3, and call 4 returns false.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // pos becomes 3 on this step, which is the total item count of the sequence.
                case 3:
                  state = 0;
                  current = "Code";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// Argument order fixes output order; swapping the two arguments swaps the first two items of
      /// every pass.
      /// </summary>
      public seq7_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Three-item sequence ending in "TotalInvest".
    /// </summary>
    private class seq8_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq8_seq_ closure;
            
        public Enumerator(seq8_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        /// <summary>
        /// Any value outside 1 to 3 falls to the default branch, so any such value stops the
        /// sequence.
        /// </summary>
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Advances one step per call and contains no throwing path; past the end it keeps
        /// returning false.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // The constant comes from this branch, not from either node, so it is the same on
                // every pass.
                case 3:
                  state = 0;
                  current = "TotalInvest";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// Stores the two nodes that the first and second MoveNext calls will return.
      /// </summary>
      public seq8_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      /// <summary>
      /// Each call yields an enumerator positioned before the first item, with Current null and
      /// Position 0.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Sequence of the two nodes followed by "NRIAssetSec48".
    /// </summary>
    private class seq9_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq9_seq_ closure;
            
        public Enumerator(seq9_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Null before the first MoveNext, because no branch has assigned it yet.
        /// </summary>
        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Same stepping as the other enumerators; here "NRIAssetSec48" arrives with pos at 3.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                // The second item comes from the second constructor argument.
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                case 3:
                  state = 0;
                  current = "NRIAssetSec48";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// The yielded items are these same node references, assigned straight from the fields.
      /// </summary>
      public seq9_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "Plant15PerTotal".
    /// </summary>
    private class seq10_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq10_seq_ closure;
            
        public Enumerator(seq10_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        /// <summary>
        /// Next step number; 1 means nothing has been produced yet.
        /// </summary>
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Gives three true results and then false, with pos counting 1, 2, 3.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // Marks the sequence as finished before returning the final string, so no extra
                // call is needed to reach the end state.
                case 3:
                  state = 0;
                  current = "Plant15PerTotal";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// No null checks: a null argument simply becomes a null item in the output.
      /// </summary>
      public seq10_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "Plant30PerTotal".
    /// </summary>
    private class seq11_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq11_seq_ closure;
            
        public Enumerator(seq11_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Still holds "Plant30PerTotal" after the last true MoveNext, even once false has been
        /// returned.
        /// </summary>
        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// One branch runs per call; the loop around the switch never repeats.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // Final item; state 0 makes every later call return false.
                case 3:
                  state = 0;
                  current = "Plant30PerTotal";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      public seq11_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      /// <summary>
      /// A fresh enumerator per call, each beginning at state 1.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "Plant40PerTotal".
    /// </summary>
    private class seq12_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq12_seq_ closure;
            
        public Enumerator(seq12_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        /// <summary>
        /// Stays at 3 after a full pass, since the default branch leaves it alone.
        /// </summary>
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Step order 1, 2, 3 gives node, node, "Plant40PerTotal".
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // pos reaches 3 on this step and does not change afterwards.
                case 3:
                  state = 0;
                  current = "Plant40PerTotal";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// The two nodes become items 1 and 2 of every pass over this sequence.
      /// </summary>
      public seq12_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "Plant50PerTotal".
    /// </summary>
    private class seq13_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq13_seq_ closure;
            
        public Enumerator(seq13_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Returns false once state is 0, leaving current as "Plant50PerTotal".
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // Third and last item; nothing follows it in this sequence.
                case 3:
                  state = 0;
                  current = "Plant50PerTotal";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// Keeps references to both nodes for later enumeration; nothing is read from them here.
      /// </summary>
      public seq13_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "Plant60PerTotal".
    /// </summary>
    private class seq14_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq14_seq_ closure;
            
        public Enumerator(seq14_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Produces node, node, "Plant60PerTotal" and then false.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // The only step in this enumerator that yields a string.
                case 3:
                  state = 0;
                  current = "Plant60PerTotal";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// The order of the arguments is the order of the output.
      /// </summary>
      public seq14_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "Plant80PerTotal".
    /// </summary>
    private class seq15_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq15_seq_ closure;
            
        public Enumerator(seq15_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Follows the same state chain, 1, 2, 3, 0, as the other enumerators.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // After this item pos is 3 and state is 0.
                case 3:
                  state = 0;
                  current = "Plant80PerTotal";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// Stores the nodes without validating them.
      /// </summary>
      public seq15_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "Plant100PerTotal".
    /// </summary>
    private class seq16_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq16_seq_ closure;
            
        public Enumerator(seq16_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Three items per pass; the fourth call and every later one return false.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // Last item, a constant string independent of the two nodes.
                case 3:
                  state = 0;
                  current = "Plant100PerTotal";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      public seq16_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      /// <summary>
      /// Each call returns an enumerator with its own state and pos.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "PlantTotal".
    /// </summary>
    private class seq17_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq17_seq_ closure;
            
        public Enumerator(seq17_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Node, node, "PlantTotal", then false on every further call.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // Ending the state chain here keeps the sequence at exactly three items.
                case 3:
                  state = 0;
                  current = "PlantTotal";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// The two nodes supplied here are the only variable part of the output.
      /// </summary>
      public seq17_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "BuildTotal".
    /// </summary>
    private class seq18_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq18_seq_ closure;
            
        public Enumerator(seq18_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Advances through states 1 to 3; pos mirrors how many items have been handed out.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // Yields the string and ends the sequence in the same call.
                case 3:
                  state = 0;
                  current = "BuildTotal";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      public seq18_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      /// <summary>
      /// Each foreach over this sequence gets its own enumerator starting at the first node.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "FurnSummary".
    /// </summary>
    private class seq19_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq19_seq_ closure;
            
        public Enumerator(seq19_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Three steps, then false; Current keeps "FurnSummary" afterwards.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // Only the literal on this step differs from the neighbouring enumerators.
                case 3:
                  state = 0;
                  current = "FurnSummary";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// Both nodes are held as given and yielded in argument order.
      /// </summary>
      public seq19_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "IntangSummary".
    /// </summary>
    private class seq20_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq20_seq_ closure;
            
        public Enumerator(seq20_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// One item per true result, for three in total, after which state 0 ends the pass.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // "IntangSummary" becomes Current with pos 3.
                case 3:
                  state = 0;
                  current = "IntangSummary";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// A null in either argument would surface as a null item at that position.
      /// </summary>
      public seq20_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "ShipsSummary".
    /// </summary>
    private class seq21_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq21_seq_ closure;
            
        public Enumerator(seq21_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Stepping matches the sibling enumerators: node, node, string, then false.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // After this branch any further MoveNext takes the default path.
                case 3:
                  state = 0;
                  current = "ShipsSummary";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      public seq21_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      /// <summary>
      /// A new enumerator per call keeps concurrent passes independent.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// Yields both nodes, then "TotalDep", the last of the nineteen sequences here.
    /// </summary>
    private class seq22_seq_ : IEnumerable
    {
      private class Enumerator : IMFEnumerator
      {
        private seq22_seq_ closure;
            
        public Enumerator(seq22_seq_ closure)
        {
          this.closure = closure;
        }

        private object current;
        private int pos = 0;
        private int state = 1;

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

        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Three true results followed by false, with pos ending at 3.
        /// </summary>
        public bool MoveNext()
        {
            while(true) 
            {
              switch(state) 
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname;
                  ++pos;
                  return true;
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname;
                  ++pos;
                  return true;
                // Final string of this sequence; setting state to 0 makes the next call report the
                // end.
                case 3:
                  state = 0;
                  current = "TotalDep";
                  ++pos;
                  return true;
                default:
                  return false;
              }
            }
        }

        public void Dispose()
        {
        }
      }
        
      /// <summary>
      /// Captures the two nodes that become the first two items.
      /// </summary>
      public seq22_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
            
      /// <summary>
      /// Starts each pass from state 1, so every enumeration yields all three items.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
  }
}
