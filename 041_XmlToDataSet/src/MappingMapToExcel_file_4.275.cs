/*
 * Lazily walks an ITR4 tax-return XML tree through three parallel filter chains, and builds
 * three-item sequences of two attribute nodes plus a formatted amount. In each chain, the
 * innermost filter takes the first node of a supplied sequence and yields its ITR4 children that
 * contain a ScheduleDOA element. The middle filter keeps those whose first ScheduleDOA has a
 * Building child, and the outer filter keeps those whose first Building has a Rate10 child. The
 * seq_ classes yield two stored attribute nodes, then a string computed from an amount under
 * ScheduleDOA/Building/Rate10/DepreciationDetail of a given node. Every enumerator is a
 * hand-written state machine (1 not started, 2 scanning, 3 source exhausted, 0 finished) that
 * creates its inner enumerator on the first MoveNext and releases it when the scan ends or on
 * Dispose.
 */
namespace XmlToDataSet {
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    // seq() with one argument -------------------
    private partial class seq3130_filter : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        /// <summary>
        /// Resumes where the previous call returned. Case 1 falls through to build the inner
        /// enumerator over seq3131_filter, case 2 jumps back into the scan loop, and case 3 jumps
        /// to cleanup at L1. Each true return leaves state at 2, so the next call continues with
        /// the following candidate.
        /// </summary>
        public bool MoveNext()
        {
          // State 0 marks the sequence as finished; any further call skips the loop and reaches
          // the final return false.
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
            // The inner chain is built only here, on the first MoveNext, from the sequence held by
            // the closure. Each enumerator therefore owns its own inner enumerator while all of
            // them share the closure's input.
            var2_filter = new MappingMapToExcel_file_4.seq3131_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: 
              while (true)
              {
                state = 2;
                // When the inner sequence runs out, state becomes 3 and control goes to L1, so
                // this call and any later call end the sequence the same way.
                if (!var2_filter.MoveNext()) { state = 3; goto L1; }
                // Keeps a candidate only if the first Building under its first ScheduleDOA has at
                // least one Rate10 child. The inner stages have already required that ScheduleDOA
                // and Building exist there, so these First calls see non-empty lists. A Rate10
                // under a second Building or a second ScheduleDOA does not count.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
                state = 2;
              }
            // Reached only through the break above, so current always holds a candidate that
            // passed the Rate10 test. pos counts accepted items: it is 1 after the first yield and
            // 2 after the second.
            current = var2_filter.Current;
            pos++;
            return true;
            // Entered only by goto, either from the exhausted-source branch or from the state 3
            // case.
            L1: 
            state = 0;
            // Releases the inner chain as soon as the scan completes rather than waiting for
            // Dispose. Nulling the field means a later Dispose call passes null instead of this
            // enumerator.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          // Reached when MoveNext is called with state already 0.
          return false;
        }
        /// <summary>
        /// Lets a consumer that stops early release the inner chain. The field is null if MoveNext
        /// was never called or the scan already finished.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }
    // --------------

