/*
 * Lazily walks an XML tree for one mapping. The filter classes pick ITR5 elements that have a
 * ScheduleCYLA child and then narrow them by deeper children. The seq_ classes each give a fixed
 * three-item sequence: two attribute nodes and one number read as text from under a ScheduleCYLA
 * element. Each sequence class only stores its constructor arguments and hands them to a nested
 * Enumerator, so nothing is read until MoveNext is called. Outer filters build the inner filter's
 * enumerator on their first MoveNext and pull from it one item at a time: seq914 runs on seq915,
 * seq917 on seq918, and seq920 on seq921, which runs on seq922. Each enumerator keeps its resume
 * point in an integer state, where 1 means not started and 0 means finished, and releases any
 * inner enumerator when the scan ends or Dispose is called.
 */
using System.Runtime;
using System.Xml;
using Altova;
using System.Collections;
using System.Web;
using System.Xml.Schema;
using Altova.Mapforce;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {
    private partial class seq912_filter : System.Collections.IEnumerable
    {

      /// <summary>
      /// Returns a new enumerator on each call, so two loops over the same sequence keep separate
      /// positions and scan the input separately.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq912_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        /// <summary>
        /// Holds the last item yielded. The end path at L1 does not clear it, so it keeps that
        /// value after MoveNext returns false.
        /// </summary>
        private object                           current;
        /// <summary>
        /// Counts the items yielded so far: 1 after the first successful MoveNext, 2 after the
        /// second.
        /// </summary>
        private int                              pos;
        /// <summary>
        /// The owning sequence object, read for its input sequence when the scan starts.
        /// </summary>
        private seq912_filter closure;
        /// <summary>
        /// Enumerator over the ITR5 children of the input's first item. It is built inside MoveNext
        /// on the first call and set to null once released.
        /// </summary>
        private System.Collections.IEnumerator  var2_filter_elements_qname;


        public Enumerator(seq912_filter closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Sets both state and the count to zero. With state 0 the loop in MoveNext is skipped and
        /// the call returns false.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        /// <summary>
        /// Reports pos, the 1-based index of the current item, or 0 before any item has been
        /// yielded.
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
        /// Resume point for MoveNext: 1 means the scan has not started, 2 means it is inside the
        /// scan loop, 3 means the candidates are used up but not yet released, and 0 means done.
        /// </summary>
        private int state = 1;

        /// <summary>
        /// Works as a resumable loop. Each call goes on from the point saved in state, scans
        /// forward to the next ITR5 element that has a ScheduleCYLA child, yields it and returns.
        /// The input is read only as far as the caller consumes it.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              // The first call falls out of the switch to set up the scan. Later calls jump
              // straight back into it with goto.
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            // State becomes 2 before the enumerator is built, so later calls resume at L0 instead
            // of building it again.
            state = 2;
           // Only the first item of the input is searched. Its ITR5 children in the given
           // namespace are the candidates.
           var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            // Resume label: a call in state 2 goes on scanning after the item it returned the
            // previous time.
            L0: ;
            while (true)
            {
              state = 2;
              // When the candidates run out, state 3 sends control to the cleanup at L1.
              if(!var2_filter_elements_qname.MoveNext()) {state=3; goto L1;}
              // Keeps a candidate only if it has at least one ScheduleCYLA child. An ITR5 without
              // one is skipped and the next one is tried.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
              state = 2;
            }
            
            // Yields the match. State is still 2, so the next call continues the scan after this
            // element.
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            // End of the sequence: mark it done, release the inner enumerator and clear the field
            // so it is not touched again.
            L1: ;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
              return false;
          }
    			// Reached only when state is already 0 on entry, which means calls made after the
    			// sequence has finished.
    			return false; 
        }
        /// <summary>
        /// Releases the inner enumerator when the caller stops early, because the release at L1 is
        /// then never reached.
        /// </summary>
        public void Dispose()
        {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
        }
    }    }
    /// <summary>
    /// Three-item sequence. The items are the attribute passed in, a new attribute with the value
    /// "n", and the whole-number text of OthSrcLossNoRaceHorseSetoff found under ScheduleCYLA, LTCG
    /// and IncCYLA below the current node.
    /// </summary>
    private class seq913_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Ready-made attribute node, yielded unchanged as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name of the second item, an attribute created during enumeration with the value "n".
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node where the third item's path starts. Its ScheduleCYLA child leads to the value.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Only stores the three inputs. The tree is not read until the third MoveNext.
      /// </summary>
      public seq913_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Each call gives a new enumerator starting at the first item.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq913_seq_.Enumerator(this);
      }

      /// <summary>
      /// Yields the three items in a fixed order and holds no inner enumerator, so its Dispose has
      /// nothing to release.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        private object                           current;
        private int                              pos;
        private seq913_seq_ closure;

        

        public Enumerator(seq913_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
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
        /// Step counter: 1, 2 and 3 choose the item to yield next, and 0 after the third item ends
        /// the sequence.
        /// </summary>
        private int state = 1;

        /// <summary>
        /// Each call runs one case, moves state on and returns true. Starting from state 1, three
        /// calls succeed and the fourth returns false.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              // First item: the attribute node given to the constructor.
              case 1:
            state = 2;
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;

              // Second item: an attribute built during each enumeration, so every pass creates its
              // own node.
              case 2:
            state = 3;
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
            pos++;
            return true;

              // Third item. It is computed only when the caller asks for it, so a caller that
              // stops after two items never reads the tree.
              case 3:
            state = 0;
            // Follows the first ScheduleCYLA, LTCG, IncCYLA and OthSrcLossNoRaceHorseSetoff
            // elements in turn and reads the last one's text. It parses that text as a decimal,
            // converts it to an integer, passes it through an unsigned 64-bit value and a double,
            // and writes it back as a string. For example, the text 250 goes 250 to 250 to 250 and
            // comes out as the string form of the double 250.
            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
            pos++;
            return true;

            }
          }
    			// Reached when state is 0, that is, once all three items have been yielded.
    			return false; 
        }
        /// <summary>
        /// No inner enumerator is held, so nothing needs releasing here.
        /// </summary>
        public void Dispose()
        {
        }
    }}
    /// <summary>
    /// Narrows the ITR5 elements from seq915_filter to those whose first ScheduleCYLA child has an
    /// LTCG child.
    /// </summary>
    private class seq914_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence, passed on unchanged to seq915_filter, which looks only at its first item.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      /// <summary>
      /// Only stores the input. The scan starts on the first MoveNext of an enumerator.
      /// </summary>
      public seq914_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq914_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        /// <summary>
        /// Last element yielded. It stays set after the sequence ends.
        /// </summary>
        private object                           current;
        private int                              pos;
        private seq914_filter closure;
        /// <summary>
        /// Enumerator over the results of seq915_filter. It is built on the first MoveNext and set
        /// to null once released.
        /// </summary>
        private System.Collections.IEnumerator  var2_filter;


        public Enumerator(seq914_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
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
        /// Same resume scheme as the other filters: 1 not started, 2 scanning, 3 used up, 0 done.
        /// </summary>
        private int state = 1;

        /// <summary>
        /// Pulls candidates from the inner filter one at a time, so an element meets the LTCG test
        /// only after it has passed the ScheduleCYLA test in seq915_filter.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
           // The inner filter is created here rather than in the constructor, so each enumeration
           // starts a new scan of the input.
           var2_filter = new seq915_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: ;
            while (true)
            {
              state = 2;
              // When the inner filter has no more elements, control goes to L1 to finish.
              if(!var2_filter.MoveNext()) {state=3; goto L1;}
              // Uses only the first ScheduleCYLA child. An LTCG under a later ScheduleCYLA sibling
              // does not make the element pass.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) break;
              state = 2;
            }
            
            // Yields the element itself, not its LTCG child, so callers still get ITR5 elements.
            current = var2_filter.Current;
            pos++;
            return true;
            // Finish: mark the sequence done and release the inner filter, which in turn releases
            // its own enumerator when disposed through MFEnumerator.
            L1: ;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
              return false;
          }
    			return false; 
        }
        /// <summary>
        /// Releases the inner filter if enumeration stops before the end.
        /// </summary>
        public void Dispose()
        {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
        }
    }    }
    /// <summary>
    /// Same test as seq912_filter: takes the input's first item and yields those of its ITR5
    /// children that own a ScheduleCYLA child. It is the first stage under seq914_filter.
    /// </summary>
    private class seq915_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence. Only its first item is used as the parent of the ITR5 candidates.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq915_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq915_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        private object                           current;
        private int                              pos;
        private seq915_filter closure;
        /// <summary>
        /// Enumerator over the candidate ITR5 children. It is built on the first MoveNext and
        /// cleared once released.
        /// </summary>
        private System.Collections.IEnumerator  var2_filter_elements_qname;


        public Enumerator(seq915_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        public int Position
        {
          get { return pos; }
        }
        public object Current
        {
          get { return current; }
        }
          
        private int state = 1;

        /// <summary>
        /// Resumes from state on each call and returns the next ITR5 child that has a ScheduleCYLA
        /// child, or false once the children are used up.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
           // State is already 2 here, so a later call resumes at L0 and does not search the input
           // again.
           var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0: ;
            while (true)
            {
              state = 2;
              if(!var2_filter_elements_qname.MoveNext()) {state=3; goto L1;}
              // The existence test looks one level down only. Deeper children are checked by the
              // outer filter.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
              state = 2;
            }
            
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            // Marks the sequence done and drops the enumerator, so later calls return false
            // through the final line.
            L1: ;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
              return false;
          }
    			return false; 
        }
        /// <summary>
        /// Covers the case where the caller stops early and L1 never runs.
        /// </summary>
        public void Dispose()
        {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
        }
    }    }
    /// <summary>
    /// Has the same three-item shape as seq913_seq_. The third value is IncOfCurYrAfterSetOff under
    /// ScheduleCYLA, LTCG and IncCYLA below the current node.
    /// </summary>
    private class seq916_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First item, yielded as given.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name of the generated second attribute, whose value is "n".
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Start node of the path for the third value.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      public seq916_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq916_seq_.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        private object                           current;
        private int                              pos;
        private seq916_seq_ closure;

        

        public Enumerator(seq916_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        public int Position
        {
          get { return pos; }
        }
        public object Current
        {
          get { return current; }
        }
          
        private int state = 1;

        /// <summary>
        /// Yields the stored attribute, then the new attribute, then the number. The fourth call
        /// finds state 0 and returns false.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              case 1:
            state = 2;
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;

              case 2:
            state = 3;
            // A new attribute is created on each enumeration, not once in the constructor.
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
            pos++;
            return true;

              case 3:
            state = 0;
            // Reads the text of the first IncOfCurYrAfterSetOff along the path and takes it
            // through decimal, integer, unsigned 64-bit, decimal and double before writing it as a
            // string. For example, the text 1200 ends as the string form of the double 1200.
            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
            pos++;
            return true;

            }
          }
    			return false; 
        }
        public void Dispose()
        {
        }
    }}
    /// <summary>
    /// Keeps the ITR5 elements from seq918_filter whose first ScheduleCYLA child has an
    /// OthSrcExclRaceHorseLottery child.
    /// </summary>
    private class seq917_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence, handed to seq918_filter when enumeration starts.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq917_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq917_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        private object                           current;
        private int                              pos;
        private seq917_filter closure;
        /// <summary>
        /// Enumerator over the results of seq918_filter. It is created lazily and cleared at the
        /// end.
        /// </summary>
        private System.Collections.IEnumerator  var2_filter;


        public Enumerator(seq917_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        public int Position
        {
          get { return pos; }
        }
        public object Current
        {
          get { return current; }
        }
          
        private int state = 1;

        /// <summary>
        /// Two-stage scan: seq918_filter supplies elements that have ScheduleCYLA, and this loop
        /// keeps those whose first ScheduleCYLA has OthSrcExclRaceHorseLottery.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
           // A new inner filter is built per enumeration, so each pass rescans from the input's
           // first item.
           var2_filter = new seq918_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: ;
            while (true)
            {
              state = 2;
              if(!var2_filter.MoveNext()) {state=3; goto L1;}
              // Only the first ScheduleCYLA is inspected. An element whose first ScheduleCYLA
              // lacks OthSrcExclRaceHorseLottery is skipped.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) break;
              state = 2;
            }
            
            current = var2_filter.Current;
            pos++;
            return true;
            // Ends the sequence and releases the inner filter's enumerator.
            L1: ;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
              return false;
          }
    			return false; 
        }
        /// <summary>
        /// Releases the inner enumerator when the caller abandons the loop early.
        /// </summary>
        public void Dispose()
        {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
        }
    }    }
    /// <summary>
    /// Same as seq915_filter: yields ITR5 children of the input's first item that have a
    /// ScheduleCYLA child. It feeds seq917_filter.
    /// </summary>
    private class seq918_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq918_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq918_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        private object                           current;
        private int                              pos;
        private seq918_filter closure;
        /// <summary>
        /// Enumerator over the ITR5 candidates, set to null once released.
        /// </summary>
        private System.Collections.IEnumerator  var2_filter_elements_qname;


        public Enumerator(seq918_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        public int Position
        {
          get { return pos; }
        }
        public object Current
        {
          get { return current; }
        }
          
        private int state = 1;

        /// <summary>
        /// Resumes at L0 on each call after the first and returns the next qualifying ITR5 child.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
           var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0: ;
            while (true)
            {
              state = 2;
              if(!var2_filter_elements_qname.MoveNext()) {state=3; goto L1;}
              // Tests only for a direct ScheduleCYLA child.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
              state = 2;
            }
            
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1: ;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
              return false;
          }
    			return false; 
        }
        public void Dispose()
        {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
        }
    }    }
    /// <summary>
    /// Three-item sequence. The third value is IncOfCurYrUnderThatHead under ScheduleCYLA,
    /// OthSrcExclRaceHorseLottery and IncCYLA below the current node.
    /// </summary>
    private class seq919_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node the third item's path starts from.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      public seq919_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq919_seq_.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        private object                           current;
        private int                              pos;
        private seq919_seq_ closure;

        

        public Enumerator(seq919_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        public int Position
        {
          get { return pos; }
        }
        public object Current
        {
          get { return current; }
        }
          
        private int state = 1;

        /// <summary>
        /// One item per call in the order set by state, and false once state reaches 0.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              case 1:
            state = 2;
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;

              case 2:
            state = 3;
            // Second item: a new attribute named by the stored name with the value "n".
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
            pos++;
            return true;

              case 3:
            state = 0;
            // Takes the first element at each of the four path steps and reads the last one's
            // text. The text is parsed as a decimal, made an integer, passed through unsigned
            // 64-bit and double values, and written back as a string. For example, 75 ends as the
            // string form of 75.
            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
            pos++;
            return true;

            }
          }
    			return false; 
        }
        public void Dispose()
        {
        }
    }}
    /// <summary>
    /// Outermost of a three-stage chain. seq922_filter finds ITR5 elements that have ScheduleCYLA,
    /// seq921_filter keeps those that have OthSrcExclRaceHorseLottery, and this class keeps those
    /// where HPlossCurYrSetoff exists under that element's IncCYLA.
    /// </summary>
    private class seq920_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence, passed down the chain to seq922_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq920_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq920_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        private object                           current;
        private int                              pos;
        private seq920_filter closure;
        /// <summary>
        /// Enumerator over the results of seq921_filter. It is built on the first MoveNext.
        /// </summary>
        private System.Collections.IEnumerator  var2_filter;


        public Enumerator(seq920_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        public int Position
        {
          get { return pos; }
        }
        public object Current
        {
          get { return current; }
        }
          
        private int state = 1;

        /// <summary>
        /// Each call pulls from the middle filter until an element passes the HPlossCurYrSetoff
        /// test, then yields it and saves state 2 so the next call continues from there.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
           // Building the chain here starts all three stages fresh for each enumeration.
           var2_filter = new seq921_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: ;
            while (true)
            {
              state = 2;
              if(!var2_filter.MoveNext()) {state=3; goto L1;}
              // Every step of the path takes the first match only. For example, an ITR5 whose
              // first ScheduleCYLA has an OthSrcExclRaceHorseLottery without IncCYLA fails, even
              // if HPlossCurYrSetoff appears under a later sibling.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) break;
              state = 2;
            }
            
            // Yields the ITR5 element that passed all three tests.
            current = var2_filter.Current;
            pos++;
            return true;
            // Finish: mark done and release the middle filter's enumerator.
            L1: ;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
              return false;
          }
    			return false; 
        }
        /// <summary>
        /// Releases the chain when enumeration is abandoned before its end.
        /// </summary>
        public void Dispose()
        {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
        }
    }    }
    /// <summary>
    /// Middle stage: it applies the OthSrcExclRaceHorseLottery test to seq922_filter's output, so
    /// seq920_filter only ever tests elements that passed both earlier checks.
    /// </summary>
    private class seq921_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence, passed on to seq922_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq921_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq921_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        private object                           current;
        private int                              pos;
        private seq921_filter closure;
        /// <summary>
        /// Enumerator over seq922_filter's results. It is created lazily and cleared when released.
        /// </summary>
        private System.Collections.IEnumerator  var2_filter;


        public Enumerator(seq921_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        public int Position
        {
          get { return pos; }
        }
        public object Current
        {
          get { return current; }
        }
          
        private int state = 1;

        /// <summary>
        /// Returns the next element from seq922_filter whose first ScheduleCYLA has an
        /// OthSrcExclRaceHorseLottery child.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
           var2_filter = new seq922_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: ;
            while (true)
            {
              state = 2;
              if(!var2_filter.MoveNext()) {state=3; goto L1;}
              // Same test as in seq917_filter, but applied to seq922_filter's output.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) break;
              state = 2;
            }
            
            current = var2_filter.Current;
            pos++;
            return true;
            L1: ;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
              return false;
          }
    			return false; 
        }
        /// <summary>
        /// Releases seq922_filter's enumerator if this stage is stopped early.
        /// </summary>
        public void Dispose()
        {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
        }
    }    }
    /// <summary>
    /// First stage of the seq920 chain: yields ITR5 children of the input's first item that have a
    /// ScheduleCYLA child.
    /// </summary>
    private class seq922_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq922_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq922_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        private object                           current;
        private int                              pos;
        private seq922_filter closure;
        /// <summary>
        /// Enumerator over the ITR5 candidates, built on the first MoveNext.
        /// </summary>
        private System.Collections.IEnumerator  var2_filter_elements_qname;


        public Enumerator(seq922_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        public int Position
        {
          get { return pos; }
        }
        public object Current
        {
          get { return current; }
        }
          
        private int state = 1;

        /// <summary>
        /// Resumes from state and returns the next ITR5 child with a direct ScheduleCYLA child.
        /// </summary>
        public bool MoveNext()
        {

          while (state != 0)
          {
            switch(state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
           // Only the first item of the input is searched, so later items in the input sequence
           // are ignored.
           var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0: ;
            while (true)
            {
              state = 2;
              if(!var2_filter_elements_qname.MoveNext()) {state=3; goto L1;}
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
              state = 2;
            }
            
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            // Ends the scan and releases the candidate enumerator.
            L1: ;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
              return false;
          }
    			return false; 
        }
        /// <summary>
        /// Releases the candidate enumerator when the outer stages stop early.
        /// </summary>
        public void Dispose()
        {
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
        }
    }    }
    private partial class seq923_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Attribute node yielded first, unchanged.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name for the generated attribute whose value is "n".
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Start node for the path to this sequence's value.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Only stores the arguments. Enumeration reads them later.
      /// </summary>
      public seq923_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Each call gives a new enumerator that starts at the first item.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq923_seq_.Enumerator(this);
      }

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator  
      {
        /// <summary>
        /// Last item yielded.
        /// </summary>
        private object                           current;
        /// <summary>
        /// Count of items yielded so far, reported by Position.
        /// </summary>
        private int                              pos;
        /// <summary>
        /// Owning sequence whose three stored values feed the items.
        /// </summary>
        private seq923_seq_ closure;

        /// <summary>
        /// Resume point for this enumerator, starting at 1 before the first item.
        /// </summary>
        private int state = 1;

        /// <summary>
        /// Keeps a reference to the owning sequence for reading its stored inputs.
        /// </summary>
        public Enumerator(seq923_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Zeroes state and the count. State 0 is the value that ends the sequences in this
        /// mapping.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos   = 0;
        }

        /// <summary>
        /// The 1-based index of the current item, or 0 before any has been yielded.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }
        /// <summary>
        /// The item from the most recent successful MoveNext.
        /// </summary>
        public object Current
        {
          get { return current; }
        }}
    }
  }
}
