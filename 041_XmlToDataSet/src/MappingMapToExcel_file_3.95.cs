/*
 * Builds lazy sequences that pick values out of the ScheduleCYLA subtree of ITR3 elements.
 * seq1029, seq1032 and seq1035 take the first node of an input sequence, walk its ITR3 children
 * and keep those whose first ScheduleCYLA has a TotalLossSetOff child. seq1028, seq1031 and
 * seq1034 each wrap one of these and keep a node only if a particular total exists beneath it;
 * seq1037 does the same over seq1038, checking BalHPlossCurYrAftSetoff under LossRemAftSetOff. The
 * seq_ classes yield three items for one context node: a given attribute node, a new attribute,
 * and one ScheduleCYLA field re-rendered as integer-valued text. Constructors only store
 * arguments, and work happens inside integer-state MoveNext loops.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics;
using System.Linq;


using Altova.Types;
using Altova.Mapforce;
using CoreTypes = Altova.CoreTypes;
using Core = Altova.Functions.Core;


namespace XmlToDataSet {
  public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
  {
    #region IMFunction classes
    
    
    partial class seq1027_seq_ : System.Collections.IEnumerable {
      
      /// <summary>
      /// Only stores the three values; nothing is read from the document until MoveNext runs. This
      /// means a change to the tree made before enumeration is what the third item sees, not the
      /// tree at construction time.
      /// </summary>
      public seq1027_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        #region Constructor
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
        #endregion
      }

      #region IEnumerable interface
      /// <summary>
      /// Each call builds a new Enumerator starting at state 1 that shares this object's captured
      /// values. Two walks over the same sequence therefore run independently, and the third item
      /// is recomputed on each walk.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// A hand-built iterator. State 1 is the start, states 2 and 3 mark which item comes next,
      /// and state 0 means finished.
      /// </summary>
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1027_seq_ closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Counts items handed out so far: 0 before the first MoveNext, then 1, 2 and 3 after each
        /// successful call.
        /// </summary>
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        /// <summary>
        /// Yields exactly three items, one per call. Each case sets the next state before
        /// returning. After the third item, state is 0, so the while loop is skipped and every
        /// later call returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              // The first item is the caller's attribute node, passed through unchanged.
              case 1: {
                state = 2;
                  current = closure.var1_create_attribute_qname; pos++; return true;
                }
              case 2: {
                state = 3;
                  // The second item is a new attribute named by the captured QName with the fixed
                  // text "n". Since it is created inside MoveNext, each walk produces a fresh
                  // node.
                  current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                  pos++;
                  return true;
                }
              case 3: {
                state = 0;
                  // Reads ScheduleCYLA, then TotalCurYr, then TotOthSrcLossNoRaceHorse, taking the
                  // first match at each level below the context node. The node text is parsed as a
                  // decimal and reduced to an integer. It is then passed through unsigned-long,
                  // decimal and double conversions and written back as a string. For example, text
                  // "2500" parses to 2500, stays 2500 through each conversion, and becomes the
                  // string form of the double 2500.
                  current = CoreTypes.DoubleToString(
                  CoreTypes.DecimalToDouble(
                  CoreTypes.ULongToDecimal(
                  CoreTypes.DecimalToULong(
                  CoreTypes.DecimalToInteger(
                  CoreTypes.ParseDecimal(
                  CoreTypes.NodeToString((IMFNode)Core.First(
                  Core.FilterElements(
                  Core.CreateQName("TotOthSrcLossNoRaceHorse", "http://incometaxindiaefiling.gov.in/master"), 
                  (IMFNode)Core.First(
                  Core.FilterElements(
                  Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), 
                  (IMFNode)Core.First(
                  
                  Core.FilterElements(
                  Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                  closure.var3_current
                  )))))))))))));
                  pos++;
                  return true;
                }
              
              // Reached only if state holds a value other than 1 to 3 while nonzero. It returns
              // false without changing state.
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Nothing to release: this enumerator opens no inner enumerator and only holds the closure
        /// reference.
        /// </summary>
        public void Dispose() {
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1027_seq_ closure;
        #endregion
        /// <summary>
        /// Starting at 1 sends the first MoveNext into case 1; state 0 is the terminal value
        /// checked by the loop.
        /// </summary>
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1027_seq_
    
    
    /// <summary>
    /// A second filtering stage. It takes the ITR3 nodes that seq1029 already accepted and keeps
    /// only those whose first ScheduleCYLA, first TotalLossSetOff has a TotHPlossCurYrSetoff child.
    /// Input order is kept, and rejected nodes are skipped silently.
    /// </summary>
    class seq1028_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Passed straight to seq1029; this class never reads it directly.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1028_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        #region Constructor
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        #endregion
      }

      #region IEnumerable interface
      /// <summary>
      /// A new enumerator per call. The inner seq1029 enumerator is created lazily inside it, so
      /// building this object costs nothing.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1028_filter closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              // Runs once per walk, on the first MoveNext. The break re-enters the while loop in
              // state 2 in the same call, so the first call can already return a match.
              case 1: {
                state = 2;
                var2_filter=new seq1029_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
                }
              case 2: {
                // Staying in state 2 keeps the loop pulling inner items until one passes the test
                // or the inner sequence ends. A long run of rejected nodes is consumed within one
                // MoveNext call.
                state = 2;
                if (!var2_filter.MoveNext()) { state = 3; break; }
                // Exists is true when at least one TotHPlossCurYrSetoff element is found under the
                // first TotalLossSetOff of the first ScheduleCYLA of the current ITR3 node. Only
                // the first element at each intermediate level is examined, so a match in a second
                // ScheduleCYLA is not seen.
                if (Core.Exists(
                Core.FilterElements(
                Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                Core.FilterElements(
                Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                
                Core.FilterElements(
                Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)var2_filter.Current
                )))))))
                { 
                  // Returns the ITR3 node itself, not the matched child, and leaves state at 2.
                  // The next call therefore resumes with the following inner item.
                  current = var2_filter.Current; pos++; return true;
                }
                break;
                }
              case 3: {
                state = 0;
                // Runs once, when the inner sequence is exhausted. It releases the inner
                // enumerator and clears the field, and state 0 makes every later call return
                // false.
                MFEnumerator.Dispose(var2_filter); var2_filter=null;
                return false; }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Lets a caller that stops before exhaustion release the inner enumerator. After case 3
        /// has run, the field is already null here.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter);
          var2_filter=null;
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1028_filter closure;
        /// <summary>
        /// Null before the first MoveNext and after exhaustion or Dispose; otherwise the live
        /// seq1029 enumerator.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        #endregion
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1028_filter
    
    /// <summary>
    /// Produces the candidate ITR3 nodes for seq1028. From the first node of the input sequence it
    /// walks the ITR3 children and keeps those whose first ScheduleCYLA has at least one
    /// TotalLossSetOff child.
    /// </summary>
    class seq1029_filter : System.Collections.IEnumerable {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1029_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        #region Constructor
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        #endregion
      }

      #region IEnumerable interface
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1029_filter closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              case 1: {
                state = 2;
                // Only the first item of the input sequence is used; any later items are ignored.
                // ITR3 is matched in a different namespace from the ScheduleCYLA-level names
                // tested below.
                var2_filter_elements_qname=Core.FilterElements(
                Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), 
                (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
                }
              case 2: {
                state = 2;
                // On exhaustion, it switches to state 3 and breaks, so cleanup happens in the same
                // MoveNext call that reports the end.
                if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
                // The condition requires the ScheduleCYLA and TotalLossSetOff levels only. The
                // specific total beneath TotalLossSetOff is checked by the wrapping filter.
                if (Core.Exists(
                Core.FilterElements(
                Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                
                Core.FilterElements(
                Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)var2_filter_elements_qname.Current
                )))))
                { 
                  // Yields the ITR3 child and keeps state 2 for the next call.
                  current = var2_filter_elements_qname.Current; pos++; return true;
                }
                break;
                }
              case 3: {
                state = 0;
                // Releases the FilterElements enumerator opened in case 1. State 0 ends the
                // sequence.
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
                return false; }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Lets an early-stopping caller release the child enumerator.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname=null;
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1029_filter closure;
        /// <summary>
        /// Enumerator over ITR3 children, opened on the first MoveNext.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        #endregion
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1029_filter
    
    
    /// <summary>
    /// Same three-item shape as seq1027. The third item reads TotHPlossCurYrSetoff under
    /// TotalLossSetOff, which is the element seq1028 checks for.
    /// </summary>
    class seq1030_seq_ : System.Collections.IEnumerable {
      IMFNode var1_create_attribute_qname;
      QName var2_create_qname;
      IMFNode var3_current;
      
      /// <summary>
      /// Stores the attribute node, the new attribute's name and the context node for later use by
      /// MoveNext.
      /// </summary>
      public seq1030_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        #region Constructor
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
        #endregion
      }

      #region IEnumerable interface
      /// <summary>
      /// Each enumerator walks the three items afresh from state 1.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1030_seq_ closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        /// <summary>
        /// Three calls return three items in fixed order; the fourth and later calls return false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              case 1: {
                state = 2;
                  // The first item is the supplied attribute node, unchanged.
                  current = closure.var1_create_attribute_qname; pos++; return true;
                }
              case 2: {
                state = 3;
                  // The second item is a newly created attribute carrying the text "n" under the
                  // captured name.
                  current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                  pos++;
                  return true;
                }
              case 3: {
                state = 0;
                  // The path is ScheduleCYLA, TotalLossSetOff, TotHPlossCurYrSetoff, taking the
                  // first match at each step. The text is parsed to a decimal, made integral, run
                  // through unsigned-long, decimal and double, and returned as a string. For
                  // example, "12000" becomes the string form of 12000.
                  current = CoreTypes.DoubleToString(
                  CoreTypes.DecimalToDouble(
                  CoreTypes.ULongToDecimal(
                  CoreTypes.DecimalToULong(
                  CoreTypes.DecimalToInteger(
                  CoreTypes.ParseDecimal(
                  CoreTypes.NodeToString((IMFNode)Core.First(
                  Core.FilterElements(
                  Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), 
                  (IMFNode)Core.First(
                  Core.FilterElements(
                  Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                  (IMFNode)Core.First(
                  
                  Core.FilterElements(
                  Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                  closure.var3_current
                  )))))))))))));
                  pos++;
                  return true;
                }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// There is no inner enumerator to release.
        /// </summary>
        public void Dispose() {
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1030_seq_ closure;
        #endregion
        /// <summary>
        /// State 1 means no item has been produced yet.
        /// </summary>
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1030_seq_
    
    
    /// <summary>
    /// Outer filter for the business set-off total. It keeps ITR3 nodes from seq1032 whose first
    /// ScheduleCYLA, first TotalLossSetOff has a TotBusLossSetoff child.
    /// </summary>
    class seq1031_filter : System.Collections.IEnumerable {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1031_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        #region Constructor
        // Stored only so it can be handed to seq1032 on the first MoveNext.
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        #endregion
      }

      #region IEnumerable interface
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1031_filter closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              // The inner seq1032 enumerator is created here rather than in the constructor, so
              // each walk gets its own.
              case 1: {
                state = 2;
                var2_filter=new seq1032_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
                }
              case 2: {
                // The loop stays in state 2 while items fail the test, returning only on a match
                // or after cleanup.
                state = 2;
                if (!var2_filter.MoveNext()) { state = 3; break; }
                // The test is the existence of TotBusLossSetoff; its value is not examined here.
                if (Core.Exists(
                Core.FilterElements(
                Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                Core.FilterElements(
                Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                
                Core.FilterElements(
                Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)var2_filter.Current
                )))))))
                { 
                  // The accepted ITR3 node is returned, not the TotBusLossSetoff element.
                  current = var2_filter.Current; pos++; return true;
                }
                break;
                }
              case 3: {
                state = 0;
                // Cleanup runs on natural exhaustion; Dispose covers walks abandoned earlier.
                MFEnumerator.Dispose(var2_filter); var2_filter=null;
                return false; }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Releases the inner enumerator if enumeration stopped before case 3 ran.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter);
          var2_filter=null;
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1031_filter closure;
        System.Collections.IEnumerator var2_filter;
        #endregion
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1031_filter
    
    /// <summary>
    /// Inner candidate filter paired with seq1031. Its logic matches seq1029: ITR3 children of the
    /// first input node that have ScheduleCYLA with TotalLossSetOff.
    /// </summary>
    class seq1032_filter : System.Collections.IEnumerable {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1032_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        #region Constructor
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        #endregion
      }

      #region IEnumerable interface
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1032_filter closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              case 1: {
                state = 2;
                // Uses Core.First, so an input sequence holding several nodes contributes only its
                // first.
                var2_filter_elements_qname=Core.FilterElements(
                Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), 
                (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
                }
              case 2: {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
                // Only the first ScheduleCYLA under each ITR3 node is consulted for
                // TotalLossSetOff.
                if (Core.Exists(
                Core.FilterElements(
                Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                
                Core.FilterElements(
                Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)var2_filter_elements_qname.Current
                )))))
                { 
                  // Yields the ITR3 node and resumes from the next child on the following call.
                  current = var2_filter_elements_qname.Current; pos++; return true;
                }
                break;
                }
              case 3: {
                state = 0;
                // Frees the child enumerator once it reports no more items.
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
                return false; }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Allows release when the walk ends early.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname=null;
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1032_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        #endregion
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1032_filter
    
    /// <summary>
    /// Three-item sequence whose third item is TotBusLossSetoff, reached through ScheduleCYLA and
    /// TotalLossSetOff, and rendered as integer-valued text.
    /// </summary>
    class seq1033_seq_ : System.Collections.IEnumerable {
      IMFNode var1_create_attribute_qname;
      QName var2_create_qname;
      IMFNode var3_current;
      
      /// <summary>
      /// Captures the context node whose ScheduleCYLA subtree supplies the third item.
      /// </summary>
      public seq1033_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        #region Constructor
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
        #endregion
      }

      #region IEnumerable interface
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1033_seq_ closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        /// <summary>
        /// It steps through states 1, 2 and 3, returning one item each, and then stops at 0.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              case 1: {
                state = 2;
                  // The first item is the supplied attribute node.
                  current = closure.var1_create_attribute_qname; pos++; return true;
                }
              case 2: {
                state = 3;
                  // The second item is a fresh attribute with the text "n".
                  current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                  pos++;
                  return true;
                }
              case 3: {
                state = 0;
                  // TotBusLossSetoff text is parsed as a decimal and converted to an integer
                  // before being rendered. For example, "750" yields the string form of 750.
                  current = CoreTypes.DoubleToString(
                  CoreTypes.DecimalToDouble(
                  CoreTypes.ULongToDecimal(
                  CoreTypes.DecimalToULong(
                  CoreTypes.DecimalToInteger(
                  CoreTypes.ParseDecimal(
                  CoreTypes.NodeToString((IMFNode)Core.First(
                  Core.FilterElements(
                  Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), 
                  (IMFNode)Core.First(
                  Core.FilterElements(
                  Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                  (IMFNode)Core.First(
                  
                  Core.FilterElements(
                  Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                  closure.var3_current
                  )))))))))))));
                  pos++;
                  return true;
                }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// This enumerator holds only the closure, so Dispose has nothing to do.
        /// </summary>
        public void Dispose() {
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1033_seq_ closure;
        #endregion
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1033_seq_
    
    
    /// <summary>
    /// Outer filter keeping ITR3 nodes from seq1035 whose first ScheduleCYLA, first TotalLossSetOff
    /// contains TotOthSrcLossNoRaceHorseSetoff.
    /// </summary>
    class seq1034_filter : System.Collections.IEnumerable {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1034_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        #region Constructor
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        #endregion
      }

      #region IEnumerable interface
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1034_filter closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              case 1: {
                state = 2;
                // The inner enumerator is opened lazily on the first call of each walk.
                var2_filter=new seq1035_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
                }
              case 2: {
                state = 2;
                // When the inner sequence ends, control moves to cleanup in state 3 within the
                // same call.
                if (!var2_filter.MoveNext()) { state = 3; break; }
                // Existence alone decides whether a node is kept; an empty
                // TotOthSrcLossNoRaceHorseSetoff element still passes.
                if (Core.Exists(
                Core.FilterElements(
                Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                Core.FilterElements(
                Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                
                Core.FilterElements(
                Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)var2_filter.Current
                )))))))
                { 
                  // Returns the matching ITR3 node and keeps scanning from there on the next call.
                  current = var2_filter.Current; pos++; return true;
                }
                break;
                }
              case 3: {
                state = 0;
                // Releases and clears the inner enumerator; later calls return false.
                MFEnumerator.Dispose(var2_filter); var2_filter=null;
                return false; }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Handles the case where the consumer abandons the walk.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter);
          var2_filter=null;
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1034_filter closure;
        System.Collections.IEnumerator var2_filter;
        #endregion
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1034_filter
    
    /// <summary>
    /// Candidate filter for seq1034, with the same rule as seq1029 and seq1032.
    /// </summary>
    class seq1035_filter : System.Collections.IEnumerable {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1035_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        #region Constructor
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        #endregion
      }

      #region IEnumerable interface
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1035_filter closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              case 1: {
                state = 2;
                // ITR3 children are taken from the first input node only.
                var2_filter_elements_qname=Core.FilterElements(
                Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), 
                (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
                }
              case 2: {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
                // A node is kept when its first ScheduleCYLA has a TotalLossSetOff child.
                if (Core.Exists(
                Core.FilterElements(
                Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                
                Core.FilterElements(
                Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)var2_filter_elements_qname.Current
                )))))
                { 
                  // Yields the ITR3 node and stays in state 2.
                  current = var2_filter_elements_qname.Current; pos++; return true;
                }
                break;
                }
              case 3: {
                state = 0;
                // Frees the FilterElements enumerator at the end of the sequence.
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
                return false; }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Releases the child enumerator for an early exit.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname=null;
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1035_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        #endregion
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1035_filter
    
    
    /// <summary>
    /// Three-item sequence whose third item is TotOthSrcLossNoRaceHorseSetoff under ScheduleCYLA
    /// and TotalLossSetOff, which is the element seq1034 tests for.
    /// </summary>
    class seq1036_seq_ : System.Collections.IEnumerable {
      IMFNode var1_create_attribute_qname;
      QName var2_create_qname;
      IMFNode var3_current;
      
      /// <summary>
      /// No evaluation happens here; all document access waits for the third MoveNext.
      /// </summary>
      public seq1036_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        #region Constructor
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
        #endregion
      }

      #region IEnumerable interface
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1036_seq_ closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        /// <summary>
        /// Produces the attribute node, the new attribute and the converted value, in that order,
        /// and then returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              case 1: {
                state = 2;
                  // The first item is the supplied attribute node, as is.
                  current = closure.var1_create_attribute_qname; pos++; return true;
                }
              case 2: {
                state = 3;
                  // The second item is a new attribute with the text "n".
                  current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                  pos++;
                  return true;
                }
              case 3: {
                state = 0;
                  // The value is parsed as a decimal and made integral before being turned back
                  // into text. For example, "300" gives the string form of 300.
                  current = CoreTypes.DoubleToString(
                  CoreTypes.DecimalToDouble(
                  CoreTypes.ULongToDecimal(
                  CoreTypes.DecimalToULong(
                  CoreTypes.DecimalToInteger(
                  CoreTypes.ParseDecimal(
                  CoreTypes.NodeToString((IMFNode)Core.First(
                  Core.FilterElements(
                  Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), 
                  (IMFNode)Core.First(
                  Core.FilterElements(
                  Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                  (IMFNode)Core.First(
                  
                  Core.FilterElements(
                  Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                  closure.var3_current
                  )))))))))))));
                  pos++;
                  return true;
                }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// There is no inner resource to release.
        /// </summary>
        public void Dispose() {
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1036_seq_ closure;
        #endregion
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1036_seq_
    
    
    /// <summary>
    /// Outer filter on remaining losses. It keeps nodes from seq1038 whose first ScheduleCYLA,
    /// first LossRemAftSetOff has a BalHPlossCurYrAftSetoff child; unlike the filters above, it
    /// tests LossRemAftSetOff rather than TotalLossSetOff.
    /// </summary>
    class seq1037_filter : System.Collections.IEnumerable {
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq1037_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        #region Constructor
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        #endregion
      }

      #region IEnumerable interface
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1037_filter closure) {
          this.closure = closure;
        }
        #endregion
        
        #region Enumerator interface
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              
              case 1: {
                state = 2;
                // The seq1038 enumerator is started on the first MoveNext of each walk.
                var2_filter=new seq1038_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
                }
              case 2: {
                state = 2;
                // It keeps pulling inner items in state 2 until one passes or the inner sequence
                // runs out.
                if (!var2_filter.MoveNext()) { state = 3; break; }
                // The path is ScheduleCYLA, LossRemAftSetOff, BalHPlossCurYrAftSetoff, taking the
                // first match at each intermediate level.
                if (Core.Exists(
                Core.FilterElements(
                Core.CreateQName("BalHPlossCurYrAftSetoff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                Core.FilterElements(
                Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)Core.First(
                
                Core.FilterElements(
                Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
                (IMFNode)var2_filter.Current
                )))))))
                { 
                  // Returns the inner node itself and resumes after it on the next call.
                  current = var2_filter.Current; pos++; return true;
                }
                break;
                }
              case 3: {
                state = 0;
                // Releases the seq1038 enumerator once it is exhausted.
                MFEnumerator.Dispose(var2_filter); var2_filter=null;
                return false; }
              
              default: return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Releases the inner enumerator when the walk stops early.
        /// </summary>
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter);
          var2_filter=null;
        }
        #endregion
        #endregion
        
        #region Closure Variables
        seq1037_filter closure;
        System.Collections.IEnumerator var2_filter;
        #endregion
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }//end of closure type seq1037_filter
    
    partial class seq1038_filter : System.Collections.IEnumerable {
      /// <summary>
      /// The input sequence whose first node this filter starts from.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      /// <summary>
      /// Only stores the input; the child enumerator is opened during enumeration.
      /// </summary>
      public seq1038_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        #region Constructor
        this.var1_filter_elements_qname = var1_filter_elements_qname;
        #endregion
      }

      #region IEnumerable interface
      /// <summary>
      /// Each call yields an enumerator with its own state, position and child enumerator.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      partial class Enumerator : IMFEnumerator
       {
        #region Enumerator Constructor
        public Enumerator(seq1038_filter closure) {
          this.closure = closure;
        }
        #endregion
        
        #region IEnumerator interface
        public void Reset() {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// The number of items yielded so far by this enumerator.
        /// </summary>
        public int Position { get { return pos; } }
        #endregion
        
        #region Closure Variables
        seq1038_filter closure;
        /// <summary>
        /// Holds the child-element enumerator used by this class's MoveNext.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        #endregion
        /// <summary>
        /// Starts at 1, the initial state; 0 is the finished state.
        /// </summary>
        int state = 1; // state of enumerator
        int pos;
        object current;
      }
      #endregion
    }
    
    #endregion
  }
}
