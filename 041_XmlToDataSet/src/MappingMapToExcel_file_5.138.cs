/*
 * Builds lazy sequences of XML nodes for a mapping, using hand-written enumerators whose state
 * field drives MoveNext and whose pos field counts the items yielded. The filter classes work in
 * chains of three. The innermost filter, for example seq1496_filter or seq1500_filter, takes the
 * first item of its source and yields its ITR5 children that have a ScheduleCFL child. The middle
 * filter keeps those whose first ScheduleCFL holds LossCFFromPrevYrToAY. The outer filter keeps
 * those whose first CarryFwdLossDetail on that path holds one chosen loss element. The seq_
 * classes yield exactly three items: a given node, a new attribute with value "n", and one loss
 * element's text converted through several numeric types back to a string.
 */
using System;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet {
public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
  private partial class seq1493_seq_ : System.Collections.IEnumerable {
    private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
    
      /// <summary>
      /// Moves through three states and yields one item per call. State 1 yields
      /// closure.var1_create_attribute_qname as it is. State 2 yields an attribute named by
      /// var2_create_qname. State 3 yields the converted number and sets state to 0, so a fourth
      /// call skips the loop and returns false. After a full run pos is 3.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1 :
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2 :
              state = 3;
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3 :
              state = 0;
              // Walks ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail and
              // BusLossOthThanSpecLossCF below var3_current, taking only the first element at each
              // level. It then reads that element's text and converts it to decimal, integer,
              // unsigned long, decimal, double and finally string. For a text of 1500, each step
              // keeps 1500 and DoubleToString writes it back out as text.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
              pos++;
              return true;
          }
        }
        // Reached only when the loop does not run, that is once state is 0.
        return false;
      }
      
      /// <summary>
      /// MoveNext opens no inner enumerator, so there is nothing to release here.
      /// </summary>
      public void Dispose() {}
    }
  }

  /// <summary>
  /// Outer filter of its chain. It yields the nodes from seq1495_filter whose first ScheduleCFL /
  /// LossCFFromPrevYrToAY / CarryFwdLossDetail path contains at least one LossFrmSpecBusCF element.
  /// It stores only the source sequence, and each GetEnumerator call starts a fresh pass.
  /// </summary>
  private class seq1494_filter : System.Collections.IEnumerable {
    /// <summary>
    /// Source sequence handed down unchanged to seq1495_filter, which passes it to seq1496_filter,
    /// where only its first item is used.
    /// </summary>
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1494_filter(System.Collections.IEnumerable var1_filter_elements_qname){
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    /// <summary>
    /// Returns a new enumerator on each call, so separate passes over the same source do not share
    /// position or state.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1494_filter.Enumerator(this);
    }
    /// <summary>
    /// current holds the last accepted node, and pos holds how many nodes have been accepted.
    /// var2_filter is the inner enumerator opened in state 1. state is 1 before the first call, 2
    /// while pulling inner nodes, 3 once they run out, and 0 when finished.
    /// </summary>
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1494_filter closure;
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1494_filter closure){
        this.closure = closure;
      }
      
      /// <summary>
      /// Sets state to 0 rather than 1, so a later MoveNext returns false at once. A new pass needs
      /// a new enumerator from GetEnumerator.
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
      
      /// <summary>
      /// State 1 opens the seq1495_filter enumerator and loops back. In state 2, a node that fails
      /// the test only breaks out of the switch, so the while loop pulls the next inner node
      /// instead of returning. State 3 releases the inner enumerator and ends. Example: with inner
      /// nodes A (no LossFrmSpecBusCF) and B (has one), the first call skips A, yields B and leaves
      /// pos at 1; the next call reaches state 3 and returns false.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) switch (state) {
          case 1:
            state = 2;
            var2_filter = new seq1495_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            if (!var2_filter.MoveNext()) {
              state = 3;
              break;
            }
            // Follows the first ScheduleCFL, then the first LossCFFromPrevYrToAY, then the first
            // CarryFwdLossDetail, and asks whether any LossFrmSpecBusCF exists below that. Later
            // siblings at any of the three upper levels are never examined.
            if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
            current = var2_filter.Current;
            pos++;
            return true;
          case 3:
            state = 0;
            // Nulling the field after releasing the inner enumerator means a later Dispose call
            // passes null instead of the same enumerator again.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }
        return false;
      }
      
      /// <summary>
      /// Lets a caller that stops before the end release the inner enumerator, which otherwise
      /// stays open until MoveNext reaches state 3.
      /// </summary>
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
        var2_filter=null;
      }
    }
  }

  /// <summary>
  /// Middle filter of the LossFrmSpecBusCF chain. It yields the nodes from seq1496_filter whose
  /// first ScheduleCFL has a LossCFFromPrevYrToAY child, and seq1494_filter consumes its output.
  /// </summary>
  private class seq1495_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1495_filter(System.Collections.IEnumerable var1_filter_elements_qname){
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1495_filter.Enumerator(this);
    }
    /// <summary>
    /// Has the same fields and state meanings as the outer filter's enumerator, with seq1496_filter
    /// as the inner source.
    /// </summary>
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1495_filter closure;
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1495_filter closure){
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
      /// Uses the same three-state loop as seq1494_filter's enumerator. Only the inner source and
      /// the depth of the test differ.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) switch (state) {
          case 1:
            state = 2;
            var2_filter = new seq1496_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            if (!var2_filter.MoveNext()) {
              state = 3;
              break;
            }
            // Only the first ScheduleCFL is examined. A node whose first ScheduleCFL lacks
            // LossCFFromPrevYrToAY is skipped even if a later ScheduleCFL has one.
            if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
            current = var2_filter.Current;
            pos++;
            return true;
          case 3:
            state = 0;
            // Reached once seq1496_filter is exhausted. The inner enumerator is released before
            // false is returned.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }
        return false;
      }
      
      /// <summary>
      /// Releases the seq1496_filter enumerator if the caller stops early.
      /// </summary>
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
        var2_filter=null;
      }
    }
  }

  /// <summary>
  /// Innermost filter of the LossFrmSpecBusCF chain. It treats the first item of its source as the
  /// root node and yields those ITR5 children of the root that have at least one ScheduleCFL child.
  /// ITR5 and ScheduleCFL are matched in different namespaces.
  /// </summary>
  private class seq1496_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1496_filter(System.Collections.IEnumerable var1_filter_elements_qname){
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1496_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1496_filter closure;
      /// <summary>
      /// Enumerator over the root's ITR5 children. It is opened in state 1 and released in state 3
      /// or by Dispose.
      /// </summary>
      private IEnumerator var2_filter_elements_qname;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1496_filter closure){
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
      /// Unlike the outer filters, this one opens no nested filter: state 1 lists the ITR5 children
      /// directly, and state 2 keeps those with a ScheduleCFL element. Example: for a root with two
      /// ITR5 children where only the second has ScheduleCFL, the first call yields the second
      /// child and the next call returns false.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) switch (state) {
          case 1:
            state = 2;
            // Only the first item of the source becomes the root. Any further items in
            // var1_filter_elements_qname are ignored.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
          case 2:
            if (!var2_filter_elements_qname.MoveNext()) {
              state = 3;
              break;
            }
            // Checks for ScheduleCFL over all matching children, so a single ScheduleCFL is enough
            // for the ITR5 node to pass.
            if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
          case 3:
            state = 0;
            // The ITR5 child enumerator is released once it is exhausted, before the sequence
            // reports its end.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
        }
        return false;
      }
      
      /// <summary>
      /// Releases the ITR5 child enumerator if enumeration stops early.
      /// </summary>
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname=null;
      }
    }
  }

  /// <summary>
  /// Three-item sequence whose last item is the LossFrmSpecBusCF text as a number string. The
  /// constructor only stores its arguments, and nothing is read until MoveNext runs.
  /// </summary>
  private class seq1497_seq_ : System.Collections.IEnumerable {
    /// <summary>
    /// Yielded unchanged as the first item.
    /// </summary>
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    /// <summary>
    /// Name of the attribute created for the second item.
    /// </summary>
    private Altova.Types.QName var2_create_qname;
    /// <summary>
    /// Context node below which the ScheduleCFL path is followed for the third item.
    /// </summary>
    private Altova.Mapforce.IMFNode var3_current;
    public seq1497_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1497_seq_.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1497_seq_ closure;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1497_seq_ closure){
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
      /// Each case sets the next state before returning, so the items always come in the same
      /// order: node, attribute, number string. A fourth call returns false with pos at 3.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1 :
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2 :
              state = 3;
              // The attribute's value is the boxed string "n"; only its name comes from the
              // closure.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3 :
              state = 0;
              // The path ends at LossFrmSpecBusCF, the element seq1494_filter tests for, and uses
              // only the first element at each level. The text is converted to decimal, integer,
              // unsigned long, decimal, double and string; for example, 250 becomes 250 at each
              // step before DoubleToString renders it.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
              pos++;
              return true;
          }
        }
        return false;
      }
      
      /// <summary>
      /// There is no inner enumerator to release.
      /// </summary>
      public void Dispose() {}
    }
  }

  /// <summary>
  /// Outer filter of the LossFrmSpecifiedBusCF chain. It yields the nodes from seq1499_filter whose
  /// first ScheduleCFL / LossCFFromPrevYrToAY / CarryFwdLossDetail path contains
  /// LossFrmSpecifiedBusCF.
  /// </summary>
  private class seq1498_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1498_filter(System.Collections.IEnumerable var1_filter_elements_qname){
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1498_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1498_filter closure;
      /// <summary>
      /// Enumerator over seq1499_filter. It is created lazily on the first MoveNext call.
      /// </summary>
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1498_filter closure){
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
      /// Uses the same three-state loop as seq1494_filter: open the inner filter, skip failing
      /// nodes inside the loop, then release and end.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) switch (state) {
          case 1:
            state = 2;
            var2_filter = new seq1499_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            if (!var2_filter.MoveNext()) {
              state = 3;
              break;
            }
            // Tests for LossFrmSpecifiedBusCF, a different element name from the LossFrmSpecBusCF
            // tested by seq1494_filter. Each level again uses only its first match.
            if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
            current = var2_filter.Current;
            pos++;
            return true;
          case 3:
            state = 0;
            // Releases seq1499_filter's enumerator, which in turn holds seq1500_filter's.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }
        return false;
      }
      
      /// <summary>
      /// Releases the inner chain if the caller stops before the end.
      /// </summary>
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
        var2_filter=null;
      }
    }
  }

  /// <summary>
  /// Middle filter of the LossFrmSpecifiedBusCF chain. It keeps the nodes from seq1500_filter whose
  /// first ScheduleCFL has a LossCFFromPrevYrToAY child.
  /// </summary>
  private class seq1499_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1499_filter(System.Collections.IEnumerable var1_filter_elements_qname){
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1499_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1499_filter closure;
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1499_filter closure){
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
      /// Applies the same two-level test as seq1495_filter, but over seq1500_filter.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) switch (state) {
          case 1:
            state = 2;
            var2_filter = new seq1500_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            if (!var2_filter.MoveNext()) {
              state = 3;
              break;
            }
            // A node is skipped unless its first ScheduleCFL has at least one LossCFFromPrevYrToAY
            // child.
            if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
            current = var2_filter.Current;
            pos++;
            return true;
          case 3:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }
        return false;
      }
      
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
        var2_filter=null;
      }
    }
  }

  /// <summary>
  /// Innermost filter of the LossFrmSpecifiedBusCF chain. It takes the first source item as the
  /// root and yields its ITR5 children that have a ScheduleCFL child.
  /// </summary>
  private class seq1500_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1500_filter(System.Collections.IEnumerable var1_filter_elements_qname){
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1500_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1500_filter closure;
      private IEnumerator var2_filter_elements_qname;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1500_filter closure){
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
      /// States: 1 lists the ITR5 children, 2 yields each one that has ScheduleCFL, and 3 releases
      /// the list and ends.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) switch (state) {
          case 1:
            state = 2;
            // Only the first item of the source is read. An ITR5 element is matched only in its
            // own namespace, not in the namespace used for the schedule elements.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
          case 2:
            if (!var2_filter_elements_qname.MoveNext()) {
              state = 3;
              break;
            }
            // A child without any ScheduleCFL is skipped inside the loop, so a call returns only
            // after a match or at the end.
            if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
          case 3:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
        }
        return false;
      }
      
      /// <summary>
      /// Releases the ITR5 child enumerator if enumeration stops early.
      /// </summary>
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname=null;
      }
    }
  }

  /// <summary>
  /// Three-item sequence whose last item is the LossFrmSpecifiedBusCF text as a number string. It
  /// mirrors seq1497_seq_ except for that element name.
  /// </summary>
  private class seq1501_seq_ : System.Collections.IEnumerable {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Types.QName var2_create_qname;
    /// <summary>
    /// Context node below which the ScheduleCFL path is followed for the third item.
    /// </summary>
    private Altova.Mapforce.IMFNode var3_current;
    public seq1501_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1501_seq_.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1501_seq_ closure;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1501_seq_ closure){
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
      /// Yields the stored node, then the "n" attribute, then the number string. State 0 after the
      /// third item makes any later call return false.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1 :
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2 :
              state = 3;
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3 :
              state = 0;
              // Reads the first LossFrmSpecifiedBusCF on the first-match path under var3_current.
              // The conversion chain turns a text of 75 into decimal 75, integer 75, unsigned long
              // 75, decimal 75 and double 75, and then back to text.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
              pos++;
              return true;
          }
        }
        return false;
      }
      
      /// <summary>
      /// There is no inner enumerator to release.
      /// </summary>
      public void Dispose() {}
    }
  }

  /// <summary>
  /// Outer filter of the STCGLossCF chain. It yields the nodes from seq1503_filter whose first
  /// ScheduleCFL / LossCFFromPrevYrToAY / CarryFwdLossDetail path contains an STCGLossCF element.
  /// </summary>
  private class seq1502_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1502_filter(System.Collections.IEnumerable var1_filter_elements_qname){
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1502_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1502_filter closure;
      /// <summary>
      /// Enumerator over seq1503_filter. It is created on the first MoveNext call and released in
      /// state 3 or by Dispose.
      /// </summary>
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1502_filter closure){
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
      /// Uses the same three-state loop as the other outer filters, over seq1503_filter.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) switch (state) {
          case 1:
            state = 2;
            var2_filter = new seq1503_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            if (!var2_filter.MoveNext()) {
              state = 3;
              break;
            }
            // Passes a node only when an STCGLossCF exists under the first CarryFwdLossDetail of
            // the first LossCFFromPrevYrToAY of the first ScheduleCFL.
            if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
            current = var2_filter.Current;
            pos++;
            return true;
          case 3:
            state = 0;
            // Releases seq1503_filter's enumerator once it reports no more nodes.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }
        return false;
      }
      
      /// <summary>
      /// Releases the inner chain if the caller stops before the end.
      /// </summary>
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
        var2_filter=null;
      }
    }
  }

  /// <summary>
  /// Middle filter of the STCGLossCF chain. It keeps the nodes from seq1504_filter whose first
  /// ScheduleCFL has a LossCFFromPrevYrToAY child.
  /// </summary>
  private class seq1503_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1503_filter(System.Collections.IEnumerable var1_filter_elements_qname){
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1503_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1503_filter closure;
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1503_filter closure){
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
      /// Applies the same two-level test as the other middle filters, with seq1504_filter as the
      /// inner source.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) switch (state) {
          case 1:
            state = 2;
            // seq1504_filter receives the original source sequence unchanged.
            var2_filter = new seq1504_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            if (!var2_filter.MoveNext()) {
              state = 3;
              break;
            }
            // A node whose first ScheduleCFL lacks LossCFFromPrevYrToAY is skipped, and the loop
            // pulls the next one.
            if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
            current = var2_filter.Current;
            pos++;
            return true;
          case 3:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }
        return false;
      }
      
      /// <summary>
      /// Releases seq1504_filter's enumerator if enumeration stops early.
      /// </summary>
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
        var2_filter=null;
      }
    }
  }

  private partial class seq1504_filter : System.Collections.IEnumerable {
    /// <summary>
    /// Source sequence received from seq1503_filter.
    /// </summary>
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1504_filter(System.Collections.IEnumerable var1_filter_elements_qname){
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    /// <summary>
    /// Returns a new enumerator on each call, bound to this instance's source.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new XmlToDataSet.MappingMapToExcel_file_5.seq1504_filter.Enumerator(this);
    }
    private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      /// <summary>
      /// Last node yielded.
      /// </summary>
      private object current;
      /// <summary>
      /// Count of nodes yielded so far. Position reports it.
      /// </summary>
      private int pos;
      private XmlToDataSet.MappingMapToExcel_file_5.seq1504_filter closure;
      /// <summary>
      /// Inner enumerator over element nodes, held between MoveNext calls.
      /// </summary>
      private IEnumerator var2_filter_elements_qname;
      /// <summary>
      /// Starts at 1. Reset sets it to 0.
      /// </summary>
      private int state = 1;
      public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1504_filter closure){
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
    }
  }
}
}
