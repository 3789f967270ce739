/*
 * Builds lazy, pull-driven sequences over an XML tree whose top input node has ITR6 children.
 * Three filter chains narrow that input. The innermost filter takes the first input node and keeps
 * its ITR6 children that hold a ScheduleCFL element. The middle filter keeps those whose first
 * ScheduleCFL has a LossCFFromPrev6thYearFromAY child, and the outer filter keeps those whose
 * first CarryFwdLossDetail below that holds a chain-specific loss element. seq3082_seq_ and
 * seq3086_seq_ each yield a fixed three-item row ending in that loss element's value as a
 * whole-number string, and every filter enumerator opens its inner enumerator on the first
 * MoveNext and disposes it once exhausted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Xml.Schema;
using System.Xml.XPath;

namespace XmlToDataSet {
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
    private partial class seq3079_filter : System.Collections.IEnumerable {

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        /// <summary>
        /// Runs the outer filter of the LossFrmSpecBusCF chain as a state machine. State 1 opens a
        /// seq3080_filter over the same input, state 2 pulls from it and yields only the matching
        /// nodes, state 3 releases the inner enumerator, and state 0 means finished. Returning from
        /// inside the inner while loop leaves state at 2, so the next call resumes the same inner
        /// enumerator instead of restarting it.
        /// </summary>
        public bool MoveNext()
        {
          // Only the steps that change state without yielding, opening the inner enumerator and
          // leaving the scan, go round this loop again; every yielding path returns directly.
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // The inner filter is built here rather than in the constructor, so no work
                // happens until the first MoveNext; it receives the same input sequence this
                // filter was given.
                var2_filter = new MappingMapToExcel_file_6.seq3080_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2: 
                while (var2_filter.MoveNext()) {
                  // Each First takes only the first match at its level, so a second ScheduleCFL,
                  // LossCFFromPrev6thYearFromAY or CarryFwdLossDetail sibling is never examined. A
                  // candidate passes only when a LossFrmSpecBusCF element sits under those first
                  // matches.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
                    current = var2_filter.Current;
                    // pos counts yielded items: it is 1 after the first match and equals the
                    // number of matches once the sequence ends.
                    pos++;
                    return true;
                  }
                }
                // Going to state 3 through break, instead of returning false here, lets the next
                // loop pass dispose the inner enumerator before the end is reported on this same
                // call.
                state = 3;
                break;
              case 3: 
                state = 0;
                // The field is cleared after disposal, so a later Dispose call passes null instead
                // of the spent enumerator.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                return false;
            }
          }
          // Reached only when state is already 0, so every call after the end returns false.
          return false;
        }
        /// <summary>
        /// Releases the inner enumerator even when the caller stops early, in any state; the field
        /// is cleared afterwards.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Middle filter of the LossFrmSpecBusCF chain: it wraps an input sequence and yields those
    /// ITR6 nodes from seq3081_filter whose first ScheduleCFL has a LossCFFromPrev6thYearFromAY
    /// child.
    /// </summary>
    private class seq3080_filter : System.Collections.IEnumerable {
      /// <summary>
      /// The input sequence is kept as given and handed on unchanged; only its first item is ever
      /// read, inside seq3081_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3080_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      /// <summary>
      /// Each call returns a fresh enumerator over this object's input, so the filtered sequence
      /// can be walked more than once. Each walk repeats the whole scan.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3080_filter.Enumerator(this);
      }

      /// <summary>
      /// Uses states 1 (open inner), 2 (scan), 3 (release) and 0 (finished), and reaches the owning
      /// filter's input through closure.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        /// <summary>
        /// The owning filter, read for its input only when the inner enumerator is opened.
        /// </summary>
        private MappingMapToExcel_file_6.seq3080_filter closure;
        public Enumerator(MappingMapToExcel_file_6.seq3080_filter closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Holds the seq3081_filter enumerator. It is null before the first MoveNext and after the
        /// end or Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// Starts at 1 so that the first MoveNext opens the inner enumerator.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Moves straight to the finished state and zeroes pos without reopening the inner
        /// enumerator, so MoveNext after Reset returns false.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Number of items yielded so far; it is 0 before the first successful MoveNext.
        /// </summary>
        public int Position { get { return pos; } }
        /// <summary>
        /// Pulls ITR6 candidates from seq3081_filter and keeps those that pass the
        /// LossCFFromPrev6thYearFromAY test. It follows the same state order as the outer filter.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // The same input sequence is passed one level further in, so all three filters of
                // a chain work from one original input.
                var2_filter = new MappingMapToExcel_file_6.seq3081_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2: 
                while (var2_filter.MoveNext()) {
                  // Keeps a candidate only when its first ScheduleCFL has at least one
                  // LossCFFromPrev6thYearFromAY element; any further ScheduleCFL siblings are
                  // ignored.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                // Once the inner enumerator is exhausted, control drops to the release step within
                // this same call, so the caller sees false only after cleanup.
                state = 3;
                break;
              case 3: 
                state = 0;
                // Disposes the inner enumerator and drops the reference before the end is
                // reported.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          // Can be called mid-scan to free the seq3081_filter enumerator early.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Innermost filter of the chain. It treats the first item of its input as a node and yields
    /// that node's ITR6 children that contain a ScheduleCFL element. The two element names are
    /// qualified by different namespaces.
    /// </summary>
    private class seq3081_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Only the first item of this sequence is read. Any later items have no effect on the
      /// result.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3081_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3081_filter.Enumerator(this);
      }

      /// <summary>
      /// Works like the other filter enumerators, but its inner enumerator walks ITR6 elements
      /// directly instead of another filter.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq3081_filter closure;
        public Enumerator(MappingMapToExcel_file_6.seq3081_filter closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Enumerator over the ITR6 elements of the first input node, created on the first
        /// MoveNext.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // Only the first input item is used. Because of the explicit cast, a first item
                // that is neither null nor an IMFNode throws InvalidCastException here on the
                // first MoveNext.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2: 
                while (var2_filter_elements_qname.MoveNext()) {
                  // An ITR6 element is yielded only when a ScheduleCFL child exists. The ITR6
                  // element itself, not the ScheduleCFL, becomes the item passed outward.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                // No more ITR6 children remain, so control moves to the release step.
                state = 3;
                break;
              case 3: 
                state = 0;
                // Disposes the element enumerator once no ITR6 children remain.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          // Frees the element enumerator when the caller abandons the sequence early.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Yields a fixed three-item sequence: the attribute node passed in, a new attribute named by
    /// the given QName with the value "n", and a number string read from the LossFrmSpecBusCF
    /// element under var3_current. Each item is computed only when it is requested.
    /// </summary>
    private class seq3082_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name of the attribute created as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node from which the path to the LossFrmSpecBusCF value is read for the third item.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq3082_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each enumeration creates its attribute and reads its value again, so two walks produce
        // two separate attribute objects.
        return new seq3082_seq_.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq3082_seq_ closure;
        public Enumerator(MappingMapToExcel_file_6.seq3082_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// There is no inner enumerator, so the states only step from 1 to 2 to 3 and end at 0; the
        /// sequence always has exactly three items.
        /// </summary>
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // The first item is the supplied node itself, passed through as is.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2: 
                state = 3;
                // A new attribute is created every time this step runs, and its value is always
                // the boxed string "n".
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
              case 3: 
                state = 0;
                // The text of the first LossFrmSpecBusCF element is reached through the first
                // match at each level, ScheduleCFL, then LossCFFromPrev6thYearFromAY, then
                // CarryFwdLossDetail, starting from var3_current. It is parsed as a decimal, made
                // an integer, passed through unsigned long, decimal and double, and turned back
                // into a string. For a text of 1500 every step keeps the value 1500. The path is
                // read only when this third item is pulled.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                // pos reaches 3 here, the fixed length of this sequence.
                pos++;
                return true;
            }
          }
          // After the third item state is 0, so this and every later call return false.
          return false;
        }
        /// <summary>
        /// Does nothing, because this enumerator holds no inner enumerator or other resource.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Outer filter of the second chain. It works like seq3079_filter but tests for
    /// LossFrmSpecifiedBusCF, a different element name from LossFrmSpecBusCF.
    /// </summary>
    private class seq3083_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3083_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3083_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq3083_filter closure;
        public Enumerator(MappingMapToExcel_file_6.seq3083_filter closure)
        {
          this.closure = closure;
        }
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        /// <summary>
        /// Drives seq3084_filter and yields candidates whose first ScheduleCFL,
        /// LossCFFromPrev6thYearFromAY and CarryFwdLossDetail path holds a LossFrmSpecifiedBusCF
        /// element.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // Opens this chain's middle filter over the same input, so the second chain builds
                // its own ITR6 scan.
                var2_filter = new MappingMapToExcel_file_6.seq3084_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2: 
                while (var2_filter.MoveNext()) {
                  // The last element name is the only difference from the LossFrmSpecBusCF chain's
                  // test. A node holding only LossFrmSpecBusCF fails here.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                // Exhausting the inner filter leads to cleanup in state 3 on this same call.
                state = 3;
                break;
              case 3: 
                state = 0;
                // Disposes the seq3084_filter enumerator before reporting the end.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          // Frees the inner enumerator even if the outer caller stops before the end.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Middle filter of the second chain. It applies the same LossCFFromPrev6thYearFromAY test as
    /// seq3080_filter but draws its candidates from seq3085_filter.
    /// </summary>
    private class seq3084_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3084_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3084_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq3084_filter closure;
        public Enumerator(MappingMapToExcel_file_6.seq3084_filter closure)
        {
          this.closure = closure;
        }
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // Passes the original input one level further in.
                var2_filter = new MappingMapToExcel_file_6.seq3085_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2: 
                while (var2_filter.MoveNext()) {
                  // Only the first ScheduleCFL of each ITR6 candidate is checked for a
                  // LossCFFromPrev6thYearFromAY child.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3: 
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          // Releases the seq3085_filter enumerator and clears the field.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Innermost filter of the second chain, with the same test as seq3081_filter. Each chain
    /// builds its own instance, so the ITR6 scan runs once for every chain that is enumerated.
    /// </summary>
    private class seq3085_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3085_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3085_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq3085_filter closure;
        public Enumerator(MappingMapToExcel_file_6.seq3085_filter closure)
        {
          this.closure = closure;
        }
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // Reads only the first input item, cast to a node, and lists its ITR6 elements.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2: 
                while (var2_filter_elements_qname.MoveNext()) {
                  // ITR6 elements without a ScheduleCFL child are skipped silently.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3: 
                state = 0;
                // Disposes the element enumerator once the scan ends.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Yields the same three-item row as seq3082_seq_, but its third item is read from
    /// LossFrmSpecifiedBusCF instead of LossFrmSpecBusCF.
    /// </summary>
    private class seq3086_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public seq3086_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3086_seq_.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq3086_seq_ closure;
        public Enumerator(MappingMapToExcel_file_6.seq3086_seq_ closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // First item: the given attribute node, unchanged.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2: 
                state = 3;
                // Second item: a new attribute whose value is always "n".
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
              case 3: 
                state = 0;
                // The value follows the same first-match path and the same chain of number
                // conversions as seq3082_seq_, ending at LossFrmSpecifiedBusCF. A text of 250
                // comes out as the string form of 250.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          // Every call after the third item returns false.
          return false;
        }
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Outer filter of the third chain, which keeps candidates whose carry-forward detail holds an
    /// STCGLossCF element.
    /// </summary>
    private class seq3087_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3087_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3087_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq3087_filter closure;
        public Enumerator(MappingMapToExcel_file_6.seq3087_filter closure)
        {
          this.closure = closure;
        }
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // Opens this chain's own middle filter on the first MoveNext.
                var2_filter = new MappingMapToExcel_file_6.seq3088_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2: 
                while (var2_filter.MoveNext()) {
                  // As in the other outer filters, only the first match at each level is followed
                  // before the test for STCGLossCF.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3: 
                state = 0;
                // Cleanup runs before the final false is returned.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Middle filter of the third chain, using the same LossCFFromPrev6thYearFromAY test as the
    /// other middle filters.
    /// </summary>
    private class seq3088_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3088_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3088_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq3088_filter closure;
        public Enumerator(MappingMapToExcel_file_6.seq3088_filter closure)
        {
          this.closure = closure;
        }
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // Draws its candidates from seq3089_filter, built fresh for this enumeration.
                var2_filter = new MappingMapToExcel_file_6.seq3089_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2: 
                while (var2_filter.MoveNext()) {
                  // A candidate whose first ScheduleCFL has no LossCFFromPrev6thYearFromAY child
                  // is dropped here.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3: 
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Innermost filter of the third chain, with the same ITR6 and ScheduleCFL test as
    /// seq3081_filter and seq3085_filter.
    /// </summary>
    private class seq3089_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3089_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3089_filter.Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq3089_filter closure;
        public Enumerator(MappingMapToExcel_file_6.seq3089_filter closure)
        {
          this.closure = closure;
        }
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // As in the other innermost filters, later input items are ignored and the first
                // one must be a node.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2: 
                while (var2_filter_elements_qname.MoveNext()) {
                  // Keeps only ITR6 elements that have a ScheduleCFL child.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3: 
                state = 0;
                // Disposes the element enumerator and ends the sequence.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }

    private partial class seq3090_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// Node that is passed through by the enumerator, as in the other seq_ classes.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name used when this class's enumerator creates an attribute.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node the enumerator starts from when reading a value.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq3090_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// Returns a new enumerator bound to this object's three values on each call.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3090_seq_.Enumerator(this);
      }

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
        public object Current { get {return current;} }
        private object current;
        private int pos;
        /// <summary>
        /// Owning sequence, through which the enumerator reads the three constructor values.
        /// </summary>
        private MappingMapToExcel_file_6.seq3090_seq_ closure;
        public Enumerator(MappingMapToExcel_file_6.seq3090_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Starts at 1, the first step of the state machine.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Moves to the finished state and zeroes pos; it does not restart the sequence.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Number of items handed out so far.
        /// </summary>
        public int Position { get { return pos; } }
      }
    }
  }
}
