/*
 * Builds lazily evaluated sequences over an XML node tree with the Altova MapForce runtime, using
 * two kinds of nested class. The *_filter classes yield a subset of the ITR4 element children of
 * the first item of a source sequence. The innermost level keeps those that have a ScheduleCFL
 * child, and each outer level wraps the next one in and narrows the result further: seq1531 wraps
 * seq1532, which wraps seq1533, seq1535 wraps seq1536 and seq1537 the same way, and seq1539 wraps
 * seq1540. The *_seq_ classes yield three values: two attribute nodes passed to their constructor,
 * then a number read from a ScheduleCFL path under a third node and returned as a string. The
 * enumerators are resumable state machines whose state field records where the next MoveNext call
 * picks up, while the owning IEnumerable holds the inputs like a closure.
 */
namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    private partial class seq1529_filter : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        /// <summary>
        /// Each call yields the next ITR4 child of the first source item that has a ScheduleCFL
        /// child. State 1 means not started, 2 means scanning the inner enumerator, 3 means
        /// exhausted, and 0 means finished. Because state stays 2 after an item is returned, the
        /// next call jumps straight back into the scan instead of rebuilding it.
        /// </summary>
        public bool MoveNext()
        {
          // Every path through the body returns, so this loop runs its body at most once per call;
          // it only keeps a finished enumerator (state 0) from doing any work.
          while (state != 0)
          {
            switch (state)
            {
              // An unexpected state value ends the sequence rather than throwing.
              default: return false;
              case 1:
                // The first call falls out of the switch to build the inner enumerator below.
                break;
              case 2:
                // A resumed call skips the setup and continues scanning from where the previous
                // item was found.
                goto label1;
              case 3:
                // A call after the inner enumerator has run out goes straight to cleanup.
                goto label2;
            }

            // State is set before the enumerator is built, so a later call resumes the scan and
            // does not start a second one.
            state = 2;
            // Only the first item of the source sequence is searched, and only its element
            // children named ITR4 in the ITR4 namespace are visited; any further source items are
            // ignored.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            label1:
            while (true)
            {
              state = 2;
              // When the inner enumerator runs out, state moves to 3 and control jumps to the
              // shared cleanup, which ends the sequence.
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto label2;
              }
              // The predicate checks that the candidate has at least one ScheduleCFL element
              // child. Its Current is cast to IMFNode, so an item that is not a node raises
              // InvalidCastException.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
              state = 2;
            };
            // The matching ITR4 element itself is returned, not its ScheduleCFL child; pos
            // therefore counts only matches, so after the first match Position is 1.
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;

            // Cleanup sets state 0 first and then releases and clears the inner enumerator, so any
            // later MoveNext returns false at the loop test.
            label2:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }

        /// <summary>
        /// Releases the inner enumerator early when a caller stops before the end; nulling it keeps
        /// a later cleanup from handing the same enumerator to MFEnumerator.Dispose again.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      };
      #endregion
    };
    #region private class seq1530_seq_
    /// <summary>
    /// Yields a fixed sequence of three values for one output row: two attribute nodes supplied by
    /// the caller, then the LossFrmSpecifiedBusCF value found under the given node.
    /// </summary>
    private class seq1530_seq_ : System.Collections.IEnumerable
    {
      #region private class Enumerator
      /// <summary>
      /// Holds no inner enumerator; each state returns one value and moves to the next state.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1530_seq_ closure) { this.closure = closure; }
        /// <summary>
        /// Reset sets state to 0, not 1, so MoveNext returns false afterwards; a fresh pass needs a
        /// new enumerator from GetEnumerator.
        /// </summary>
        public void Reset() { state = 0; pos = 0; }
        /// <summary>
        /// Position is the number of values returned so far, from 0 before the first MoveNext up to
        /// 3.
        /// </summary>
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// States 1, 2 and 3 yield the three values in order, and state 0 ends the sequence.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
              case 1:
                // The state is advanced before returning, so the next call yields the second
                // attribute node.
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
                // Setting state 0 before the value is computed means this is the last item even if
                // the conversion below throws.
                state = 0;
                // Takes the first ScheduleCFL child of var3_current, then the first
                // LossCFFromPrev3rdYearFromAY, then the first CarryFwdLossDetail, then the first
                // LossFrmSpecifiedBusCF. Its text is parsed as a decimal and passed through
                // integer and unsigned long conversions, then back to decimal and double, and
                // DoubleToString formats the result. For text "1500" the value stays 1500 through
                // each step and is returned as a string.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Nothing needs releasing, since this enumerator opens no inner sequence.
        /// </summary>
        public void Dispose() { }
        private int pos;
        private object current;
        private seq1530_seq_ closure;
        /// <summary>
        /// Starting at 1 makes the first MoveNext yield the first attribute node.
        /// </summary>
        private int state = 1;
      };
      #endregion

      /// <summary>
      /// Stores references only; no element is searched until enumeration reaches the third state.
      /// </summary>
      public seq1530_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// Each call returns an independent enumerator, so the three values can be enumerated again
      /// and the node path is evaluated again each time.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;
    };
    #endregion
    #region private class seq1531_filter
    /// <summary>
    /// Narrows the ITR4 elements produced by seq1532_filter to those whose
    /// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path, following the first match
    /// at each level, has an STCGLossCF child.
    /// </summary>
    private class seq1531_filter : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1531_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Follows the same four-state scan as the other filters, but the inner sequence is another
        /// filter rather than a direct element lookup.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
              case 1:
                break;
              case 2:
                goto label1;
              case 3:
                goto label2;
            }

            state = 2;
            // Builds the chain seq1532_filter over seq1533_filter over the same source, so the
            // ITR4 and ScheduleCFL tests are applied before the test below.
            var2_filter = new seq1532_filter(closure.var1_filter_elements_qname).GetEnumerator();
            label1:
            while (true)
            {
              state = 2;
              if (!var2_filter.MoveNext())
              {
                state = 3;
                goto label2;
              }
              // Only the first element at each level of the path is followed, so an STCGLossCF
              // under a second CarryFwdLossDetail does not make the item pass.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
              state = 2;
            };
            current = var2_filter.Current;
            pos++;
            return true;

            // Cleanup disposes only the immediate inner enumerator; it must dispose the deeper
            // enumerators of the chain through its own cleanup or Dispose.
            label2:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }

        /// <summary>
        /// Stopping early here releases the whole chain only as far as each inner Dispose passes
        /// the call on.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        private int pos;
        private object current;
        private seq1531_filter closure;
        /// <summary>
        /// Holds the enumerator of seq1532_filter while scanning; it is null before the first call
        /// and after the end.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// State 1 makes the first MoveNext build the inner chain.
        /// </summary>
        private int state = 1;
      };
      #endregion

      /// <summary>
      /// The source is stored unevaluated and passed unchanged to the inner filter on each
      /// enumeration.
      /// </summary>
      public seq1531_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private System.Collections.IEnumerable var1_filter_elements_qname;
    };
    #endregion
    #region private class seq1532_filter
    /// <summary>
    /// Middle level of the STCG chain: keeps ITR4 elements from seq1533_filter whose first
    /// ScheduleCFL child has a LossCFFromPrev3rdYearFromAY child.
    /// </summary>
    private class seq1532_filter : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1532_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
              case 1:
                break;
              case 2:
                goto label1;
              case 3:
                goto label2;
            }

            state = 2;
            // The innermost filter supplies only ITR4 elements that already have a ScheduleCFL
            // child, so First below has an element to work on.
            var2_filter = new seq1533_filter(closure.var1_filter_elements_qname).GetEnumerator();
            label1:
            while (true)
            {
              state = 2;
              if (!var2_filter.MoveNext())
              {
                state = 3;
                goto label2;
              }
              // Passing items are returned in the order the inner filter produces them; failing
              // items are skipped in the inner loop without advancing pos.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
              state = 2;
            };
            current = var2_filter.Current;
            pos++;
            return true;

            label2:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }

        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        private int pos;
        private object current;
        private seq1532_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
      };
      #endregion

      public seq1532_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private System.Collections.IEnumerable var1_filter_elements_qname;
    };
    #endregion
    #region private class seq1533_filter
    /// <summary>
    /// Innermost level of the STCG chain, with the same logic as seq1529_filter: ITR4 children of
    /// the first source item that have a ScheduleCFL child.
    /// </summary>
    private class seq1533_filter : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1533_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
              case 1:
                break;
              case 2:
                goto label1;
              case 3:
                goto label2;
            }

            state = 2;
            // An empty source or a first item with no ITR4 children makes the first MoveNext go
            // straight to cleanup and return false.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            label1:
            while (true)
            {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto label2;
              }
              // Only existence is tested here; deeper elements under ScheduleCFL are checked by
              // the outer filters.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
              state = 2;
            };
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;

            label2:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }

        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        private int pos;
        private object current;
        private seq1533_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
      };
      #endregion

      public seq1533_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private System.Collections.IEnumerable var1_filter_elements_qname;
    };
    #endregion
    #region private class seq1534_seq_
    /// <summary>
    /// Three-value row for STCGLossCF: the two attribute nodes, then the STCGLossCF value found
    /// under var3_current.
    /// </summary>
    private class seq1534_seq_ : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1534_seq_ closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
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
                // The path and conversions match seq1530_seq_ except for the last element name,
                // STCGLossCF; for text "2500" it ends as DoubleToString of 2500.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        public void Dispose() { }
        private int pos;
        private object current;
        private seq1534_seq_ closure;
        private int state = 1;
      };
      #endregion

      public seq1534_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;
    };
    #endregion
    #region private class seq1535_filter
    /// <summary>
    /// Narrows the ITR4 elements produced by seq1536_filter to those whose first
    /// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path has an LTCGLossCF child.
    /// </summary>
    private class seq1535_filter : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1535_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
              case 1:
                break;
              case 2:
                goto label1;
              case 3:
                goto label2;
            }

            state = 2;
            // The chain seq1536_filter over seq1537_filter mirrors the STCG chain, so only the
            // final element name differs.
            var2_filter = new seq1536_filter(closure.var1_filter_elements_qname).GetEnumerator();
            label1:
            while (true)
            {
              state = 2;
              if (!var2_filter.MoveNext())
              {
                state = 3;
                goto label2;
              }
              // The whole path is re-evaluated for each candidate; each test only decides whether
              // the ITR4 element itself is returned.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
              state = 2;
            };
            current = var2_filter.Current;
            pos++;
            return true;

            label2:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }

        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        private int pos;
        private object current;
        private seq1535_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
      };
      #endregion

      public seq1535_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private System.Collections.IEnumerable var1_filter_elements_qname;
    };
    #endregion
    #region private class seq1536_filter
    /// <summary>
    /// Middle level of the LTCG chain: keeps ITR4 elements from seq1537_filter whose first
    /// ScheduleCFL child has a LossCFFromPrev3rdYearFromAY child.
    /// </summary>
    private class seq1536_filter : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1536_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
              case 1:
                break;
              case 2:
                goto label1;
              case 3:
                goto label2;
            }

            state = 2;
            // A new seq1537_filter is created on each first MoveNext, so every enumeration
            // re-reads the source.
            var2_filter = new seq1537_filter(closure.var1_filter_elements_qname).GetEnumerator();
            label1:
            while (true)
            {
              state = 2;
              if (!var2_filter.MoveNext())
              {
                state = 3;
                goto label2;
              }
              // The cast assumes seq1537_filter yields nodes, which holds because it returns the
              // elements found by FilterElements.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
              state = 2;
            };
            current = var2_filter.Current;
            pos++;
            return true;

            label2:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }

        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        private int pos;
        private object current;
        private seq1536_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
      };
      #endregion

      public seq1536_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private System.Collections.IEnumerable var1_filter_elements_qname;
    };
    #endregion
    #region private class seq1537_filter
    /// <summary>
    /// Innermost level of the LTCG chain, with the same test as seq1533_filter and seq1529_filter.
    /// </summary>
    private class seq1537_filter : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1537_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
              case 1:
                break;
              case 2:
                goto label1;
              case 3:
                goto label2;
            }

            state = 2;
            // Only the first source item is searched for ITR4 children.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            label1:
            while (true)
            {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto label2;
              }
              // An ITR4 element without ScheduleCFL is skipped; the loop keeps state 2 and reads
              // the next child.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
              state = 2;
            };
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;

            label2:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }

        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        private int pos;
        private object current;
        private seq1537_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
      };
      #endregion

      public seq1537_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private System.Collections.IEnumerable var1_filter_elements_qname;
    };
    #endregion
    #region private class seq1538_seq_
    /// <summary>
    /// Three-value row for LTCGLossCF: the two attribute nodes, then the LTCGLossCF value found
    /// under var3_current.
    /// </summary>
    private class seq1538_seq_ : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1538_seq_ closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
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
                // Same path and conversion chain as the other _seq_ classes, ending at LTCGLossCF;
                // text "800" becomes DoubleToString of 800.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Nothing to release, since the values come straight from the closure fields and the node
        /// path.
        /// </summary>
        public void Dispose() { }
        private int pos;
        private object current;
        private seq1538_seq_ closure;
        private int state = 1;
      };
      #endregion

      public seq1538_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;
    };
    #endregion
    #region private class seq1539_filter
    /// <summary>
    /// Narrows the ITR4 elements from seq1540_filter to those whose first
    /// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path has an OthSrcLossRaceHorseCF
    /// child.
    /// </summary>
    private class seq1539_filter : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        public Enumerator(seq1539_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              default: return false;
              case 1:
                break;
              case 2:
                goto label1;
              case 3:
                goto label2;
            }

            state = 2;
            // The inner filter receives the same unevaluated source this filter was built with.
            var2_filter = new seq1540_filter(closure.var1_filter_elements_qname).GetEnumerator();
            label1:
            while (true)
            {
              state = 2;
              if (!var2_filter.MoveNext())
              {
                state = 3;
                goto label2;
              }
              // As in the other outer filters, only the first element at each level is followed
              // when testing for OthSrcLossRaceHorseCF.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
              state = 2;
            };
            current = var2_filter.Current;
            pos++;
            return true;

            label2:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }

        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        private int pos;
        private object current;
        private seq1539_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
      };
      #endregion

      public seq1539_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private System.Collections.IEnumerable var1_filter_elements_qname;
    };
    #endregion
    #region private class seq1540_filter
    private partial class seq1540_filter : System.Collections.IEnumerable
    {
      #region private class Enumerator
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        /// <summary>
        /// The enumerator keeps a reference to its owner so it can read the source when its scan
        /// starts.
        /// </summary>
        public Enumerator(seq1540_filter closure) { this.closure = closure; }
        /// <summary>
        /// Like the other enumerators, Reset leaves state 0, after which the scan does not restart.
        /// </summary>
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        private int pos;
        private object current;
        private seq1540_filter closure;
        /// <summary>
        /// Holds the inner enumerator between calls so the scan can resume where the last match was
        /// found.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// State 1 marks an enumerator that has not yet built its inner sequence.
        /// </summary>
        private int state = 1;
      };
      #endregion

      /// <summary>
      /// Only stores the source; seq1539_filter passes its own source here on each enumeration.
      /// </summary>
      public seq1540_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      /// <summary>
      /// Returns a new enumerator each time, so separate enumerations do not share scan state.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      private System.Collections.IEnumerable var1_filter_elements_qname;
    };
    #endregion
  };
};
