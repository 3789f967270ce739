/*
 * Builds lazy sequences of items that feed XML node construction. Each seqNN_seq_ class stores its
 * arguments in fields, and a nested Enumerator reads them back through its closure reference as a
 * caller advances it. Each MoveNext runs one step of a small state machine. seq88_seq_ to
 * seq94_seq_ yield two given attribute nodes and then the text of one element found under a
 * captured current node: BankAccountNumber, EcsRequired, Place, Date, AssesseeVerName, FatherName
 * or AssesseeVerPAN. seq95_seq_ yields an attribute, a given element and two elements that share
 * one name, with children from a seq96_seq_ and a seq116_join. Lookups run only while enumerating,
 * not when a sequence is constructed.
 */
namespace XmlToDataSet
{
  #region Using Directives
  using System.Web;
  using System.Collections;
  using Altova.Mapforce;
  #endregion
  
  public partial class MappingMapToExcel_file_1: Altova.TraceProvider
  {
    private partial class seq88_seq_ : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Keeps a reference to the owning sequence so that MoveNext can read its captured nodes
        /// when each item is requested, instead of taking them here.
        /// </summary>
        public Enumerator(seq88_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Sets state to 0 and Position back to zero. In state 0 the loop in MoveNext does not run,
        /// so the next MoveNext returns false at once.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Counts the items returned so far, starting from one. It is 0 before the first MoveNext,
        /// 1 after the first attribute and 3 after the element text.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>
        /// Holds the item set by the latest successful MoveNext: an attribute node from the closure
        /// for the first two steps, and the string from NodeToString for the third.
        /// </summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Each call runs one case, stores its item in current, increments pos and returns true.
        /// State goes 1, 2, 3, 0, so three calls yield three items and the fourth call skips the
        /// loop and returns false.
        /// </summary>
        public bool MoveNext()
        {
          // Each case returns from inside the loop, so the loop acts as an entry test that is
          // skipped once the sequence has finished.
          while (state != 0)
          {
            switch(state)
            {
              case 1:
                state = 2;
                // The first captured attribute node is yielded as it was passed in, without
                // change.
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 2:
                state = 3;
                // The second captured attribute node comes next, so the two attributes keep the
                // order of the constructor arguments.
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 3:
                // State is set to 0 before returning, which makes this the last item.
                state = 0;
                // Takes the first Refund child element of the captured current node and then the
                // first BankAccountNumber child of that element. NodeToString turns that element
                // into the yielded string. Each as IMFNode cast turns a result of First that is
                // not a node into null.
                current =  
                  Altova.CoreTypes.NodeToString(
                    Altova.Functions.Core.First(
                      Altova.Functions.Core.FilterElements(
                        Altova.Functions.Core.CreateQName("BankAccountNumber", "http://incometaxindiaefiling.gov.in/master"), 
                        Altova.Functions.Core.First(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), 
                            closure.var3_current
                          )
                        ) as IMFNode
                      )
                    ) as IMFNode
                  );
                // pos increases only on a successful step, so after the third item Position is 3.
                pos = pos + 1;
                return true;
            }
          }
          // Reached only when state is already 0, which signals the end of the sequence to the
          // caller.
          return false;
        }
        
