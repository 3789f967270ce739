/*
 * Builds parts of an XML output tree lazily by filtering an input node sequence and pulling values
 * from it. The filter classes take the first node of a source sequence, walk its ITR4 children and
 * pass on only those that contain a ScheduleESR element. The three-item sequence classes yield two
 * attribute nodes given to them, then one number read from the path
 * ScheduleESR/DeductionUs35/Section35_1_ii/DeductUs35 under a given node, reduced to a whole
 * number and returned as text. seq3516_seq_ and seq3517_join combine these pieces into an element
 * whose rows are made one per filtered node. Every enumerator is a state machine that resumes in
 * MoveNext from a saved state, so nothing is computed until a consumer pulls items.
 */
namespace XmlToDataSet {
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.Text;
  using global::System.Text.RegularExpressions;
  using global::System.Runtime.InteropServices;
  using global::System.Reflection;
  using global::System.Threading;
  using global::Altova;
  using d = global::System.Diagnostics.Debug;
  using global::Altova.Mapforce;
  
  
  public partial class MappingMapToExcel_file_4 : global::Altova.TraceProvider {
    private partial class seq3510_filter : global::System.Collections.IEnumerable {
      private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// Only keeps the owning sequence; the source it holds is not read until the first
        /// MoveNext, so building this enumerator costs nothing and cannot fail on bad input.
        /// </summary>
        public Enumerator(seq3510_filter closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// State 1 means not started, 2 means paused inside the ITR4 loop after yielding a match, 3
        /// means the loop is exhausted and cleanup is pending, and 0 means finished.
        /// </summary>
        private int state = 1;
        
        /// <summary>
        /// Setting state to 0 does not rewind: after Reset, MoveNext returns false at once, and
        /// only the position counter goes back to zero.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Counts the items handed out so far, so after the third match Position is 3.
        /// </summary>
        public int Position {
          get {
            return pos;
          }
        }
        
        /// <summary>
        /// Holds the last matched node and keeps it after MoveNext returns false.
        /// </summary>
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Each call jumps back to where the previous call returned, using the switch on state, so
        /// one loop over ITR4 elements is spread across many calls.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              // In state 1 the switch breaks out and execution falls through to the setup code
              // just below it.
              case 1:
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            // Only the first item of the source sequence is searched for ITR4 children; any later
            // items in the source are ignored. If the source is empty, First is what this code
            // passes to FilterElements as the parent.
            var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            // Resume point for state 2: the next call continues with the ITR4 element after the
            // one returned last time.
            L0:
            while (true) {
              state = 2;
              // When the ITR4 children run out, state 3 is recorded before the jump, so cleanup is
              // also reached if a later call arrives in that state.
              if (!var2_filter_elements_qname.MoveNext()) {
                  state = 3;
                  goto L1;
              }
              // An ITR4 element passes only when FilterElements finds at least one ScheduleESR
              // child in it, as Exists reports; elements without one are skipped without
              // returning.
              if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                break;
              }
              state = 2;
            }
            // Returns with state still 2, so the following MoveNext re-enters at L0 and advances
            // the same inner enumerator.
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            // Cleanup runs once: the inner enumerator is released and cleared, and state 0 makes
            // every later call fall straight to the final return false.
            L1:
            state = 0;
            global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          // Reached on any call made after the sequence has finished or after Reset.
          return false;
        }
        
