/*
 * Lazy enumerable classes walk an income-tax XML tree through the Altova MapForce runtime,
 * selecting ITR5 elements and reading values from their ScheduleBFLA/LTCG/IncBFLA branch. Filter
 * classes stack: the innermost takes the first node of its input and yields ITR5 children that
 * have a ScheduleBFLA child, the next keeps those whose first ScheduleBFLA has an LTCG child, and
 * an outer one, where present, also tests for a named child under the first IncBFLA. Every
 * enumerator is a small state machine (1 start, 2 scanning, 3 cleanup, 0 done), so no XML is read
 * until a consumer calls MoveNext. The seq_ classes each yield three values in fixed order: a
 * supplied node, a new attribute with text n, and a number read from a leaf under
 * ScheduleBFLA/LTCG/IncBFLA and turned back into text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

using Altova;
namespace XmlToDataSet {
public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
{
  private partial class seq1122_filter : System.Collections.IEnumerable {
    private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      /// <summary>
      /// Works as a resumable state machine: each call advances from the stored state and returns
      /// true as soon as one qualifying element is ready in current, keeping state so the next call
      /// picks up where this one stopped. Only this outer layer tests the IncBFLA branch; the LTCG
      /// and ITR5/ScheduleBFLA tests are left to the wrapped seq1123_filter and seq1124_filter
      /// chain.
      /// </summary>
      public bool MoveNext() {
        // States 1 and 3 end with break, which falls back into this loop so the next state runs
        // within the same call; only a yield or the final cleanup leaves the method.
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // The inner chain is built on the first MoveNext rather than in the constructor, so
              // creating or enumerating nothing costs no XML traversal; it is built once and
              // reused for the whole pass.
              var2_filter = new MappingMapToExcel_file_5.seq1123_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              // State stays 2 across each yield, so the next call re-enters here and continues the
              // same inner enumerator instead of restarting it; skipped elements are simply passed
              // over.
              while (var2_filter.MoveNext()) {
                // Descends ScheduleBFLA, LTCG and IncBFLA taking only the first match at each
                // level, then keeps the element when at least one BFUnabsorbedDeprSetoff child
                // exists; a second ScheduleBFLA or LTCG sibling is never looked at.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))))))))) {
                  current = var2_filter.Current;
                  // pos counts yielded elements, so Position reads 1 after the first true, 2 after
                  // the second, and so on.
                  pos++;
                  return true;
                }
              }
              // The inner chain is exhausted; moving to state 3 lets the loop run cleanup before
              // reporting the end.
              state = 3;
              break;
            case 3:
              state = 0;
              // Setting state 0 before returning makes every later MoveNext fall straight to the
              // final return false, and nulling the field stops Dispose from releasing the same
              // inner enumerator twice through this reference.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
              return false;
          }
        }
        // Reached only when a call starts with state already 0, after the end or after Reset.
        return false;
      }
      /// <summary>
      /// Covers a consumer that stops before the end: the inner chain created in state 1 is
      /// released here instead of in state 3.
      /// </summary>
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
      }
    }
  }

  /// <summary>
  /// Middle layer of a filter chain: it yields the ITR5 elements from seq1124_filter whose first
  /// ScheduleBFLA child has at least one LTCG child, in the order seq1124_filter produces them.
  /// </summary>
  private class seq1123_filter : System.Collections.IEnumerable {
    /// <summary>
    /// The source sequence is not read here; it is passed untouched to seq1124_filter when
    /// enumeration starts.
    /// </summary>
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1123_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1123_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      /// <summary>
      /// Holding the enumerable gives each enumerator its own state while sharing the one source
      /// sequence.
      /// </summary>
      private MappingMapToExcel_file_5.seq1123_filter closure;
      public Enumerator(MappingMapToExcel_file_5.seq1123_filter closure) { this.closure = closure; }
      /// <summary>
      /// Reset moves straight to the terminal state 0 and zeroes pos, so MoveNext after Reset
      /// returns false.
      /// </summary>
      public void Reset() { state = 0; pos = 0; }
      /// <summary>
      /// Counts items yielded so far; 0 before the first successful MoveNext.
      /// </summary>
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      private System.Collections.IEnumerator var2_filter;
      /// <summary>
      /// Starts at 1 so the first MoveNext builds the inner enumerator; 2 means scanning, 3
      /// cleanup, 0 finished.
      /// </summary>
      private int state = 1;
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // Built lazily on the first call so that no ITR5 lookup happens until iteration
              // begins.
              var2_filter = new MappingMapToExcel_file_5.seq1124_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              while (var2_filter.MoveNext()) {
                // Only the first ScheduleBFLA child is checked; an element is kept when that child
                // holds any LTCG element.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))) {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              // Cleanup runs once on exhaustion, then state 0 makes further calls return false.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
              return false;
          }
        }
        return false;
      }
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
      }
    }
  }

  /// <summary>
  /// Innermost filter: it takes only the first node of the supplied sequence and yields its ITR5
  /// children that contain a ScheduleBFLA element, so every outer test can assume ScheduleBFLA is
  /// present.
  /// </summary>
  private class seq1124_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1124_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1124_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1124_filter closure;
      public Enumerator(MappingMapToExcel_file_5.seq1124_filter closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      /// <summary>
      /// Enumerates the ITR5 children of the first input node; created in state 1 and released in
      /// state 3 or Dispose.
      /// </summary>
      private System.Collections.IEnumerator var2_filter_elements_qname;
      private int state = 1;
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // Any nodes after the first in the input sequence are ignored. ITR5 is matched in
              // its own namespace, while ScheduleBFLA and the deeper elements use the Corpmaster
              // namespace.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
              break;
            case 2:
              while (var2_filter_elements_qname.MoveNext()) {
                // Keeps an ITR5 element when it has one or more ScheduleBFLA children; the count
                // beyond one does not matter here.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_elements_qname.Current)))) {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              // Releases the ITR5 child enumerator once the scan ends, then reports the end of the
              // sequence.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
              return false;
          }
        }
        return false;
      }
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
      }
    }
  }

  /// <summary>
  /// Fixed three-item sequence built around one source element: the given node, an attribute with
  /// text n, and the BFUnabsorbedDeprSetoff value from var3_current as text.
  /// </summary>
  private class seq1125_seq_ : System.Collections.IEnumerable {
    /// <summary>
    /// Yielded unchanged as the first item.
    /// </summary>
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    /// <summary>
    /// Name used for the attribute created as the second item.
    /// </summary>
    private Altova.Types.QName var2_create_qname;
    /// <summary>
    /// The element from which the numeric value for the third item is read.
    /// </summary>
    private Altova.Mapforce.IMFNode var3_current;
    public seq1125_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1125_seq_.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1125_seq_ closure;
      public Enumerator(MappingMapToExcel_file_5.seq1125_seq_ closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      private int state = 1;
      /// <summary>
      /// Each call yields the next of the three items; the switch drops to state 0 after the third,
      /// so the fourth call ends the loop and returns false.
      /// </summary>
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // First item: the stored node, returned as is.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // Second item: a new attribute is made on each pass through state 2, named by
              // var2_create_qname with text n.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Reads the first BFUnabsorbedDeprSetoff under the first ScheduleBFLA/LTCG/IncBFLA
              // path, parses it as a decimal, takes its integer part through DecimalToInteger,
              // passes it through an unsigned long and back to decimal, then to double and text.
              // For element text 1500 the chain gives decimal 1500, integer 1500, double 1500 and
              // its text form. The result for negative or oversized values depends on how
              // DecimalToULong treats them.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
              pos++;
              return true;
          }
        }
        // Only reached when state is 0 on entry, after all three items have been yielded or after
        // Reset.
        return false;
      }
      /// <summary>
      /// Empty because this sequence opens no inner enumerator; each item is computed directly.
      /// </summary>
      public void Dispose() {
      }
    }
  }

  /// <summary>
  /// Outer filter of a second chain: it yields elements from seq1127_filter whose first
  /// ScheduleBFLA/LTCG/IncBFLA branch has a BFAllUs35Cl4Setoff child.
  /// </summary>
  private class seq1126_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1126_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1126_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1126_filter closure;
      public Enumerator(MappingMapToExcel_file_5.seq1126_filter closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      private System.Collections.IEnumerator var2_filter;
      private int state = 1;
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // Builds the seq1127_filter and seq1128_filter chain once, on the first call.
              var2_filter = new MappingMapToExcel_file_5.seq1127_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              while (var2_filter.MoveNext()) {
                // Same first-match descent as the other outer filters, but the test is for
                // BFAllUs35Cl4Setoff children.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))))))))) {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              // Cleanup on exhaustion; the field is nulled so a later Dispose does not release it
              // again through this reference.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
              return false;
          }
        }
        return false;
      }
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
      }
    }
  }

  /// <summary>
  /// Middle layer of the second chain: it keeps ITR5 elements from seq1128_filter whose first
  /// ScheduleBFLA has an LTCG child.
  /// </summary>
  private class seq1127_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1127_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1127_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1127_filter closure;
      public Enumerator(MappingMapToExcel_file_5.seq1127_filter closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      private System.Collections.IEnumerator var2_filter;
      private int state = 1;
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // Lazily creates the innermost ITR5/ScheduleBFLA filter over the same source
              // sequence.
              var2_filter = new MappingMapToExcel_file_5.seq1128_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              while (var2_filter.MoveNext()) {
                // An element whose first ScheduleBFLA has no LTCG child is skipped without being
                // yielded.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))) {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
              return false;
          }
        }
        return false;
      }
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
      }
    }
  }

  /// <summary>
  /// Innermost layer of the second chain; it matches the same ITR5 elements with a ScheduleBFLA
  /// child from the first node of its input.
  /// </summary>
  private class seq1128_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1128_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1128_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1128_filter closure;
      public Enumerator(MappingMapToExcel_file_5.seq1128_filter closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      private System.Collections.IEnumerator var2_filter_elements_qname;
      private int state = 1;
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // Only the first node of the input is searched, so its ITR5 children define the
              // whole output.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
              break;
            case 2:
              while (var2_filter_elements_qname.MoveNext()) {
                // The presence of a ScheduleBFLA child is the only test at this level.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_elements_qname.Current)))) {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
              return false;
          }
        }
        return false;
      }
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
      }
    }
  }

  /// <summary>
  /// Three-item sequence like seq1125_seq_, except that the third value is read from
  /// BFAllUs35Cl4Setoff.
  /// </summary>
  private class seq1129_seq_ : System.Collections.IEnumerable {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Types.QName var2_create_qname;
    private Altova.Mapforce.IMFNode var3_current;
    public seq1129_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1129_seq_.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1129_seq_ closure;
      public Enumerator(MappingMapToExcel_file_5.seq1129_seq_ closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      private int state = 1;
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // First item is the supplied node, yielded unchanged.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // A new attribute named by var2_create_qname with text n is the second item.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Same parse, integer, unsigned and double conversions as the other seq_ classes,
              // applied to the first BFAllUs35Cl4Setoff under ScheduleBFLA/LTCG/IncBFLA of
              // var3_current.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
              pos++;
              return true;
          }
        }
        return false;
      }
      /// <summary>
      /// No inner enumerator is held, so there is nothing to release.
      /// </summary>
      public void Dispose() {
      }
    }
  }

  /// <summary>
  /// Filter with only two layers: it yields ITR5 elements from seq1131_filter whose first
  /// ScheduleBFLA has an LTCG child, with no test under IncBFLA.
  /// </summary>
  private class seq1130_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1130_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1130_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1130_filter closure;
      public Enumerator(MappingMapToExcel_file_5.seq1130_filter closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      private System.Collections.IEnumerator var2_filter;
      private int state = 1;
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // Builds the seq1131_filter enumerator on the first call and keeps it for the whole
              // pass.
              var2_filter = new MappingMapToExcel_file_5.seq1131_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              while (var2_filter.MoveNext()) {
                // Stops the descent at LTCG, so the elements it yields need not have an IncBFLA
                // child.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter.Current))))))) {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              // The inner enumerator is released once, when the scan runs out.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
              return false;
          }
        }
        return false;
      }
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
      }
    }
  }

  /// <summary>
  /// Innermost layer for seq1130_filter: it yields ITR5 children of the first input node that
  /// contain ScheduleBFLA.
  /// </summary>
  private class seq1131_filter : System.Collections.IEnumerable {
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1131_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1131_filter.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1131_filter closure;
      public Enumerator(MappingMapToExcel_file_5.seq1131_filter closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      private System.Collections.IEnumerator var2_filter_elements_qname;
      private int state = 1;
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // Later nodes in the input sequence are never searched.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
              break;
            case 2:
              while (var2_filter_elements_qname.MoveNext()) {
                // Keeps the ITR5 element when any ScheduleBFLA child exists.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_elements_qname.Current)))) {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
              return false;
          }
        }
        return false;
      }
      public void Dispose() {
        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
      }
    }
  }

  /// <summary>
  /// Three-item sequence whose third value comes from IncOfCurYrAfterSetOffBFLosses under
  /// ScheduleBFLA/LTCG/IncBFLA of var3_current.
  /// </summary>
  private class seq1132_seq_ : System.Collections.IEnumerable {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Types.QName var2_create_qname;
    private Altova.Mapforce.IMFNode var3_current;
    public seq1132_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1132_seq_.Enumerator(this);
    }
    private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1132_seq_ closure;
      public Enumerator(MappingMapToExcel_file_5.seq1132_seq_ closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      private int state = 1;
      public bool MoveNext() {
        while (state != 0) {
          switch (state) {
            case 1:
              state = 2;
              // First item: the supplied node unchanged.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // Second item: an attribute named by var2_create_qname holding n.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Reads the first IncOfCurYrAfterSetOffBFLosses under the first
              // ScheduleBFLA/LTCG/IncBFLA path and runs it through the same decimal, integer,
              // unsigned, double and text steps, so any fraction in the source text is handled by
              // DecimalToInteger before the value is written.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
              pos++;
              return true;
          }
        }
        return false;
      }
      /// <summary>
      /// Empty: the items are computed directly and no enumerator is opened.
      /// </summary>
      public void Dispose() {
      }
    }
  }

  private partial class seq1133_filter : System.Collections.IEnumerable {
    /// <summary>
    /// Source sequence that this filter passes to its inner chain when enumeration starts.
    /// </summary>
    private System.Collections.IEnumerable var1_filter_elements_qname;
    public seq1133_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public System.Collections.IEnumerator GetEnumerator() {
      return new seq1133_filter.Enumerator(this);
    }
    private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      private object current;
      private int pos;
      private MappingMapToExcel_file_5.seq1133_filter closure;
      /// <summary>
      /// Inner enumerator for this filter; it is null until the first MoveNext builds it.
      /// </summary>
      private System.Collections.IEnumerator var2_filter;
      /// <summary>
      /// Begins at 1 so the first MoveNext sets up the inner enumerator before scanning.
      /// </summary>
      private int state = 1;
      public Enumerator(MappingMapToExcel_file_5.seq1133_filter closure) { this.closure = closure; }
      public void Reset() { state = 0; pos = 0; }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
    }
  }
}
}
