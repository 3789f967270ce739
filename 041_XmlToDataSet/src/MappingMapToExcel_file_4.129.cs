/*
 * Builds lazy enumerators that walk an ITR4 XML tree. Some filter elements and others emit short
 * sequences of fixed shape. The filter classes form three chains of three: the innermost takes the
 * first node of its source and yields ITR4 children that contain ScheduleCFL, the middle keeps
 * those whose first ScheduleCFL holds LossCFFromPrev8thYearFromAY, and the outer keeps those whose
 * CarryFwdLossDetail holds one particular loss element. Each outer enumerator creates its inner
 * one on its first MoveNext and disposes it once it runs dry. The seq classes yield exactly three
 * items: two nodes given to the constructor, then a number read from a ScheduleCFL path under a
 * third node and rendered as a string.
 */
using System;
using System.Collections.Generic;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
    private partial class seq1375_seq_ : System.Collections.IEnumerable
    {
        private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            /// <summary>
            /// Yields one item per call, chosen by state: 1 returns the first stored node, 2 the
            /// second, 3 the computed text, and 0 makes every later call return false. For example,
            /// a fresh enumerator returns true with Position 1, 2 and 3 on its first three calls
            /// and false on the fourth, and Current still holds the string afterwards.
            /// </summary>
            public bool MoveNext()
            {
                // Every case below returns, so a single call runs exactly one case and the loop
                // only serves to dispatch on state.
                while (state != 0)
                {
                    switch (state)
                    {
                    case 1:
                    {
                      // The next state is stored before returning, so the following call resumes
                      // at the second item.
                      state = 2;
                    
                      // The node is handed out as stored, with no copy or check.
                      current = closure.var1_create_attribute_qname;
                      pos++;
                      return true;
                    
                    }
                    case 2:
                    {
                      // Advancing to 3 here means the third call does the path lookup, which is
                      // the only costly step.
                      state = 3;
                    
                      current = closure.var2_create_attribute_qname;
                      pos++;
                      return true;
                    
                    }
                    case 3:
                    {
                      // The sequence is marked finished before the last item is handed out, so the
                      // next call skips the switch and reaches the final return false.
                      state = 0;
                    
                      // Descends from the stored node through the first ScheduleCFL, its first
                      // LossCFFromPrev8thYearFromAY, that element's first CarryFwdLossDetail and
                      // its first LossFrmSpecifiedBusCF. It then parses that element's text as a
                      // decimal, converts it to an integer and then an unsigned long, and brings
                      // it back through decimal to double before formatting it. Only the first
                      // element at each level is read, so same-named siblings are ignored. The
                      // integer and unsigned-long steps decide, by the rules of those conversion
                      // routines, what becomes of a fractional part or a minus sign.
                      current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                      // Position counts items handed out, so it reads 3 after this call.
                      pos++;
                      return true;
                    
                    }
                    }
                }

                // Reached only when a call starts in state 0, meaning all three items were already
                // returned or Reset was called.
                return false;
            }
            
            /// <summary>
            /// MoveNext keeps no enumerator between calls, so there is nothing to release here.
            /// </summary>
            public void Dispose()
            {
            }
            
        }

    }

    /// <summary>
    /// Lazy filter over the nodes produced by seq1377_filter. It keeps a node only when the path of
    /// first ScheduleCFL, first LossCFFromPrev8thYearFromAY and first CarryFwdLossDetail ends in at
    /// least one STCGLossCF element.
    /// </summary>
    private class seq1376_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Source sequence, passed down unchanged through seq1377_filter to seq1378_filter, which
      /// reads only its first item.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname; 
      /// <summary>
      /// Stores the source without enumerating it; nothing is evaluated until an enumerator's
      /// MoveNext runs.
      /// </summary>
      public seq1376_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
          this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Each call returns a new enumerator starting in state 1 that builds its own inner chain, so
      /// the same filter can be walked several times over one source.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
          return new Enumerator(this);
      }
      /// <summary>
      /// State machine that pulls from a private seq1377_filter enumerator and passes on only the
      /// nodes that pass the test.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
          /// <summary>
          /// Last node that passed; it keeps this value after the sequence ends.
          /// </summary>
          private object current;
          /// <summary>
          /// Number of nodes yielded so far; the first match makes it 1.
          /// </summary>
          private int pos;
          /// <summary>
          /// Owning sequence, read only for its source.
          /// </summary>
          private seq1376_filter closure;
          /// <summary>
          /// 1 means the inner enumerator is not yet built, 2 means it is being scanned, 3 means it
          /// is drained and awaits disposal, and 0 means finished.
          /// </summary>
          private int state = 1;

          
          public Enumerator(seq1376_filter closure) 
          {
              this.closure = closure;
          }
          
          /// <summary>
          /// Inner enumerator over seq1377_filter, created on the first MoveNext and set back to
          /// null once disposed.
          /// </summary>
          private System.Collections.IEnumerator var2_filter;
          
          
                    
          /// <summary>
          /// Sets the finished state and zeroes the count, so a MoveNext after Reset returns false
          /// rather than starting over.
          /// </summary>
          public void Reset()
          {
              state = 0;
              pos = 0;
          }
          /// <summary>
          /// One-based index of the current node, 0 before the first successful MoveNext.
          /// </summary>
          public int Position
          {
              get
              {
                  return pos;
              }
          }
          
          /// <summary>
          /// Returns the stored node whatever the state, so reading it before the first MoveNext
          /// gives null.
          /// </summary>
          public object Current
          {
              get
              {
                  return current;
              }
          }
          
          /// <summary>
          /// Resumes the scan where the previous call stopped. For example, if the inner nodes are
          /// A without STCGLossCF and B and C with it, the first call builds the inner enumerator,
          /// skips A and yields B with Position 1. The second call yields C with Position 2. The
          /// third finds the inner sequence empty, disposes it and returns false.
          /// </summary>
          public bool MoveNext()
          {
              while (state != 0)
              {
                  switch (state)
                  {
                  case 1:
                  {
                    // State moves on before the inner enumerator exists; the break leaves only the
                    // switch, so the outer while carries this same call straight into case 2.
                    state = 2;
                    // The inner chain is built here rather than in the constructor, so no source
                    // node is touched before the first MoveNext.
                    var2_filter = new seq1377_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    break;
                  }
                  case 2:
                  {
                    // Pulls inner nodes until one passes or the inner sequence ends; re-entering
                    // this case on the next call continues from the inner enumerator's position,
                    // so no node is tested twice.
                    while (true)
                    {
                      state = 2;

                      if (!var2_filter.MoveNext())
                      {
                        // State 3 tells the check after the loop that the inner sequence is
                        // drained.
                        state = 3;
                        break;
                      }
                        // Exists is true when the first CarryFwdLossDetail, reached through the
                        // first ScheduleCFL and its first LossCFFromPrev8thYearFromAY, has at
                        // least one STCGLossCF child. The cast requires each inner item to be an
                        // IMFNode, otherwise it throws InvalidCastException.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                      {
                        break;
                      }
                      state = 2;
                    }

                    // Separates the two ways out of the loop: state 3 means drained, state 2 means
                    // a match. Breaking here leaves the switch, so the outer while runs case 3 in
                    // the same call.
                    if (state == 3)
                    {
                      break;
                    }

                    // Reached only on a match; state stays 2 so the next call resumes the scan.
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  
                  }
                  case 3:
                  {
                    // The enumerator is marked finished before cleanup, so any later MoveNext
                    // returns false without touching the released inner enumerator.
                    state = 0;
                  
                    // Releases the inner chain as soon as it is drained. Nulling the field stops a
                    // later Dispose from releasing the same enumerator a second time.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;

                    return false;
                  
                  }
                  }
              }

              return false;
          }
          
          /// <summary>
          /// Lets a caller that stops early release the inner chain; after normal exhaustion the
          /// field is already null.
          /// </summary>
          public void Dispose()
          {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
          }
          

      }

    }

    /// <summary>
    /// Middle link of the STCGLossCF chain: passes on nodes from seq1378_filter whose first
    /// ScheduleCFL child has at least one LossCFFromPrev8thYearFromAY child.
    /// </summary>
    private class seq1377_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Source handed on to seq1378_filter; this class never reads it directly.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname; 
      /// <summary>
      /// Keeps a reference to the source only; evaluation waits for MoveNext.
      /// </summary>
      public seq1377_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
          this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Each enumerator builds its own seq1378_filter enumerator, so separate walks do not share
      /// position.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
          return new Enumerator(this);
      }
      /// <summary>
      /// Filter state machine with the same three phases as the one in seq1376_filter: build, scan,
      /// dispose.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
          /// <summary>
          /// Most recent node that passed the LossCFFromPrev8thYearFromAY test.
          /// </summary>
          private object current;
          /// <summary>
          /// Count of passing nodes returned so far.
          /// </summary>
          private int pos;
          /// <summary>
          /// Owning filter, used for its source.
          /// </summary>
          private seq1377_filter closure;
          /// <summary>
          /// Starts at 1 so the first MoveNext builds the inner enumerator.
          /// </summary>
          private int state = 1;

          
          public Enumerator(seq1377_filter closure) 
          {
              this.closure = closure;
          }
          
          /// <summary>
          /// Enumerator over seq1378_filter; null before the first MoveNext and after disposal.
          /// </summary>
          private System.Collections.IEnumerator var2_filter;
          
          
                    
          /// <summary>
          /// Moves to state 0, after which MoveNext returns false; the count drops to 0.
          /// </summary>
          public void Reset()
          {
              state = 0;
              pos = 0;
          }
          /// <summary>
          /// Zero until a node has passed, then one-based.
          /// </summary>
          public int Position
          {
              get
              {
                  return pos;
              }
          }
          
          /// <summary>
          /// Null until the first match, then the last passing node.
          /// </summary>
          public object Current
          {
              get
              {
                  return current;
              }
          }
          
          /// <summary>
          /// For example, if the inner sequence yields one ITR4 node whose ScheduleCFL lacks
          /// LossCFFromPrev8thYearFromAY, the first call tests it and rejects it, finds the inner
          /// sequence drained, disposes it and returns false with Position still 0.
          /// </summary>
          public bool MoveNext()
          {
              while (state != 0)
              {
                  switch (state)
                  {
                  case 1:
                  {
                    // Falls through to case 2 in the same call once the switch is left.
                    state = 2;
                    // Building the chain here keeps the constructor free of work.
                    var2_filter = new seq1378_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    break;
                  }
                  case 2:
                  {
                    // Continues from wherever the previous call left the inner enumerator.
                    while (true)
                    {
                      state = 2;

                      if (!var2_filter.MoveNext())
                      {
                        // Marks the inner sequence as drained for the check below.
                        state = 3;
                        break;
                      }
                        // Only the first ScheduleCFL child is examined; a node whose first
                        // ScheduleCFL lacks the element fails even if a later one has it.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                      {
                        break;
                      }
                      state = 2;
                    }

                    // State 3 leaves the switch so the cleanup case runs before this call returns.
                    if (state == 3)
                    {
                      break;
                    }

                    // The accepted node is returned as the inner enumerator produced it.
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  
                  }
                  case 3:
                  {
                    // Entering the finished state first makes any later call a no-op.
                    state = 0;
                  
                    // Drained inner enumerators are released at once rather than waiting for
                    // Dispose.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;

                    return false;
                  
                  }
                  }
              }

              return false;
          }
          
          /// <summary>
          /// Releases the inner chain if the caller stops before exhaustion.
          /// </summary>
          public void Dispose()
          {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
          }
          

      }

    }

    /// <summary>
    /// Innermost link of the STCGLossCF chain. It takes the first item of the source as a node and
    /// yields those of its ITR4 children that have at least one ScheduleCFL child.
    /// </summary>
    private class seq1378_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Only the first item of this sequence is read; any others are ignored.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname; 
      /// <summary>
      /// Holds the source unread until enumeration starts.
      /// </summary>
      public seq1378_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
          this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// A new enumerator evaluates the source's first item afresh on its first MoveNext.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
          return new Enumerator(this);
      }
      /// <summary>
      /// Walks the ITR4 children of one node and keeps those containing ScheduleCFL.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
          /// <summary>
          /// Last ITR4 element that passed.
          /// </summary>
          private object current;
          /// <summary>
          /// Number of ITR4 elements yielded.
          /// </summary>
          private int pos;
          /// <summary>
          /// Owning sequence, read for its source.
          /// </summary>
          private seq1378_filter closure;
          /// <summary>
          /// Begins at 1 so the first call lists the children.
          /// </summary>
          private int state = 1;

          
          public Enumerator(seq1378_filter closure) 
          {
              this.closure = closure;
          }
          
          /// <summary>
          /// Enumerator over the ITR4 children of the source's first node, owned by this enumerator
          /// and released by case 3 or Dispose.
          /// </summary>
          private System.Collections.IEnumerator var2_filter_elements_qname;
          
          
                    
          /// <summary>
          /// Ends the sequence immediately; Position returns 0 afterwards.
          /// </summary>
          public void Reset()
          {
              state = 0;
              pos = 0;
          }
          /// <summary>
          /// Count of ITR4 elements returned so far.
          /// </summary>
          public int Position
          {
              get
              {
                  return pos;
              }
          }
          
          /// <summary>
          /// Null before the first match.
          /// </summary>
          public object Current
          {
              get
              {
                  return current;
              }
          }
          
          /// <summary>
          /// Lists the ITR4 children once, then hands out those with a ScheduleCFL child one per
          /// call until the list runs out.
          /// </summary>
          public bool MoveNext()
          {
              while (state != 0)
              {
                  switch (state)
                  {
                  case 1:
                  {
                    // The break that follows sends the same call into case 2.
                    state = 2;
                    // First picks a single node from the source, so a source with several items
                    // contributes only its first. ITR4 is matched in its own namespace, not the
                    // one used by the schedule elements tested further up the chain.
                    var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    break;
                  }
                  case 2:
                  {
                    while (true)
                    {
                      state = 2;

                      // Each call advances the child list by at least one element.
                      if (!var2_filter_elements_qname.MoveNext())
                      {
                        state = 3;
                        break;
                      }
                        // Guarantees that the first step of the outer filters' path, a ScheduleCFL
                        // child, exists for every element passed on.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                      {
                        break;
                      }
                      state = 2;
                    }

                    if (state == 3)
                    {
                      break;
                    }

                    // State stays 2, so the next call continues with the following ITR4 child.
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  
                  }
                  case 3:
                  {
                    // Finished state is set before the child enumerator is released.
                    state = 0;
                  
                    // Releases the child enumerator and clears the field so Dispose does not
                    // release it again.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;

                    return false;
                  
                  }
                  }
              }

              return false;
          }
          
          /// <summary>
          /// Releases the child enumerator when the caller abandons enumeration early.
          /// </summary>
          public void Dispose()
          {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
          }
          

      }

    }

    /// <summary>
    /// Three-item sequence: the two nodes given to the constructor, then the STCGLossCF amount
    /// under the third node, as a string.
    /// </summary>
    private class seq1379_seq_ : System.Collections.IEnumerable
    {
        /// <summary>
        /// Returned unchanged as the first item.
        /// </summary>
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        /// <summary>
        /// Returned unchanged as the second item.
        /// </summary>
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Start node for the path read by the third item; it is only read when the third MoveNext
        /// runs.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;
        /// <summary>
        /// Stores references only; no path is evaluated here.
        /// </summary>
        public seq1379_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        /// <summary>
        /// Each enumerator starts at the first item again.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Hands out the three items in fixed order, one per MoveNext.
        /// </summary>
        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            /// <summary>
            /// Item returned by the last successful MoveNext.
            /// </summary>
            private object current;
            /// <summary>
            /// Items returned so far, at most 3.
            /// </summary>
            private int pos;

            /// <summary>
            /// Owning sequence, source of the two nodes and the start node.
            /// </summary>
            private seq1379_seq_ closure;
            /// <summary>
            /// 1, 2 and 3 select the next item; 0 means all three were returned.
            /// </summary>
            private int state = 1;
            public Enumerator(seq1379_seq_ closure)
            {
                this.closure = closure;
            }
            /// <summary>
            /// Moves to the finished state, so later calls return false instead of restarting.
            /// </summary>
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            /// <summary>
            /// 1, 2 or 3 after a successful call; 0 before any.
            /// </summary>
            public int Position
            {
                get
                {
                    return pos;
                }
            }
            
            /// <summary>
            /// Null before the first MoveNext.
            /// </summary>
            public object Current
            {
                get
                {
                    return current;
                }
            }
            
            /// <summary>
            /// For example, the calls return true three times, with Current set to the first node,
            /// the second node and then the STCGLossCF text, and the fourth call returns false.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                    {
                    case 1:
                    {
                      // Queues the second item for the next call.
                      state = 2;
                    
                      current = closure.var1_create_attribute_qname;
                      pos++;
                      return true;
                    
                    }
                    case 2:
                    {
                      // Queues the computed value.
                      state = 3;
                    
                      current = closure.var2_create_attribute_qname;
                      pos++;
                      return true;
                    
                    }
                    case 3:
                    {
                      // Ends the sequence before handing out the last item.
                      state = 0;
                    
                      // Follows first ScheduleCFL, first LossCFFromPrev8thYearFromAY, first
                      // CarryFwdLossDetail and first STCGLossCF from the start node. It then
                      // converts the text to decimal, integer, unsigned long, decimal and double
                      // in that order before formatting it, so the output reflects every one of
                      // those conversions.
                      current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                      pos++;
                      return true;
                    
                    }
                    }
                }

                // Reached only when a call starts in state 0.
                return false;
            }
            
            /// <summary>
            /// Nothing is held between calls, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
            
        }

    }

    /// <summary>
    /// Outer link of the LTCGLossCF chain: keeps nodes from seq1381_filter whose first
    /// CarryFwdLossDetail, reached through the first ScheduleCFL and first
    /// LossCFFromPrev8thYearFromAY, has an LTCGLossCF child.
    /// </summary>
    private class seq1380_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Source handed on unchanged through seq1381_filter to seq1382_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname; 
      /// <summary>
      /// No evaluation happens at construction.
      /// </summary>
      public seq1380_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
          this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Each enumerator builds its own inner chain on its first MoveNext.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
          return new Enumerator(this);
      }
      /// <summary>
      /// Pulls from seq1381_filter and passes on nodes that contain LTCGLossCF.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
          /// <summary>
          /// Last node that contained LTCGLossCF.
          /// </summary>
          private object current;
          /// <summary>
          /// Count of nodes yielded.
          /// </summary>
          private int pos;
          /// <summary>
          /// Owning filter.
          /// </summary>
          private seq1380_filter closure;
          /// <summary>
          /// 1 build, 2 scan, 3 clean up, 0 finished.
          /// </summary>
          private int state = 1;

          
          public Enumerator(seq1380_filter closure) 
          {
              this.closure = closure;
          }
          
          /// <summary>
          /// Inner enumerator over seq1381_filter, null before the first call and after cleanup.
          /// </summary>
          private System.Collections.IEnumerator var2_filter;
          
          
                    
          /// <summary>
          /// Finishes the sequence outright; it does not restart it.
          /// </summary>
          public void Reset()
          {
              state = 0;
              pos = 0;
          }
          /// <summary>
          /// One-based index of the latest match.
          /// </summary>
          public int Position
          {
              get
              {
                  return pos;
              }
          }
          
          /// <summary>
          /// Null until a node has matched.
          /// </summary>
          public object Current
          {
              get
              {
                  return current;
              }
          }
          
          /// <summary>
          /// Returns the next node containing LTCGLossCF, or false after the inner sequence is
          /// drained and released.
          /// </summary>
          public bool MoveNext()
          {
              while (state != 0)
              {
                  switch (state)
                  {
                  case 1:
                  {
                    // Case 2 follows in the same call.
                    state = 2;
                    // The whole three-level chain is created lazily here.
                    var2_filter = new seq1381_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    break;
                  }
                  case 2:
                  {
                    // Scans forward from the inner enumerator's current position.
                    while (true)
                    {
                      state = 2;

                      if (!var2_filter.MoveNext())
                      {
                        // Marks exhaustion for the check after the loop.
                        state = 3;
                        break;
                      }
                        // A node passes when at least one LTCGLossCF sits under the first
                        // CarryFwdLossDetail of that path; every inner item must be an IMFNode for
                        // the cast to succeed.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                      {
                        break;
                      }
                      state = 2;
                    }

                    // On exhaustion this leaves the switch so case 3 runs in this same call.
                    if (state == 3)
                    {
                      break;
                    }

                    // Match found; the next call resumes with the following inner node.
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  
                  }
                  case 3:
                  {
                    // Later calls return false without reaching the cleanup again.
                    state = 0;
                  
                    // Releases the drained inner chain and nulls the field so Dispose does not
                    // release it twice.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;

                    return false;
                  
                  }
                  }
              }

              return false;
          }
          
          /// <summary>
          /// Releases the inner chain when enumeration stops early.
          /// </summary>
          public void Dispose()
          {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
          }
          

      }

    }

    /// <summary>
    /// Middle link of the LTCGLossCF chain, applying the LossCFFromPrev8thYearFromAY test of
    /// seq1377_filter to nodes from seq1382_filter.
    /// </summary>
    private class seq1381_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Passed on to seq1382_filter unread.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname; 
      /// <summary>
      /// Stores the source only.
      /// </summary>
      public seq1381_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
          this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Fresh enumerator per call, each with its own seq1382_filter enumerator.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
          return new Enumerator(this);
      }
      /// <summary>
      /// Keeps nodes whose first ScheduleCFL contains LossCFFromPrev8thYearFromAY.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
          /// <summary>
          /// Last accepted node.
          /// </summary>
          private object current;
          /// <summary>
          /// Accepted nodes so far.
          /// </summary>
          private int pos;
          /// <summary>
          /// Owning filter.
          /// </summary>
          private seq1381_filter closure;
          /// <summary>
          /// Initial state 1 defers building the inner enumerator to the first MoveNext.
          /// </summary>
          private int state = 1;

          
          public Enumerator(seq1381_filter closure) 
          {
              this.closure = closure;
          }
          
          /// <summary>
          /// Enumerator over seq1382_filter, owned and released by this enumerator.
          /// </summary>
          private System.Collections.IEnumerator var2_filter;
          
          
                    
          /// <summary>
          /// Stops the sequence and clears the count.
          /// </summary>
          public void Reset()
          {
              state = 0;
              pos = 0;
          }
          /// <summary>
          /// Zero before any match.
          /// </summary>
          public int Position
          {
              get
              {
                  return pos;
              }
          }
          
          /// <summary>
          /// Null before any match.
          /// </summary>
          public object Current
          {
              get
              {
                  return current;
              }
          }
          
          /// <summary>
          /// Build, scan and dispose in turn. A match returns true with state left at 2; exhaustion
          /// returns false with state 0.
          /// </summary>
          public bool MoveNext()
          {
              while (state != 0)
              {
                  switch (state)
                  {
                  case 1:
                  {
                    // Breaking out of the switch keeps the outer loop running into case 2.
                    state = 2;
                    // Inner chain is created only when enumeration begins.
                    var2_filter = new seq1382_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    break;
                  }
                  case 2:
                  {
                    // Each pass consumes one inner node.
                    while (true)
                    {
                      state = 2;

                      if (!var2_filter.MoveNext())
                      {
                        // Drained: the cleanup case will run next in this call.
                        state = 3;
                        break;
                      }
                        // Tests only the first ScheduleCFL child of each node.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                      {
                        break;
                      }
                      state = 2;
                    }

                    // Leaves the switch on exhaustion so the outer while reaches case 3.
                    if (state == 3)
                    {
                      break;
                    }

                    // Passing node is returned as produced by the inner enumerator.
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  
                  }
                  case 3:
                  {
                    // Finished before release, so a later call cannot touch the disposed
                    // enumerator.
                    state = 0;
                  
                    // Early release of the drained inner enumerator; the field is nulled so it is
                    // not released again.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;

                    return false;
                  
                  }
                  }
              }

              return false;
          }
          
          /// <summary>
          /// Covers the case where the caller stops before exhaustion.
          /// </summary>
          public void Dispose()
          {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
          }
          

      }

    }

    /// <summary>
    /// Innermost link of the LTCGLossCF chain: yields the ITR4 children, with a ScheduleCFL child,
    /// of the source's first item.
    /// </summary>
    private class seq1382_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Only the first item is read.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname; 
      /// <summary>
      /// Holds the source unread.
      /// </summary>
      public seq1382_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
          this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Each enumerator re-reads the source's first item on its first MoveNext.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
          return new Enumerator(this);
      }
      /// <summary>
      /// Walks the ITR4 children of one node and keeps those holding ScheduleCFL.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
          /// <summary>
          /// Last passing ITR4 element.
          /// </summary>
          private object current;
          /// <summary>
          /// ITR4 elements yielded so far.
          /// </summary>
          private int pos;
          /// <summary>
          /// Owning sequence.
          /// </summary>
          private seq1382_filter closure;
          /// <summary>
          /// Starts at 1 so the child list is built on the first call.
          /// </summary>
          private int state = 1;

          
          public Enumerator(seq1382_filter closure) 
          {
              this.closure = closure;
          }
          
          /// <summary>
          /// Child enumerator, released on exhaustion or by Dispose.
          /// </summary>
          private System.Collections.IEnumerator var2_filter_elements_qname;
          
          
                    
          /// <summary>
          /// Sets state 0, after which MoveNext returns false.
          /// </summary>
          public void Reset()
          {
              state = 0;
              pos = 0;
          }
          /// <summary>
          /// Count of ITR4 elements returned.
          /// </summary>
          public int Position
          {
              get
              {
                  return pos;
              }
          }
          
          /// <summary>
          /// Null before the first match.
          /// </summary>
          public object Current
          {
              get
              {
                  return current;
              }
          }
          
          /// <summary>
          /// Lists the ITR4 children once, then returns those with ScheduleCFL one per call.
          /// </summary>
          public bool MoveNext()
          {
              while (state != 0)
              {
                  switch (state)
                  {
                  case 1:
                  {
                    // The same call continues into case 2 after the break.
                    state = 2;
                    // A source with several items contributes only its first node; ITR4 is matched
                    // in its own namespace, distinct from the schedule elements' namespace.
                    var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    break;
                  }
                  case 2:
                  {
                    while (true)
                    {
                      state = 2;

                      // Advances to the next ITR4 child.
                      if (!var2_filter_elements_qname.MoveNext())
                      {
                        state = 3;
                        break;
                      }
                        // Ensures the ScheduleCFL step that the outer filters read first is
                        // present.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                      {
                        break;
                      }
                      state = 2;
                    }

                    if (state == 3)
                    {
                      break;
                    }

                    // State stays 2, so scanning resumes on the next call.
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  
                  }
                  case 3:
                  {
                    // Finished before the child enumerator is released.
                    state = 0;
                  
                    // Releases the child enumerator and clears the field so Dispose does not
                    // release it twice.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;

                    return false;
                  
                  }
                  }
              }

              return false;
          }
          
          /// <summary>
          /// Releases the child enumerator if enumeration is abandoned.
          /// </summary>
          public void Dispose()
          {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
          }
          

      }

    }

    /// <summary>
    /// Three-item sequence: the two constructor nodes, then the LTCGLossCF amount under the third
    /// node as a string.
    /// </summary>
    private class seq1383_seq_ : System.Collections.IEnumerable
    {
        /// <summary>
        /// First item, returned as given.
        /// </summary>
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        /// <summary>
        /// Second item, returned as given.
        /// </summary>
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Root for the LTCGLossCF path; read only on the third MoveNext.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;
        /// <summary>
        /// Keeps references only; evaluation waits for the third call.
        /// </summary>
        public seq1383_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        /// <summary>
        /// Every enumerator starts at the first item.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Returns the three items in fixed order.
        /// </summary>
        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            /// <summary>
            /// Last item returned.
            /// </summary>
            private object current;
            /// <summary>
            /// Items returned, 0 to 3.
            /// </summary>
            private int pos;

            /// <summary>
            /// Owning sequence.
            /// </summary>
            private seq1383_seq_ closure;
            /// <summary>
            /// 1 to 3 pick the next item; 0 ends the sequence.
            /// </summary>
            private int state = 1;
            public Enumerator(seq1383_seq_ closure)
            {
                this.closure = closure;
            }
            /// <summary>
            /// Jumps to state 0; later MoveNext calls return false.
            /// </summary>
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            /// <summary>
            /// Position of the current item, 0 before the first call.
            /// </summary>
            public int Position
            {
                get
                {
                    return pos;
                }
            }
            
            /// <summary>
            /// Null before the first call.
            /// </summary>
            public object Current
            {
                get
                {
                    return current;
                }
            }
            
            /// <summary>
            /// Three calls return true with the first node, the second node and the LTCGLossCF
            /// text; the fourth returns false.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                    {
                    case 1:
                    {
                      // Second item comes next.
                      state = 2;
                    
                      current = closure.var1_create_attribute_qname;
                      pos++;
                      return true;
                    
                    }
                    case 2:
                    {
                      // Computed value comes next.
                      state = 3;
                    
                      current = closure.var2_create_attribute_qname;
                      pos++;
                      return true;
                    
                    }
                    case 3:
                    {
                      // Ends the sequence ahead of the final item.
                      state = 0;
                    
                      // Follows first ScheduleCFL, first LossCFFromPrev8thYearFromAY, first
                      // CarryFwdLossDetail and first LTCGLossCF, then converts the text through
                      // decimal, integer, unsigned long, decimal and double before formatting it;
                      // same-named siblings at any level are ignored.
                      current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                      pos++;
                      return true;
                    
                    }
                    }
                }

                // Reached only from state 0.
                return false;
            }
            
            /// <summary>
            /// Nothing held between calls to release.
            /// </summary>
            public void Dispose()
            {
            }
            
        }

    }

    /// <summary>
    /// Outer link of the OthSrcLossRaceHorseCF chain: keeps nodes from seq1385_filter whose first
    /// CarryFwdLossDetail, reached through the first ScheduleCFL and first
    /// LossCFFromPrev8thYearFromAY, has an OthSrcLossRaceHorseCF child.
    /// </summary>
    private class seq1384_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Passed down through seq1385_filter to seq1386_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname; 
      /// <summary>
      /// Nothing is read at construction.
      /// </summary>
      public seq1384_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
          this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Each enumerator owns its own inner chain.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
          return new Enumerator(this);
      }
      /// <summary>
      /// Pulls from seq1385_filter and passes on nodes that contain OthSrcLossRaceHorseCF.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
          /// <summary>
          /// Last node that passed.
          /// </summary>
          private object current;
          /// <summary>
          /// Count of passed nodes.
          /// </summary>
          private int pos;
          /// <summary>
          /// Owning filter.
          /// </summary>
          private seq1384_filter closure;
          /// <summary>
          /// 1 build, 2 scan, 3 clean up, 0 finished.
          /// </summary>
          private int state = 1;

          
          public Enumerator(seq1384_filter closure) 
          {
              this.closure = closure;
          }
          
          /// <summary>
          /// Enumerator over seq1385_filter, null before the first call and after cleanup.
          /// </summary>
          private System.Collections.IEnumerator var2_filter;
          
          
                    
          /// <summary>
          /// Ends the sequence; it does not rewind it.
          /// </summary>
          public void Reset()
          {
              state = 0;
              pos = 0;
          }
          /// <summary>
          /// One-based index of the latest match.
          /// </summary>
          public int Position
          {
              get
              {
                  return pos;
              }
          }
          
          /// <summary>
          /// Null until a match.
          /// </summary>
          public object Current
          {
              get
              {
                  return current;
              }
          }
          
          /// <summary>
          /// Returns the next node containing OthSrcLossRaceHorseCF, or false once the inner
          /// sequence is drained and released.
          /// </summary>
          public bool MoveNext()
          {
              while (state != 0)
              {
                  switch (state)
                  {
                  case 1:
                  {
                    // Case 2 runs next in this call.
                    state = 2;
                    // The three-level chain is created lazily here.
                    var2_filter = new seq1385_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    break;
                  }
                  case 2:
                  {
                    // Scans from where the previous call stopped.
                    while (true)
                    {
                      state = 2;

                      if (!var2_filter.MoveNext())
                      {
                        // Signals exhaustion to the check after the loop.
                        state = 3;
                        break;
                      }
                        // At least one OthSrcLossRaceHorseCF under the first CarryFwdLossDetail of
                        // the path is required; each inner item must be an IMFNode for the cast.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                      {
                        break;
                      }
                      state = 2;
                    }

                    // On exhaustion, leaving the switch lets the outer while run case 3.
                    if (state == 3)
                    {
                      break;
                    }

                    // The next call resumes after this node.
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  
                  }
                  case 3:
                  {
                    // Later calls return false immediately.
                    state = 0;
                  
                    // Releases the drained chain and nulls the field so Dispose does not release
                    // it again.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;

                    return false;
                  
                  }
                  }
              }

              return false;
          }
          
          /// <summary>
          /// Releases the inner chain if enumeration stops early.
          /// </summary>
          public void Dispose()
          {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
          }
          

      }

    }

    /// <summary>
    /// Middle link of the OthSrcLossRaceHorseCF chain, applying the LossCFFromPrev8thYearFromAY
    /// test to nodes from seq1386_filter.
    /// </summary>
    private class seq1385_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Passed on to seq1386_filter unread.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname; 
      /// <summary>
      /// Stores the source only.
      /// </summary>
      public seq1385_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
          this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// New enumerator per call, each with its own seq1386_filter enumerator.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
          return new Enumerator(this);
      }
      /// <summary>
      /// Keeps nodes whose first ScheduleCFL contains LossCFFromPrev8thYearFromAY.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
          /// <summary>
          /// Last accepted node.
          /// </summary>
          private object current;
          /// <summary>
          /// Accepted nodes so far.
          /// </summary>
          private int pos;
          /// <summary>
          /// Owning filter.
          /// </summary>
          private seq1385_filter closure;
          /// <summary>
          /// Initial state 1 defers creating the inner enumerator.
          /// </summary>
          private int state = 1;

          
          public Enumerator(seq1385_filter closure) 
          {
              this.closure = closure;
          }
          
          /// <summary>
          /// Enumerator over seq1386_filter, owned and released here.
          /// </summary>
          private System.Collections.IEnumerator var2_filter;
          
          
                    
          /// <summary>
          /// Stops the sequence and zeroes the count.
          /// </summary>
          public void Reset()
          {
              state = 0;
              pos = 0;
          }
          /// <summary>
          /// Zero before any match.
          /// </summary>
          public int Position
          {
              get
              {
                  return pos;
              }
          }
          
          /// <summary>
          /// Null before any match.
          /// </summary>
          public object Current
          {
              get
              {
                  return current;
              }
          }
          
          /// <summary>
          /// Build, scan and dispose in turn, returning one passing node per call.
          /// </summary>
          public bool MoveNext()
          {
              while (state != 0)
              {
                  switch (state)
                  {
                  case 1:
                  {
                    // The break keeps the outer loop going into case 2.
                    state = 2;
                    // seq1386_filter's enumerator is built only when enumeration starts.
                    var2_filter = new seq1386_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    break;
                  }
                  case 2:
                  {
                    // Consumes inner nodes until a pass or exhaustion.
                    while (true)
                    {
                      state = 2;

                      if (!var2_filter.MoveNext())
                      {
                        // Drained: cleanup follows in this call.
                        state = 3;
                        break;
                      }
                        // Only the first ScheduleCFL child is tested.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                      {
                        break;
                      }
                      state = 2;
                    }

                    // Leaves the switch on exhaustion.
                    if (state == 3)
                    {
                      break;
                    }

                    // Returned node comes straight from the inner enumerator.
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  
                  }
                  case 3:
                  {
                    // Finished before release.
                    state = 0;
                  
                    // Releases the drained inner enumerator and clears the field so Dispose does
                    // not release it twice.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;

                    return false;
                  
                  }
                  }
              }

              return false;
          }
          
          /// <summary>
          /// Covers a caller that stops before exhaustion.
          /// </summary>
          public void Dispose()
          {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
          }
          

      }

    }

    private partial class seq1386_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Source whose first item supplies the node that the ITR4 children are listed from.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname; 
      /// <summary>
      /// Holds the source unread.
      /// </summary>
      public seq1386_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
          this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Each enumerator re-reads the source from the start state.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
          return new Enumerator(this);
      }
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
          /// <summary>
          /// Last element yielded.
          /// </summary>
          private object current;
          /// <summary>
          /// Elements yielded so far.
          /// </summary>
          private int pos;
          /// <summary>
          /// Owning sequence, read for its source.
          /// </summary>
          private seq1386_filter closure;
          /// <summary>
          /// Starts at 1, the state that builds the child enumerator.
          /// </summary>
          private int state = 1;

          
          /// <summary>
          /// Stores the owner only.
          /// </summary>
          public Enumerator(seq1386_filter closure) 
          {
              this.closure = closure;
          }
          
          /// <summary>
          /// Child enumerator over the ITR4 children of the source's first node.
          /// </summary>
          private System.Collections.IEnumerator var2_filter_elements_qname;
          
          
                    
          /// <summary>
          /// Sets the finished state and zeroes Position.
          /// </summary>
          public void Reset()
          {
              state = 0;
              pos = 0;
          }
          /// <summary>
          /// Number of elements returned so far.
          /// </summary>
          public int Position
          {
              get
              {
                  return pos;
              }
          }
          
          /// <summary>
          /// Null until an element has been returned.
          /// </summary>
          public object Current
          {
              get
              {
                  return current;
              }
          }
          

      }

    }

	}
}