        /// <summary>
        /// Releases the inner ITR4 enumerator if one is open; because the field is cleared
        /// afterwards, calling it twice or before MoveNext does not release anything twice.
        /// </summary>
        public void Dispose() {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Yields exactly three items in this order: the first attribute node, the second attribute
    /// node, then the AmtDebPL value found under var3_current as a string.
    /// </summary>
    private class seq3511_seq_ : global::System.Collections.IEnumerable {
      /// <summary>
      /// Both attribute nodes are built by the caller and returned as they are; this class does not
      /// inspect them.
      /// </summary>
      private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      /// <summary>
      /// Start of the ScheduleESR path that the third item is read from.
      /// </summary>
      private global::Altova.Mapforce.IMFNode var3_current;
      
      public seq3511_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      /// <summary>
      /// Each call returns a new enumerator starting at state 1, so the sequence can be walked more
      /// than once and yields the same three items each time.
      /// </summary>
      public global::System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq3511_seq_ closure;
        
        public Enumerator(seq3511_seq_ closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// States 1, 2 and 3 select which of the three items comes next; 0 means all have been
        /// returned.
        /// </summary>
        private int state = 1;
        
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
        /// There is no loop work here: each state returns one item and moves to the next state, and
        /// after state 3 the outer while ends and false is returned.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                // Returned by reference without copying, so the consumer gets the caller's node
                // itself.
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
                // Takes the first node at each step of ScheduleESR, DeductionUs35, Section35_1_ii,
                // DeductUs35 and AmtDebPL, reads its text and passes it through decimal, integer,
                // unsigned long, decimal and double back to a string. For example, text 1500
                // becomes the decimal 1500, stays 1500 through the integer and unsigned steps, and
                // comes out as DoubleToString of 1500.0. The fractional part is lost at the
                // integer step. The value is computed only when this third item is requested.
                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Section35_1_ii", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                pos++;
                return true;
            }
          }
          // Reached once all three items have been returned, or after Reset.
          return false;
        }
        
        /// <summary>
        /// No inner enumerator is opened, so there is nothing to release.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Same filter as the other ITR4 filters: keeps ITR4 children of the source's first node that
    /// contain a ScheduleESR element.
    /// </summary>
    private class seq3512_filter : global::System.Collections.IEnumerable {
      private global::System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3512_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
        // Stores the source without reading it; it is read only when an enumerator first moves.
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public global::System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq3512_filter closure;
        
        /// <summary>
        /// The open ITR4 child enumerator, which stays non-null only while state is 2 or 3.
        /// </summary>
        private global::System.Collections.IEnumerator var2_filter_elements_qname;
        
        public Enumerator(seq3512_filter closure) {
          this.closure = closure;
        }
        
