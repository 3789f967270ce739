/*
 * Builds lazy node sequences for one part of a mapping. Three filter chains each yield the ITR4
 * elements, taken from the first node of a source sequence, whose first ScheduleDOA child has a
 * first Building containing a Rate100 element. Three sequence classes each yield two attribute
 * nodes followed by one string: either the literal 100 or a number read from
 * ScheduleDOA/Building/Rate100/DepreciationDetail under a given node. In each chain the outer
 * filter (seq3145, seq3149, seq3153) opens the middle one, which opens the ITR4 filter, so items
 * are pulled through all three only as MoveNext is called. Every enumerator is a small state
 * machine that starts in state 1, ends in state 0 and counts handed-out items in pos.
 */
namespace XmlToDataSet {
  // This class contains all user-defined functions of the mapping.
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
    // This function creates a sequence of elements from the input values.
    private class seq3144_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// First and second items of the sequence; they are stored as passed and returned unchanged,
      /// with no check for null or for being attributes.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Only captures the two nodes; nothing is produced until an enumerator is advanced.
      /// </summary>
      public seq3144_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// Returns a new Enumerator in state 1 on every call, so each foreach over this object starts
      /// again at the first attribute and runs independently of any other.
      /// </summary>
      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      /// <summary>
      /// Produces exactly three items, one per MoveNext call, stepping the state from 1 to 2 to 3
      /// to 0; after the third item every later call returns false.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        // Stores the current position in the enumeration.
        private int pos;
        // A reference to the body of the sequence function.
        private seq3144_seq_ closure;
        /// <summary>
        /// Starts at 1 so the first MoveNext yields the first attribute; 2 and 3 mean one or two
        /// items are out, and 0 means finished.
        /// </summary>
        private int state = 1;

