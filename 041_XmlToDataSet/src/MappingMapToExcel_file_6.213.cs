/*
 * Lazy enumerators that select return records from an XML input and turn selected long-term
 * capital gain amounts into three-item sequences. The filters work in two stages. An inner filter
 * takes the first node of its source, walks that node's ITR6 children and keeps those that have a
 * ScheduleCG child. An outer filter wraps it and keeps only items whose first ScheduleCG also has
 * a LongTermCapGain child. Each seq_ class yields, in fixed order, a caller-supplied attribute
 * node, a new attribute with the value "n", and a number string read along a fixed element path.
 * Every enumerator is a state machine that starts at state 1, ends at state 0, and counts the
 * items it has returned.
 */
using System.Web;
using Altova;
using System.Xml.Xsl;
using System.Collections.Generic;

namespace XmlToDataSet {
public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider {
  private partial class seq2396_filter : System.Collections.IEnumerable {
    /// <summary>
    /// Inner-stage enumerator: it yields the ITR6 children of the first source node that hold at
    /// least one ScheduleCG element, in source order, one per MoveNext call.
    /// </summary>
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      /// <summary>
      /// Holds the last item returned by MoveNext; it is only meaningful after MoveNext has
      /// returned true.
      /// </summary>
      private object current;
      /// <summary>
      /// Counts items actually returned, not source nodes scanned: if three ITR6 children exist and
      /// only the second has ScheduleCG, Position is 1 after the first successful MoveNext.
      /// </summary>
      private int pos;
      /// <summary>
      /// State 1 means the source has not been opened yet, 2 means it is being scanned, 3 means it
      /// is exhausted and awaiting release, and 0 means finished.
      /// </summary>
      private int state = 1;
      
      /// <summary>
      /// Gives access to the outer object's source sequence, which is read only when the first
      /// MoveNext call runs.
      /// </summary>
      private MappingMapToExcel_file_6.seq2396_filter closure;
      public Enumerator( MappingMapToExcel_file_6.seq2396_filter closure) {
        this.closure = closure;
      }
      
      /// <summary>
      /// Moves straight to the finished state 0 and zeroes the counter, so later MoveNext calls
      /// return false; the source is not reopened.
      /// </summary>
      public void Reset() {
        state = 0;
        pos = 0;
      }
      
      /// <summary>
      /// Starts at 0, is 1 after the first returned item, and increases by one for each further
      /// item.
      /// </summary>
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
      /// Enumerator over the candidate ITR6 children; it is null before the first MoveNext call and
      /// again after it has been released.
      /// </summary>
      private System.Collections.IEnumerator var2_filter_elements_qname;
    
      /// <summary>
      /// The if-blocks run in sequence within one call, so the call that exhausts the scan also
      /// falls through into state 3 and releases the inner enumerator before returning false.
      /// </summary>
      public bool MoveNext() {
        if (state == 1) {
          state = 2;
          // Only the first node of the source sequence is used, so any later nodes in that
          // sequence are ignored. Matching is by qualified name: ITR6 must be in its own
          // namespace, while ScheduleCG below is matched in the Corpmaster namespace.
          var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
        }
        if (state == 2) {
          while (var2_filter_elements_qname.MoveNext()) {
            // Existence is the only test: one or more ScheduleCG children keep the node, and their
            // content is not inspected here.
            if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))) {
              current = var2_filter_elements_qname.Current;
              // The loop is left by returning, so the next MoveNext call resumes the same while
              // loop at the following child instead of restarting it.
              pos++;
              return true;
            }
          }
          // The source has no more children, so the machine moves to the release step that follows
          // directly in this same call.
          state = 3;
        }
        if (state == 3) {
          state = 0;
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          // Nulling the field ensures that a later Dispose or MoveNext does not touch an
          // enumerator that has already been released.
          var2_filter_elements_qname = null;
        }
        return false;
      }
      
      /// <summary>
      /// Releases the inner enumerator if the caller stops early, for example after taking only the
      /// first match.
      /// </summary>
      public void Dispose() {
        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
      }
    }
  }
  
  /// <summary>
  /// A fixed three-item sequence made from one record. The first item is the given attribute node,
  /// the second is a new attribute with value "n", and the third is a number string taken from
  /// ScheduleCG/LongTermCapGain/OtherAssetNoProviso112/DeductSec48/ExpOnTrans below var3_current.
  /// </summary>
  private class seq2397_seq_ : System.Collections.IEnumerable {
    /// <summary>
    /// Returned unchanged as the first item of the sequence.
    /// </summary>
    private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
    /// <summary>
    /// Qualified name given to the attribute that is created in the second step.
    /// </summary>
    private global::Altova.Types.QName var2_create_qname;
    /// <summary>
    /// Context node from which the five-step element path is resolved in the third step.
    /// </summary>
    private global::Altova.Mapforce.IMFNode var3_current;
    
    public seq2397_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    
    /// <summary>
    /// Each call creates an independent enumerator that shares these three captured values, so the
    /// sequence can be walked more than once. The third item is recomputed on each walk.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2397_seq_.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2397_seq_ closure;
      public Enumerator( MappingMapToExcel_file_6.seq2397_seq_ closure) {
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
      /// Each case sets the next state before returning one item. The items therefore come out in
      /// the order 1, 2, 3, after which state 0 ends the loop and MoveNext returns false.
      /// </summary>
      public bool MoveNext() {
        while (this.state != 0) {
          switch (this.state) {
            case 1:
              state = 2;
              // Hands back the captured node itself rather than a copy made here.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // A new attribute object is created on every walk of the sequence, so two walks do
              // not share the same second item.
              current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Each level of the path takes only the first matching element. The text is parsed
              // as a decimal, passed through an integer step and an unsigned 64-bit step, and
              // converted to a double and then to a string. For example, "2500" becomes 2500 and
              // is then formatted by DoubleToString. Amounts above 9007199254740992 (2^53) cannot
              // all be held exactly as a double, and the result for negative text depends on
              // DecimalToULong.
              current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString(((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ExpOnTrans", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))))))));
              pos++;
              return true;
          }
        }
        return false;
      }
      
      /// <summary>
      /// Nothing to release, because this enumerator opens no inner enumerators and only reads
      /// captured fields.
      /// </summary>
      public void Dispose() {
      
      }
    }
  }
  
  /// <summary>
  /// Outer-stage filter: it wraps a seq2399_filter over the same source and passes through only
  /// those ITR6 nodes whose first ScheduleCG has a LongTermCapGain child.
  /// </summary>
  private class seq2398_filter : System.Collections.IEnumerable {
    /// <summary>
    /// Source sequence passed unchanged to the inner seq2399_filter; this class never reads it
    /// directly.
    /// </summary>
    private System.Collections.IEnumerable var1_filter_elements_qname;
    
    public seq2398_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    /// <summary>
    /// Returns a new enumerator on every call, so separate walks do not share position or state.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2398_filter.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      /// <summary>
      /// The state values mean the same as in the other filter enumerators: 1 not started, 2
      /// scanning, 3 releasing, 0 done.
      /// </summary>
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2398_filter closure;
      public Enumerator( MappingMapToExcel_file_6.seq2398_filter closure) {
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
      /// Enumerator of the inner stage's output; it is created lazily on the first MoveNext call.
      /// </summary>
      private System.Collections.IEnumerator var2_filter;
    
      public bool MoveNext() {
        if (state == 1) {
          state = 2;
          // Building the inner filter here, rather than in the constructor, means the source is
          // read only when iteration actually begins. It is reread from the start for each new
          // enumerator.
          var2_filter = new MappingMapToExcel_file_6.seq2399_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
        }
        if (state == 2) {
          while (var2_filter.MoveNext()) {
            // Only the first ScheduleCG of each candidate is examined. A node with two ScheduleCG
            // elements where only the second holds LongTermCapGain is therefore dropped.
            if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(var2_filter.Current))))))))) {
              // Returns the ITR6 node, not the ScheduleCG or LongTermCapGain element, so the
              // consumer still starts its paths at ScheduleCG.
              current = var2_filter.Current;
              pos++;
              return true;
            }
          }
          // Reached when the inner stage has no more items; the release step runs within the same
          // call.
          state = 3;
        }
        if (state == 3) {
          state = 0;
          // Releasing the inner enumerator also lets it release its own child enumerator if it was
          // stopped mid-scan.
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        return false;
      }
      
      /// <summary>
      /// Covers early termination, when the consumer stops before MoveNext has returned false.
      /// </summary>
      public void Dispose() {
        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
    }
  }
  
  /// <summary>
  /// Inner stage used by seq2398_filter. It takes the first node of its source, walks that node's
  /// ITR6 children and keeps those with a ScheduleCG child.
  /// </summary>
  private class seq2399_filter : System.Collections.IEnumerable {
    /// <summary>
    /// The sequence whose first node is searched; nodes after the first do not affect the result.
    /// </summary>
    private System.Collections.IEnumerable var1_filter_elements_qname;
    
    public seq2399_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    /// <summary>
    /// Each enumerator reopens the source, so nesting this inside an outer filter does not consume
    /// a shared cursor.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2399_filter.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2399_filter closure;
      public Enumerator( MappingMapToExcel_file_6.seq2399_filter closure) {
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
      /// Null until the first MoveNext call and again after the scan ends or Dispose runs.
      /// </summary>
      private System.Collections.IEnumerator var2_filter_elements_qname;
    
      public bool MoveNext() {
        if (state == 1) {
          state = 2;
          // The parent is taken from the first source node at the moment MoveNext is first called,
          // not when this object is constructed.
          var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
        }
        if (state == 2) {
          while (var2_filter_elements_qname.MoveNext()) {
            // Any number of ScheduleCG children counts as one pass; the element is yielded once.
            if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))) {
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3) {
          state = 0;
          // Releases the child enumerator as soon as the scan is exhausted instead of waiting for
          // Dispose.
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        return false;
      }
      
      public void Dispose() {
        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
      }
    }
  }
  
  /// <summary>
  /// Builds the same three-item shape as seq2397_seq_, but its number comes from
  /// ScheduleCG/LongTermCapGain/OtherAssetNoProviso112/ExemptionOrDednUs54s below var3_current.
  /// </summary>
  private class seq2400_seq_ : System.Collections.IEnumerable {
    private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private global::Altova.Types.QName var2_create_qname;
    /// <summary>
    /// The record node on which the four-step path in the third step is resolved.
    /// </summary>
    private global::Altova.Mapforce.IMFNode var3_current;
    
    public seq2400_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    
    /// <summary>
    /// The returned enumerator yields exactly three items and then stops.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2400_seq_.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2400_seq_ closure;
      public Enumerator( MappingMapToExcel_file_6.seq2400_seq_ closure) {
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
      /// States 1, 2 and 3 each emit one item. Setting state to 0 before the last return is what
      /// makes the following call fall out of the loop with false.
      /// </summary>
      public bool MoveNext() {
        while (this.state != 0) {
          switch (this.state) {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // The attribute's value is the boxed string "n", and its name is the QName supplied
              // by the caller.
              current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // The path is one level shorter than in seq2397_seq_ and uses the same decimal,
              // integer, unsigned 64-bit and double conversions. For example, the text "0" yields
              // zero, which DoubleToString then formats. Text that ParseDecimal cannot read is
              // handled by that method, not here.
              current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString(((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ExemptionOrDednUs54s", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))));
              pos++;
              return true;
          }
        }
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
  /// Outer stage paired with seq2402_filter. It keeps ITR6 nodes whose first ScheduleCG contains
  /// LongTermCapGain, with the same logic as seq2398_filter.
  /// </summary>
  private class seq2401_filter : System.Collections.IEnumerable {
    /// <summary>
    /// Forwarded unchanged to the inner seq2402_filter when the first MoveNext call runs.
    /// </summary>
    private System.Collections.IEnumerable var1_filter_elements_qname;
    
    public seq2401_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2401_filter.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      /// <summary>
      /// The machine runs 1 to 2 on the first call and 2 to 3 to 0 within the call that exhausts
      /// the inner stage.
      /// </summary>
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2401_filter closure;
      public Enumerator( MappingMapToExcel_file_6.seq2401_filter closure) {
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
      /// Cursor over seq2402_filter's results; it is owned by this enumerator and released by it.
      /// </summary>
      private System.Collections.IEnumerator var2_filter;
    
      public bool MoveNext() {
        if (state == 1) {
          state = 2;
          // The inner stage is created fresh for this enumerator, so a second walk of the same
          // seq2401_filter starts over from the source.
          var2_filter = new MappingMapToExcel_file_6.seq2402_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
        }
        if (state == 2) {
          while (var2_filter.MoveNext()) {
            // The ScheduleCG check is repeated here on the first ScheduleCG only. The
            // LongTermCapGain test is what this stage adds to the inner one.
            if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(var2_filter.Current))))))))) {
              current = var2_filter.Current;
              pos++;
              return true;
            }
          }
          // No candidate remains, so the cleanup in state 3 follows immediately.
          state = 3;
        }
        if (state == 3) {
          state = 0;
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        return false;
      }
      
      /// <summary>
      /// If MoveNext already reached state 0, the field is null at this point.
      /// </summary>
      public void Dispose() {
        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
    }
  }
  
  /// <summary>
  /// Inner stage for seq2401_filter. It yields the ITR6 children of the first source node that
  /// carry a ScheduleCG element.
  /// </summary>
  private class seq2402_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    
    public seq2402_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2402_filter.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      /// <summary>
      /// A new enumerator does no work until MoveNext is called.
      /// </summary>
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2402_filter closure;
      public Enumerator( MappingMapToExcel_file_6.seq2402_filter closure) {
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
      /// The single child enumerator this stage owns; it is set to null after release.
      /// </summary>
      private System.Collections.IEnumerator var2_filter_elements_qname;
    
      public bool MoveNext() {
        if (state == 1) {
          state = 2;
          // An empty source or a first node without ITR6 children gives an empty scan, and the
          // first MoveNext call falls through to state 3 and returns false.
          var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
        }
        if (state == 2) {
          while (var2_filter_elements_qname.MoveNext()) {
            // Only the presence of ScheduleCG in the Corpmaster namespace is tested at this level.
            if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))) {
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3) {
          state = 0;
          // Cleanup runs in the same call that reports the end, so a consumer that never calls
          // Dispose does not keep the child enumerator open.
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        return false;
      }
      
      public void Dispose() {
        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
      }
    }
  }
  
  /// <summary>
  /// Three-item sequence whose number comes from the shorter path
  /// ScheduleCG/LongTermCapGain/NRIAssetSec48 below var3_current.
  /// </summary>
  private class seq2403_seq_ : System.Collections.IEnumerable {
    private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private global::Altova.Types.QName var2_create_qname;
    /// <summary>
    /// Context node from which the three-step path is read.
    /// </summary>
    private global::Altova.Mapforce.IMFNode var3_current;
    
    public seq2403_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    
    /// <summary>
    /// Every walk builds a new enumerator and recomputes all three items.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2403_seq_.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2403_seq_ closure;
      public Enumerator( MappingMapToExcel_file_6.seq2403_seq_ closure) {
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
      /// The items come out in the order caller's node, new "n" attribute, number string; the order
      /// depends on the state assignments in each case.
      /// </summary>
      public bool MoveNext() {
        while (this.state != 0) {
          switch (this.state) {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // A new attribute is created on each walk, named by the captured QName.
              current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Unlike the neighbouring classes, this value goes through a signed 64-bit step
              // (DecimalToLong, LongToDecimal), so negative text such as "-150" can come through
              // as a negative number within long's range of about ±9.22e18. The final double step
              // still loses exactness above 2^53.
              current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.LongToDecimal(global::Altova.CoreTypes.DecimalToLong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString(((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("NRIAssetSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
              pos++;
              return true;
          }
        }
        return false;
      }
      
      /// <summary>
      /// Nothing is opened by this enumerator, so Dispose has no work to do.
      /// </summary>
      public void Dispose() {
      
      }
    }
  }
  
  /// <summary>
  /// Outer stage wrapping seq2405_filter. It keeps ITR6 records whose first ScheduleCG has
  /// LongTermCapGain, as in the other outer filters.
  /// </summary>
  private class seq2404_filter : System.Collections.IEnumerable {
    /// <summary>
    /// Passed through to the inner stage; this class does not inspect it directly.
    /// </summary>
    private System.Collections.IEnumerable var1_filter_elements_qname;
    
    public seq2404_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    /// <summary>
    /// A fresh enumerator each time, so two consumers can walk the same filter independently.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2404_filter.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2404_filter closure;
      public Enumerator( MappingMapToExcel_file_6.seq2404_filter closure) {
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
      /// Null until iteration starts and again after the inner stage has been exhausted or
      /// disposed.
      /// </summary>
      private System.Collections.IEnumerator var2_filter;
    
      public bool MoveNext() {
        if (state == 1) {
          state = 2;
          // The inner stage is built on first use; later calls go straight to the scanning step.
          var2_filter = new MappingMapToExcel_file_6.seq2405_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
        }
        if (state == 2) {
          while (var2_filter.MoveNext()) {
            // First the first ScheduleCG of the candidate is located, then LongTermCapGain is
            // checked beneath it; a candidate lacking LongTermCapGain is skipped without being
            // counted in Position.
            if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(var2_filter.Current))))))))) {
              current = var2_filter.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3) {
          state = 0;
          // Releases the inner stage, which by this point has already released its own child
          // enumerator.
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        return false;
      }
      
      /// <summary>
      /// Needed when the consumer abandons the walk early, because the state 3 cleanup never runs
      /// then.
      /// </summary>
      public void Dispose() {
        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
    }
  }
  
  /// <summary>
  /// Inner stage for seq2404_filter. It selects the ITR6 children of the source's first node that
  /// hold ScheduleCG.
  /// </summary>
  private class seq2405_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    
    public seq2405_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2405_filter.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      /// <summary>
      /// Initial state 1 makes the first MoveNext call open the child enumerator.
      /// </summary>
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2405_filter closure;
      public Enumerator( MappingMapToExcel_file_6.seq2405_filter closure) {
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
      /// Child enumerator over ITR6 elements, opened and released by this enumerator alone.
      /// </summary>
      private System.Collections.IEnumerator var2_filter_elements_qname;
    
      public bool MoveNext() {
        if (state == 1) {
          state = 2;
          // Only the first item of the source is consulted; it is cast to a node, so it must be a
          // node for this call to work.
          var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
        }
        if (state == 2) {
          while (var2_filter_elements_qname.MoveNext()) {
            // The candidate is kept if one or more ScheduleCG elements exist directly under it.
            if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))) {
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3) {
          state = 0;
          // Releasing here and setting the field to null below keeps Dispose from acting on an
          // enumerator that has already been released.
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        return false;
      }
      
      public void Dispose() {
        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
      }
    }
  }
  
  /// <summary>
  /// Three-item sequence whose number comes from
  /// ScheduleCG/LongTermCapGain/OtherAssetProviso112/FullConsideration below var3_current.
  /// </summary>
  private class seq2406_seq_ : System.Collections.IEnumerable {
    private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private global::Altova.Types.QName var2_create_qname;
    /// <summary>
    /// Record node at which the four-step path in the third step begins.
    /// </summary>
    private global::Altova.Mapforce.IMFNode var3_current;
    
    public seq2406_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    
    /// <summary>
    /// Each walk uses a new enumerator over the same three captured values.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2406_seq_.Enumerator(this);
    }
    
    private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      private object current;
      private int pos;
      private int state = 1;
      
      private MappingMapToExcel_file_6.seq2406_seq_ closure;
      public Enumerator( MappingMapToExcel_file_6.seq2406_seq_ closure) {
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
      /// One item per call, in the order 1, 2, 3. After the third item, state 0 makes the next call
      /// return false.
      /// </summary>
      public bool MoveNext() {
        while (this.state != 0) {
          switch (this.state) {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // The second item is a new attribute with the caller's QName and the value "n",
              // independent of the record contents.
              current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // The element path goes through OtherAssetProviso112 rather than the NoProviso
              // branch used in seq2400_seq_. The number uses the same unsigned 64-bit and double
              // conversions, so "75000" becomes 75000 before DoubleToString formats it.
              current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString(((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))));
              pos++;
              return true;
          }
        }
        return false;
      }
      
      /// <summary>
      /// Empty because this enumerator holds no inner enumerator.
      /// </summary>
      public void Dispose() {
      
      }
    }
  }
  
  private partial class seq2407_filter : System.Collections.IEnumerable {
    /// <summary>
    /// Source sequence held for the enumerator this class creates.
    /// </summary>
    private System.Collections.IEnumerable var1_filter_elements_qname;
    
    /// <summary>
    /// Only stores the source; nothing is read until an enumerator is created and advanced.
    /// </summary>
    public seq2407_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    
    /// <summary>
    /// Each call creates a separate enumerator bound to this object's source.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new MappingMapToExcel_file_6.seq2407_filter.Enumerator(this);
    }
    
    private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      /// <summary>
      /// Last item produced by this enumerator.
      /// </summary>
      private object current;
      /// <summary>
      /// Number of items returned so far; Position reports this value.
      /// </summary>
      private int pos;
      /// <summary>
      /// Starts in state 1, the not-yet-opened state shared by all the filter enumerators.
      /// </summary>
      private int state = 1;
      
      /// <summary>
      /// Link back to the filter object whose source this enumerator reads.
      /// </summary>
      private MappingMapToExcel_file_6.seq2407_filter closure;
      public Enumerator( MappingMapToExcel_file_6.seq2407_filter closure) {
        this.closure = closure;
      }
      
      /// <summary>
      /// Sets state 0 and the counter to 0, which marks the enumerator as finished and does not
      /// restart it.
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
      /// Holds an inner enumerator; no code in this class assigns it.
      /// </summary>
      private System.Collections.IEnumerator var2_filter;
    }
  }
}
}
