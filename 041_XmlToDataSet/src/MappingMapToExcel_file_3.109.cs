/*
 * Supplies lazily evaluated sequences that read ITR3 elements and parts of their ScheduleBFLA
 * sub-trees. Each *_filter class walks the ITR3 children of the first node of its input and yields
 * only the children in which a given element path exists. seq1163_filter and seq1170_filter put a
 * deeper test on top of the results of seq1164_filter and seq1171_filter. Each *_seq_ class,
 * started at state 1, yields three items in order: a passed-in attribute node, a new attribute
 * with the value "n", and text read from one leaf under ScheduleBFLA and run through a chain of
 * numeric conversions. Every enumerator is a state machine: its integer state moves on with each
 * MoveNext call and ends at 0.
 */
using Altova.Mapforce;
using Altova;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace XmlToDataSet
{
  #region Mapping
  public partial class MappingMapToExcel_file_3 : TraceProvider
  {
    #region seq1162: Altova.Functions.Core.CreateAttribute and 4 more (inline seq)
    private partial class seq1162_seq_ : IEnumerable
    {
      private partial class Enumerator : IMFEnumerator
      {
        #region IMFEnumerator implementation

        /// <summary>
        /// Nothing to release: this enumerator opens no inner enumerator and only reads values held
        /// by its closure.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
        #region IEnumerator implementation

        /// <summary>
        /// Each call yields the next of three items and moves state one step on. State 1 yields the
        /// stored attribute node, state 2 a new attribute, and state 3 the converted leaf text. Any
        /// other state, including 0 after the third item, returns false.
        /// </summary>
        public bool MoveNext()
        {
          switch (state)
          {
          case 1: /* next step */
            state = 2;
            // The first item is the attribute node given to the closure, returned unchanged.
            current = closure.var1_create_attribute_qname;
            pos++; /* increment position */
            return true; /* position found */
          case 2: /* next step */
            state = 3;
            // Builds a new attribute whose name is the closure's QName and whose value is the
            // boxed string "n". Because it is built inside MoveNext, each walk of the sequence
            // creates a new attribute object.
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
            pos++; /* increment position */
            return true; /* position found */
          case 3: /* next step */
            state = 0;
            // Descends from closure.var3_current through ScheduleBFLA, LTCG and IncBFLA to
            // BFUnabsorbedDeprSetoff, taking the first matching child at each level. It then
            // converts that node's text: parse as decimal, to integer, to unsigned long, back to
            // decimal, to double, and finally to string. The value passes through integer types,
            // so no fractional part survives; text such as 1500.75 is a whole number by the time
            // it is formatted.
            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            // pos is raised before the item is returned, so counting from 0 it reads 3 after this
            // third item.
            pos++; /* increment position */
            return true; /* position found */

          // State 0 or any unexpected value ends here, so calls after the third item keep
          // returning false.
          default:
            break;
          }

          return false;
        }

        #endregion
      }
    }
    #endregion
    #region seq1163: Altova.Functions.Core.Exists and 4 more (inline filter)
    /// <summary>
    /// Yields the ITR3 elements coming out of seq1164_filter that also contain
    /// ScheduleBFLA/LTCG/IncBFLA/BFAllUs35Cl4Setoff. seq1164_filter supplies the shallower LTCG
    /// test, and this class adds the deeper leaf test.
    /// </summary>
    private class seq1163_filter : IEnumerable
    {
      /// <summary>
      /// Only stores the input sequence; nothing is read from it until an enumerator is advanced.
      /// </summary>
      public seq1163_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      /// <summary>
      /// Each call builds a new enumerator at state 1 over the same stored input, so the sequence
      /// can be walked again from the start.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      /// <summary>
      /// State machine: 1 opens the inner seq1164 filter, 2 scans it and may return in the middle
      /// of the loop, 3 closes the inner filter, and 0 means finished.
      /// </summary>
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1163_filter closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        /// <summary>
        /// Puts the machine into the finished state 0 and zeroes the count of yielded items.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          // pos is raised before each item is returned, so it reads 0 before any match and 1 after
          // the first one.
          get { return pos; }
        }

        /// <summary>
        /// Releases the inner seq1164 enumerator and drops the reference, so a walk abandoned
        /// before exhaustion still frees it.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Resumes where the previous call stopped. After a match is returned from state 2, the
        /// next call re-enters the inner while loop on the following element instead of reopening
        /// the inner filter.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            if (state == 1) /* next step */
            {
              // The inner filter is created only on the first MoveNext, so building this
              // enumerator reads no input.
              var2_filter = new MappingMapToExcel_file_3.seq1164_filter(closure.var1_filter_elements_qname).GetEnumerator();
              state = 2;
            }

            if (state == 2) /* main loop: check alternatives */
            {
              while (var2_filter.MoveNext())
              {
                // Keeps the candidate only if BFAllUs35Cl4Setoff exists below it. First picks one
                // element at each intermediate level, so only the first ScheduleBFLA, LTCG and
                // IncBFLA children are looked at; a leaf under a second LTCG would not count.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
                {
                  // The matching ITR3 node itself is yielded, not the nested leaf, so later steps
                  // can read other paths from the same element.
                  current = var2_filter.Current;
                  pos++; /* increment position */
                  return true; /* position found */
                }
              }

              // Reached only once the inner filter reports no more items; the same pass of the
              // outer loop then falls into state 3.
              state = 3; /* exhausted */
            }

            if (state == 3) /* done */
            {
              state = 0;
              // Frees the inner enumerator as soon as the input runs out, before false is
              // returned.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false; /* exhausted */
            }
          }

          // Reached when MoveNext is called with state already 0, such as after exhaustion or
          // after Reset.
          return false;
        }

        #endregion

        /// <summary>
        /// Owning seq1163_filter; its stored input is handed to the inner seq1164 filter.
        /// </summary>
        private MappingMapToExcel_file_3.seq1163_filter closure;
        /// <summary>
        /// Starts at 1 so that the first MoveNext opens the inner filter.
        /// </summary>
        private int state = 1; /* current state in state machine */
        /// <summary>
        /// Inner seq1164 enumerator. It is null before state 1 runs and after state 3 or Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private object current;
        private int pos; /* current position */
      }

      /// <summary>
      /// Input sequence whose first item is the node under which the inner filter looks for ITR3
      /// children.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    #endregion
    #region seq1164: default-xsi:type and 4 more (inline filter)
    /// <summary>
    /// Yields the ITR3 child elements of the first node in the input that contain ScheduleBFLA with
    /// at least one LTCG child. Candidates lacking either element are skipped without being
    /// yielded.
    /// </summary>
    private class seq1164_filter : IEnumerable
    {
      public seq1164_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      /// <summary>
      /// Returns a fresh enumerator at state 1 each time, so repeated walks re-read the input.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1164_filter closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>
        /// Frees the enumerator over ITR3 children when the walk stops before the input is
        /// exhausted.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Same three-state scan as the other filters. The inner enumerator lives in a field, so
        /// each call continues from the child after the last match.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            if (state == 1) /* next step */
            {
              // Only the first item of the input is used: First takes it, and ITR3 children in the
              // ITR3 namespace are enumerated under that node. Any further items of the input are
              // ignored.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              state = 2;
            }

            if (state == 2) /* main loop: check alternatives */
            {
              while (var2_filter_elements_qname.MoveNext())
              {
                // Exists tests for at least one LTCG under the first ScheduleBFLA of the
                // candidate. An ITR3 that has ScheduleBFLA but no LTCG is passed over.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                {
                  // Yields the ITR3 element and leaves the child enumerator where it is, so the
                  // next call moves on to the next sibling.
                  current = var2_filter_elements_qname.Current;
                  pos++; /* increment position */
                  return true; /* position found */
                }
              }

              // Every ITR3 child has been tested; the loop continues into the cleanup step.
              state = 3; /* exhausted */
            }

            if (state == 3) /* done */
            {
              state = 0;
              // The child enumerator is released at exhaustion, so Dispose afterwards has no open
              // enumerator left to close.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false; /* exhausted */
            }
          }

          return false;
        }

        #endregion

        private MappingMapToExcel_file_3.seq1164_filter closure;
        private int state = 1; /* current state in state machine */
        /// <summary>
        /// Enumerator over the ITR3 children, kept between calls so that scanning resumes where it
        /// stopped.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private object current;
        private int pos; /* current position */
      }

      /// <summary>
      /// Sequence whose first item is the parent node of the ITR3 elements.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    #endregion
    #region seq1165: Altova.Functions.Core.CreateAttribute and 4 more (inline seq)
    /// <summary>
    /// Three-item sequence like seq1162. Its third item comes from
    /// ScheduleBFLA/LTCG/IncBFLA/BFAllUs35Cl4Setoff, the same path whose existence seq1163_filter
    /// checks.
    /// </summary>
    private class seq1165_seq_ : IEnumerable
    {
      /// <summary>
      /// Stores the three inputs. var3_current is the node below which the leaf path is searched.
      /// </summary>
      public seq1165_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Each call starts a new enumerator at state 1, so every walk rebuilds the second item and
      /// re-reads the leaf.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1165_seq_ closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>
        /// Holds no inner enumerator, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Yields the three items one per call and returns false from the fourth call on.
        /// </summary>
        public bool MoveNext()
        {
          switch (state)
          {
          case 1: /* next step */
            state = 2;
            // First item: the attribute node passed to the constructor, yielded as is.
            current = closure.var1_create_attribute_qname;
            pos++; /* increment position */
            return true; /* position found */
          case 2: /* next step */
            state = 3;
            // Second item: a new attribute named by var2_create_qname with the value "n".
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
            pos++; /* increment position */
            return true; /* position found */
          case 3: /* next step */
            state = 0;
            // Third item: the BFAllUs35Cl4Setoff text converted through decimal, integer, unsigned
            // long, decimal and double to a string. For example, text 250 keeps the value 250 at
            // every step before it is turned back into text.
            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            pos++; /* increment position */
            return true; /* position found */

          // After the third item state is 0, so control lands here and the sequence ends.
          default:
            break;
          }

          return false;
        }

        #endregion

        private MappingMapToExcel_file_3.seq1165_seq_ closure;
        /// <summary>
        /// Starts at 1 so that the first MoveNext yields the stored attribute node.
        /// </summary>
        private int state = 1;
        private object current;
        private int pos;
      }

      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute created as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Root of the ScheduleBFLA/LTCG/IncBFLA/BFAllUs35Cl4Setoff lookup for the third item.
      /// </summary>
      private IMFNode var3_current;
    }
    #endregion
    #region seq1166: default-xsi:type and 4 more (inline filter)
    /// <summary>
    /// Applies the same test as seq1164_filter: it yields the ITR3 children of the first input node
    /// that hold ScheduleBFLA with an LTCG child.
    /// </summary>
    private class seq1166_filter : IEnumerable
    {
      public seq1166_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1166_filter closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>
        /// Releases the child enumerator if the walk ends early.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            if (state == 1) /* next step */
            {
              // Opens the ITR3 children of the input's first item only once, on the first call.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              state = 2;
            }

            if (state == 2) /* main loop: check alternatives */
            {
              while (var2_filter_elements_qname.MoveNext())
              {
                // The candidate passes when its first ScheduleBFLA has at least one LTCG child.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++; /* increment position */
                  return true; /* position found */
                }
              }

              state = 3; /* exhausted */
            }

            if (state == 3) /* done */
            {
              state = 0;
              // Closes the child enumerator once every candidate has been tested.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false; /* exhausted */
            }
          }

          return false;
        }

        #endregion

        private MappingMapToExcel_file_3.seq1166_filter closure;
        private int state = 1; /* current state in state machine */
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private object current;
        private int pos; /* current position */
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    #endregion
    #region seq1167: Altova.Functions.Core.CreateAttribute and 4 more (inline seq)
    /// <summary>
    /// Three-item sequence whose third item comes from
    /// ScheduleBFLA/LTCG/IncBFLA/IncOfCurYrAfterSetOffBFLosses below var3_current.
    /// </summary>
    private class seq1167_seq_ : IEnumerable
    {
      public seq1167_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1167_seq_ closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        public void Dispose()
        {
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Steps 1 to 3 each yield one item; from state 0 the call returns false.
        /// </summary>
        public bool MoveNext()
        {
          switch (state)
          {
          case 1: /* next step */
            state = 2;
            // Yields the given attribute node first.
            current = closure.var1_create_attribute_qname;
            pos++; /* increment position */
            return true; /* position found */
          case 2: /* next step */
            state = 3;
            // Second item: a new attribute with the stored QName and the value "n".
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
            pos++; /* increment position */
            return true; /* position found */
          case 3: /* next step */
            state = 0;
            // Reads the first IncOfCurYrAfterSetOffBFLosses under the first IncBFLA, LTCG and
            // ScheduleBFLA. Its text goes through the integer conversions, so a value like 99.9
            // arrives as a whole number before the final double-to-string step.
            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            pos++; /* increment position */
            return true; /* position found */

          default:
            break;
          }

          return false;
        }

        #endregion

        private MappingMapToExcel_file_3.seq1167_seq_ closure;
        /// <summary>
        /// State 1 is the start; state 0 is reached after the third item.
        /// </summary>
        private int state = 1;
        private object current;
        private int pos;
      }

      private IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node from which the IncOfCurYrAfterSetOffBFLosses path is followed.
      /// </summary>
      private IMFNode var3_current;
    }
    #endregion
    #region seq1168: default-xsi:type and 4 more (inline filter)
    /// <summary>
    /// Yields the ITR3 children of the first input node whose first ScheduleBFLA contains an
    /// OthSrcExclRaceHorse child, instead of the LTCG child the other filters test.
    /// </summary>
    private class seq1168_filter : IEnumerable
    {
      public seq1168_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1168_filter closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        public void Dispose()
        {
          // Frees the child enumerator when the walk stops early.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            if (state == 1) /* next step */
            {
              // Enumerates ITR3 children under the first item of the input only; later items are
              // not read.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              state = 2;
            }

            if (state == 2) /* main loop: check alternatives */
            {
              while (var2_filter_elements_qname.MoveNext())
              {
                // Keeps the candidate when OthSrcExclRaceHorse exists under its first
                // ScheduleBFLA; candidates with only LTCG fail this test.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                {
                  // The ITR3 element itself is yielded, and scanning resumes after it on the next
                  // call.
                  current = var2_filter_elements_qname.Current;
                  pos++; /* increment position */
                  return true; /* position found */
                }
              }

              state = 3; /* exhausted */
            }

            if (state == 3) /* done */
            {
              state = 0;
              // Releases the child enumerator at exhaustion, before false is returned.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false; /* exhausted */
            }
          }

          return false;
        }

        #endregion

        private MappingMapToExcel_file_3.seq1168_filter closure;
        private int state = 1; /* current state in state machine */
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private object current;
        private int pos; /* current position */
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    #endregion
    #region seq1169: Altova.Functions.Core.CreateAttribute and 4 more (inline seq)
    /// <summary>
    /// Three-item sequence whose third item comes from
    /// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/IncOfCurYrUndHeadFromCYLA below var3_current.
    /// </summary>
    private class seq1169_seq_ : IEnumerable
    {
      public seq1169_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1169_seq_ closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        public void Dispose()
        {
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Yields one item per call in states 1, 2 and 3, then returns false.
        /// </summary>
        public bool MoveNext()
        {
          switch (state)
          {
          case 1: /* next step */
            state = 2;
            // The supplied attribute node is yielded as the first item.
            current = closure.var1_create_attribute_qname;
            pos++; /* increment position */
            return true; /* position found */
          case 2: /* next step */
            state = 3;
            // Second item: a new attribute carrying the value "n", built again on every walk.
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
            pos++; /* increment position */
            return true; /* position found */
          case 3: /* next step */
            state = 0;
            // Follows the first ScheduleBFLA, OthSrcExclRaceHorse and IncBFLA children down to
            // IncOfCurYrUndHeadFromCYLA and converts its text through decimal, integer, unsigned
            // long, decimal and double into a string.
            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            pos++; /* increment position */
            return true; /* position found */

          default:
            break;
          }

          return false;
        }

        #endregion

        private MappingMapToExcel_file_3.seq1169_seq_ closure;
        /// <summary>
        /// Starts at 1 so that the first call yields the stored attribute node.
        /// </summary>
        private int state = 1;
        private object current;
        private int pos;
      }

      private IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private IMFNode var3_current;
    }
    #endregion
    #region seq1170: Altova.Functions.Core.Exists and 4 more (inline filter)
    /// <summary>
    /// Narrows the results of seq1171_filter to the ITR3 elements that also contain
    /// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/BFlossPrevYrUndSameHeadSetoff.
    /// </summary>
    private class seq1170_filter : IEnumerable
    {
      public seq1170_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1170_filter closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>
        /// Releases the inner seq1171 enumerator and clears the field.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Walks the inner filter's results, returning on each match and resuming on the next call.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            if (state == 1) /* next step */
            {
              // Creates the inner seq1171 filter on first use from the stored input, so the input
              // is read only when this enumerator is advanced.
              var2_filter = new MappingMapToExcel_file_3.seq1171_filter(closure.var1_filter_elements_qname).GetEnumerator();
              state = 2;
            }

            if (state == 2) /* main loop: check alternatives */
            {
              while (var2_filter.MoveNext())
              {
                // Passes when BFlossPrevYrUndSameHeadSetoff exists below the first IncBFLA of the
                // first OthSrcExclRaceHorse of the first ScheduleBFLA.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
                {
                  // Yields the ITR3 element that passed both the inner test and this one.
                  current = var2_filter.Current;
                  pos++; /* increment position */
                  return true; /* position found */
                }
              }

              state = 3; /* exhausted */
            }

            if (state == 3) /* done */
            {
              state = 0;
              // Closes the inner filter once it has no more elements.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false; /* exhausted */
            }
          }

          return false;
        }

        #endregion

        private MappingMapToExcel_file_3.seq1170_filter closure;
        private int state = 1; /* current state in state machine */
        /// <summary>
        /// Inner seq1171 enumerator; it is null before the first call and after cleanup.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private object current;
        private int pos; /* current position */
      }

      /// <summary>
      /// Input passed through unchanged to seq1171_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    #endregion
    #region seq1171: default-xsi:type and 4 more (inline filter)
    /// <summary>
    /// Yields the ITR3 children of the first input node whose first ScheduleBFLA contains
    /// OthSrcExclRaceHorse; this is the shallow test under seq1170_filter.
    /// </summary>
    private class seq1171_filter : IEnumerable
    {
      public seq1171_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1171_filter closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>
        /// Frees the child enumerator if enumeration ends before exhaustion.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            if (state == 1) /* next step */
            {
              // Only the first item of the input is used as the parent for the ITR3 lookup.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              state = 2;
            }

            if (state == 2) /* main loop: check alternatives */
            {
              while (var2_filter_elements_qname.MoveNext())
              {
                // The candidate passes when at least one OthSrcExclRaceHorse sits under its first
                // ScheduleBFLA.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++; /* increment position */
                  return true; /* position found */
                }
              }

              state = 3; /* exhausted */
            }

            if (state == 3) /* done */
            {
              state = 0;
              // Releases the child enumerator once every ITR3 child has been checked.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false; /* exhausted */
            }
          }

          return false;
        }

        #endregion

        private MappingMapToExcel_file_3.seq1171_filter closure;
        private int state = 1; /* current state in state machine */
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private object current;
        private int pos; /* current position */
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
    #endregion
    #region seq1172: Altova.Functions.Core.CreateAttribute and 4 more (inline seq)
    /// <summary>
    /// Three-item sequence whose third item is read from
    /// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/BFlossPrevYrUndSameHeadSetoff, the leaf whose
    /// existence seq1170_filter tests.
    /// </summary>
    private class seq1172_seq_ : IEnumerable
    {
      public seq1172_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_3.seq1172_seq_ closure)
        {
          this.closure = closure;
        }

        #region IMFEnumerator implementation

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Zero-based position.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        public void Dispose()
        {
        }

        #endregion
        #region IEnumerator implementation

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Yields the stored attribute, a new attribute and the converted leaf text, one per call,
        /// and returns false after that.
        /// </summary>
        public bool MoveNext()
        {
          switch (state)
          {
          case 1: /* next step */
            state = 2;
            // First item: the attribute node given to the constructor.
            current = closure.var1_create_attribute_qname;
            pos++; /* increment position */
            return true; /* position found */
          case 2: /* next step */
            state = 3;
            // Second item: a new attribute named by var2_create_qname with the value "n".
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
            pos++; /* increment position */
            return true; /* position found */
          case 3: /* next step */
            state = 0;
            // Takes the first BFlossPrevYrUndSameHeadSetoff on the path and converts its text
            // through decimal, integer, unsigned long, decimal and double into a string. A
            // fractional part does not survive the integer steps.
            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            pos++; /* increment position */
            return true; /* position found */

          default:
            break;
          }

          return false;
        }

        #endregion

        private MappingMapToExcel_file_3.seq1172_seq_ closure;
        /// <summary>
        /// Starts at 1; becomes 0 after the third item, and from then on MoveNext returns false.
        /// </summary>
        private int state = 1;
        private object current;
        private int pos;
      }

      private IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node from which the BFlossPrevYrUndSameHeadSetoff path is followed.
      /// </summary>
      private IMFNode var3_current;
    }
    #endregion
  }
  #endregion
}
