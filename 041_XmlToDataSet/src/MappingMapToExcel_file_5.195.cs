/*
 * Builds lazily evaluated sequences for a data mapping over an input XML tree. Each sequence is a
 * nested enumerable whose enumerator is driven by an integer state field. seq2258_filter,
 * seq2261_filter, seq2263_filter, seq2265_filter and seq2267_filter take the first node of an
 * input sequence and pass through only those of its ITR5 children that contain a PARTA_OI child.
 * seq2260_filter puts a deeper existence test on top of seq2261_filter. seq2257_seq_,
 * seq2259_seq_, seq2262_seq_, seq2264_seq_ and seq2266_seq_ each emit three items from a captured
 * context node: a supplied attribute node, a newly created attribute, and a whole number read from
 * a fixed element path and turned into text. Each enumerator reads the fields its enclosing
 * sequence captured at construction without changing them, so one sequence can be walked several
 * times, each time by a new enumerator.
 */
namespace XmlToDataSet {
  public partial class MappingMapToExcel_file_5:
    Altova.TraceProvider {
    private partial class seq2256_filter:
      System.Collections.IEnumerable {
      private partial class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// Releases the inner enumerator and then nulls the field, so a later Dispose call hands
        /// null to the release helper rather than the same enumerator a second time.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence built around a context node. The constructor only stores its arguments,
    /// and all reading of the tree is deferred until MoveNext runs on a fresh Enumerator.
    /// </summary>
    private class seq2257_seq_:
      System.Collections.IEnumerable {
      /// <summary>
      /// Node that is returned unchanged as the first item of the sequence.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute that is created as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node from which the path PARTA_OI, then AmtDisallUs36, then FamPlanPromoExp is
      /// read to produce the third item.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq2257_seq_(Altova.Mapforce.IMFNode
          var1_create_attribute_qname, Altova.Types.QName var2_create_qname,
          Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname =
          var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// Every call starts an independent pass at state 1, so two enumerators over the same
      /// sequence never share a position.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// Item returned by the last successful MoveNext. It keeps that value after the sequence
        /// has ended, because the final false return does not clear it.
        /// </summary>
        private object current;
        /// <summary>
        /// Count of items produced so far. It reads 1, 2 and then 3 after the three successful
        /// MoveNext calls.
        /// </summary>
        private int pos;
        private seq2257_seq_ closure;
        /// <summary>
        /// The values 1, 2 and 3 select the next item to emit, and 0 marks the end. Starting at 1
        /// makes the very first MoveNext yield the first item.
        /// </summary>
        private int state = 1;
        public Enumerator(seq2257_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        /// <summary>
        /// Each call emits exactly one item and advances state, so successive calls return true,
        /// true and true, and then false from then on. Every case returns, so the while loop never
        /// runs its body twice in one call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                // First item: the captured attribute node, passed through as it is.
                current = closure.var1_create_attribute_qname;
                ++pos;
                return true;
              case 2:
                state = 3;
                // Second item: a new attribute named by the captured QName, whose value is the
                // boxed string literal "n".
                current =
                  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,
                  Altova.Functions.Core.Box("n"));
                ++pos;
                return true;
              case 3:
                // state becomes 0 before the value is computed, so if reading or parsing throws, a
                // later MoveNext returns false instead of retrying this step.
                state = 0;
                // Third item: the text of the first FamPlanPromoExp under the first AmtDisallUs36
                // under the first PARTA_OI of the context node. The text is parsed as a decimal
                // and cut to a whole number through integer and unsigned long steps. It is then
                // widened back through decimal and double and formatted as a string. For example,
                // the text 1500 keeps the value 1500 at every step before formatting, and no
                // fractional part survives the integer step.
                current =
                  Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FamPlanPromoExp", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  closure.var3_current)))))))))))));
                ++pos;
                return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Nothing to release here, because this enumerator never opens an inner enumerator.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    /// <summary>
    /// Filter over the first node of its input sequence. It yields that node's ITR5 children that
    /// have at least one PARTA_OI child, in the order the child lookup returns them.
    /// </summary>
    private class seq2258_filter:
      System.Collections.IEnumerable {
      /// <summary>
      /// Input sequence. Only its first item is used, and it is read on the first MoveNext rather
      /// than at construction.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2258_filter(System.Collections.IEnumerable
          var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2258_filter closure;
        /// <summary>
        /// Enumerator over the ITR5 children. It is null before the first MoveNext and again after
        /// exhaustion or Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// Starts at 1, meaning the child enumerator has not been opened yet.
        /// </summary>
        private int state = 1;
        public Enumerator(seq2258_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        /// <summary>
        /// State 1 opens the child enumerator and breaks out of the switch, so the while loop falls
        /// straight into state 2 during the same call. State 2 scans until a child passes the test,
        /// returns it, and resumes after that child on the next call. State 3 releases the child
        /// enumerator and ends the sequence.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                var2_filter_elements_qname =
                  Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                for (;;) {
                  state = 2;
                  // When the children run out, state moves to 3. The break leaves only the for
                  // loop, so the while loop then runs case 3 in the same call and returns false.
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = 3;
                    break;
                  }
                  // One PARTA_OI child is enough to pass. A child with none is skipped and never
                  // returned.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                      (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    current = var2_filter_elements_qname.Current;
                    ++pos;
                    return true;
                  }
                }
                break;
              case 3:
                state = 0;
                // The child enumerator is released as soon as the scan ends, so even a caller that
                // never disposes frees it once the sequence has been fully read.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Handles an early stop: disposing mid-scan releases the child enumerator that state 3
        /// would otherwise have released.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Same three-item shape as seq2257_seq_, but the third item comes from EmpContributionCredits
    /// instead of FamPlanPromoExp, under the same PARTA_OI and AmtDisallUs36 path.
    /// </summary>
    private class seq2259_seq_:
      System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node from which the third item's path is resolved.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq2259_seq_(Altova.Mapforce.IMFNode
          var1_create_attribute_qname, Altova.Types.QName var2_create_qname,
          Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname =
          var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        // Returns a new enumerator at state 1 on every call, so each pass yields all three items
        // again.
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2259_seq_ closure;
        /// <summary>
        /// State 1 is the first emit step, and 0 means finished.
        /// </summary>
        private int state = 1;
        public Enumerator(seq2259_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        /// <summary>
        /// Yields the attribute node, then the new attribute, then the number, one per call, and
        /// returns false once state reaches 0.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                ++pos;
                return true;
              case 2:
                state = 3;
                // The attribute is created anew on each pass, so two passes return two distinct
                // attribute items with the same name and the value "n".
                current =
                  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,
                  Altova.Functions.Core.Box("n"));
                ++pos;
                return true;
              case 3:
                // state is cleared before the conversion, so a failing parse leaves the enumerator
                // finished rather than stuck on this step.
                state = 0;
                // Only the first match is taken at each of the three levels, so later PARTA_OI,
                // AmtDisallUs36 or EmpContributionCredits siblings are ignored. The text goes
                // through the same decimal, whole-number and double chain as the other sequences;
                // for example, the text 20 comes out as the formatting of the double 20.
                current =
                  Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmpContributionCredits", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  closure.var3_current)))))))))))));
                ++pos;
                return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Empty, because the enumerator holds only the shared closure and the current item.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    /// <summary>
    /// Two-stage filter. It takes the ITR5 elements produced by seq2261_filter over the same input
    /// and keeps those whose first PARTA_OI has a first AmtDisallUs36 that contains an
    /// AnyOthDisallowance child.
    /// </summary>
    private class seq2260_filter:
      System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2260_filter(System.Collections.IEnumerable
          var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2260_filter closure;
        /// <summary>
        /// Enumerator over the results of seq2261_filter, so every candidate already has a PARTA_OI
        /// child before the deeper test runs.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(seq2260_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        /// <summary>
        /// Same three-state walk as the single-stage filters, but state 2 reads from the inner
        /// filter rather than straight from the ITR5 children.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                // The inner filter receives the whole input sequence, not its first item, because
                // it picks the first item itself.
                var2_filter =
                  new seq2261_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                for (;;) {
                  state = 2;
                  // When the inner filter is exhausted, state moves to 3, and the enclosing while
                  // loop finishes the sequence in this call.
                  if (!var2_filter.MoveNext()) {
                    state = 3;
                    break;
                  }
                  // Only the first PARTA_OI and its first AmtDisallUs36 are inspected, so an
                  // AnyOthDisallowance under a second AmtDisallUs36 does not qualify the element.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                      (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                      (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                      (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                    current = var2_filter.Current;
                    ++pos;
                    return true;
                  }
                }
                break;
              case 3:
                state = 0;
                // The inner enumerator is released once it is exhausted, matching what Dispose
                // does after an early stop.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Covers callers that abandon the scan before state 3 is reached.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Same single-stage ITR5 filter as seq2258_filter. Its output is what seq2260_filter narrows
    /// further.
    /// </summary>
    private class seq2261_filter:
      System.Collections.IEnumerable {
      /// <summary>
      /// Input sequence whose first item is the parent searched for ITR5 children.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2261_filter(System.Collections.IEnumerable
          var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2261_filter closure;
        /// <summary>
        /// Child enumerator that is live only while state 2 is scanning.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq2261_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                // First takes a single node from the input, so any further input nodes are never
                // examined.
                var2_filter_elements_qname =
                  Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                for (;;) {
                  state = 2;
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = 3;
                    break;
                  }
                  // Keeps the element when it has any PARTA_OI child. The deeper AmtDisallUs36
                  // test is left to seq2260_filter.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                      (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    current = var2_filter_elements_qname.Current;
                    ++pos;
                    return true;
                  }
                }
                break;
              case 3:
                state = 0;
                // The enumerator is released here, at the natural end of the scan.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Releases the child enumerator if the scan was stopped before reaching state 3.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence whose third item is the number held in AnyOthDisallowance, the same
    /// element whose presence seq2260_filter tests.
    /// </summary>
    private class seq2262_seq_:
      System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node whose PARTA_OI and AmtDisallUs36 descendants are read for the third item.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq2262_seq_(Altova.Mapforce.IMFNode
          var1_create_attribute_qname, Altova.Types.QName var2_create_qname,
          Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname =
          var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2262_seq_ closure;
        private int state = 1;
        public Enumerator(seq2262_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        /// <summary>
        /// Emits one item per call in the fixed order of node, new attribute and number, and then
        /// returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                ++pos;
                return true;
              case 2:
                state = 3;
                current =
                  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,
                  Altova.Functions.Core.Box("n"));
                ++pos;
                return true;
              case 3:
                state = 0;
                // Unlike the filter test, which only checks that the element exists, this step
                // parses the element's text, so that text must be a decimal number. As with the
                // other sequences, the value passes through the whole-number steps, so 75 stays 75
                // while any fraction is dropped.
                current =
                  Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  closure.var3_current)))))))))))));
                ++pos;
                return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Empty, because no inner enumerator is opened.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    /// <summary>
    /// Another copy of the ITR5 filter that keeps elements with a PARTA_OI child. Each copy is an
    /// independent class with its own enumerator and state.
    /// </summary>
    private class seq2263_filter:
      System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2263_filter(System.Collections.IEnumerable
          var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2263_filter closure;
        /// <summary>
        /// Child enumerator. It is null outside the scanning state.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq2263_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                // The ITR5 lookup runs on the first MoveNext, against the first item of the
                // captured input.
                var2_filter_elements_qname =
                  Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                for (;;) {
                  state = 2;
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = 3;
                    break;
                  }
                  // Elements without a PARTA_OI child are passed over inside the for loop, so a
                  // single MoveNext may consume many children.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                      (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    current = var2_filter_elements_qname.Current;
                    ++pos;
                    return true;
                  }
                }
                break;
              case 3:
                state = 0;
                // Released once no children remain.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence that reads TotAmtDisallUs36 under PARTA_OI and AmtDisallUs36 for its
    /// third item.
    /// </summary>
    private class seq2264_seq_:
      System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public seq2264_seq_(Altova.Mapforce.IMFNode
          var1_create_attribute_qname, Altova.Types.QName var2_create_qname,
          Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname =
          var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2264_seq_ closure;
        private int state = 1;
        public Enumerator(seq2264_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        /// <summary>
        /// State steps from 1 to 2 to 3 and then to 0, emitting one item per step.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                ++pos;
                return true;
              case 2:
                state = 3;
                current =
                  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,
                  Altova.Functions.Core.Box("n"));
                ++pos;
                return true;
              case 3:
                state = 0;
                // Text of the first TotAmtDisallUs36 under the first AmtDisallUs36 of the first
                // PARTA_OI, converted through decimal, integer, unsigned long, decimal and double
                // before being formatted.
                current =
                  Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  closure.var3_current)))))))))))));
                ++pos;
                return true;
            }
          }
          return false;
        }
        public void Dispose() {
        }
      }
    }
    /// <summary>
    /// ITR5 filter keyed on the presence of a PARTA_OI child, identical in behaviour to
    /// seq2258_filter.
    /// </summary>
    private class seq2265_filter:
      System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2265_filter(System.Collections.IEnumerable
          var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2265_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq2265_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        /// <summary>
        /// State 1 opens the children, state 2 returns each qualifying child in turn, and state 3
        /// releases the children and reports the end.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                var2_filter_elements_qname =
                  Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                for (;;) {
                  state = 2;
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = 3;
                    break;
                  }
                  // The test accepts a child as soon as a single PARTA_OI element exists under it.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                      (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    current = var2_filter_elements_qname.Current;
                    ++pos;
                    return true;
                  }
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
        /// <summary>
        /// Releases the child enumerator on an early stop. After state 3 the field is already null.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence that reads PersonalExp under AmtDisallUs37. Among these sequences it is
    /// the only path that goes through AmtDisallUs37 rather than AmtDisallUs36.
    /// </summary>
    private class seq2266_seq_:
      System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node holding the PARTA_OI element that the third item starts from.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq2266_seq_(Altova.Mapforce.IMFNode
          var1_create_attribute_qname, Altova.Types.QName var2_create_qname,
          Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname =
          var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2266_seq_ closure;
        private int state = 1;
        public Enumerator(seq2266_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        /// <summary>
        /// Returns true three times and then false, with pos reaching 3.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                ++pos;
                return true;
              case 2:
                state = 3;
                current =
                  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,
                  Altova.Functions.Core.Box("n"));
                ++pos;
                return true;
              case 3:
                state = 0;
                // The number comes from the first PersonalExp in the first AmtDisallUs37 of the
                // first PARTA_OI, reduced to a whole number and then formatted from a double.
                current =
                  Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalExp", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  closure.var3_current)))))))))))));
                ++pos;
                return true;
            }
          }
          return false;
        }
        public void Dispose() {
        }
      }
    }
    /// <summary>
    /// ITR5 filter that keeps elements with a PARTA_OI child, used as a source sequence in the same
    /// way as the other copies.
    /// </summary>
    private class seq2267_filter:
      System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2267_filter(System.Collections.IEnumerable
          var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq2267_filter closure;
        /// <summary>
        /// Child enumerator. It is opened in state 1 and cleared in state 3 or Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq2267_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position {
          get {
            return pos;
          }
        }
        public object Current {
          get {
            return current;
          }
        }
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                var2_filter_elements_qname =
                  Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                for (;;) {
                  state = 2;
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = 3;
                    break;
                  }
                  // Qualifies a child only by the existence of PARTA_OI, without looking at any of
                  // its descendants.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                      (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    current = var2_filter_elements_qname.Current;
                    ++pos;
                    return true;
                  }
                }
                break;
              case 3:
                state = 0;
                // The enumerator is released at the end of the scan.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Releases the child enumerator when the scan is stopped early.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    private partial class seq2268_seq_:
      System.Collections.IEnumerable {
      /// <summary>
      /// Node that is given back unchanged by this sequence's enumerator.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name for an attribute created during enumeration.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node that the enumerator reads from.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq2268_seq_(Altova.Mapforce.IMFNode
          var1_create_attribute_qname, Altova.Types.QName var2_create_qname,
          Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname =
          var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        // A fresh enumerator per call keeps passes independent of each other.
        return new Enumerator(this);
      }
      private partial class Enumerator:
        Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        /// <summary>
        /// Shared sequence object whose captured fields the enumerator reads.
        /// </summary>
        private seq2268_seq_ closure;
        /// <summary>
        /// Begins at 1 so that the first MoveNext starts at the first step.
        /// </summary>
        private int state = 1;
        public Enumerator(seq2268_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Number of items this enumerator has produced so far.
        /// </summary>
        public int Position {
          get {
            return pos;
          }
        }
      }
    }
  }
}