        private int state = 1;
        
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
        /// Works in the same three phases as the other filters: set up on state 1, resume the ITR4
        /// loop on state 2, and clean up on state 3.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            // Only the first item of the source is searched; when the ITR4 search opens, state is
            // already 2 so that a later call resumes inside the loop.
            var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0:
            while (true) {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext()) {
                  state = 3;
                  goto L1;
              }
              // The match test reads the candidate's ScheduleESR children, so an ITR4 element with
              // no such child never reaches the consumer.
              if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                break;
              }
              state = 2;
            }
            // The match is returned in state 2, so the inner enumerator stays open between calls.
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1:
            state = 0;
            // Releases the inner enumerator once its children run out, so a full walk leaves
            // nothing open even without Dispose.
            global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Safe to call at any state because the field is set to null after release.
        /// </summary>
        public void Dispose() {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Same three-item shape as seq3511_seq_, but the third item reads AmtUs35Allowable under the
    /// same DeductUs35 path.
    /// </summary>
    private class seq3513_seq_ : global::System.Collections.IEnumerable {
      private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var3_current;
      
      public seq3513_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        // The node captured here is where the path lookup starts when the third item is requested.
        this.var3_current = var3_current;
      }
      
      public global::System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq3513_seq_ closure;
        
        public Enumerator(seq3513_seq_ closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// States 1 to 3 pick the item; 0 means finished.
        /// </summary>
        private int state = 1;
        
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
        /// Each call returns one item and moves state forward by one, giving two attribute nodes
        /// and then the computed value.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                // The first AmtUs35Allowable under
                // ScheduleESR/DeductionUs35/Section35_1_ii/DeductUs35 goes through the same
                // decimal-to-integer-to-double chain, so text 2500.75 would leave the integer step
                // as 2500 and be formatted from 2500.0.
                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Section35_1_ii", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        
        /// <summary>
        /// Nothing is held open by this enumerator.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Same ITR4 filter as the others; it receives the same kind of source sequence and yields
    /// matching ITR4 elements one per call.
    /// </summary>
    private class seq3514_filter : global::System.Collections.IEnumerable {
      private global::System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3514_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public global::System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq3514_filter closure;
        
        /// <summary>
        /// The ITR4 child enumerator, opened on the first MoveNext and cleared at the end or in
        /// Dispose.
        /// </summary>
        private global::System.Collections.IEnumerator var2_filter_elements_qname;
        
        public Enumerator(seq3514_filter closure) {
          this.closure = closure;
        }
        
        private int state = 1;
        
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
        /// Resumes from the saved state: 1 starts the search, 2 continues it and 3 finishes
        /// cleanup.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            // Only the first item of the source becomes the parent; ITR4 children are matched by
            // name in their namespace.
            var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0:
            while (true) {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext()) {
                  state = 3;
                  goto L1;
              }
              // A candidate counts only if it has at least one ScheduleESR child.
              if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                break;
              }
              state = 2;
            }
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1:
            state = 0;
            // End of the walk: releases the inner enumerator, and state 0 then ends every later
            // call.
            global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Clears the field after release, so a second Dispose or a Dispose after a full walk does
        /// no further work.
        /// </summary>
        public void Dispose() {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Three-item sequence whose third item is the ExcessAmtOverDebPL value under the same
    /// DeductUs35 path.
    /// </summary>
    private class seq3515_seq_ : global::System.Collections.IEnumerable {
      private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var3_current;
      
      public seq3515_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        // The node from which the ScheduleESR path lookup starts.
        this.var3_current = var3_current;
      }
      
      public global::System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq3515_seq_ closure;
        
        public Enumerator(seq3515_seq_ closure) {
          this.closure = closure;
        }
        
        private int state = 1;
        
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
        /// Returns the two captured attributes first, then the computed value, one item per call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                // Reads the first ExcessAmtOverDebPL under
                // ScheduleESR/DeductionUs35/Section35_1_ii/DeductUs35, then reduces it to a whole
                // number through the integer and unsigned long steps and formats it through
                // double.
                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Section35_1_ii", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        
        /// <summary>
        /// No resources are held, so Dispose has nothing to do.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Yields four items: a new attribute with the text Section35_1_iii, two prebuilt element
    /// nodes, and an element whose content is built by seq3517_join.
    /// </summary>
    private class seq3516_seq_ : global::System.Collections.IEnumerable {
      /// <summary>
      /// Name used for the Section35_1_iii attribute made in state 1.
      /// </summary>
      private global::Altova.Types.QName var1_create_qname;
      
      private global::Altova.Mapforce.IMFNode var2_create_element_qname;
      
      private global::Altova.Mapforce.IMFNode var3_create_element_qname;
      
      private global::Altova.Types.QName var4_create_qname;
      
      /// <summary>
      /// Source sequence passed on to seq3517_join, which filters it once for each of its three row
      /// groups.
      /// </summary>
      private global::System.Collections.IEnumerable var5_filter_elements_qname;
      
      /// <summary>
      /// Name that seq3517_join gives to every row element it creates.
      /// </summary>
      private global::Altova.Types.QName var6_create_qname;
      
      private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
      
      /// <summary>
      /// Becomes seq3517_join's shared attribute, so it appears as the second attribute in every
      /// row of all three groups.
      /// </summary>
      private global::Altova.Mapforce.IMFNode var8_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
      
      /// <summary>
      /// Only stores values; the attribute and the joined element are made later, during
      /// enumeration.
      /// </summary>
      public seq3516_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_element_qname, global::Altova.Mapforce.IMFNode var3_create_element_qname, global::Altova.Types.QName var4_create_qname, global::System.Collections.IEnumerable var5_filter_elements_qname, global::Altova.Types.QName var6_create_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var8_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname) {
        this.var1_create_qname = var1_create_qname;
        this.var2_create_element_qname = var2_create_element_qname;
        this.var3_create_element_qname = var3_create_element_qname;
        this.var4_create_qname = var4_create_qname;
        this.var5_filter_elements_qname = var5_filter_elements_qname;
        this.var6_create_qname = var6_create_qname;
        this.var7_create_attribute_qname = var7_create_attribute_qname;
        this.var8_create_attribute_qname = var8_create_attribute_qname;
        this.var9_create_attribute_qname = var9_create_attribute_qname;
        this.var10_create_attribute_qname = var10_create_attribute_qname;
      }
      
      public global::System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq3516_seq_ closure;
        
        public Enumerator(seq3516_seq_ closure) {
          this.closure = closure;
        }
        
        private int state = 1;
        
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
        /// One item per call from state 1 to 4; after state 4 the sequence ends.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                // A new attribute node is made on every walk, so walking this sequence twice gives
                // two distinct attributes.
                current = global::Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, global::Altova.Functions.Core.Box("Section35_1_iii"));
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_element_qname;
                pos++;
                return true;
              case 3:
                state = 4;
                current = closure.var3_create_element_qname;
                pos++;
                return true;
              case 4:
                state = 0;
                // Argument order matters: var6 becomes the row name, var7, var9 and var10 become
                // the first attributes of the three row groups, and var8 becomes the shared second
                // attribute. The element content is itself lazy, so rows are built only when the
                // element is read.
                current = global::Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3517_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
                pos++;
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
    /// Produces up to three groups of row elements, all named var3_create_qname, from one source.
    /// Each group filters the source with its own filter class and makes one row per match.
    /// </summary>
    private class seq3517_join : global::System.Collections.IEnumerable {
      private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq3517_join closure;
        
        /// <summary>
        /// One open filter enumerator per group; at most one is in use at a time, and each is
        /// released before the next group starts.
        /// </summary>
        private global::System.Collections.IEnumerator var2_filter;
        
        private global::System.Collections.IEnumerator var6_filter;
        
        private global::System.Collections.IEnumerator var8_filter;
        
        public Enumerator(seq3517_join closure) {
          this.closure = closure;
        }
        
        private int state = 1;
        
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
        /// States 3, 8 and 13 pause inside groups one, two and three; 4, 9 and 14 mark a finished
        /// group that still needs its enumerator released; 6 and 11 jump to the start of the next
        /// group.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                break;
              case 3:
                goto L0;
              case 4:
                goto L1;
              case 6:
                goto L2;
              case 8:
                goto L3;
              case 9:
                goto L4;
              case 11:
                goto L5;
              case 13:
                goto L6;
              case 14:
                goto L7;
              // The switch lists no target for states such as 2, 5, 7, 10 and 12, and this code
              // never stores them.
              default:
                continue;
            }
            state = 3;
            // If the source has no items, the first group is skipped entirely, and no filter is
            // made.
            if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                state = 6;
                goto L2;
            }
            // The source is passed whole to the filter, which then uses only its first node.
            var2_filter = new seq3518_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0:
            state = 3;
            // An exhausted filter sets state 4 and falls through to L1 to release it before moving
            // to the second group.
            if (!var2_filter.MoveNext()) {
                state = 4;
            } else {
              // Row for group one: var4 attribute, the shared var5 attribute and the matched ITR4
              // node, passed to seq3519_seq_ as its content.
              current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3519_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode)var2_filter.Current));
              pos++;
              return true;
            }
            // The release also runs when the walk resumes in state 4 after an interrupted call.
            L1:
            state = 6;
            global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            // Group two starts here, either after group one or directly when the source was empty.
            L2:
            state = 8;
            // The source is checked again for each group, so it must give the same items on every
            // pass for the groups to agree.
            if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                state = 11;
                goto L5;
            }
            var6_filter = new seq3520_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L3:
            state = 8;
            if (!var6_filter.MoveNext()) {
                state = 9;
            } else {
              // Row for group two uses var7 as its first attribute and the same var5 attribute as
              // group one.
              current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3521_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode)var6_filter.Current));
              pos++;
              return true;
            }
            L4:
            state = 11;
            global::Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
            var6_filter = null;
            // Group three start; with an empty source, all three groups are skipped and the first
            // call already returns false.
            L5:
            state = 13;
            // Here an empty source ends the whole sequence without opening a third filter.
            if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                state = 0;
                return false;
            }
            var8_filter = new seq3522_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L6:
            state = 13;
            if (!var8_filter.MoveNext()) {
                state = 14;
            } else {
              // Row for group three uses var9 as its first attribute, again paired with var5.
              current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3523_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode)var8_filter.Current));
              pos++;
              return true;
            }
            // Final cleanup; after it, state 0 makes later calls return false.
            L7:
            state = 0;
            global::Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
            var8_filter = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Releases whichever group enumerators are still open, for consumers that stop before the
        /// end; null fields are left as they are.
        /// </summary>
        public void Dispose() {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
          global::Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
          var6_filter = null;
          global::Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
          var8_filter = null;
        }
      }
      
      /// <summary>
      /// Shared source for all three groups; it is not enumerated here, only passed to the Exists
      /// checks and the filters.
      /// </summary>
      private global::System.Collections.IEnumerable var1_filter_elements_qname;
      
      private global::Altova.Types.QName var3_create_qname;
      
      private global::Altova.Mapforce.IMFNode var4_create_attribute_qname;
      
      /// <summary>
      /// The one attribute node that every row in every group receives as its second content item.
      /// </summary>
      private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
      
      /// <summary>
      /// Stores the values without doing any work; rows appear only when the enumerator is moved.
      /// </summary>
      public seq3517_join(global::System.Collections.IEnumerable var1_filter_elements_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Mapforce.IMFNode var4_create_attribute_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        this.var3_create_qname = var3_create_qname;
        this.var4_create_attribute_qname = var4_create_attribute_qname;
        this.var5_create_attribute_qname = var5_create_attribute_qname;
        this.var7_create_attribute_qname = var7_create_attribute_qname;
        this.var9_create_attribute_qname = var9_create_attribute_qname;
      }
      
      public global::System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
    }
    
    /// <summary>
    /// ITR4 filter for the first group of seq3517_join; its matches become the third content item
    /// of each group-one row.
    /// </summary>
    private class seq3518_filter : global::System.Collections.IEnumerable {
      private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq3518_filter closure;
        
        /// <summary>
        /// Open enumerator over ITR4 children; non-null only between the first MoveNext and
        /// cleanup.
        /// </summary>
        private global::System.Collections.IEnumerator var2_filter_elements_qname;
        
        public Enumerator(seq3518_filter closure) {
          this.closure = closure;
        }
        
        private int state = 1;
        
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
        /// Resumes from state: 1 opens the ITR4 search, 2 continues it, 3 releases it.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            // The search parent is the first item of the source; later items in the source never
            // produce rows.
            var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0:
            while (true) {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext()) {
                  state = 3;
                  goto L1;
              }
              // ITR4 elements without a ScheduleESR child are skipped, so a source with none of
              // them gives an empty group and no rows.
              if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                break;
              }
              state = 2;
            }
            // Returns the match with state 2 so the next call advances the same enumerator.
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1:
            state = 0;
            // Cleanup after the last ITR4 child; the field is cleared so Dispose will not release
            // it again.
            global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Can be called at any point, including before the first MoveNext, when the field is still
        /// null.
        /// </summary>
        public void Dispose() {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
      
      /// <summary>
      /// Source read only on the first MoveNext, where its first item is taken.
      /// </summary>
      private global::System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3518_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public global::System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
    }
    
    private partial class seq3519_seq_ : global::System.Collections.IEnumerable {
      private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// Last item handed to the consumer.
        /// </summary>
        private object current;
        
        private int pos;
        
        private seq3519_seq_ closure;
        
        public Enumerator(seq3519_seq_ closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// Enumeration starts in state 1.
        /// </summary>
        private int state = 1;
        
        /// <summary>
        /// Sets state to 0 and pos to 0; it does not rewind the sequence.
        /// </summary>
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
      }
      
      private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      /// <summary>
      /// The matched ITR4 node that seq3517_join passes as the third constructor value.
      /// </summary>
      private global::Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Receives group one's var4 attribute, the shared var5 attribute and a filtered ITR4 node,
      /// and stores them without reading them.
      /// </summary>
      public seq3519_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      
      /// <summary>
      /// Each call returns a new enumerator, so the same row content can be read more than once.
      /// </summary>
      public global::System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
    }
  }
}
