/*
 * Builds many small fixed sequences of three items each, in a set order: the node held as
 * var1_create_attribute_qname, then the node held as var2_create_attribute_qname, then a string
 * literal that differs from class to class. Each seq class keeps the two IMFNode values, and
 * GetEnumerator hands a fresh Enumerator a reference back to that instance, held as closure.
 * MoveNext reads the nodes through closure only when it reaches them. An integer state walks 1, 2,
 * 3 and stops at 0, while pos counts the items handed out. Items come out typed as object, so a
 * consumer sees two nodes followed by a string.
 */
namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {
    private partial class seq2466_seq_ : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Each call returns exactly one item and then returns from inside the switch, so the while
        /// loop never runs a second pass. Over one enumeration the calls yield var1, then var2,
        /// then the literal, and then return false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              // The first call lands here. It moves state to 2 before returning, so the next call
              // resumes with the second node instead of repeating this one.
              case 1:
                state = 2;
                // The node is fetched from closure at this moment, not when the enumerator was
                // created, so the value the owning instance holds now is the one yielded.
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // This is the last item. Setting state to 0 here makes the loop condition false on
              // the following call, which then skips the switch and reports the end.
              case 3:
                state = 0;
                // The third item is a plain string, not an IMFNode, so anything iterating this
                // sequence must accept both kinds through the object-typed Current.
                current = ("AmtDebPLDisallowUs43B");
                pos++;
                return true;
            }
          }

          // The loop reaches this point only when state is already 0, after the third item or
          // after Reset. current is left untouched, so it still holds the literal from the last
          // successful call.
          return false;
        }

        /// <summary>
        /// Holds no resources; nothing needs releasing when enumeration stops early or finishes.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Supplies the sequence var1 node, var2 node, "InterestDisAllowUs23SMEAct". Every
    /// GetEnumerator call starts an independent pass, because each Enumerator keeps its own state
    /// and pos while sharing only the two stored nodes.
    /// </summary>
    private class seq2467_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Holds the item from the most recent successful MoveNext. Before the first call it is
        /// null, and after the end it keeps the last yielded string.
        /// </summary>
        object current;
        /// <summary>
        /// Counts the items yielded so far: 1 after the first node, 2 after the second, 3 after the
        /// literal. It stays at 3 once MoveNext returns false.
        /// </summary>
        int pos = 0;
        seq2467_seq_ closure;
        /// <summary>
        /// 1 means the first node is next, 2 the second node, 3 the literal, and 0 means finished.
        /// Starting at 1 is what lets the first MoveNext produce an item.
        /// </summary>
        int state = 1;

        /// <summary>
        /// Keeps a reference to the owning sequence so the two nodes can be read from its fields as
        /// each is reached.
        /// </summary>
        public Enumerator(seq2467_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// This does not rewind to the start. It moves straight to the finished state, so any later
        /// MoveNext returns false and Position reads 0. A new pass needs a new enumerator from
        /// GetEnumerator.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// One-based count of items returned so far; after two MoveNext calls that returned true,
        /// it reads 2.
        /// </summary>
        public int Position
        {
          get{ return pos;}
        }

        /// <summary>
        /// Only meaningful after MoveNext has returned true. The getter does no checking and simply
        /// returns the stored field.
        /// </summary>
        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Worked trace: a new enumerator has state 1 and pos 0. The first call yields var1 with
        /// pos 1, the second yields var2 with pos 2, the third yields the literal with pos 3, and
        /// the fourth returns false with state 0.
        /// </summary>
        public bool MoveNext()
        {
          // Every case returns, so this loop acts as a guard that ends enumeration once state is 0
          // rather than as a repeat.
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // The last item of this sequence. Clearing state here is what makes the next call
              // fall through to return false.
              case 3:
                state = 0;
                current = ("InterestDisAllowUs23SMEAct");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      /// <summary>
      /// Set once in the constructor and only read by the Enumerator. Neither value is checked for
      /// null, so a null node would be yielded as a null item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      /// <summary>
      /// Stores both nodes exactly as passed. Their order here fixes the order they are yielded in.
      /// </summary>
      public seq2467_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      /// <summary>
      /// Returns a new Enumerator on every call, so two loops over the same instance do not share
      /// position.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, with "DeemIncUs41" as the closing literal after the two stored nodes.
    /// </summary>
    private class seq2468_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2468_seq_ closure;
        /// <summary>
        /// A fresh enumerator begins here, so its first MoveNext yields the var1 node.
        /// </summary>
        int state = 1;

        public Enumerator(seq2468_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// After this runs, the enumerator behaves as exhausted rather than restarted, and Position
        /// reports 0.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Three successful calls, then false. The literal "DeemIncUs41" is the third item.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // Final case: yields the literal and closes the sequence by setting state to 0.
              case 3:
                state = 0;
                current = ("DeemIncUs41");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      /// <summary>
      /// The nodes are kept by reference and are read again on each pass made through
      /// GetEnumerator.
      /// </summary>
      public seq2468_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "DeemIncUs3380HHD80IA" after the two stored nodes.
    /// </summary>
    private class seq2469_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2469_seq_ closure;
        /// <summary>
        /// 1 means the first node is next. Each enumerator gets its own copy, so separate passes do
        /// not interfere.
        /// </summary>
        int state = 1;

        public Enumerator(seq2469_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Yields var1, var2, then "DeemIncUs3380HHD80IA". Any call after the third returns false
        /// and leaves current on the literal.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              case 3:
                state = 0;
                current = ("DeemIncUs3380HHD80IA");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      /// <summary>
      /// Stores the two nodes that become the first and second items of every pass.
      /// </summary>
      public seq2469_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "OthItemDisallowUs28To44DA" after the two stored nodes.
    /// </summary>
    private class seq2470_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2470_seq_ closure;
        int state = 1;

        public Enumerator(seq2470_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Moves the enumerator to its finished state. A new pass needs GetEnumerator again.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Walks state 1 to 2 to 3 to 0, handing out one item per call and raising pos each time.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // Third and last item; pos reaches 3 here.
              case 3:
                state = 0;
                current = ("OthItemDisallowUs28To44DA");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2470_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "AnyOthIncNotInclInExpDisallowPL" after the two stored
    /// nodes.
    /// </summary>
    private class seq2471_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        /// <summary>
        /// Reads 0 until the first successful MoveNext and tops out at 3.
        /// </summary>
        int pos = 0;
        seq2471_seq_ closure;
        int state = 1;

        public Enumerator(seq2471_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// The second node comes from closure.var2_create_attribute_qname, read at the time of the
        /// second call.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // Emits "AnyOthIncNotInclInExpDisallowPL" and ends the sequence.
              case 3:
                state = 0;
                current = ("AnyOthIncNotInclInExpDisallowPL");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2471_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "TotAfterAddToPLDeprOthSpecInc" after the two stored nodes.
    /// </summary>
    private class seq2472_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2472_seq_ closure;
        int state = 1;

        public Enumerator(seq2472_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Example: a foreach over this sequence runs its body three times, with Position 1, 2 and
        /// 3, then stops.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // State goes to 0 while the literal is returned, so exactly three items come out.
              case 3:
                state = 0;
                current = ("TotAfterAddToPLDeprOthSpecInc");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2472_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "DeductUs32_1_iii" after the two stored nodes.
    /// </summary>
    private class seq2473_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2473_seq_ closure;
        int state = 1;

        public Enumerator(seq2473_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Does not restore the initial state 1, so the sequence is not replayed by this
        /// enumerator.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // Third call: the string "DeductUs32_1_iii" becomes Current and enumeration closes.
              case 3:
                state = 0;
                current = ("DeductUs32_1_iii");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2473_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "DebPLUs35ExcessAmt" after the two stored nodes.
    /// </summary>
    private class seq2474_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2474_seq_ closure;
        int state = 1;

        public Enumerator(seq2474_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Returns true three times and false from then on; current is never cleared.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              case 3:
                state = 0;
                current = ("DebPLUs35ExcessAmt");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2474_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "AmtDisallUs40NowAllow" after the two stored nodes.
    /// </summary>
    private class seq2475_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2475_seq_ closure;
        int state = 1;

        public Enumerator(seq2475_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // The literal is the only item not taken from closure, so it is the same on every
              // pass.
              case 3:
                state = 0;
                current = ("AmtDisallUs40NowAllow");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2475_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "AmtDisallUs43BNowAllow" after the two stored nodes.
    /// </summary>
    private class seq2476_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2476_seq_ closure;
        int state = 1;

        public Enumerator(seq2476_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // Final case: yields the literal with pos 3, and state 0 makes the next call return
              // false.
              case 3:
                state = 0;
                current = ("AmtDisallUs43BNowAllow");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2476_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "DebPL35ACAmt" after the two stored nodes.
    /// </summary>
    private class seq2477_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2477_seq_ closure;
        int state = 1;

        public Enumerator(seq2477_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Yields var1, var2, "DebPL35ACAmt" across three calls, one item per call.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              case 3:
                state = 0;
                current = ("DebPL35ACAmt");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2477_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "AmtAllowUs35ACt" after the two stored nodes.
    /// </summary>
    private class seq2478_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2478_seq_ closure;
        int state = 1;

        public Enumerator(seq2478_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // Closes the sequence after the literal; Position then stays at 3.
              case 3:
                state = 0;
                current = ("AmtAllowUs35ACt");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2478_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "ExcessAmtDeduct35AC" after the two stored nodes.
    /// </summary>
    private class seq2479_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2479_seq_ closure;
        int state = 1;

        public Enumerator(seq2479_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Both nodes are read from the shared closure, so every enumerator of one instance yields
        /// the same two nodes.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              case 3:
                state = 0;
                current = ("ExcessAmtDeduct35AC");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2479_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "AnyOthAmtAllDeduct" after the two stored nodes.
    /// </summary>
    private class seq2480_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2480_seq_ closure;
        int state = 1;

        public Enumerator(seq2480_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // Last item; setting state to 0 stops further items.
              case 3:
                state = 0;
                current = ("AnyOthAmtAllDeduct");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "TotDeductionAmts" after the two stored nodes.
    /// </summary>
    private class seq2481_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2481_seq_ closure;
        int state = 1;

        public Enumerator(seq2481_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Three items per pass: the two nodes from closure, then the literal.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              case 3:
                state = 0;
                current = ("TotDeductionAmts");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2481_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "PLAftAdjDedBusOthThanSpec" after the two stored nodes.
    /// </summary>
    private class seq2482_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2482_seq_ closure;
        int state = 1;

        public Enumerator(seq2482_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // Returns the literal and marks the enumerator finished.
              case 3:
                state = 0;
                current = ("PLAftAdjDedBusOthThanSpec");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "Section44AD" after the two stored nodes.
    /// </summary>
    private class seq2483_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2483_seq_ closure;
        int state = 1;

        public Enumerator(seq2483_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              // Third and final item, "Section44AD"; the next MoveNext returns false.
              case 3:
                state = 0;
                current = ("Section44AD");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      public seq2483_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }

    /// <summary>
    /// Same three-step shape, ending in "Section44AE" after the two stored nodes.
    /// </summary>
    private class seq2484_seq_ : System.Collections.IEnumerable
    {
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos = 0;
        seq2484_seq_ closure;
        int state = 1;

        public Enumerator(seq2484_seq_ closure)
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
          get{ return pos;}
        }

        public object Current
        {
          get{ return current;}
        }

        /// <summary>
        /// Trace: the calls return var1 (pos 1), var2 (pos 2), "Section44AE" (pos 3), then false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                pos++;
                return true;
              case 2:
                state = 3;
                current = (closure.var2_create_attribute_qname);
                pos++;
                return true;
              case 3:
                state = 0;
                current = ("Section44AE");
                pos++;
                return true;
            }
          }

          return false;
        }

        public void Dispose()
        {
        }
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    
      /// <summary>
      /// Both nodes are stored unchecked and yielded in constructor-argument order.
      /// </summary>
      public seq2484_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      /// <summary>
      /// Each call creates an enumerator starting at state 1, so each pass yields all three items
      /// from the beginning.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
  }
}