        public Enumerator(seq3144_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        /// <summary>
        /// Counts items handed out: 1 after the first successful MoveNext and 3 after the last; it
        /// does not change when the end is reached.
        /// </summary>
        public int Position {
          get { return pos; }
        }

        /// <summary>
        /// Null before the first MoveNext; after the end it still holds the third item, since the
        /// finished state does not clear it.
        /// </summary>
        public object Current {
          get { return current; }
        }

        public bool MoveNext() {
          // In this class every reachable case returns in the same pass, so the loop never
          // repeats.
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // Moving the state before setting the item makes the next call resume with the
                // second attribute.
                state = 2;
                // create-attribute ('qname')
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 2:
                state = 3;
                // create-attribute ('qname')
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 3:
                // The third item ignores the input: the decimal 100 is turned into a double and
                // then into its string form, so every enumeration yields the same string last.
                state = 0;
                // valuemap
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(100));
                pos = pos + 1;
                return true;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }
        /// <summary>
        /// This enumerator owns no inner enumerator, so there is nothing to release.
        /// </summary>
        public void Dispose() {
          // no resources to dispose
        }
      }
    }

    // This function filters an input sequence of nodes on a predicate function.
    private class seq3145_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Source sequence handed down unchanged to seq3146 and from there to seq3147, which is the
      /// only place its first item is read.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq3145_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      /// <summary>
      /// Every enumerator builds its own seq3146/seq3147 chain on its first MoveNext, so two
      /// enumerations read the source separately.
      /// </summary>
      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        private seq3145_filter closure;
        // Stores the current position in the enumeration.
        private int pos;
        /// <summary>
        /// Enumerator over seq3146's output, that is ITR4 elements whose first ScheduleDOA has a
        /// Building; null before the first MoveNext and after the end or Dispose.
        /// </summary>
        System.Collections.IEnumerator var2_filter = null;

        /// <summary>
        /// 1 before the inner chain is opened, 2 while candidates are being tested, 0 once the
        /// inner chain is exhausted.
        /// </summary>
        private int state = 1;

        public Enumerator(seq3145_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// Pulls candidates from the inner chain until one passes the Rate100 test or the chain
        /// ends, so a single call may consume many rejected candidates before it returns.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // State 2 is set before the chain is built so that later calls go straight to
                // reading the next candidate instead of opening a new chain.
                state = 2;
                // Open outer enumerator
                var2_filter = new seq3146_filter(closure.var1_filter_elements_qname).GetEnumerator();
                // Evaluate predicate expression
                goto case 2;
              case 2:
                if (!var2_filter.MoveNext()) {
                  // Done enumerating the outer sequence.
                  state = 0;
                  // The inner chain is released as soon as it runs dry, so reading the sequence to
                  // the end frees it even if Dispose is never called.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
                }
                // filter (node-set exists (parent::element () [local-name() = 'Rate100' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master']/parent::element () [local-name() = 'Building' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master']/parent::element () [local-name() = 'ScheduleDOA' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master'])
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                  // The ITR4 candidate itself is yielded, not the Rate100 found, so the output is
                  // still a sequence of ITR4 elements.
                  current = var2_filter.Current;
                  pos = pos + 1;
                  return true;
                }
                // Leaving the switch with the state still 2 makes the loop test the next candidate
                // within the same call, so rejected items never reach the caller.
                break;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }

        /// <summary>
        /// Closes the inner chain if enumeration is abandoned early; clearing the field means a
        /// second Dispose does not hand the same enumerator over again.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    // This function filters an input sequence of nodes on a predicate function.
    private class seq3146_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Not read by this class; it is only passed on to seq3147.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq3146_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        private seq3146_filter closure;
        // Stores the current position in the enumeration.
        private int pos;
        /// <summary>
        /// Enumerator over seq3147's output: ITR4 elements that have at least one ScheduleDOA.
        /// </summary>
        System.Collections.IEnumerator var2_filter = null;

        private int state = 1;

        public Enumerator(seq3146_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// Returns the next ITR4 element whose first ScheduleDOA contains a Building, skipping the
        /// others.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // The inner chain is opened lazily on the first call; goto case 2 then tests its
                // first element in the same call.
                state = 2;
                // Open outer enumerator
                var2_filter = new seq3147_filter(closure.var1_filter_elements_qname).GetEnumerator();
                // Evaluate predicate expression
                goto case 2;
              case 2:
                if (!var2_filter.MoveNext()) {
                  // Done enumerating the outer sequence.
                  state = 0;
                  // Releases the seq3147 enumerator as soon as it is exhausted.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
                }
                // filter (node-set exists (parent::element () [local-name() = 'Building' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master']/parent::element () [local-name() = 'ScheduleDOA' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master'])
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                  // Yields the candidate unchanged; a passing element is counted in pos and
                  // returned at once.
                  current = var2_filter.Current;
                  pos = pos + 1;
                  return true;
                }
                // With the state still 2, the loop fetches and tests the next ITR4 element.
                break;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }

        /// <summary>
        /// Disposal part-way through closes the seq3147 enumerator, and the field is then cleared.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    // This function filters an input sequence of nodes on a predicate function.
    private class seq3147_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Only its first item is used, as the node whose ITR4 elements are enumerated; any further
      /// items are ignored.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq3147_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        private seq3147_filter closure;
        // Stores the current position in the enumeration.
        private int pos;
        /// <summary>
        /// Enumerator over ITR4 elements of that first node; ITR4 is matched in its own namespace,
        /// which differs from the namespace of ScheduleDOA and the deeper names.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname = null;

        private int state = 1;

        public Enumerator(seq3147_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// Innermost stage of the chain: it reads the source and passes on each ITR4 element that
        /// has a ScheduleDOA.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // This is the one place the source is read: First takes its first item, the cast
                // to IMFNode throws InvalidCastException if that item is a non-null object that is
                // not a node, and FilterElements selects the ITR4 elements by qualified name.
                state = 2;
                // Open outer enumerator
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                // Evaluate predicate expression
                goto case 2;
              case 2:
                if (!var2_filter_elements_qname.MoveNext()) {
                  // Done enumerating the outer sequence.
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
                }
                // filter (node-set exists (parent::element () [local-name() = 'ScheduleDOA' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master'])
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  current = var2_filter_elements_qname.Current;
                  pos = pos + 1;
                  return true;
                }
                // Loops back to fetch the next ITR4 element.
                break;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }

        /// <summary>
        /// Releases the ITR4 enumerator if enumeration stops early; after the sequence has ended
        /// the field is already null.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    // This function creates a sequence of elements from the input values.
    private class seq3148_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Node the third item is computed from; the path ScheduleDOA, Building, Rate100,
      /// DepreciationDetail, WDVFirstDay is followed from it.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Stores the nodes only; the WDVFirstDay value is read when an enumerator reaches its third
      /// step, so the tree is read afresh in each enumeration.
      /// </summary>
      public seq3148_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        // Stores the current position in the enumeration.
        private int pos;
        // A reference to the body of the sequence function.
        private seq3148_seq_ closure;
        private int state = 1;

        public Enumerator(seq3148_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// Yields the two attribute nodes, then one string computed from the input tree, for three
        /// items in all.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // The attributes come out in constructor order: the first argument, then the
                // second.
                state = 2;
                // create-attribute ('qname')
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 2:
                state = 3;
                // create-attribute ('qname')
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 3:
                // Only the first element at each of the five steps is read; the WDVFirstDay text
                // is parsed as decimal, made an integer, then passed through ulong and decimal to
                // double before formatting. For example, text 1234.00 becomes integer 1234, which
                // goes on as ulong 1234, decimal 1234 and double 1234 before DoubleToString.
                state = 0;
                // valuemap
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                // Reached only once the value is computed; because state is already 0, an
                // exception from parsing or conversion leaves pos at 2 and makes later calls
                // return false instead of retrying.
                pos = pos + 1;
                return true;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }
        /// <summary>
        /// The third value is computed inside MoveNext and no enumerator is kept, so there is
        /// nothing to release.
        /// </summary>
        public void Dispose() {
          // no resources to dispose
        }
      }
    }

    // This function filters an input sequence of nodes on a predicate function.
    private class seq3149_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Passed unchanged down to seq3150 and on to seq3151, where only its first item is read.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq3149_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      /// <summary>
      /// A new enumerator means a new seq3150/seq3151 chain, so the source is walked again for each
      /// enumeration.
      /// </summary>
      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        private seq3149_filter closure;
        // Stores the current position in the enumeration.
        private int pos;
        /// <summary>
        /// Holds the seq3150 enumerator while candidates are tested; null before the first call and
        /// once the chain has ended or been disposed.
        /// </summary>
        System.Collections.IEnumerator var2_filter = null;

        private int state = 1;

        public Enumerator(seq3149_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// Returns the next ITR4 element that passes the tests of seq3151, seq3150 and this class,
        /// or false when the chain is exhausted.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // Built on the first call only; later calls enter at case 2 and continue with the
                // same chain.
                state = 2;
                // Open outer enumerator
                var2_filter = new seq3150_filter(closure.var1_filter_elements_qname).GetEnumerator();
                // Evaluate predicate expression
                goto case 2;
              case 2:
                if (!var2_filter.MoveNext()) {
                  // Done enumerating the outer sequence.
                  state = 0;
                  // Freed as soon as it runs out, so a full read releases it without relying on
                  // Dispose.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
                }
                // filter (node-set exists (parent::element () [local-name() = 'Rate100' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master']/parent::element () [local-name() = 'Building' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master']/parent::element () [local-name() = 'ScheduleDOA' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master'])
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                  current = var2_filter.Current;
                  pos = pos + 1;
                  return true;
                }
                // For a rejected candidate the loop re-enters case 2 and pulls the next one.
                break;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }

        /// <summary>
        /// Releases the seq3150 enumerator on early exit and clears the field.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    // This function filters an input sequence of nodes on a predicate function.
    private class seq3150_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Only forwarded to seq3151.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq3150_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        private seq3150_filter closure;
        // Stores the current position in the enumeration.
        private int pos;
        /// <summary>
        /// Enumerator over the seq3151 stage, which yields ITR4 elements with a ScheduleDOA.
        /// </summary>
        System.Collections.IEnumerator var2_filter = null;

        private int state = 1;

        public Enumerator(seq3150_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // The chain is opened on the first call, and its first element is tested at once
                // through goto case 2.
                state = 2;
                // Open outer enumerator
                var2_filter = new seq3151_filter(closure.var1_filter_elements_qname).GetEnumerator();
                // Evaluate predicate expression
                goto case 2;
              case 2:
                if (!var2_filter.MoveNext()) {
                  // Done enumerating the outer sequence.
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
                }
                // filter (node-set exists (parent::element () [local-name() = 'Building' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master']/parent::element () [local-name() = 'ScheduleDOA' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master'])
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                  current = var2_filter.Current;
                  pos = pos + 1;
                  return true;
                }
                // Leaves the switch without returning, so the next element is tested in this call.
                break;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }

        /// <summary>
        /// Closes the seq3151 enumerator if reading stops before the end.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    // This function filters an input sequence of nodes on a predicate function.
    private class seq3151_filter : System.Collections.IEnumerable {
      /// <summary>
      /// The first item is the node whose ITR4 elements are listed; the remaining items play no
      /// part.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq3151_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        private seq3151_filter closure;
        // Stores the current position in the enumeration.
        private int pos;
        /// <summary>
        /// Enumerator over the ITR4 elements found under that first node.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname = null;

        private int state = 1;

        public Enumerator(seq3151_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // Evaluated once per enumeration: it reads the first source item, casts it to a
                // node and selects its ITR4 elements.
                state = 2;
                // Open outer enumerator
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                // Evaluate predicate expression
                goto case 2;
              case 2:
                if (!var2_filter_elements_qname.MoveNext()) {
                  // Done enumerating the outer sequence.
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
                }
                // filter (node-set exists (parent::element () [local-name() = 'ScheduleDOA' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master'])
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  current = var2_filter_elements_qname.Current;
                  pos = pos + 1;
                  return true;
                }
                break;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }

        public void Dispose() {
          // Disposes the ITR4 enumerator if the caller stops early; after a complete read this
          // field is already null.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    // This function creates a sequence of elements from the input values.
    private class seq3152_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Node from which the path ScheduleDOA, Building, Rate100, DepreciationDetail,
      /// AdditionsGrThan180Days is followed for the third item.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Captures the nodes; the tree under var3_current is read only when an enumerator produces
      /// its third item.
      /// </summary>
      public seq3152_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        // Stores the current position in the enumeration.
        private int pos;
        // A reference to the body of the sequence function.
        private seq3152_seq_ closure;
        private int state = 1;

        public Enumerator(seq3152_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// Three items per enumeration: the two attribute nodes in order, then the
        /// AdditionsGrThan180Days value as a string.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                state = 2;
                // create-attribute ('qname')
                current = closure.var1_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 2:
                state = 3;
                // create-attribute ('qname')
                current = closure.var2_create_attribute_qname;
                pos = pos + 1;
                return true;
              case 3:
                // Only the first match at each of the five levels is used; its text is parsed as
                // decimal, converted to an integer, and carried through ulong, decimal and double
                // to a string. For example, text 500.00 gives integer 500 and ends as the string
                // form of double 500.
                state = 0;
                // valuemap
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                // Incremented only after the value is computed; since state is already 0, an
                // exception from parsing or conversion ends the sequence for later calls, with pos
                // left at 2.
                pos = pos + 1;
                return true;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }
        /// <summary>
        /// No inner enumerator is held, so disposal has nothing to do.
        /// </summary>
        public void Dispose() {
          // no resources to dispose
        }
      }
    }

    // This function filters an input sequence of nodes on a predicate function.
    private class seq3153_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Forwarded to seq3154 and then seq3155, where its first item supplies the ITR4 elements.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq3153_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        private seq3153_filter closure;
        // Stores the current position in the enumeration.
        private int pos;
        /// <summary>
        /// Holds the seq3154 enumerator during enumeration and is cleared when it ends.
        /// </summary>
        System.Collections.IEnumerator var2_filter = null;

        private int state = 1;

        public Enumerator(seq3153_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// Pulls ITR4 elements from the seq3154/seq3155 chain and returns the next one whose first
        /// ScheduleDOA's first Building contains a Rate100.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // State changes to 2 first, so later calls never rebuild the chain.
                state = 2;
                // Open outer enumerator
                var2_filter = new seq3154_filter(closure.var1_filter_elements_qname).GetEnumerator();
                // Evaluate predicate expression
                goto case 2;
              case 2:
                if (!var2_filter.MoveNext()) {
                  // Done enumerating the outer sequence.
                  state = 0;
                  // Released on exhaustion, so reading the sequence to the end needs no separate
                  // Dispose.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
                }
                // filter (node-set exists (parent::element () [local-name() = 'Rate100' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master']/parent::element () [local-name() = 'Building' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master']/parent::element () [local-name() = 'ScheduleDOA' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master'])
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                  current = var2_filter.Current;
                  pos = pos + 1;
                  return true;
                }
                // On a failed test the loop continues with the next candidate.
                break;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }

        /// <summary>
        /// Early disposal closes the seq3154 enumerator and clears the field.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    // This function filters an input sequence of nodes on a predicate function.
    private class seq3154_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Not used here beyond being forwarded to seq3155.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq3154_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        private seq3154_filter closure;
        // Stores the current position in the enumeration.
        private int pos;
        /// <summary>
        /// Enumerator over seq3155's output of ITR4 elements that contain a ScheduleDOA.
        /// </summary>
        System.Collections.IEnumerator var2_filter = null;

        private int state = 1;

        public Enumerator(seq3154_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // Opened on the first MoveNext, then goto case 2 tests its first element without
                // another call.
                state = 2;
                // Open outer enumerator
                var2_filter = new seq3155_filter(closure.var1_filter_elements_qname).GetEnumerator();
                // Evaluate predicate expression
                goto case 2;
              case 2:
                if (!var2_filter.MoveNext()) {
                  // Done enumerating the outer sequence.
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
                }
                // filter (node-set exists (parent::element () [local-name() = 'Building' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master']/parent::element () [local-name() = 'ScheduleDOA' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master'])
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                  current = var2_filter.Current;
                  pos = pos + 1;
                  return true;
                }
                // Returns to the loop to test the next element.
                break;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }

        /// <summary>
        /// Closes the seq3155 enumerator if reading stops early.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    // This function filters an input sequence of nodes on a predicate function.
    private class seq3155_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Only its first item is consulted, as the node holding the ITR4 elements.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq3155_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator /* IEnumerator<Altova.Mapforce.IMFEnumerator> */ GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        // Stores the item stored at the current position.
        private object current;
        private seq3155_filter closure;
        // Stores the current position in the enumeration.
        private int pos;
        /// <summary>
        /// Enumerator over those ITR4 elements; null until the first call and after the end.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname = null;

        private int state = 1;

        public Enumerator(seq3155_filter closure) {
          this.closure = closure;
        }

        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        public bool MoveNext() {
          while (true) {
            switch (state) {
              case 0:
                return false;
              case 1:
                // The first source item is cast to a node here, so a first item that is not a node
                // throws InvalidCastException on the first MoveNext rather than at construction.
                state = 2;
                // Open outer enumerator
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                // Evaluate predicate expression
                goto case 2;
              case 2:
                if (!var2_filter_elements_qname.MoveNext()) {
                  // Done enumerating the outer sequence.
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
                }
                // filter (node-set exists (parent::element () [local-name() = 'ScheduleDOA' and namespace-uri() = 'http://incometaxindiaefiling.gov.in/master'])
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  current = var2_filter_elements_qname.Current;
                  pos = pos + 1;
                  return true;
                }
                // Continues with the next ITR4 element.
                break;
              default:
                throw new System.Exception(); // Invalid enumerator state. Must not happen.
            }
          }
        }

        /// <summary>
        /// Disposes the ITR4 enumerator on early exit; after a full read it is already null.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

  }
}