        /// <summary>
        /// The enumerator holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        /// <summary>
        /// Starts at 1, so the first MoveNext yields the first attribute. The value 0 means the
        /// sequence has finished.
        /// </summary>
        private int state = 1;
      }
    }
    /// <summary>
    /// Yields two attribute nodes and then the text of the EcsRequired element under Refund, in the
    /// same three steps as the Refund sequence above.
    /// </summary>
    private class seq89_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Only stores the three nodes. The EcsRequired lookup runs when enumeration reaches the
      /// third item, not here.
      /// </summary>
      public seq89_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Creates a new Enumerator on every call. Separate or repeated enumerations therefore each
      /// start at state 1 and keep their own Position.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// A state machine over its closure's three fields. State runs 1, 2, 3, 0, giving attribute,
      /// attribute and element text.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq89_seq_ closure)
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
        /// Three successful calls yield the two attributes and the EcsRequired text in that order.
        /// Any later call returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              // Step one moves on to step two and returns the first attribute unchanged.
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              // Last step: state 0 makes the next call end the sequence.
              case 3:
                state = 0;
                // Searches var3_current for its first Refund child and then for that element's
                // first EcsRequired child. NodeToString turns that element into the string held in
                // current.
                current =  
                  Altova.CoreTypes.NodeToString(
                    Altova.Functions.Core.First(
                      Altova.Functions.Core.FilterElements(
                        Altova.Functions.Core.CreateQName("EcsRequired", "http://incometaxindiaefiling.gov.in/master"), 
                        Altova.Functions.Core.First(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), 
                            closure.var3_current
                          )
                        ) as IMFNode
                      )
                    ) as IMFNode
                  );
                pos = pos + 1;
                return true;
            }
          }
          // Only state 0 gets here, because every other state handled by the switch returns from
          // inside the loop.
          return false;
        }
        
        /// <summary>
        /// Empty, because no resources are held.
        /// </summary>
        public void Dispose()
        {
        }
        /// <summary>
        /// Stays null until the first successful MoveNext, and is then replaced on each step.
        /// </summary>
        private object current;
        /// <summary>
        /// The number of items yielded, used as the Position value.
        /// </summary>
        private int pos;
        /// <summary>
        /// The sequence whose fields supply the nodes. It is set once, in the constructor.
        /// </summary>
        private seq89_seq_ closure;
        /// <summary>
        /// The step to run next. It starts at 1, and 0 means finished.
        /// </summary>
        private int state = 1;
      }

      /// <summary>
      /// Yielded as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Yielded as the second item.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The node searched for the Refund element on the third step. It is not yielded itself.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
    }
    /// <summary>
    /// Same three-step shape as the sequences above, but the third item is the text of the first
    /// Place element under the first Verification element.
    /// </summary>
    private class seq90_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the two attribute nodes that are yielded first and the node that is later searched
      /// for Verification.
      /// </summary>
      public seq90_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each enumeration gets its own state, so yielding from one enumerator does not move
        // another.
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq90_seq_ closure)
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
        /// Calls 1 to 3 yield attribute, attribute and Place text, and call 4 returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              // Yields the first stored attribute and moves to step two.
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              // Yields the second stored attribute and moves to the final step.
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 3:
                state = 0;
                // Finds the first Verification child of var3_current and then its first Place
                // child. NodeToString turns that element into the yielded string.
                current =  
                  Altova.CoreTypes.NodeToString(
                    Altova.Functions.Core.First(
                      Altova.Functions.Core.FilterElements(
                        Altova.Functions.Core.CreateQName("Place", "http://incometaxindiaefiling.gov.in/master"), 
                        Altova.Functions.Core.First(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
                            closure.var3_current
                          )
                        ) as IMFNode
                      )
                    ) as IMFNode
                  );
                // Position becomes 3 here, which equals the total number of items.
                pos = pos + 1;
                return true;
            }
          }
          return false;
        }
        
        public void Dispose()
        {
        }
        /// <summary>
        /// Null before the first step.
        /// </summary>
        private object current;
        private int pos;
        private seq90_seq_ closure;
        /// <summary>
        /// The value 1 selects the first attribute on the first call.
        /// </summary>
        private int state = 1;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Searched only on the third step, starting with its Verification child.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
    }
    /// <summary>
    /// Yields two attribute nodes and then a date string built from the Date element under
    /// Verification.
    /// </summary>
    private class seq91_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// The third argument is the node searched for Verification and Date when the last item is
      /// produced.
      /// </summary>
      public seq91_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // A new enumerator per call, so the date is read again on each full enumeration.
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq91_seq_ closure)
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
        /// Three items and then false, like the sibling sequences. Only the third item is computed
        /// differently.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              // First stored attribute, unchanged.
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              // Second stored attribute, unchanged.
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 3:
                state = 0;
                // Takes the text of the first Date child under the first Verification child and
                // parses it with ParseDate. DateToString then formats the result, so the yielded
                // string uses DateToString's format rather than the raw element text.
                current =  
                  Altova.CoreTypes.DateToString(
                    Altova.CoreTypes.ParseDate(
                      Altova.CoreTypes.NodeToString(
                        Altova.Functions.Core.First(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("Date", "http://incometaxindiaefiling.gov.in/master"), 
                            Altova.Functions.Core.First(
                              Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
                                closure.var3_current
                              )
                            ) as IMFNode
                          )
                        ) as IMFNode
                      )
                    )
                  );
                // After this step Position is 3.
                pos = pos + 1;
                return true;
            }
          }
          return false;
        }
        
        public void Dispose()
        {
        }
        private object current;
        private int pos;
        private seq91_seq_ closure;
        /// <summary>
        /// Starts at the first attribute.
        /// </summary>
        private int state = 1;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Searched only when the date item is produced.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
    }
    /// <summary>
    /// Yields two attribute nodes and then the text of AssesseeVerName, found one level deeper
    /// under Verification and Declaration.
    /// </summary>
    private class seq92_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the nodes without touching them. The three-level lookup happens during the third
      /// MoveNext call.
      /// </summary>
      public seq92_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Fresh state for each enumeration.
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq92_seq_ closure)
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
        /// Same step sequence, 1, 2, 3, 0, as the sibling sequences. Only the path of element names
        /// in the last step differs.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              // First stored attribute.
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              // Second stored attribute.
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 3:
                state = 0;
                // Walks three levels: the first Verification child of var3_current, then its first
                // Declaration child, then that element's first AssesseeVerName child. The
                // innermost FilterElements call runs first, and each First keeps only one element
                // per level.
                current =  
                  Altova.CoreTypes.NodeToString(
                    Altova.Functions.Core.First(
                      Altova.Functions.Core.FilterElements(
                        Altova.Functions.Core.CreateQName("AssesseeVerName", "http://incometaxindiaefiling.gov.in/master"), 
                        Altova.Functions.Core.First(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), 
                            Altova.Functions.Core.First(
                              Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
                                closure.var3_current
                              )
                            ) as IMFNode
                          )
                        ) as IMFNode
                      )
                    ) as IMFNode
                  );
                // Position reaches 3, the total count.
                pos = pos + 1;
                return true;
            }
          }
          return false;
        }
        
        public void Dispose()
        {
        }
        /// <summary>
        /// Null until the first step.
        /// </summary>
        private object current;
        private int pos;
        private seq92_seq_ closure;
        /// <summary>
        /// The first call yields the first attribute.
        /// </summary>
        private int state = 1;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The root of the Verification, Declaration and AssesseeVerName path.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
    }
    /// <summary>
    /// Yields two attribute nodes and then the text of FatherName under Verification and
    /// Declaration.
    /// </summary>
    private class seq93_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// The third node is searched along the Verification and Declaration path on the last step.
      /// </summary>
      public seq93_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each call starts a new enumeration at the first attribute.
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq93_seq_ closure)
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
        /// Yields attribute, attribute and FatherName text, then returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              // First stored attribute, unchanged.
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              // Second stored attribute, unchanged.
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 3:
                state = 0;
                // The path is the same as the AssesseeVerName lookup except for the last name.
                // Verification is resolved first, then Declaration, then FatherName, and the first
                // match at each level is kept.
                current =  
                  Altova.CoreTypes.NodeToString(
                    Altova.Functions.Core.First(
                      Altova.Functions.Core.FilterElements(
                        Altova.Functions.Core.CreateQName("FatherName", "http://incometaxindiaefiling.gov.in/master"), 
                        Altova.Functions.Core.First(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), 
                            Altova.Functions.Core.First(
                              Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
                                closure.var3_current
                              )
                            ) as IMFNode
                          )
                        ) as IMFNode
                      )
                    ) as IMFNode
                  );
                // Position is 3 after the final item.
                pos = pos + 1;
                return true;
            }
          }
          return false;
        }
        
        public void Dispose()
        {
        }
        private object current;
        private int pos;
        private seq93_seq_ closure;
        /// <summary>
        /// The value 1 means nothing has been yielded yet.
        /// </summary>
        private int state = 1;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The starting node of the FatherName path.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
    }
    /// <summary>
    /// Yields two attribute nodes and then the text of AssesseeVerPAN under Verification and
    /// Declaration.
    /// </summary>
    private class seq94_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the nodes. The PAN lookup is deferred to the third item.
      /// </summary>
      public seq94_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each enumerator is independent, so the lookup is repeated on each full pass.
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq94_seq_ closure)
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
        /// Three items and then false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              // First stored attribute.
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              // Second stored attribute.
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 3:
                state = 0;
                // The first Verification child of var3_current leads to its first Declaration
                // child, and the first AssesseeVerPAN child of that becomes the yielded string.
                current =  
                  Altova.CoreTypes.NodeToString(
                    Altova.Functions.Core.First(
                      Altova.Functions.Core.FilterElements(
                        Altova.Functions.Core.CreateQName("AssesseeVerPAN", "http://incometaxindiaefiling.gov.in/master"), 
                        Altova.Functions.Core.First(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), 
                            Altova.Functions.Core.First(
                              Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), 
                                closure.var3_current
                              )
                            ) as IMFNode
                          )
                        ) as IMFNode
                      )
                    ) as IMFNode
                  );
                // The count reaches 3 here.
                pos = pos + 1;
                return true;
            }
          }
          return false;
        }
        
        public void Dispose()
        {
        }
        private object current;
        private int pos;
        private seq94_seq_ closure;
        /// <summary>
        /// Begins at the first attribute.
        /// </summary>
        private int state = 1;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The root of the AssesseeVerPAN lookup.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
    }
    /// <summary>
    /// Yields four items: a new attribute, a given element node, and two new elements with the same
    /// name var3_create_qname. The first of these elements gets its children from a seq96_seq_ and
    /// the second from a seq116_join.
    /// </summary>
    private class seq95_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores all 26 arguments. var1 names the attribute and var2 is yielded as is. var3 names
      /// both created elements, and var4 to var24 are passed on to the child sequences. var25 and
      /// var26 go only to the seq116_join.
      /// </summary>
      public seq95_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, System.Collections.IEnumerable var25_filter_elements_qname, Altova.Types.QName var26_create_qname)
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
        this.var16_create_attribute_qname = var16_create_attribute_qname;
        this.var17_create_attribute_qname = var17_create_attribute_qname;
        this.var18_create_attribute_qname = var18_create_attribute_qname;
        this.var19_create_attribute_qname = var19_create_attribute_qname;
        this.var20_create_attribute_qname = var20_create_attribute_qname;
        this.var21_create_attribute_qname = var21_create_attribute_qname;
        this.var22_create_attribute_qname = var22_create_attribute_qname;
        this.var23_create_attribute_qname = var23_create_attribute_qname;
        this.var24_create_attribute_qname = var24_create_attribute_qname;
        this.var25_filter_elements_qname = var25_filter_elements_qname;
        this.var26_create_qname = var26_create_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // A new enumerator per call, so the child sequences inside the elements are built again on
        // each enumeration.
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq95_seq_ closure)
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
        /// State runs 1, 2, 3, 4, 0, so four successful calls are followed by a fifth that returns
        /// false. Position goes from 1 to 4.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              case 1:
                state = 2;
                // Creates an attribute named var1_create_qname whose value is the literal "CT",
                // wrapped by Box into the value form that CreateAttribute takes.
                current =  
                  Altova.Functions.Core.CreateAttribute(
                    closure.var1_create_qname, 
                    Altova.Functions.Core.Box("CT")
                  );
                pos = pos + 1;
                return true;
              case 2:
                state = 3;
                // The captured element node is yielded unchanged as the second item.
                current = closure.var2_create_element_qname;
                pos = pos + 1;
                return true;
              case 3:
                state = 4;
                // Creates an element named var3_create_qname. Its content comes from a new
                // seq96_seq_ holding var4_create_qname and the 20 attribute nodes var5 to var24,
                // passed in order. seq95's var4 becomes seq96's var1, var5 becomes var2, and so on
                // up to var24 as var21.
                current =  
                  Altova.Functions.Core.CreateElement(
                    closure.var3_create_qname, 
                    new seq96_seq_(
                      closure.var4_create_qname, 
                      closure.var5_create_attribute_qname, 
                      closure.var6_create_attribute_qname, 
                      closure.var7_create_attribute_qname, 
                      closure.var8_create_attribute_qname, 
                      closure.var9_create_attribute_qname, 
                      closure.var10_create_attribute_qname, 
                      closure.var11_create_attribute_qname, 
                      closure.var12_create_attribute_qname, 
                      closure.var13_create_attribute_qname, 
                      closure.var14_create_attribute_qname, 
                      closure.var15_create_attribute_qname, 
                      closure.var16_create_attribute_qname, 
                      closure.var17_create_attribute_qname, 
                      closure.var18_create_attribute_qname, 
                      closure.var19_create_attribute_qname, 
                      closure.var20_create_attribute_qname, 
                      closure.var21_create_attribute_qname, 
                      closure.var22_create_attribute_qname, 
                      closure.var23_create_attribute_qname, 
                      closure.var24_create_attribute_qname
                    )
                  );
                pos = pos + 1;
                return true;
              case 4:
                // State 0 makes this the final item.
                state = 0;
                // Creates a second element with the same name as the previous one, with content
                // from a seq116_join. The argument order differs from the seq96_seq_ call: var25
                // comes first, var26 sits between var6 and var7, and var6 comes before var5. Any
                // edit must follow seq116_join's constructor order rather than the list in case 3.
                current =  
                  Altova.Functions.Core.CreateElement(
                    closure.var3_create_qname, 
                    new seq116_join(
                      closure.var25_filter_elements_qname, 
                      closure.var4_create_qname, 
                      closure.var6_create_attribute_qname, 
                      closure.var26_create_qname, 
                      closure.var7_create_attribute_qname, 
                      closure.var5_create_attribute_qname, 
                      closure.var8_create_attribute_qname, 
                      closure.var9_create_attribute_qname, 
                      closure.var10_create_attribute_qname, 
                      closure.var11_create_attribute_qname, 
                      closure.var12_create_attribute_qname, 
                      closure.var13_create_attribute_qname, 
                      closure.var14_create_attribute_qname, 
                      closure.var15_create_attribute_qname, 
                      closure.var16_create_attribute_qname, 
                      closure.var17_create_attribute_qname, 
                      closure.var18_create_attribute_qname, 
                      closure.var19_create_attribute_qname, 
                      closure.var20_create_attribute_qname, 
                      closure.var21_create_attribute_qname, 
                      closure.var22_create_attribute_qname, 
                      closure.var23_create_attribute_qname, 
                      closure.var24_create_attribute_qname
                    )
                  );
                // After this step Position is 4.
                pos = pos + 1;
                return true;
            }
          }
          return false;
        }
        
        public void Dispose()
        {
        }
        private object current;
        private int pos;
        private seq95_seq_ closure;
        /// <summary>
        /// The first call yields the CT attribute.
        /// </summary>
        private int state = 1;
      }

      /// <summary>
      /// The name of the attribute created in the first step.
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      /// <summary>
      /// Yielded unchanged as the second item.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_element_qname;
      /// <summary>
      /// The name shared by both elements created in steps three and four.
      /// </summary>
      private Altova.Types.QName var3_create_qname;
      /// <summary>
      /// Passed as the first argument of both child sequences.
      /// </summary>
      private Altova.Types.QName var4_create_qname;
      /// <summary>
      /// seq96_seq_ receives this node second, while seq116_join receives it after var7.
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
      /// <summary>
      /// Passed only to seq116_join, as its first argument.
      /// </summary>
      private System.Collections.IEnumerable var25_filter_elements_qname;
      /// <summary>
      /// Passed only to seq116_join, between var6 and var7.
      /// </summary>
      private Altova.Types.QName var26_create_qname;
    }
    private partial class seq96_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Takes one name and 20 attribute nodes, in the order that the third step of seq95_seq_
      /// passes them, and only stores them.
      /// </summary>
      public seq96_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname)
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
        this.var13_create_attribute_qname = var13_create_attribute_qname;
        this.var14_create_attribute_qname = var14_create_attribute_qname;
        this.var15_create_attribute_qname = var15_create_attribute_qname;
        this.var16_create_attribute_qname = var16_create_attribute_qname;
        this.var17_create_attribute_qname = var17_create_attribute_qname;
        this.var18_create_attribute_qname = var18_create_attribute_qname;
        this.var19_create_attribute_qname = var19_create_attribute_qname;
        this.var20_create_attribute_qname = var20_create_attribute_qname;
        this.var21_create_attribute_qname = var21_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each call returns a separate enumerator that starts at state 1.
        return new Enumerator(this);
      }
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Keeps the owning sequence so that its 21 fields can be read during enumeration.
        /// </summary>
        public Enumerator(seq96_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          // Sets state and Position to zero, leaving the enumerator in the finished state.
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Counts the items returned so far, starting from one.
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
        /// Holds the most recent item and is null before the first step.
        /// </summary>
        private object current;
        private int pos;
        private seq96_seq_ closure;
        /// <summary>
        /// The value 1 selects the first step.
        /// </summary>
        private int state = 1;
      }

      /// <summary>
      /// Filled from the var4_create_qname of seq95_seq_.
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      /// <summary>
      /// Filled from the var5_create_attribute_qname of seq95_seq_. Each later field is filled from
      /// the seq95 field numbered three higher.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_create_attribute_qname;
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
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
      /// <summary>
      /// Filled from the var24_create_attribute_qname of seq95_seq_.
      /// </summary>
      private Altova.Mapforce.IMFNode var21_create_attribute_qname;
    }
  }
}
