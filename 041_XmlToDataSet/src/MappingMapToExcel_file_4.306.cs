/*
 * Lazily walks ITR4 elements and their depreciation schedule. The filter classes keep the ITR4
 * children of their input's first node that have a ScheduleDEP child. seq3439_filter and
 * seq3442_filter narrow that further to nodes whose ScheduleDEP/SummaryFromDeprSch holds a given
 * summary element. The seq_ classes yield two attribute nodes passed to their constructors, then
 * one summary value read from that path and passed through numeric conversions into a string. Each
 * sequence's nested Enumerator is a resumable state machine: state records where MoveNext stopped,
 * current and pos hold the last item and the count yielded, and state 0 means finished.
 */
namespace XmlToDataSet {

  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    #region variables
    #endregion variables

    #region Mapping methods
    #endregion Mapping methods
    #region conditional methods
    #region variables used in conditional methods
    #endregion variables used in conditional methods
    #region conditional method bodies
    #endregion conditional method bodies
    #endregion conditional methods
    #region methods
    #endregion methods
    #region sequences
    private partial class seq3437_filter : System.Collections.IEnumerable
    {
      #region GetEnumerator
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Yields, one per call, each ITR4 child of the first node in
        /// closure.var1_filter_elements_qname that has at least one ScheduleDEP child in the master
        /// namespace. Returns false once those children are spent.
        /// </summary>
        public bool MoveNext()
        {
          // Every case ends in a return, so this loop body runs once per call. With state 0 the
          // loop is skipped and the call falls through to return false.
          while (state != 0) {
            switch (state) {
              case 1:
                /* no var declarations needed */
                state = 2;
                // The child enumerator is built only on the first call, from just the first input
                // node. It is kept in a field so later calls resume it instead of rescanning from
                // the start.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                // state is already 2 here, so if this call yields a node, the next call re-enters
                // the scan loop rather than building a second enumerator.
                goto case 2;
              case 2:
                while (true) {
                  // Re-asserting 2 on every pass keeps the resume point at the scan, whether the
                  // loop was entered from case 1 or from a fresh call.
                  state = 2;
                  // No more ITR4 children: hand over to the clean-up state, which ends the
                  // sequence.
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = 3;
                    goto case 3;
                  }
                  // Keeps only candidates with a ScheduleDEP element directly beneath them. For
                  // example, with ITR4 children A (no ScheduleDEP) and B (with one), A is skipped
                  // and B ends the loop.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                }
                // state stays 2 when this node is returned, so the next MoveNext continues with
                // the child after it.
                current = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
                // pos counts yielded nodes. In the A/B example above it becomes 1 when B is
                // returned.
                pos++;
                #region return point #6
                return true;
                #endregion return point #6
              // Reached only after the children run out. state is cleared first, so any later call
              // returns false without touching the released enumerator.
              case 3:
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                /* no var declarations needed */
                goto default;
              default:
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Releases the child enumerator when the caller stops before the scan reached case 3.
        /// After a normal finish the field is already null.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3437_filter
    /// <summary>
    /// Yields three items in fixed order: the two attribute nodes given to the constructor, then a
    /// string made from the FurnitureSummary value under the ScheduleDEP/SummaryFromDeprSch path of
    /// var3_current.
    /// </summary>
    private class seq3438_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// The three constructor inputs are stored here and only read afterwards. Every enumerator
      /// created from this instance therefore sees the same nodes.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public seq3438_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      #region GetEnumerator
      /// <summary>
      /// Each call starts a new enumerator at state 1, so the sequence can be walked again from its
      /// first attribute.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Typed object because the items differ: the first two are IMFNode attributes and the
        /// third is a string.
        /// </summary>
        private object current = default(object);
        private int pos = 0;
        private seq3438_seq_ closure;

        #region generator variables
        /// <summary>
        /// 1 means the next call yields the first attribute, 2 the second, 3 the summary value, and
        /// 0 means finished.
        /// </summary>
        private int state = 1;
        #endregion generator variables
        public Enumerator(seq3438_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Moves straight to the finished state and zeroes the count. MoveNext after Reset
        /// therefore returns false instead of replaying the three items.
        /// </summary>
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        /// <summary>
        /// Items yielded so far: 0 before the first MoveNext, 1 and 2 after the attributes, and 3
        /// after the value.
        /// </summary>
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1:
                // Each case sets the following state before returning, which is how the next call
                // knows which item comes next.
                state = 2;
                current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
                pos++;
                #region return point #7
                return true;
                #endregion return point #7
              case 2:
                state = 3;
                current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname;
                pos++;
                #region return point #8
                return true;
                #endregion return point #8
              case 3:
                // Cleared before the value is computed and returned, so every call after this
                // third item takes the finished path.
                state = 0;
                // Takes the first FurnitureSummary under the first SummaryFromDeprSch under the
                // first ScheduleDEP child of var3_current and reads its text. The text is parsed
                // as a decimal, made an integer, converted to ulong, back to decimal, then to
                // double, and the double is formatted as a string. For text 2500 every stage holds
                // 2500, and the item is the string form of the double 2500.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                pos++;
                #region return point #9
                return true;
                #endregion return point #9
              default:
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// This enumerator holds no inner enumerator or other resource, so there is nothing to
        /// release.
        /// </summary>
        public void Dispose()
        {
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3438_seq_
    /// <summary>
    /// Two-stage filter. It takes the nodes produced by seq3440_filter, which already have a
    /// ScheduleDEP child, and keeps those whose first ScheduleDEP has a first SummaryFromDeprSch
    /// containing an IntangibleAssetSummary element.
    /// </summary>
    private class seq3439_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Handed unchanged to the inner seq3440_filter on the first MoveNext. Only its first node is
      /// used there.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3439_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #region GetEnumerator
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current = default(object);
        private int pos = 0;
        private seq3439_filter closure;

        #region generator variables
        /// <summary>
        /// Enumerator over the inner filter's output. It is created on the first MoveNext and
        /// released in case 3 or in Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        #endregion generator variables
        public Enumerator(seq3439_filter closure)
        {
          this.closure = closure;
        }
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1:
                /* no var declarations needed */
                state = 2;
                // Because the inner stage already requires a ScheduleDEP child, this stage only
                // has to test the deeper summary path below it.
                var2_filter = new seq3440_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2;
              case 2:
                // Pulls inner results until one passes the summary test or the inner filter is
                // exhausted. state stays 2, so a returned match resumes here on the next call.
                while (true) {
                  state = 2;
                  if (!var2_filter.MoveNext()) {
                    state = 3;
                    goto case 3;
                  }
                  // First picks only the first element at each level. An IntangibleAssetSummary
                  // found only under a second ScheduleDEP or a second SummaryFromDeprSch does not
                  // make the node pass.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
                }
                // The yielded node is the ITR4 element itself, not the summary found beneath it.
                current = (Altova.Mapforce.IMFNode)var2_filter.Current;
                pos++;
                #region return point #10
                return true;
                #endregion return point #10
              case 3:
                // Finished: state 0 comes before disposal, so later calls return false without
                // using the nulled field.
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                /* no var declarations needed */
                goto default;
              default:
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Covers early abandonment. The inner enumerator, and through it the child scan, is
        /// released even if the sequence was not read to the end.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3439_filter
    /// <summary>
    /// Same ScheduleDEP-only test as seq3437_filter over the ITR4 children of its input's first
    /// node. seq3439_filter builds it as its inner stage.
    /// </summary>
    private class seq3440_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Only the first node of this input is used; any further nodes are never examined.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3440_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #region GetEnumerator
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current = default(object);
        private int pos = 0;
        private seq3440_filter closure;

        #region generator variables
        /// <summary>
        /// Enumerator of the matching ITR4 children, held across MoveNext calls so the scan resumes
        /// where the last match was returned.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        #endregion generator variables
        public Enumerator(seq3440_filter closure)
        {
          this.closure = closure;
        }
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1:
                /* no var declarations needed */
                state = 2;
                // Built once on the first call. Later calls arrive at state 2 and skip this step.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                goto case 2;
              case 2:
                while (true) {
                  state = 2;
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = 3;
                    goto case 3;
                  }
                  // A candidate passes when at least one ScheduleDEP child exists. Its content is
                  // not inspected here; that is left to the outer stage.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                }
                current = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
                pos++;
                #region return point #11
                return true;
                #endregion return point #11
              case 3:
                state = 0;
                // Released as soon as the scan is exhausted, and the field is nulled to mark it
                // gone.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                /* no var declarations needed */
                goto default;
              default:
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3440_filter
    /// <summary>
    /// Yields the two constructor attributes, then a string made from the IntangibleAssetSummary
    /// value under the ScheduleDEP/SummaryFromDeprSch path of var3_current.
    /// </summary>
    private class seq3441_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public seq3441_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      #region GetEnumerator
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current = default(object);
        private int pos = 0;
        private seq3441_seq_ closure;

        #region generator variables
        /// <summary>
        /// Same plan as the other three-item sequences: states 1, 2 and 3 select the item, and 0
        /// ends the walk.
        /// </summary>
        private int state = 1;
        #endregion generator variables
        public Enumerator(seq3441_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset()
        {
          // Reset finishes the walk instead of restarting it. A fresh GetEnumerator call is what
          // gives a new pass.
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1:
                // Advancing before the return lets the next call yield the second attribute.
                state = 2;
                current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
                pos++;
                #region return point #12
                return true;
                #endregion return point #12
              case 2:
                state = 3;
                current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname;
                pos++;
                #region return point #13
                return true;
                #endregion return point #13
              case 3:
                // Last item: the state is cleared here, so the fourth call returns false.
                state = 0;
                // Follows the path down to the first IntangibleAssetSummary and converts its text
                // through decimal, integer, ulong, decimal and double to a string. For text 750
                // each stage carries 750, and the item is the double 750 in string form.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                pos++;
                #region return point #14
                return true;
                #endregion return point #14
              default:
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// No inner enumerator is held, so Dispose has nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3441_seq_
    /// <summary>
    /// Two-stage filter like seq3439_filter, but it keeps nodes whose first
    /// ScheduleDEP/SummaryFromDeprSch contains a ShipsSummary element. Its inner stage is
    /// seq3443_filter.
    /// </summary>
    private class seq3442_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3442_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #region GetEnumerator
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current = default(object);
        private int pos = 0;
        private seq3442_filter closure;

        #region generator variables
        /// <summary>
        /// Inner filter's enumerator. It lives from the first MoveNext until case 3 or Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        #endregion generator variables
        public Enumerator(seq3442_filter closure)
        {
          this.closure = closure;
        }
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1:
                /* no var declarations needed */
                state = 2;
                // The inner stage narrows to ITR4 children with a ScheduleDEP. This stage adds the
                // ShipsSummary condition on top.
                var2_filter = new seq3443_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2;
              case 2:
                while (true) {
                  state = 2;
                  if (!var2_filter.MoveNext()) {
                    state = 3;
                    goto case 3;
                  }
                  // Only the first ScheduleDEP and its first SummaryFromDeprSch are tested. For
                  // example, a node whose ShipsSummary sits under a second SummaryFromDeprSch is
                  // skipped.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
                }
                // state remains 2, so the next call continues pulling from the inner filter after
                // this node.
                current = (Altova.Mapforce.IMFNode)var2_filter.Current;
                pos++;
                #region return point #15
                return true;
                #endregion return point #15
              case 3:
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                /* no var declarations needed */
                goto default;
              default:
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          // Releases the inner filter chain if the caller stops before exhaustion.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3442_filter
    /// <summary>
    /// ScheduleDEP-only filter over the ITR4 children of its input's first node. seq3442_filter
    /// builds it as its inner stage.
    /// </summary>
    private class seq3443_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3443_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #region GetEnumerator
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current = default(object);
        private int pos = 0;
        private seq3443_filter closure;

        #region generator variables
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        #endregion generator variables
        public Enumerator(seq3443_filter closure)
        {
          this.closure = closure;
        }
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1:
                /* no var declarations needed */
                state = 2;
                // First reduces the input to its first node; ITR4 children of any later input
                // nodes are not visited.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                goto case 2;
              case 2:
                while (true) {
                  state = 2;
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = 3;
                    goto case 3;
                  }
                  // Passing requires only that a ScheduleDEP child exists. The ShipsSummary check
                  // happens in the outer stage.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                }
                current = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
                // pos rises once per match: with three qualifying ITR4 children it ends at 3.
                pos++;
                #region return point #16
                return true;
                #endregion return point #16
              case 3:
                state = 0;
                // After the last candidate fails or none remain, the child enumerator is released
                // and further calls return false.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                /* no var declarations needed */
                goto default;
              default:
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3443_filter
    /// <summary>
    /// Yields the two constructor attributes, then a string made from the ShipsSummary value under
    /// the ScheduleDEP/SummaryFromDeprSch path of var3_current.
    /// </summary>
    private class seq3444_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public seq3444_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      #region GetEnumerator
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current = default(object);
        private int pos = 0;
        private seq3444_seq_ closure;

        #region generator variables
        /// <summary>
        /// Starts at 1 so the first MoveNext yields var1_create_attribute_qname.
        /// </summary>
        private int state = 1;
        #endregion generator variables
        public Enumerator(seq3444_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1:
                // Moving to 2 before returning makes the second call yield the second attribute.
                state = 2;
                current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
                pos++;
                #region return point #17
                return true;
                #endregion return point #17
              case 2:
                // Moving to 3 makes the third call compute the ShipsSummary value.
                state = 3;
                current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname;
                pos++;
                #region return point #18
                return true;
                #endregion return point #18
              case 3:
                // Cleared before the final item is produced, so the sequence ends after exactly
                // three items.
                state = 0;
                // Reads the first ShipsSummary's text and runs it through decimal parsing,
                // integer, ulong, decimal and double conversions before formatting. Text 40 stays
                // 40 at every stage, and the item is the string form of the double 40.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                pos++;
                #region return point #19
                return true;
                #endregion return point #19
              default:
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Nothing to release: this enumerator only reads captured fields.
        /// </summary>
        public void Dispose()
        {
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3444_seq_
    /// <summary>
    /// Another ScheduleDEP-only filter over the ITR4 children of its input's first node, with no
    /// deeper summary test in this class.
    /// </summary>
    private class seq3445_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3445_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #region GetEnumerator
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current = default(object);
        private int pos = 0;
        private seq3445_filter closure;

        #region generator variables
        /// <summary>
        /// Resumable scan over the ITR4 children. It is null before the first call and again after
        /// exhaustion or Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        #endregion generator variables
        public Enumerator(seq3445_filter closure)
        {
          this.closure = closure;
        }
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1:
                /* no var declarations needed */
                state = 2;
                // Built once, from the first input node only. Later calls resume it through state
                // 2.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                goto case 2;
              case 2:
                while (true) {
                  state = 2;
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = 3;
                    goto case 3;
                  }
                  // The candidate is kept when a ScheduleDEP child exists; otherwise the loop
                  // moves on to the next ITR4 child.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                }
                current = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
                pos++;
                #region return point #20
                return true;
                #endregion return point #20
              case 3:
                state = 0;
                // End of scan: the child enumerator is released and state 0 makes later calls
                // return false.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                /* no var declarations needed */
                goto default;
              default:
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          // Early-stop path: releases the scan when the caller abandons the sequence before case 3
          // ran.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3445_filter
    /// <summary>
    /// Yields the two constructor attributes, then a string made from the TotalDepreciation value
    /// under the ScheduleDEP/SummaryFromDeprSch path of var3_current.
    /// </summary>
    private class seq3446_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public seq3446_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      #region GetEnumerator
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current = default(object);
        private int pos = 0;
        private seq3446_seq_ closure;

        #region generator variables
        /// <summary>
        /// 1, 2 and 3 pick the next item to yield, and 0 marks the end of the three-item walk.
        /// </summary>
        private int state = 1;
        #endregion generator variables
        public Enumerator(seq3446_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset()
        {
          // After Reset, MoveNext returns false. A new GetEnumerator call is needed to read the
          // items again.
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1:
                // Yields the first captured attribute and advances so the next call moves to the
                // second.
                state = 2;
                current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
                pos++;
                #region return point #21
                return true;
                #endregion return point #21
              case 2:
                state = 3;
                current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname;
                pos++;
                #region return point #22
                return true;
                #endregion return point #22
              case 3:
                // Set to 0 ahead of the final item, so the fourth call reports the end.
                state = 0;
                // Walks to the first TotalDepreciation under the first SummaryFromDeprSch of the
                // first ScheduleDEP child of var3_current. Its text goes through the same
                // conversion chain as the other summaries. For text 12000 each stage holds 12000,
                // and the item is the string form of the double 12000.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                pos++;
                #region return point #23
                return true;
                #endregion return point #23
              default:
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// No inner enumerator exists here, so Dispose is empty.
        /// </summary>
        public void Dispose()
        {
        }
      }//Enumerator
      #endregion GetEnumerator
    }//seq3446_seq_
    private partial class seq3447_seq_ : System.Collections.IEnumerable
    {
      #region variables used in Generator
        /// <summary>
        /// Fields of this sequence: three QName values, one IEnumerable
        /// (var22_filter_elements_qname) and thirty-two IMFNode references. The IMFNode references
        /// split into fourteen element fields and eighteen attribute fields, with var23 to var36
        /// forming a run of fourteen attributes.
        /// </summary>
        private Altova.Types.QName var1_create_qname;
        private Altova.Mapforce.IMFNode var2_create_element_qname;
        private Altova.Types.QName var3_create_qname;
        private Altova.Mapforce.IMFNode var4_create_element_qname;
        private Altova.Mapforce.IMFNode var5_create_element_qname;
        private Altova.Mapforce.IMFNode var6_create_element_qname;
        private Altova.Mapforce.IMFNode var7_create_element_qname;
        private Altova.Mapforce.IMFNode var8_create_element_qname;
        private Altova.Mapforce.IMFNode var9_create_element_qname;
        private Altova.Mapforce.IMFNode var10_create_element_qname;
        private Altova.Mapforce.IMFNode var11_create_element_qname;
        private Altova.Types.QName var12_create_qname;
        private Altova.Mapforce.IMFNode var13_create_attribute_qname;
        private Altova.Mapforce.IMFNode var14_create_attribute_qname;
        private Altova.Mapforce.IMFNode var15_create_attribute_qname;
        private Altova.Mapforce.IMFNode var16_create_attribute_qname;
        private Altova.Mapforce.IMFNode var17_create_element_qname;
        private Altova.Mapforce.IMFNode var18_create_element_qname;
        private Altova.Mapforce.IMFNode var19_create_element_qname;
        private Altova.Mapforce.IMFNode var20_create_element_qname;
        private Altova.Mapforce.IMFNode var21_create_element_qname;
        private System.Collections.IEnumerable var22_filter_elements_qname;
        private Altova.Mapforce.IMFNode var23_create_attribute_qname;
        private Altova.Mapforce.IMFNode var24_create_attribute_qname;
        private Altova.Mapforce.IMFNode var25_create_attribute_qname;
        private Altova.Mapforce.IMFNode var26_create_attribute_qname;
        private Altova.Mapforce.IMFNode var27_create_attribute_qname;
        private Altova.Mapforce.IMFNode var28_create_attribute_qname;
        private Altova.Mapforce.IMFNode var29_create_attribute_qname;
        private Altova.Mapforce.IMFNode var30_create_attribute_qname;
        private Altova.Mapforce.IMFNode var31_create_attribute_qname;
        private Altova.Mapforce.IMFNode var32_create_attribute_qname;
        private Altova.Mapforce.IMFNode var33_create_attribute_qname;
        private Altova.Mapforce.IMFNode var34_create_attribute_qname;
        private Altova.Mapforce.IMFNode var35_create_attribute_qname;
        private Altova.Mapforce.IMFNode var36_create_attribute_qname;
      #endregion variables used in Generator
    }//seq3447_seq_
    #endregion sequences
}//MappingMapToExcel_file_4
}//XmlToDataSet
