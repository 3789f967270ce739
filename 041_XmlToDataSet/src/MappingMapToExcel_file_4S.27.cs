/*
 * Streams selected parts of an ITR4S income-tax XML tree lazily, one node or value per MoveNext,
 * with no work done until enumeration starts. The filter classes come in pairs. The inner filter
 * walks the ITR4S children of the first input node and keeps those whose first
 * ITR4S_IncomeDeductions has a DeductUndChapVIA child. The outer filter wraps the inner enumerator
 * and keeps only returns whose DeductUndChapVIA also holds one named section element. Each seq_
 * class yields exactly three values for one return: a supplied attribute node, a new attribute
 * with value "n", and a section amount rewritten as a whole number. Every enumerator is a small
 * state machine (1 set up, 2 produce, 3 release the inner enumerator, 0 finished) that reads only
 * its own closure object.
 */
using System;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet {
  public partial class MappingMapToExcel_file_4S : Altova.TraceProvider {
    private partial class seq321_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Each call builds a fresh Enumerator over the same closure, so two enumerations of one
      /// seq321_filter run independently and start from state 1.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      /// <summary>
      /// Keeps ITR4S returns that have a DeductUndChapVIA block, with no section check. It has the
      /// same test as seq324_filter, seq327_filter and seq330_filter.
      /// </summary>
      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        /// <summary>
        /// The closure supplies the input sequence; the enumerator reads it only when MoveNext
        /// first runs, not here.
        /// </summary>
        public Enumerator(seq321_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Count of items yielded so far, so after the first successful MoveNext Position is 1.
        /// </summary>
        int pos;
        public int Position {
          get { return pos; }
        }

        /// <summary>
        /// Holds the last yielded return element. It keeps its old value after MoveNext returns
        /// false.
        /// </summary>
        object current;
        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The owning sequence object, read for var1_filter_elements_qname in state 1.
        /// </summary>
        seq321_filter closure;
        /// <summary>
        /// Enumerator over the ITR4S children of the first input node. It is null before state 1
        /// runs and again after state 3 or Dispose.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// Starts at 1 so the first MoveNext runs the set-up step; 0 is the terminal state that
        /// ends the while loop.
        /// </summary>
        int state = 1;
        /// <summary>
        /// Loops through states without returning until it either yields a match (true) or reaches
        /// the end (false). A rejected candidate only breaks out of the switch, so the while loop
        /// tries the next one within the same call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                state = 2;
                // Only the first node of the input sequence is used as the root; any later nodes
                // in var1_filter_elements_qname are ignored. Matching uses the element name ITR4S
                // in the ITR4S namespace.
                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;

              // Re-entered once per candidate. Setting state to 2 keeps the loop here until the
              // inner sequence is exhausted.
              case 2:
                state = 2;
                // An exhausted inner enumerator moves to state 3 and does not return yet, so the
                // release step runs in this same call.
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  break;
                }
                // A return passes when its first ITR4S_IncomeDeductions child (master namespace)
                // contains at least one DeductUndChapVIA child. A return with two deduction blocks
                // is judged by the first block only.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) {
                  // The return element itself is yielded unchanged, not the deduction block that
                  // was tested.
                  current = var2_filter_elements_qname.Current;
                  ++pos;
                  return true;
                }
                break;

              // Releases the inner enumerator exactly once, then sets state 0, so later MoveNext
              // calls return false without touching the nulled field.
              case 3:
                state = 0;
                MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          // Reached only when the loop ends with state 0, for example when MoveNext is called
          // again after the end.
          return false;
        }

        /// <summary>
        /// Lets a caller stop early and still release the inner enumerator. After state 3 the field
        /// is already null.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Yields three values for one return: the given attribute node, a new attribute with value
    /// "n", then the Section80CCDEmployer amount as whole-number text.
    /// </summary>
    private class seq322_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// var3_current is the return element whose deduction amount is read; the other two arguments
      /// are passed through into the output sequence.
      /// </summary>
      public seq322_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name for the attribute created in the second step; each enumeration creates a new
      /// attribute object with it.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      private IMFNode var3_current;

      /// <summary>
      /// The three values are computed lazily, so the amount is read from var3_current only when
      /// the third MoveNext runs.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq322_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq322_seq_ closure;
        /// <summary>
        /// The states run once each in the order 1, 2, 3, so the output order is fixed: supplied
        /// attribute, "n" attribute, amount.
        /// </summary>
        int state = 1;
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                
            state = 2;
            // The caller's node is yielded as it is, without copying or validation.
            current = closure.var1_create_attribute_qname;
            ++pos;
            return true;
            
              case 2:
                
            state = 3;
            // The value "n" is boxed before Core.CreateAttribute is called.
            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            ++pos;
            return true;
            
              case 3:
                
            state = 0;
            // Follows ITR4S_IncomeDeductions, then DeductUndChapVIA, then Section80CCDEmployer,
            // taking the first match at each level. The text is parsed as a decimal and passed
            // through an integer and an unsigned long before being turned back into a double and
            // then text, so the result has no fractional part; text 1500 comes out as 1500.
            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80CCDEmployer", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
            ++pos;
            return true;
            
            }
          // Reached only after the third value has been yielded and state is 0, so the sequence
          // always has exactly three items.
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Narrows the returns from seq324_filter to those whose DeductUndChapVIA block contains a
    /// Section80CCF element.
    /// </summary>
    private class seq323_filter : System.Collections.IEnumerable {
      /// <summary>
      /// The input sequence is not read here; it is handed to a new seq324_filter when enumeration
      /// starts.
      /// </summary>
      public seq323_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq323_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq323_filter closure;
        /// <summary>
        /// Enumerator of the inner seq324_filter, so the DeductUndChapVIA test has already been
        /// applied to every item read from it.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                state = 2;
                // The inner filter is built only on the first MoveNext, so an enumerator that is
                // never advanced does no XML work.
                var2_filter = new MappingMapToExcel_file_4S.seq324_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;

              // Candidates come from the inner filter; only those with a Section80CCF child are
              // passed on, and the rest are skipped within the loop.
              case 2:
                state = 2;
                if (!(var2_filter.MoveNext())) {
                  state = 3;
                  break;
                }
                // The path is walked again from the return down through the first
                // ITR4S_IncomeDeductions and the first DeductUndChapVIA. Section80CCF has to sit
                // under that first block; a Section80CCF under a later block does not count.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80CCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
                  current = var2_filter.Current;
                  ++pos;
                  return true;
                }
                break;

              case 3:
                state = 0;
                // Disposing the outer enumerator's inner filter also runs that filter's own
                // Dispose, which releases its own child enumerator.
                MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          return false;
        }

        /// <summary>
        /// Calling this before the end releases the whole nested chain of enumerators.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Same selection as seq321_filter, used here as the inner stage of seq323_filter.
    /// </summary>
    private class seq324_filter : System.Collections.IEnumerable {
      public seq324_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq324_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq324_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                state = 2;
                // An empty input sequence or a root without ITR4S children leads straight to state
                // 3 on the next step, and MoveNext returns false.
                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;

              case 2:
                state = 2;
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  break;
                }
                // A return that lacks ITR4S_IncomeDeductions or DeductUndChapVIA fails Core.Exists
                // and is skipped, not reported as an error.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) {
                  current = var2_filter_elements_qname.Current;
                  ++pos;
                  return true;
                }
                break;

              // The final step runs only once; afterwards state 0 keeps the while loop from
              // running.
              case 3:
                state = 0;
                MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          return false;
        }

        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Same three-item shape as seq322_seq_, but the third item is the Section80CCF amount, the
    /// element that seq323_filter requires to exist.
    /// </summary>
    private class seq325_seq_ : System.Collections.IEnumerable {
      public seq325_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      private IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// The return element read in step 3. The path walked there matches the path seq323_filter
      /// tests.
      /// </summary>
      private IMFNode var3_current;

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq325_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq325_seq_ closure;
        int state = 1;
        /// <summary>
        /// Yields in a fixed order: the caller's attribute, then a new "n" attribute, then the
        /// amount text. It returns false from the fourth call on.
        /// </summary>
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                
            state = 2;
            current = closure.var1_create_attribute_qname;
            ++pos;
            return true;
            
              case 2:
                
            state = 3;
            // A new attribute is created on each enumeration, so enumerating the sequence twice
            // gives two distinct attribute objects.
            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            ++pos;
            return true;
            
              case 3:
                
            state = 0;
            // Same conversion chain as the Section80CCDEmployer case, applied to Section80CCF.
            // Text 25000 leaves it as 25000, and only the integer part of the parsed decimal can
            // survive.
            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80CCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
            ++pos;
            return true;
            
            }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Narrows the returns from seq327_filter to those whose DeductUndChapVIA block contains a
    /// Section80D element.
    /// </summary>
    private class seq326_filter : System.Collections.IEnumerable {
      public seq326_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq326_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq326_filter closure;
        /// <summary>
        /// Enumerator of the inner seq327_filter. It is created in state 1 and released in state 3
        /// or in Dispose.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                state = 2;
                // Builds the inner filter over the same input sequence this object was given, so
                // both stages read the same root.
                var2_filter = new MappingMapToExcel_file_4S.seq327_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;

              case 2:
                state = 2;
                if (!(var2_filter.MoveNext())) {
                  state = 3;
                  break;
                }
                // Uses the same first-match walk as the other outer filters, but checks for
                // Section80D; a Section80DD element does not satisfy this test because names are
                // matched exactly.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80D", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
                  current = var2_filter.Current;
                  ++pos;
                  return true;
                }
                break;

              case 3:
                state = 0;
                // Releases the inner filter before the false result is returned, so a foreach that
                // completes frees the chain without an explicit Dispose.
                MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          return false;
        }

        public void Dispose() {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Inner stage for seq326_filter: keeps ITR4S returns that have a DeductUndChapVIA block.
    /// </summary>
    private class seq327_filter : System.Collections.IEnumerable {
      public seq327_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq327_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq327_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                state = 2;
                // Only ITR4S elements that are direct children of the first input node are
                // considered, as Core.FilterElements is given that single node.
                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;

              case 2:
                state = 2;
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  break;
                }
                // Only existence is checked here; the value of DeductUndChapVIA is read later, by
                // the matching seq_ class.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) {
                  current = var2_filter_elements_qname.Current;
                  ++pos;
                  return true;
                }
                break;

              case 3:
                state = 0;
                MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          return false;
        }

        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Three-item sequence whose last value is the Section80D amount, read along the path that
    /// seq326_filter checks.
    /// </summary>
    private class seq328_seq_ : System.Collections.IEnumerable {
      public seq328_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      private IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private IMFNode var3_current;

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq328_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq328_seq_ closure;
        int state = 1;
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                
            state = 2;
            current = closure.var1_create_attribute_qname;
            ++pos;
            return true;
            
              case 2:
                
            state = 3;
            // The attribute name comes from the constructor argument; only the value "n" is fixed
            // in this code.
            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            ++pos;
            return true;
            
              case 3:
                
            state = 0;
            // Section80D text is parsed as a decimal and reduced to a whole number through the
            // integer and unsigned long steps, then returned as text via a double; text 1200
            // becomes 1200.
            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80D", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
            ++pos;
            return true;
            
            }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Narrows the returns from seq330_filter to those whose DeductUndChapVIA block contains a
    /// Section80DD element.
    /// </summary>
    private class seq329_filter : System.Collections.IEnumerable {
      public seq329_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq329_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq329_filter closure;
        /// <summary>
        /// Enumerator of the inner seq330_filter. It stays null until the first MoveNext runs state
        /// 1.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                state = 2;
                // The inner filter gets the same input sequence, so its root is the first node of
                // that sequence.
                var2_filter = new MappingMapToExcel_file_4S.seq330_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;

              case 2:
                state = 2;
                if (!(var2_filter.MoveNext())) {
                  state = 3;
                  break;
                }
                // The candidate is yielded only if a Section80DD child exists under the first
                // DeductUndChapVIA of the first ITR4S_IncomeDeductions.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80DD", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
                  current = var2_filter.Current;
                  ++pos;
                  return true;
                }
                break;

              case 3:
                state = 0;
                MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          return false;
        }

        public void Dispose() {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Inner stage for seq329_filter, with the same test as seq321_filter, seq324_filter and
    /// seq327_filter.
    /// </summary>
    private class seq330_filter : System.Collections.IEnumerable {
      public seq330_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq330_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq330_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                state = 2;
                // The enumerator over ITR4S children is opened once per enumeration and kept until
                // state 3 or Dispose.
                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;

              case 2:
                state = 2;
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  break;
                }
                // Each return is tested on its own, so a return without deductions is skipped and
                // the walk continues with the next one.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) {
                  current = var2_filter_elements_qname.Current;
                  ++pos;
                  return true;
                }
                break;

              case 3:
                state = 0;
                MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          return false;
        }

        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Three-item sequence whose last value is the Section80DD amount, read along the path that
    /// seq329_filter checks.
    /// </summary>
    private class seq331_seq_ : System.Collections.IEnumerable {
      public seq331_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      private IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private IMFNode var3_current;

      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public Enumerator(seq331_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        int pos;
        public int Position {
          get { return pos; }
        }

        object current;
        public object Current {
          get { return current; }
        }

        seq331_seq_ closure;
        int state = 1;
        public bool MoveNext() {
          while (state != 0)
            switch (state) {
              case 1:
                
            state = 2;
            current = closure.var1_create_attribute_qname;
            ++pos;
            return true;
            
              case 2:
                
            state = 3;
            // The second item is a newly created attribute, unlike the first, which is the node
            // passed to the constructor.
            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            ++pos;
            return true;
            
              case 3:
                
            state = 0;
            // Section80DD text goes through the same decimal, integer, unsigned long, decimal,
            // double, text chain. Text 75000 stays 75000 and a fractional part does not reach the
            // output.
            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80DD", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
            ++pos;
            return true;
            
            }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    private partial class seq332_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Keeps the input sequence for the enumerator; nothing is read until GetEnumerator is called
      /// and the enumerator advanced.
      /// </summary>
      public seq332_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      /// <summary>
      /// Each call returns a separate enumerator that starts from state 1 over the stored input.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        /// <summary>
        /// The closure supplies the input sequence that the state machine reads.
        /// </summary>
        public Enumerator(seq332_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Number of items yielded so far, exposed through Position.
        /// </summary>
        int pos;
        public int Position {
          get { return pos; }
        }

        /// <summary>
        /// Last yielded item, exposed through the enumerator.
        /// </summary>
        object current;
        seq332_filter closure;
        /// <summary>
        /// Inner filter enumerator that this outer stage advances and releases.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// Starts at 1 so the first advance performs set-up; 0 marks the finished state.
        /// </summary>
        int state = 1;
      }
    }
  }
}
