/*
 * Builds lazy node sequences over an ITR6 XML tree with the Altova MapForce runtime, then turns
 * values found under ScheduleBFLA/BusProfExclSpecProf/IncBFLA into small output sequences. The
 * filter classes form chains of three nested enumerators, for example seq2788 → seq2787 → seq2786.
 * The innermost keeps the ITR6 children that have a ScheduleBFLA, the middle keeps those whose
 * first ScheduleBFLA has a BusProfExclSpecProf, and the outer keeps those whose IncBFLA holds one
 * particular element. A seq_ class receives one such node as var3_current and yields three items:
 * an attribute node passed in by the caller, a new attribute with value "n", and that element's
 * text run through a chain of numeric conversions. Each enumerator makes a single pass: state 1
 * starts it, state 2 produces items, and state 0 ends it, with inner enumerators released at
 * exhaustion or on Dispose.
 */
namespace XmlToDataSet
{
  using System.Collections;
  using System.Collections.Generic;
  
  using System.Xml.Xsl;
  
  using Altova.Mapforce;
  
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
  {
    private partial class seq2785_seq_ : System.Collections.IEnumerable {
      #region <seq2785_seq_> enumerator
      private partial class Enumerator : IMFEnumerator {
        #region <seq2785_seq_> enumerator implementation
        /// <summary>
        /// Yields three items, one per call, and then false. The first is the stored attribute
        /// node, the second is a new attribute named by var2_create_qname, and the third is the
        /// IncOfCurYrUndHeadFromCYLA value as a string. Each case sets its successor state before
        /// returning, so the next call resumes at the following item.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            // State 1 is the starting state. Any other value outside 1–4, including 0 after
            // completion, falls to default and returns false.
            switch (state) {
              case 1:
              {
                state = 2;
                // The attribute node supplied by the caller is passed through unchanged as the
                // first item.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              }
              case 2:
              {
                state = 3;
                // A fresh attribute is built on every enumeration, named by var2_create_qname and
                // holding the boxed string "n".
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
              }
              case 3:
              {
                state = 4;
                // Follows ScheduleBFLA → BusProfExclSpecProf → IncBFLA →
                // IncOfCurYrUndHeadFromCYLA, keeping only the first match at each level. It then
                // parses the text as a decimal and converts it to integer, unsigned long, decimal
                // and double before formatting it as a string. For the text "2500", every step
                // keeps 2500 and the result is the string form of the double 2500. The unsigned
                // long step leaves no room for negative values; a negative or non-numeric text is
                // handled however the conversion functions handle it.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncOfCurYrUndHeadFromCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                pos++;
                return true;
              }
              // After the third item the sequence is over, and state 0 makes every later call
              // return false as well.
              case 4:
                state = 0;
                return false;
              default:
                return false;
            }
          } //  while (true) 
        }
        
        /// <summary>
        /// This enumerator holds no inner enumerator, only values read from its closure, so there
        /// is nothing to release.
        /// </summary>
        public void Dispose() {
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Outermost filter of the BFlossPrevYrUndSameHeadSetoff chain. It yields the ITR6 nodes from
    /// seq2787_filter whose first ScheduleBFLA/BusProfExclSpecProf/IncBFLA path contains at least
    /// one BFlossPrevYrUndSameHeadSetoff element.
    /// </summary>
    private class seq2786_filter : System.Collections.IEnumerable {
      #region <seq2786_filter> member data
      /// <summary>
      /// The source is passed down unchanged through seq2787_filter to seq2788_filter, which uses
      /// only its first item.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      #endregion
      #region <seq2786_filter> constructor
      /// <summary>
      /// The constructor only stores the source; no XML is read until an enumerator is advanced.
      /// </summary>
      public seq2786_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #endregion
      /// <summary>
      /// Each call returns a new, independent enumerator, so the sequence can be walked more than
      /// once and the tree is re-evaluated on each walk.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2786_filter> enumerator
      /// <summary>
      /// State 1 means MoveNext has not yet run, 2 means items may remain, 3 is passed through at
      /// exhaustion, and 0 means finished.
      /// </summary>
      private class Enumerator : IMFEnumerator {
        #region <seq2786_filter> enumerator member data
        /// <summary>
        /// Holds the last ITR6 node yielded. It keeps that value after MoveNext returns false.
        /// </summary>
        private object current = null;
        private int state = 1;
        /// <summary>
        /// Counts the items yielded so far and is exposed through Position.
        /// </summary>
        private int pos = 0;
        /// <summary>
        /// The owning sequence, read only to get the source for the inner filter.
        /// </summary>
        private seq2786_filter closure;
        /// <summary>
        /// The seq2787_filter enumerator. It is created on the first MoveNext and set to null once
        /// it has been released.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        #endregion
        #region <seq2786_filter> enumerator constructor
        public Enumerator(seq2786_filter closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2786_filter> enumerator implementation
        /// <summary>
        /// This does not rewind: with state 0, every later MoveNext hits the default case and
        /// returns false, while pos goes back to 0. The inner enumerator stays open until Dispose.
        /// </summary>
        public void Reset() {
          state = 0; // breakFromLoop
          pos = 0; 
        }
        
        /// <summary>
        /// Gives the 1-based index of the current item, for example 2 after the second successful
        /// MoveNext.
        /// </summary>
        public int Position {
          get {
            return pos;
          }
        }
        
        /// <summary>
        /// Null until the first successful MoveNext.
        /// </summary>
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Pulls from the inner enumerator until an item passes the test, then yields it with state
        /// left at 2, so the next call resumes at the following inner item. When the inner
        /// enumerator runs dry, case 3 releases it and ends the sequence.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              state = 2;
              // The inner chain is built here, on first use, so constructing the filter costs
              // nothing and the tree is read only when an item is requested.
              var2_filter = new seq2787_filter(closure.var1_filter_elements_qname).GetEnumerator();
              // Falls straight into the pull loop so the very first call can already return an
              // item.
              goto case 2;
            case 2:
              {
              while (true) {
                // Reset on every pass so the state is 2 whenever the method returns true from
                // inside this loop.
                state = 2;
                // When there are no more candidates, control goes to the cleanup case instead of
                // returning from inside the loop.
                if (!var2_filter.MoveNext()) {
                  state = 3;
                  goto case 3;
                }
                
                // Only the first ScheduleBFLA, first BusProfExclSpecProf and first IncBFLA are
                // followed. A BFlossPrevYrUndSameHeadSetoff under a second IncBFLA is therefore
                // not seen. Candidates that fail the test are skipped without output.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BFlossPrevYrUndSameHeadSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) { break; }
                state = 2;
              } // while loop on sequence source
              // The item yielded is the ITR6 node itself, not the element tested, so the matching
              // seq_ class can walk the same path again.
              current = var2_filter.Current;
              pos++;
              return true;
              }
            case 3:
              state = 0; // breakFromLoop
              // The inner chain is released as soon as it is exhausted rather than waiting for
              // Dispose, and the field is cleared so the released enumerator is not touched again.
              MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            // Reached after completion or Reset, so the sequence stays ended.
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        /// <summary>
        /// Handles a consumer that stops before exhaustion by releasing the inner chain here.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Middle filter shared by the BFlossPrevYrUndSameHeadSetoff chain. It yields the ITR6 nodes
    /// from seq2788_filter whose first ScheduleBFLA has at least one BusProfExclSpecProf child.
    /// </summary>
    private class seq2787_filter : System.Collections.IEnumerable {
      #region <seq2787_filter> member data
      /// <summary>
      /// Not read here; it is handed on to seq2788_filter.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      #endregion
      #region <seq2787_filter> constructor
      public seq2787_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #endregion
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2787_filter> enumerator
      private class Enumerator : IMFEnumerator {
        #region <seq2787_filter> enumerator member data
        private object current = null;
        /// <summary>
        /// Uses the same state scheme as seq2786_filter: 1 not started, 2 producing, 3 at
        /// exhaustion, 0 finished.
        /// </summary>
        private int state = 1;
        private int pos = 0;
        private seq2787_filter closure;
        /// <summary>
        /// The seq2788_filter enumerator, live from the first MoveNext until exhaustion or Dispose.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        #endregion
        #region <seq2787_filter> enumerator constructor
        public Enumerator(seq2787_filter closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2787_filter> enumerator implementation
        /// <summary>
        /// Ends the sequence rather than restarting it. pos returns to 0 but current keeps its last
        /// node.
        /// </summary>
        public void Reset() {
          state = 0; // breakFromLoop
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
        /// Uses the same pull loop as seq2786_filter, but the test stops one level higher, at
        /// BusProfExclSpecProf. A node passed on from here is not yet checked for IncBFLA.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              state = 2;
              // The innermost filter is created lazily on the first call.
              var2_filter = new seq2788_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 2;
            case 2:
              {
              while (true) {
                state = 2;
                if (!var2_filter.MoveNext()) {
                  state = 3;
                  goto case 3;
                }
                
                // The test looks only under the first ScheduleBFLA. An ITR6 node whose
                // BusProfExclSpecProf sits under a later ScheduleBFLA is dropped.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) { break; }
                state = 2;
              } // while loop on sequence source
              current = var2_filter.Current;
              pos++;
              return true;
              }
            case 3:
              state = 0; // breakFromLoop
              // Releases the innermost enumerator as soon as it is drained.
              MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        /// <summary>
        /// Releases the inner chain when the consumer stops early.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Innermost filter. It takes the first item of the source, enumerates that item's ITR6 child
    /// elements, and yields those that have at least one ScheduleBFLA child.
    /// </summary>
    private class seq2788_filter : System.Collections.IEnumerable {
      #region <seq2788_filter> member data
      /// <summary>
      /// Only the first item of this sequence is ever used. Any later items are ignored.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      #endregion
      #region <seq2788_filter> constructor
      public seq2788_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #endregion
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2788_filter> enumerator
      private class Enumerator : IMFEnumerator {
        #region <seq2788_filter> enumerator member data
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq2788_filter closure;
        /// <summary>
        /// Enumerates the ITR6 children directly, not another filter. It is created on the first
        /// MoveNext.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        #endregion
        #region <seq2788_filter> enumerator constructor
        public Enumerator(seq2788_filter closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2788_filter> enumerator implementation
        /// <summary>
        /// Sets the finished state, so later MoveNext calls return false until a new enumerator is
        /// taken from GetEnumerator.
        /// </summary>
        public void Reset() {
          state = 0; // breakFromLoop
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
        /// Yields the ITR6 children one at a time, skipping those without ScheduleBFLA.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              state = 2;
              // ITR6 is looked up in its own namespace, while the nested elements checked further
              // out use a different namespace URI. Changing either namespace breaks matching
              // silently.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
            case 2:
              {
              while (true) {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext()) {
                  state = 3;
                  goto case 3;
                }
                
                // Requires at least one ScheduleBFLA child. Whether that child has any content is
                // not checked here.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) { break; }
                state = 2;
              } // while loop on sequence source
              // Yields the ITR6 element that passed the test.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              }
            case 3:
              state = 0; // breakFromLoop
              // Releases the child enumerator once every ITR6 child has been examined.
              MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        /// <summary>
        /// Releases the child enumerator when the consumer stops early.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Output sequence for the BFlossPrevYrUndSameHeadSetoff chain. Given one ITR6 node, it yields
    /// three items: the caller's attribute, a new attribute with value "n", and that element's
    /// numeric text reformatted.
    /// </summary>
    private class seq2789_seq_ : System.Collections.IEnumerable {
      #region <seq2789_seq_> member data
      /// <summary>
      /// Returned as-is as the first item.
      /// </summary>
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Names the attribute created for the second item.
      /// </summary>
      Altova.Types.QName var2_create_qname;
      /// <summary>
      /// The ITR6 node from which the third item's value is read. It is expected to have come
      /// through seq2786_filter, so the path exists.
      /// </summary>
      Altova.Mapforce.IMFNode var3_current;
      #endregion
      #region <seq2789_seq_> constructor
      /// <summary>
      /// Only stores the three arguments; nothing is built until enumeration.
      /// </summary>
      public seq2789_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      #endregion
      /// <summary>
      /// Each enumeration creates a new second-item attribute and reads the value again.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2789_seq_> enumerator
      private class Enumerator : IMFEnumerator {
        #region <seq2789_seq_> enumerator member data
        /// <summary>
        /// Holds the item returned by the last successful MoveNext.
        /// </summary>
        private object current = null;
        /// <summary>
        /// States 1–3 each yield one item, and state 4 ends the sequence.
        /// </summary>
        private int state = 1;
        private int pos = 0;
        private seq2789_seq_ closure;
        #endregion
        #region <seq2789_seq_> enumerator constructor
        public Enumerator(seq2789_seq_ closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2789_seq_> enumerator implementation
        /// <summary>
        /// Sends the enumerator straight to the ended state.
        /// </summary>
        public void Reset() {
          state = 0; // breakFromLoop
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
        /// Returns the three items in fixed order across three calls, and false on the fourth.
        /// Because the enumerator keeps no inner enumerator, ending it needs no cleanup.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              {
                state = 2;
                // The caller's attribute node comes first.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              }
            case 2:
              {
                state = 3;
                // The attribute value is the boxed string "n" on every enumeration.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
              }
            case 3:
              {
                state = 4;
                // Reads the first BFlossPrevYrUndSameHeadSetoff under the first
                // ScheduleBFLA/BusProfExclSpecProf/IncBFLA. A value of "0" comes out as the string
                // form of the double 0. The integer and unsigned long steps mean only whole,
                // non-negative values pass through all the steps unchanged.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BFlossPrevYrUndSameHeadSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                pos++;
                return true;
              }
            case 4:
              // Marks the sequence as finished after the third item.
              state = 0;
              return false;
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        /// <summary>
        /// Nothing to release.
        /// </summary>
        public void Dispose() {
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Outer filter of the BFUnabsorbedDeprSetoff chain. Like seq2786_filter, it yields ITR6 nodes,
    /// but here they must contain BFUnabsorbedDeprSetoff under the first
    /// ScheduleBFLA/BusProfExclSpecProf/IncBFLA.
    /// </summary>
    private class seq2790_filter : System.Collections.IEnumerable {
      #region <seq2790_filter> member data
      /// <summary>
      /// The source is passed down to seq2791_filter. Only its first item reaches the ITR6 lookup
      /// in seq2792_filter.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      #endregion
      #region <seq2790_filter> constructor
      public seq2790_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #endregion
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2790_filter> enumerator
      private class Enumerator : IMFEnumerator {
        #region <seq2790_filter> enumerator member data
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq2790_filter closure;
        /// <summary>
        /// The seq2791_filter enumerator, cleared after release.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        #endregion
        #region <seq2790_filter> enumerator constructor
        public Enumerator(seq2790_filter closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2790_filter> enumerator implementation
        public void Reset() {
          state = 0; // breakFromLoop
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
        /// Skips candidates until one passes the BFUnabsorbedDeprSetoff test, yields it, and
        /// resumes from the next inner item on the following call.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              state = 2;
              // The inner chain is built only on the first call.
              var2_filter = new seq2791_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 2;
            case 2:
              {
              while (true) {
                state = 2;
                if (!var2_filter.MoveNext()) {
                  state = 3;
                  goto case 3;
                }
                
                // Existence test only. An empty BFUnabsorbedDeprSetoff element still passes, and
                // its text is converted later by seq2793_seq_.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BFUnabsorbedDeprSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) { break; }
                state = 2;
              } // while loop on sequence source
              current = var2_filter.Current;
              pos++;
              return true;
              }
            case 3:
              state = 0; // breakFromLoop
              // Releases seq2791_filter's enumerator when it runs out of items.
              MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        /// <summary>
        /// Releases the inner chain when iteration stops early.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Middle filter of the BFUnabsorbedDeprSetoff chain. It keeps ITR6 nodes whose first
    /// ScheduleBFLA has a BusProfExclSpecProf.
    /// </summary>
    private class seq2791_filter : System.Collections.IEnumerable {
      #region <seq2791_filter> member data
      System.Collections.IEnumerable var1_filter_elements_qname;
      #endregion
      #region <seq2791_filter> constructor
      public seq2791_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #endregion
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2791_filter> enumerator
      private class Enumerator : IMFEnumerator {
        #region <seq2791_filter> enumerator member data
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq2791_filter closure;
        /// <summary>
        /// The seq2792_filter enumerator.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        #endregion
        #region <seq2791_filter> enumerator constructor
        public Enumerator(seq2791_filter closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2791_filter> enumerator implementation
        public void Reset() {
          state = 0; // breakFromLoop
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
        /// Uses the same pull-and-test loop as seq2787_filter, fed by seq2792_filter.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              state = 2;
              var2_filter = new seq2792_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 2;
            case 2:
              {
              while (true) {
                state = 2;
                if (!var2_filter.MoveNext()) {
                  state = 3;
                  goto case 3;
                }
                
                // Only the first ScheduleBFLA is examined.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) { break; }
                state = 2;
              } // while loop on sequence source
              current = var2_filter.Current;
              pos++;
              return true;
              }
            case 3:
              state = 0; // breakFromLoop
              // Releases the innermost enumerator once it is drained.
              MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Innermost filter of the BFUnabsorbedDeprSetoff chain. It yields the ITR6 children of the
    /// source's first item that have a ScheduleBFLA child.
    /// </summary>
    private class seq2792_filter : System.Collections.IEnumerable {
      #region <seq2792_filter> member data
      System.Collections.IEnumerable var1_filter_elements_qname;
      #endregion
      #region <seq2792_filter> constructor
      public seq2792_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #endregion
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2792_filter> enumerator
      private class Enumerator : IMFEnumerator {
        #region <seq2792_filter> enumerator member data
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq2792_filter closure;
        /// <summary>
        /// Enumerates the ITR6 children of the first source item.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        #endregion
        #region <seq2792_filter> enumerator constructor
        public Enumerator(seq2792_filter closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2792_filter> enumerator implementation
        public void Reset() {
          state = 0; // breakFromLoop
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
        /// Walks the ITR6 children and yields only those with a ScheduleBFLA.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              state = 2;
              // When the source has several items, only the first one's children are searched.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
            case 2:
              {
              while (true) {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext()) {
                  state = 3;
                  goto case 3;
                }
                
                // Any number of ScheduleBFLA children passes. The outer filters look only at the
                // first one.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) { break; }
                state = 2;
              } // while loop on sequence source
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              }
            case 3:
              state = 0; // breakFromLoop
              // Releases the child enumerator at exhaustion.
              MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Output sequence for the BFUnabsorbedDeprSetoff chain: the caller's attribute, a new
    /// attribute with value "n", and the reformatted BFUnabsorbedDeprSetoff text of var3_current.
    /// </summary>
    private class seq2793_seq_ : System.Collections.IEnumerable {
      #region <seq2793_seq_> member data
      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Names the second item's attribute.
      /// </summary>
      Altova.Types.QName var2_create_qname;
      /// <summary>
      /// An ITR6 node, expected to have come from seq2790_filter.
      /// </summary>
      Altova.Mapforce.IMFNode var3_current;
      #endregion
      #region <seq2793_seq_> constructor
      public seq2793_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      #endregion
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2793_seq_> enumerator
      private class Enumerator : IMFEnumerator {
        #region <seq2793_seq_> enumerator member data
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq2793_seq_ closure;
        #endregion
        #region <seq2793_seq_> enumerator constructor
        public Enumerator(seq2793_seq_ closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2793_seq_> enumerator implementation
        public void Reset() {
          state = 0; // breakFromLoop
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
        /// Yields its three items in order and then false. States advance 1 → 2 → 3 → 4 → 0.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              {
                state = 2;
                // The first item is the caller's node.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              }
            case 2:
              {
                state = 3;
                // A new attribute is created on each enumeration.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
              }
            case 3:
              {
                state = 4;
                // Takes the first BFUnabsorbedDeprSetoff under the first
                // ScheduleBFLA/BusProfExclSpecProf/IncBFLA and applies the same decimal → integer
                // → unsigned long → decimal → double → string conversion. For the text "750",
                // every step keeps 750.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BFUnabsorbedDeprSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                pos++;
                return true;
              }
            case 4:
              // After the third item, every later call returns false.
              state = 0;
              return false;
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        /// <summary>
        /// No inner enumerator to release.
        /// </summary>
        public void Dispose() {
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Outer filter of the BFAllUs35Cl4Setoff chain. It yields ITR6 nodes that have a
    /// BFAllUs35Cl4Setoff under the first ScheduleBFLA/BusProfExclSpecProf/IncBFLA.
    /// </summary>
    private class seq2794_filter : System.Collections.IEnumerable {
      #region <seq2794_filter> member data
      /// <summary>
      /// Passed on to seq2795_filter.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      #endregion
      #region <seq2794_filter> constructor
      public seq2794_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #endregion
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2794_filter> enumerator
      private class Enumerator : IMFEnumerator {
        #region <seq2794_filter> enumerator member data
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq2794_filter closure;
        /// <summary>
        /// The seq2795_filter enumerator, alive between the first MoveNext and exhaustion or
        /// Dispose.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        #endregion
        #region <seq2794_filter> enumerator constructor
        public Enumerator(seq2794_filter closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2794_filter> enumerator implementation
        public void Reset() {
          state = 0; // breakFromLoop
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
        /// Uses the same skip-until-match loop as the other outer filters; only the tested element
        /// name differs.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              state = 2;
              // The middle filter is created only when the first item is requested.
              var2_filter = new seq2795_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 2;
            case 2:
              {
              while (true) {
                state = 2;
                if (!var2_filter.MoveNext()) {
                  state = 3;
                  goto case 3;
                }
                
                // A node passes when at least one BFAllUs35Cl4Setoff exists under the first
                // IncBFLA.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BFAllUs35Cl4Setoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) { break; }
                state = 2;
              } // while loop on sequence source
              current = var2_filter.Current;
              pos++;
              return true;
              }
            case 3:
              state = 0; // breakFromLoop
              // Releases the middle filter's enumerator once it is exhausted.
              MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        /// <summary>
        /// Releases the inner chain when enumeration stops early.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        
        #endregion
      }
      #endregion
    }
    /// <summary>
    /// Middle filter of the BFAllUs35Cl4Setoff chain. It keeps ITR6 nodes from seq2796_filter whose
    /// first ScheduleBFLA contains a BusProfExclSpecProf.
    /// </summary>
    private class seq2795_filter : System.Collections.IEnumerable {
      #region <seq2795_filter> member data
      System.Collections.IEnumerable var1_filter_elements_qname;
      #endregion
      #region <seq2795_filter> constructor
      public seq2795_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #endregion
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2795_filter> enumerator
      private class Enumerator : IMFEnumerator {
        #region <seq2795_filter> enumerator member data
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq2795_filter closure;
        /// <summary>
        /// The seq2796_filter enumerator.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        #endregion
        #region <seq2795_filter> enumerator constructor
        public Enumerator(seq2795_filter closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2795_filter> enumerator implementation
        public void Reset() {
          state = 0; // breakFromLoop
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
        /// Keeps pulling from seq2796_filter until a candidate passes, then yields it.
        /// </summary>
        public bool MoveNext() {
          while (true) {
            switch (state) {
            case 1:
              state = 2;
              // Starts the innermost filter on the first call.
              var2_filter = new seq2796_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 2;
            case 2:
              {
              while (true) {
                state = 2;
                if (!var2_filter.MoveNext()) {
                  state = 3;
                  goto case 3;
                }
                
                // Looks only under the first ScheduleBFLA.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusProfExclSpecProf", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) { break; }
                state = 2;
              } // while loop on sequence source
              current = var2_filter.Current;
              pos++;
              return true;
              }
            case 3:
              state = 0; // breakFromLoop
              // Releases the inner enumerator once no candidates remain.
              MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
            default:
              return false;
            }  //  switch (state)
          } //  while (true) 
        }
        
        /// <summary>
        /// Releases the inner enumerator when the consumer stops early.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        
        #endregion
      }
      #endregion
    }
    private partial class seq2796_filter : System.Collections.IEnumerable {
      #region <seq2796_filter> member data
      /// <summary>
      /// The source handed to this chain's innermost filter.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      #endregion
      #region <seq2796_filter> constructor
      /// <summary>
      /// Only stores the source. Nothing is evaluated until enumeration.
      /// </summary>
      public seq2796_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      #endregion
      /// <summary>
      /// Returns a new enumerator on each call, so the chain can be walked more than once.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      #region <seq2796_filter> enumerator
      private partial class Enumerator : IMFEnumerator {
        #region <seq2796_filter> enumerator member data
        /// <summary>
        /// Holds the last item yielded and keeps it after the sequence ends.
        /// </summary>
        private object current = null;
        /// <summary>
        /// Starts at 1, the not-yet-started state, and is set to 0 by Reset.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Counts the items yielded so far and is read through Position.
        /// </summary>
        private int pos = 0;
        /// <summary>
        /// The owning sequence, giving access to the stored source.
        /// </summary>
        private seq2796_filter closure;
        /// <summary>
        /// Holds the enumerator over ITR6 children when in use. It is null until assigned.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        #endregion
        #region <seq2796_filter> enumerator constructor
        /// <summary>
        /// Only keeps a reference to the owning sequence.
        /// </summary>
        public Enumerator(seq2796_filter closure) {
          this.closure = closure;
        }
        #endregion
        #region <seq2796_filter> enumerator implementation
        /// <summary>
        /// Puts the enumerator into the finished state instead of rewinding it, and clears the
        /// count.
        /// </summary>
        public void Reset() {
          state = 0; // breakFromLoop
          pos = 0; 
        }
        
        /// <summary>
        /// Stays 0 until an item is yielded and after Reset.
        /// </summary>
        public int Position {
          get {
            return pos;
          }
        }
        
        /// <summary>
        /// Null until an item is yielded.
        /// </summary>
        public object Current {
          get {
            return current;
          }
        }
        #endregion
      }
      #endregion
    }
  }
}
