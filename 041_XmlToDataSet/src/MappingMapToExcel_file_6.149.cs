/*
 * Builds part of an output document from an income-tax return XML tree by chaining filter
 * sequences and fixed-order value sequences. Three stacked filters narrow the ITR6 children of the
 * input's first node: seq1756 keeps those with a ScheduleDOA child, seq1755 also requires a
 * Building under the first ScheduleDOA, and seq1754 also requires a Rate5 under that Building,
 * with each stage pulling from the one below it. seq1757_seq_ and seq1758_seq_ each yield exactly
 * three items per walk: ready-made nodes, constant-valued attributes, and either a value read from
 * WDVLastDay or a new element whose content comes from seq1759_join. Each shown enumerator is a
 * state machine whose state field moves from 1 towards 0, while pos counts the items returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet {
public partial class MappingMapToExcel_file_6: Altova.TraceProvider {
  #region Mapping
  sealed private partial class seq1754_filter:  IEnumerable {
    #region Iterator
    sealed private partial class Enumerator: global::Altova.Mapforce.IMFEnumerator {
      /// <summary>
      /// Advances to the next ITR6 element that passed seq1755 and also has a Rate5 element under
      /// the first Building of its first ScheduleDOA; returns false once the inner sequence runs
      /// out.
      /// </summary>
      public bool MoveNext() {
        // A break out of the switch goes round this loop again, so the opening step and each
        // rejected candidate don't end the call; only a return statement leaves it.
        while(state != 0) {
          switch(state) {
            case 1:
              state = 2;
              // State 1 opens the middle stage over the same input sequence this object received,
              // so every candidate seen here already has ScheduleDOA and Building.
              var2_filter = new MappingMapToExcel_file_6.seq1755_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              // When the inner sequence is exhausted, state 3 runs on the next pass to release it
              // before the end is reported.
              if(!var2_filter.MoveNext()) {state = 3; break;}
              // Walks to the first ScheduleDOA, then its first Building, and checks for any Rate5
              // child; a candidate without one is skipped by breaking back into state 2 for the
              // next one.
              if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
              break; }
              // An accepted element becomes Current and pos counts it, so after the first match
              // Position is 1.
              current = var2_filter.Current;
              pos++;
              return true;
            case 3:
              state = 0;
              // The inner enumerator is released and cleared here, so the finished enumerator
              // holds no open source; later calls see state 0 and return false.
              MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false;
          }
        }
        // Reached only when state is already 0 on entry.
        return false;
      }
      /// <summary>
      /// Releases the inner filter when the caller stops before the end; clearing the field
      /// afterwards leaves nothing held.
      /// </summary>
      public void Dispose() {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
    }
    #endregion
  }
  /// <summary>
  /// Middle filter stage: yields the ITR6 elements from seq1756 whose first ScheduleDOA child
  /// contains a Building element.
  /// </summary>
  sealed private class seq1755_filter:  IEnumerable {
    #region Converted Code
    /// <summary>
    /// Input sequence handed down to seq1756, which reads only its first node.
    /// </summary>
    private global::System.Collections.IEnumerable var1_filter_elements_qname;
    #endregion
    #region Fields

    #endregion
    #region Constructors
    /// <summary>
    /// Only stores the input; nothing is read until an enumerator's MoveNext first runs.
    /// </summary>
    public seq1755_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname=var1_filter_elements_qname;
    }
    #endregion
    #region Converted Functions

    #endregion
    #region Iterator
    /// <summary>
    /// Each GetEnumerator call makes its own Enumerator with separate state and position, so two
    /// walks over one seq1755_filter don't interfere.
    /// </summary>
    sealed private class Enumerator: global::Altova.Mapforce.IMFEnumerator {
      #region Fields

      #region Converted Code
      /// <summary>
      /// The seq1756 enumerator this stage pulls from; null before state 1 runs and again after the
      /// end or Dispose.
      /// </summary>
      private global::System.Collections.IEnumerator var2_filter;
      #endregion
      /// <summary>
      /// Last accepted element, returned by Current.
      /// </summary>
      private object current;
      private int pos;
      private MappingMapToExcel_file_6.seq1755_filter closure;
      /// <summary>
      /// 1 means the source is not yet opened, 2 means pulling and testing, 3 means releasing the
      /// source, 0 means finished.
      /// </summary>
      private int state = 1;
      #endregion

      /// <summary>
      /// Returns true with the next ITR6 element that passes this stage's Building test, or false
      /// when the lower stage has no more.
      /// </summary>
      public bool MoveNext() {
        while(state != 0) {
          switch(state) {
            case 1:
              state = 2;
              // Opens the lower stage over the same input, so the candidates here already have a
              // ScheduleDOA child.
              var2_filter = new MappingMapToExcel_file_6.seq1756_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              if(!var2_filter.MoveNext()) {state = 3; break;}
              // Only the first ScheduleDOA is inspected, so a Building under a later ScheduleDOA
              // doesn't count; a candidate whose first schedule has no Building fails and the loop
              // returns to state 2.
              if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
              break; }
              // The accepted element is returned as is; the nested nodes are only tested, not
              // returned.
              current = var2_filter.Current;
              pos++;
              return true;
            case 3:
              state = 0;
              MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false;
          }
        }
        return false;
      }
      /// <summary>
      /// The closure gives the enumerator access to the stored input sequence.
      /// </summary>
      public Enumerator(MappingMapToExcel_file_6.seq1755_filter closure) {
        this.closure = closure;
      }
      /// <summary>
      /// Setting state to 0 ends the sequence: a later MoveNext skips its loop and returns false,
      /// so a new walk needs a fresh enumerator from GetEnumerator.
      /// </summary>
      public void Reset() {
        state = 0;
        pos = 0;
      }
      /// <summary>
      /// Releases the lower-stage enumerator if the walk stops early and clears the field.
      /// </summary>
      public void Dispose() {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
      #region Properties
      public object Current { get { return current; } }
      /// <summary>
      /// Number of items returned so far; stays 0 until the first successful MoveNext.
      /// </summary>
      public int Position { get { return pos; } }
  #endregion
    }
    #endregion
    public IEnumerator GetEnumerator() { return new Enumerator(this); }
    #region Converted Wrapper Functions
    #endregion
  }
  /// <summary>
  /// Lowest filter stage: takes the first node of the input and yields its ITR6 child elements that
  /// have at least one ScheduleDOA child.
  /// </summary>
  sealed private class seq1756_filter:  IEnumerable {
    #region Converted Code
    /// <summary>
    /// Input sequence; only its first node is used.
    /// </summary>
    private global::System.Collections.IEnumerable var1_filter_elements_qname;
    #endregion
    #region Fields

    #endregion
    #region Constructors
    public seq1756_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname=var1_filter_elements_qname;
    }
    #endregion
    #region Converted Functions

    #endregion
    #region Iterator
    sealed private class Enumerator: global::Altova.Mapforce.IMFEnumerator {
      #region Fields

      #region Converted Code
      /// <summary>
      /// Enumerator over the ITR6 children of the input's first node; set in state 1 and cleared at
      /// the end or on Dispose.
      /// </summary>
      private global::System.Collections.IEnumerator var2_filter_elements_qname;
      #endregion
      private object current;
      private int pos;
      private MappingMapToExcel_file_6.seq1756_filter closure;
      private int state = 1;
      #endregion

      /// <summary>
      /// Returns true with the next ITR6 element that has a ScheduleDOA child, or false once the
      /// ITR6 children run out.
      /// </summary>
      public bool MoveNext() {
        while(state != 0) {
          switch(state) {
            case 1:
              state = 2;
              // Only the first node of the input sequence is read; any further nodes in it are not
              // looked at. ITR6 is matched in a different namespace from ScheduleDOA and the
              // deeper elements.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              // No more ITR6 children: state 3 releases the enumerator on the next pass.
              if(!var2_filter_elements_qname.MoveNext()) {state = 3; break;}
              // This stage looks only one level down, for a direct ScheduleDOA child; an ITR6
              // without one is skipped.
              if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
              break; }
              // Accepted candidates keep their input order; none is repeated or sorted.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
            case 3:
              state = 0;
              // Released here so the finished enumerator holds no open source.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
          }
        }
        return false;
      }
      public Enumerator(MappingMapToExcel_file_6.seq1756_filter closure) {
        this.closure = closure;
      }
      public void Reset() {
        state = 0;
        pos = 0;
      }
      /// <summary>
      /// Releases the ITR6 enumerator if the caller stops before the end.
      /// </summary>
      public void Dispose() {
        MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
      }
      #region Properties
      public object Current { get { return current; } }
      public int Position { get { return pos; } }
  #endregion
    }
    #endregion
    public IEnumerator GetEnumerator() { return new Enumerator(this); }
    #region Converted Wrapper Functions
    #endregion
  }
  /// <summary>
  /// Yields three items in fixed order: the attribute node it was given, an attribute named
  /// var2_create_qname holding "n", and a text value read from WDVLastDay inside var3_current.
  /// </summary>
  sealed private class seq1757_seq_:  IEnumerable {
    #region Converted Code
    /// <summary>
    /// Returned first, unchanged.
    /// </summary>
    private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
    /// <summary>
    /// Name for the attribute returned second.
    /// </summary>
    private global::Altova.Types.QName var2_create_qname;
    /// <summary>
    /// Node the third item is read from; the WDVLastDay path is looked up beneath it.
    /// </summary>
    private global::Altova.Mapforce.IMFNode var3_current;
    #endregion
    #region Fields

    #endregion
    #region Constructors
    public seq1757_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
    {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_qname=var2_create_qname;
      this.var3_current=var3_current;
    }
    #endregion
    #region Converted Functions

    #endregion
    #region Iterator
    sealed private class Enumerator: global::Altova.Mapforce.IMFEnumerator {
      #region Fields

      private object current;
      private int pos;
      private MappingMapToExcel_file_6.seq1757_seq_ closure;
      /// <summary>
      /// Steps 1, 2, 3 each yield one item; state 0 follows the third.
      /// </summary>
      private int state = 1;
      #endregion

      /// <summary>
      /// Each call yields the next of the three items; a fourth call returns false.
      /// </summary>
      public bool MoveNext() {
        while(state != 0) {
          switch(state) {
            case 1:
              state = 2;
              // The stored node is returned as is, not copied here.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // The constant "n" is boxed before being used as the attribute's value.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Path is the first ScheduleDOA, first Building, first Rate5, first
              // DepreciationDetail and first WDVLastDay under var3_current. Its text is parsed as
              // a decimal and passed through integer, unsigned-long, decimal and double
              // conversions before being formatted as a string, so the item is a whole number in
              // text form rather than the original text.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
              pos++;
              return true;
          }
        }
        // Reached after the third item, once state is 0.
        return false;
      }
      public Enumerator(MappingMapToExcel_file_6.seq1757_seq_ closure) {
        this.closure = closure;
      }
      public void Reset() {
        state = 0;
        pos = 0;
      }
      /// <summary>
      /// Nothing to release, because this enumerator opens no inner sequence.
      /// </summary>
      public void Dispose() {
      }
      #region Properties
      public object Current { get { return current; } }
      public int Position { get { return pos; } }
  #endregion
    }
    #endregion
    /// <summary>
    /// Each call starts a fresh walk at the first item.
    /// </summary>
    public IEnumerator GetEnumerator() { return new Enumerator(this); }
    #region Converted Wrapper Functions
    #endregion
  }
  /// <summary>
  /// Yields three items: an attribute named var1_create_qname holding "DOABuild10", the ready-made
  /// var2 element, and a new element named var3_create_qname whose content is a seq1759_join built
  /// from the remaining fields.
  /// </summary>
  sealed private class seq1758_seq_:  IEnumerable {
    #region Converted Code
    /// <summary>
    /// Name for the attribute returned first.
    /// </summary>
    private global::Altova.Types.QName var1_create_qname;
    private global::Altova.Mapforce.IMFNode var2_create_element_qname;
    private global::Altova.Types.QName var3_create_qname;
    /// <summary>
    /// Input sequence passed on to the join, where it becomes var1_filter_elements_qname.
    /// </summary>
    private global::System.Collections.IEnumerable var4_filter_elements_qname;
    private global::Altova.Types.QName var5_create_qname;
    private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
    private global::Altova.Types.QName var7_create_qname;
    private global::Altova.Mapforce.IMFNode var8_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var12_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var14_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var15_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var16_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var17_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var18_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var19_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var20_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var21_create_attribute_qname;
    #endregion
    #region Fields

    #endregion
    #region Constructors
    /// <summary>
    /// Stores 21 values; only var1 to var3 are used directly, and var4 to var21 are handed to
    /// seq1759_join unchanged.
    /// </summary>
    public seq1758_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_element_qname, global::Altova.Types.QName var3_create_qname, global::System.Collections.IEnumerable var4_filter_elements_qname, global::Altova.Types.QName var5_create_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Types.QName var7_create_qname, global::Altova.Mapforce.IMFNode var8_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var12_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var14_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var16_create_attribute_qname, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var18_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var20_create_attribute_qname, global::Altova.Mapforce.IMFNode var21_create_attribute_qname)
    {
      this.var1_create_qname=var1_create_qname;
      this.var2_create_element_qname=var2_create_element_qname;
      this.var3_create_qname=var3_create_qname;
      this.var4_filter_elements_qname=var4_filter_elements_qname;
      this.var5_create_qname=var5_create_qname;
      this.var6_create_attribute_qname=var6_create_attribute_qname;
      this.var7_create_qname=var7_create_qname;
      this.var8_create_attribute_qname=var8_create_attribute_qname;
      this.var9_create_attribute_qname=var9_create_attribute_qname;
      this.var10_create_attribute_qname=var10_create_attribute_qname;
      this.var11_create_attribute_qname=var11_create_attribute_qname;
      this.var12_create_attribute_qname=var12_create_attribute_qname;
      this.var13_create_attribute_qname=var13_create_attribute_qname;
      this.var14_create_attribute_qname=var14_create_attribute_qname;
      this.var15_create_attribute_qname=var15_create_attribute_qname;
      this.var16_create_attribute_qname=var16_create_attribute_qname;
      this.var17_create_attribute_qname=var17_create_attribute_qname;
      this.var18_create_attribute_qname=var18_create_attribute_qname;
      this.var19_create_attribute_qname=var19_create_attribute_qname;
      this.var20_create_attribute_qname=var20_create_attribute_qname;
      this.var21_create_attribute_qname=var21_create_attribute_qname;
    }
    #endregion
    #region Converted Functions

    #endregion
    #region Iterator
    sealed private class Enumerator: global::Altova.Mapforce.IMFEnumerator {
      #region Fields

      private object current;
      private int pos;
      private MappingMapToExcel_file_6.seq1758_seq_ closure;
      private int state = 1;
      #endregion

      /// <summary>
      /// Yields the attribute, the stored element, then the built element, one per call; a fourth
      /// call returns false.
      /// </summary>
      public bool MoveNext() {
        while(state != 0) {
          switch(state) {
            case 1:
              state = 2;
              // The constant "DOABuild10" is boxed before becoming the attribute's value.
              current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DOABuild10"));
              pos++;
              return true;
            case 2:
              state = 3;
              // Returned unchanged as the second item.
              current = closure.var2_create_element_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // The join's parameters are numbered differently: var4 here becomes var1 there, var5
              // becomes var3, var6 becomes var4, var7 becomes var5, and from var8 on each var n
              // maps to var 2n minus 9, so var8 maps to var7 and var21 to var33. Any edit must
              // keep argument order matching in both constructors.
              current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1759_join(
              closure.var4_filter_elements_qname
              , 
              closure.var5_create_qname
              , 
              closure.var6_create_attribute_qname
              , 
              closure.var7_create_qname
              , 
              closure.var8_create_attribute_qname
              , 
              closure.var9_create_attribute_qname
              , 
              closure.var10_create_attribute_qname
              , 
              closure.var11_create_attribute_qname
              , 
              closure.var12_create_attribute_qname
              , 
              closure.var13_create_attribute_qname
              , 
              closure.var14_create_attribute_qname
              , 
              closure.var15_create_attribute_qname
              , 
              closure.var16_create_attribute_qname
              , 
              closure.var17_create_attribute_qname
              , 
              closure.var18_create_attribute_qname
              , 
              closure.var19_create_attribute_qname
              , 
              closure.var20_create_attribute_qname
              , 
              closure.var21_create_attribute_qname
              ));
              // Last item: state is already 0, so the next call returns false.
              pos++;
              return true;
          }
        }
        return false;
      }
      public Enumerator(MappingMapToExcel_file_6.seq1758_seq_ closure) {
        this.closure = closure;
      }
      public void Reset() {
        state = 0;
        pos = 0;
      }
      /// <summary>
      /// Nothing to release, because this enumerator holds no inner sequence.
      /// </summary>
      public void Dispose() {
      }
      #region Properties
      public object Current { get { return current; } }
      public int Position { get { return pos; } }
  #endregion
    }
    #endregion
    public IEnumerator GetEnumerator() { return new Enumerator(this); }
    #region Converted Wrapper Functions
    #endregion
  }
  sealed private partial class seq1759_join:  IEnumerable {
    #region Converted Code
    /// <summary>
    /// Input sequence, received as var4_filter_elements_qname from seq1758_seq_.
    /// </summary>
    private global::System.Collections.IEnumerable var1_filter_elements_qname;
    /// <summary>
    /// Received as var5_create_qname from seq1758_seq_.
    /// </summary>
    private global::Altova.Types.QName var3_create_qname;
    private global::Altova.Mapforce.IMFNode var4_create_attribute_qname;
    /// <summary>
    /// Received as var7_create_qname from seq1758_seq_.
    /// </summary>
    private global::Altova.Types.QName var5_create_qname;
    private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var15_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var17_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var19_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var21_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var23_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var25_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var27_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var29_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var31_create_attribute_qname;
    private global::Altova.Mapforce.IMFNode var33_create_attribute_qname;
    #endregion
    #region Fields

    #endregion
    #region Constructors
    /// <summary>
    /// Stores 18 values: one input sequence, two names (var3 and var5) and fifteen attribute nodes
    /// (var4 and the odd numbers var7 to var33).
    /// </summary>
    public seq1759_join(global::System.Collections.IEnumerable var1_filter_elements_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Mapforce.IMFNode var4_create_attribute_qname, global::Altova.Types.QName var5_create_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var21_create_attribute_qname, global::Altova.Mapforce.IMFNode var23_create_attribute_qname, global::Altova.Mapforce.IMFNode var25_create_attribute_qname, global::Altova.Mapforce.IMFNode var27_create_attribute_qname, global::Altova.Mapforce.IMFNode var29_create_attribute_qname, global::Altova.Mapforce.IMFNode var31_create_attribute_qname, global::Altova.Mapforce.IMFNode var33_create_attribute_qname)
    {
      this.var1_filter_elements_qname=var1_filter_elements_qname;
      this.var3_create_qname=var3_create_qname;
      this.var4_create_attribute_qname=var4_create_attribute_qname;
      this.var5_create_qname=var5_create_qname;
      this.var7_create_attribute_qname=var7_create_attribute_qname;
      this.var9_create_attribute_qname=var9_create_attribute_qname;
      this.var11_create_attribute_qname=var11_create_attribute_qname;
      this.var13_create_attribute_qname=var13_create_attribute_qname;
      this.var15_create_attribute_qname=var15_create_attribute_qname;
      this.var17_create_attribute_qname=var17_create_attribute_qname;
      this.var19_create_attribute_qname=var19_create_attribute_qname;
      this.var21_create_attribute_qname=var21_create_attribute_qname;
      this.var23_create_attribute_qname=var23_create_attribute_qname;
      this.var25_create_attribute_qname=var25_create_attribute_qname;
      this.var27_create_attribute_qname=var27_create_attribute_qname;
      this.var29_create_attribute_qname=var29_create_attribute_qname;
      this.var31_create_attribute_qname=var31_create_attribute_qname;
      this.var33_create_attribute_qname=var33_create_attribute_qname;
    }
    #endregion
    #region Converted Functions

    #endregion
    #region Iterator
    sealed private partial class Enumerator: global::Altova.Mapforce.IMFEnumerator {
      #region Fields

      #region Converted Code
      /// <summary>
      /// Fifteen enumerator fields, numbered with the even numbers the stored fields skip; like the
      /// lower stages they hold sequences this enumerator pulls from.
      /// </summary>
      private global::System.Collections.IEnumerator var2_filter;
      private global::System.Collections.IEnumerator var6_filter;
      private global::System.Collections.IEnumerator var8_filter;
      private global::System.Collections.IEnumerator var10_filter;
      private global::System.Collections.IEnumerator var12_filter;
      private global::System.Collections.IEnumerator var14_filter;
      private global::System.Collections.IEnumerator var16_filter;
      private global::System.Collections.IEnumerator var18_filter;
      private global::System.Collections.IEnumerator var20_filter;
      private global::System.Collections.IEnumerator var22_filter;
      private global::System.Collections.IEnumerator var24_filter;
      private global::System.Collections.IEnumerator var26_filter;
      private global::System.Collections.IEnumerator var28_filter;
      private global::System.Collections.IEnumerator var30_filter;
      private global::System.Collections.IEnumerator var32_filter;
      #endregion
      /// <summary>
      /// Last item produced, returned by Current.
      /// </summary>
      private object current;
      private int pos;
      private MappingMapToExcel_file_6.seq1759_join closure;
      /// <summary>
      /// Starts at 1, like the other enumerators here.
      /// </summary>
      private int state = 1;
      #endregion

      /// <summary>
      /// The closure gives the enumerator access to the join's stored inputs.
      /// </summary>
      public Enumerator(MappingMapToExcel_file_6.seq1759_join closure) {
        this.closure = closure;
      }
      /// <summary>
      /// Setting state to 0 ends the walk; use GetEnumerator for a fresh one.
      /// </summary>
      public void Reset() {
        state = 0;
        pos = 0;
      }
      #region Properties
      public object Current { get { return current; } }
      /// <summary>
      /// Count of items returned so far.
      /// </summary>
      public int Position { get { return pos; } }
  #endregion
    }
    #endregion
    /// <summary>
    /// Each call makes an independent enumerator over the same stored inputs.
    /// </summary>
    public IEnumerator GetEnumerator() { return new Enumerator(this); }
    #region Converted Wrapper Functions
    #endregion
  }
  #endregion
}
}