    // seq() with one argument -------------------
    private class seq3131_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// The caller's node sequence, passed unchanged to seq3132_filter; only that innermost stage
      /// reads it, and it uses just the first item.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3131_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      /// <summary>
      /// Each call returns a fresh enumerator starting at state 1, so the sequence can be walked
      /// more than once over the same stored input.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Middle stage: passes through the ITR4 elements from seq3132_filter whose first ScheduleDOA
      /// child contains a Building element, in their original order.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        /// <summary>
        /// Count of items yielded so far, exposed as Position; it starts at 0 and grows by one per
        /// true return.
        /// </summary>
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3131_filter closure;
        /// <summary>
        /// Enumerator over seq3132_filter's output; null before the first MoveNext and again after
        /// the scan ends or Dispose runs.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// Starts at 1 so the first MoveNext runs the setup branch.
        /// </summary>
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3131_filter closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
            // The innermost stage is created lazily from the closure's stored sequence, on the
            // first call only.
            var2_filter = new MappingMapToExcel_file_4.seq3132_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: 
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext()) { state = 3; goto L1; }
                // True only when the first ScheduleDOA child of the candidate holds one or more
                // Building elements; seq3132_filter has already ensured that a ScheduleDOA child
                // is present. For example, an ITR4 element whose ScheduleDOA has no Building is
                // skipped, and the loop pulls the next candidate.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
                state = 2;
              }
            // The yielded item is the ITR4 element itself, so the outer stage navigates again from
            // ITR4 down to ScheduleDOA.
            current = var2_filter.Current;
            pos++;
            return true;
            L1: 
            state = 0;
            // Frees the innermost enumerator once it reports no more items.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }
    // --------------

    // seq() with one argument -------------------
    private class seq3132_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence whose first item is cast to IMFNode and used as the parent of the ITR4
      /// elements.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3132_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Innermost stage: enumerates ITR4 elements directly under the first node of the input and
      /// yields those with a ScheduleDOA child.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3132_filter closure;
        /// <summary>
        /// Walks element children directly, unlike the outer stages, which each wrap another
        /// filter.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3132_filter closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
            // Only the first input item serves as the parent; later items are not read. The ITR4
            // name is matched in its own namespace, while ScheduleDOA and every deeper element use
            // the master namespace, so each URI must match the document exactly.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0: 
              while (true)
              {
                state = 2;
                // An ITR4-less parent leaves this enumerator empty at once: state goes to 3 and
                // the first call returns false.
                if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
                // Any ScheduleDOA child qualifies the ITR4 element, and the ITR4 element rather
                // than the ScheduleDOA is what gets yielded.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                state = 2;
              }
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1: 
            state = 0;
            // Nulls the field after release so Dispose does not pass the same enumerator again.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }
    // --------------

    // seq() with multiple arguments ------------------
    private class seq3133_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First item yielded, returned as the same stored object on the first MoveNext.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second item yielded, returned on the second MoveNext.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Node from which the ScheduleDOA path is navigated to compute the third item.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq3133_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Yields exactly three items in fixed order: the two stored attribute nodes, then the
      /// computed amount string. After that, MoveNext returns false.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3133_seq_ closure;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3133_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Each state returns one item and advances to the next. State 3 sets state to 0 before
        /// computing its value, so if that computation throws, later calls return false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: 
                state = 2;
                current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: 
                state = 3;
                current = closure.var2_create_attribute_qname; pos++; return true;
              case 3: 
                state = 0;
                // Reads the text of the first ExpdrOnTrforSaleAsset under the first ScheduleDOA,
                // Building, Rate10 and DepreciationDetail of var3_current. It converts that text
                // to decimal, integer, unsigned long, decimal, double and finally string. For text
                // "25000" the chain carries 25000 through each type and ends with DoubleToString
                // of 25000.0. A negative amount has no ulong form, so its outcome rests on
                // DecimalToULong.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++; return true;
            }
          }
          // Reached once state is 0, after all three items have been returned.
          return false;
        }
        /// <summary>
        /// Nothing to release: the items come from stored fields and a direct computation, not from
        /// a held enumerator.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    // --------------

    // seq() with one argument -------------------
    private class seq3134_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stored input for the second chain; it goes unchanged through seq3135_filter to
      /// seq3136_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3134_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Outer stage of the second chain, applying the same Rate10 test as seq3130_filter to the
      /// output of seq3135_filter.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3134_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3134_filter closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
            // Builds seq3135_filter over the closure's input on the first call only.
            var2_filter = new MappingMapToExcel_file_4.seq3135_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: 
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext()) { state = 3; goto L1; }
                // Only the first ScheduleDOA and its first Building are inspected; the candidate
                // passes if that Building has any Rate10 child.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
                state = 2;
              }
            // Only candidates that passed the Rate10 test reach here; pos then reflects how many
            // have been returned.
            current = var2_filter.Current;
            pos++;
            return true;
            L1: 
            state = 0;
            // Cleanup runs once when the inner stage is exhausted, disposing it and moving to the
            // finished state.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }
        /// <summary>
        /// Releases the inner chain if enumeration is abandoned before the end.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }
    // --------------

    // seq() with one argument -------------------
    private class seq3135_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input for the middle stage, forwarded to seq3136_filter when enumeration starts.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3135_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Middle stage of the second chain: keeps ITR4 elements whose first ScheduleDOA contains a
      /// Building.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3135_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3135_filter closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
            // The innermost stage is built on the first MoveNext, from the closure's stored
            // sequence.
            var2_filter = new MappingMapToExcel_file_4.seq3136_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: 
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext()) { state = 3; goto L1; }
                // Building existence is tested under the first ScheduleDOA only; seq3136_filter
                // already guarantees that one exists.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
                state = 2;
              }
            // The ITR4 element is passed through unchanged for the outer Rate10 test.
            current = var2_filter.Current;
            pos++;
            return true;
            L1: 
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }
    // --------------

    // seq() with one argument -------------------
    private class seq3136_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Sequence whose first item becomes the parent node searched for ITR4 children.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3136_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Innermost stage of the second chain: yields ITR4 children of the first input node that
      /// contain a ScheduleDOA element.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3136_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3136_filter closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
            // Later items in the input sequence are ignored; only First is used as the parent.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0: 
              while (true)
              {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
                // Skips ITR4 elements with no ScheduleDOA child; an input with no qualifying
                // element yields nothing.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                state = 2;
              }
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1: 
            state = 0;
            // After release the field is null, so a following Dispose passes null.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }
    // --------------

    // seq() with multiple arguments ------------------
    private class seq3137_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First attribute node yielded, returned unchanged.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Node under which the ScheduleDOA/Building/Rate10/DepreciationDetail path is followed for
      /// the third item.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq3137_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Yields the two stored attribute nodes and then one computed string, three items in total.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3137_seq_ closure;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3137_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// States 1, 2 and 3 each return one item; state 0 ends the sequence.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: 
                state = 2;
                current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: 
                state = 3;
                current = closure.var2_create_attribute_qname; pos++; return true;
              case 3: 
                state = 0;
                // Reads the first CapGainUs50 text under the same path as seq3133_seq_, but routes
                // the value through a signed long rather than an unsigned one. The chain is
                // decimal, integer, long, decimal, double, string, so a negative whole amount such
                // as -1500 fits the intermediate type. Only the first element at each level is
                // followed.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++; return true;
            }
          }
          // Reached after the third item, once state has been set to 0.
          return false;
        }
        /// <summary>
        /// No held resources: every item is produced from fields or computed inline.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    // --------------

    // seq() with one argument -------------------
    private class seq3138_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input for the third chain, passed through seq3139_filter to seq3140_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3138_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Outer stage of the third chain: keeps ITR4 elements whose first ScheduleDOA's first
      /// Building has a Rate10 child.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3138_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3138_filter closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
            // The chain below is created lazily, once, from the stored input.
            var2_filter = new MappingMapToExcel_file_4.seq3139_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: 
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext()) { state = 3; goto L1; }
                // Same Rate10 test as the other outer stages; the inner stages guarantee the
                // ScheduleDOA and Building lookups find an element.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
                state = 2;
              }
            current = var2_filter.Current;
            pos++;
            return true;
            L1: 
            state = 0;
            // Disposes the exhausted inner chain and marks the sequence finished.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }
    // --------------

    // seq() with one argument -------------------
    private class seq3139_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stored input forwarded to seq3140_filter on the first MoveNext.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3139_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Middle stage of the third chain: keeps ITR4 elements whose first ScheduleDOA holds a
      /// Building.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3139_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3139_filter closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
            // Builds the innermost stage from the closure's input when enumeration first starts.
            var2_filter = new MappingMapToExcel_file_4.seq3140_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0: 
              while (true)
              {
                state = 2;
                if (!var2_filter.MoveNext()) { state = 3; goto L1; }
                // A Building found only under a later ScheduleDOA does not qualify the candidate.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
                state = 2;
              }
            current = var2_filter.Current;
            pos++;
            return true;
            L1: 
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }
    // --------------

    // seq() with one argument -------------------
    private class seq3140_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Sequence whose first item is the parent of the ITR4 elements scanned.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3140_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Innermost stage of the third chain: yields ITR4 children of the first input node that
      /// contain a ScheduleDOA element.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        private MappingMapToExcel_file_4.seq3140_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3140_filter closure)
        {
          this.closure = closure;
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: break;
              case 2: goto L0;
              case 3: goto L1;
              default: continue;
            }
            state = 2;
            // Only the first input item is read; ITR4 is matched in its own namespace, unlike the
            // master-namespace children.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0: 
              while (true)
              {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
                // The ITR4 element passes if it has any ScheduleDOA child.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                state = 2;
              }
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1: 
            state = 0;
            // Releases the element enumerator once no ITR4 children remain.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }
    // --------------

    // seq() with multiple arguments ------------------
    private partial class seq3141_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First item of this three-part sequence, stored as given.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Node from which this sequence's computed value is navigated.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq3141_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// Each call creates a new enumerator over these three stored fields, starting at state 1.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// Gives the enumerator access to the two attribute nodes and the source node.
        /// </summary>
        private MappingMapToExcel_file_4.seq3141_seq_ closure;
        /// <summary>
        /// Starts at 1, the state of the first item.
        /// </summary>
        private int state = 1;
        public Enumerator(MappingMapToExcel_file_4.seq3141_seq_ closure)
        {
          this.closure = closure;
        }
      }
    }
    // --------------

  }
}
