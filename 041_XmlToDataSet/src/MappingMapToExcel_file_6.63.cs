/*
 * Builds lazily evaluated sequences for the expression container named in the summaries, as pairs
 * of IEnumerable classes, each with a nested state-machine enumerator. Each filter class takes the
 * first item of its input sequence, walks that node's ITR6 child elements, and yields only those
 * that have at least one PARTA_OI child. Each seq class yields exactly three items in order: an
 * attribute node given to its constructor, a new attribute whose value is "n", and a number read
 * from a path PARTA_OI / AmtDisallUs37 / field under a context node, turned into whole-number
 * text. In every enumerator, state picks the next step, current holds the last item yielded and
 * pos counts the items yielded.
 */
namespace XmlToDataSet {
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml.Schema;
  using System.Xml.XPath;
  using System.Xml.Xsl;
  using System.Xml.Serialization;
  using Altova;
  using Altova.Functions;
  using Altova.Mapforce;
  
  public partial class MappingMapToExcel_file_6 : TraceProvider {
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private partial class seq825_seq_ : IEnumerable {
      
      private partial class Enumerator : IMFEnumerator {
        /// <summary>
        /// Text value given to the attribute created in the second step; every seq enumerator in
        /// this file uses the same "n".
        /// </summary>
        const string str1 = "n";
        
        /// <summary>
        /// Nothing to release here: unlike the filter enumerators, this one opens no inner
        /// enumerator, so disposal has no work to do.
        /// </summary>
        public void Dispose() { }
        
        
        
        /// <summary>
        /// Yields three items on three calls and returns false on the fourth; each case advances
        /// state before returning, so the next call resumes at the following step.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              // Step 1 hands back the attribute node given to the enclosing sequence as it is,
              // without copying or changing it.
              current = this.closure.var1_create_attribute_qname;
              pos++;
              return true;
              
              
              
              case 2:
              state++;
              // Step 2 makes a new attribute named by the stored QName, with the boxed "n" as its
              // value, on every pass through the sequence.
              current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box(str1));
              pos++;
              return true;
              
              
              
              case 3:
              // State is set to 0 before the value is computed, so even if the conversion below
              // throws, any later MoveNext on this enumerator returns false.
              state = 0;
              // Reads the first PoliticPartyExp element under the first AmtDisallUs37 under the
              // first PARTA_OI child of the context node, and passes its text through decimal,
              // integer, unsigned long, decimal, double and then string. The integer and
              // unsigned-long stages leave a whole number, so any fraction in the source text is
              // gone by the end. For example, the text "2500" becomes decimal 2500, integer 2500,
              // ulong 2500, decimal 2500, double 2500, and then the text produced by
              // DoubleToString.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PoliticPartyExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
              pos++;
              return true;
              
              
            }
          }
          // Reached only when state is already 0, that is after the third item or after Reset.
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq826_filter : IEnumerable {
      /// <summary>
      /// Input sequence; only its first item is used, as the node whose ITR6 children are searched.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      /// <summary>
      /// Stores the sequence without reading it; nothing is evaluated until the first MoveNext of
      /// an enumerator.
      /// </summary>
      public seq826_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname=var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Each call makes a new enumerator starting at state 1, so separate passes each re-read the
      /// input and do not share their progress.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        /// <summary>
        /// State 1 opens the child enumerator, state 2 searches it, state 3 releases it, and state
        /// 0 means the pass is finished.
        /// </summary>
        private int state = 1;
        private int pos = 0;
        /// <summary>
        /// Enumerator over the ITR6 children; it is opened in case 1 and set to null once released.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private seq826_filter closure;
        
      
        public Enumerator(seq826_filter closure) {
          this.closure = closure;
        }
        /// <summary>
        /// Moves straight to the finished state, so MoveNext returns false after this; a fresh pass
        /// needs a new enumerator from GetEnumerator.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Number of items yielded so far: 1 after the first match, 2 after the second, and so on.
        /// </summary>
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() {
          // Releases the child enumerator when the caller stops before case 3 has run, for example
          // after taking only the first match.
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        
        
        /// <summary>
        /// Yields each matching ITR6 element in document order. Example: for children A (no
        /// PARTA_OI), B and C (both with PARTA_OI), the first call yields B with pos 1, the second
        /// yields C with pos 2, and the third reaches case 3 and returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              // Casts the first input item to a node and opens its ITR6 children; the goto moves
              // straight into the search, so the first call already returns a match.
              var2_filter_elements_qname=Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
              case 2:
              // Skips children until one passes the test or the children run out; the break leaves
              // only this inner loop.
              while (true) {
                if (!(var2_filter_elements_qname.MoveNext())) {
                  // With no children left, the state moves to 3 so that the release step runs now
                  // and also if the method is entered again.
                  state = 3;
                  goto case 3;
                }
                // The test only checks that at least one PARTA_OI child exists; how many there are
                // makes no difference.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  break;
                }
              }
              // State stays 2, so the next call goes back into the loop and continues after this
              // element instead of starting over.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              // Releases the child enumerator as soon as the children run out, rather than waiting
              // for the caller to call Dispose.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq827_seq_ : IEnumerable {
      /// <summary>
      /// Attribute node that becomes the first item of the sequence.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name of the attribute created as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node at which the PARTA_OI path for the third item is looked up.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Keeps all three arguments for later; the attribute in step 2 and the number in step 3 are
      /// both computed afresh on every pass, not here.
      /// </summary>
      public seq827_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname=var1_create_attribute_qname;
        this.var2_create_qname=var2_create_qname;
        this.var3_current=var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq827_seq_ closure;
        const string str1 = "n";
        
      
        public Enumerator(seq827_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() { }
        
        
        
        /// <summary>
        /// The same three-step order as the other seq enumerators; only the field element read in
        /// step 3 differs.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              // Yields the stored attribute first; pos becomes 1.
              current = this.closure.var1_create_attribute_qname;
              pos++;
              return true;
              
              
              
              case 2:
              state++;
              // Yields the new "n" attribute second; pos becomes 2.
              current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box(str1));
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              // Reads LawVoilatPenalExp under PARTA_OI / AmtDisallUs37, taking only the first
              // element at each level, and turns its text into whole-number text through the same
              // chain of conversions; pos becomes 3.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LawVoilatPenalExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
              pos++;
              return true;
              
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq828_filter : IEnumerable {
      /// <summary>
      /// Sequence whose first item is the node searched for ITR6 children.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq828_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname=var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        /// <summary>
        /// Created in case 1; it stays null until the first MoveNext.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private seq828_filter closure;
        
      
        public Enumerator(seq828_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        
        
        /// <summary>
        /// Filters the first input node's ITR6 children down to those that have a PARTA_OI child,
        /// resuming where it stopped on each call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              // Only the first item of the input sequence is used; any further items in it are
              // ignored.
              var2_filter_elements_qname=Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
              case 2:
              while (true) {
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  goto case 3;
                }
                // An ITR6 child without a PARTA_OI child is skipped, not yielded.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  break;
                }
              }
              // Returns the matching ITR6 element itself, not its PARTA_OI child.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              // Release happens once here; Dispose later only clears what is left.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq829_seq_ : IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Stores the constructor arguments unchanged for use by every enumerator made from this
      /// sequence.
      /// </summary>
      public seq829_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname=var1_create_attribute_qname;
        this.var2_create_qname=var2_create_qname;
        this.var3_current=var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq829_seq_ closure;
        const string str1 = "n";
        
      
        public Enumerator(seq829_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() { }
        
        
        
        /// <summary>
        /// Yields the stored attribute, a new "n" attribute, and then OthPenalFineExp as
        /// whole-number text.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              current = this.closure.var1_create_attribute_qname;
              pos++;
              return true;
              
              
              
              case 2:
              state++;
              // A new attribute node is made each time this step runs, so two passes yield two
              // separate attributes.
              current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box(str1));
              pos++;
              return true;
              
              
              
              case 3:
              // After this step the machine is at 0; the outer loop condition then fails and any
              // further call returns false.
              state = 0;
              // Path: first PARTA_OI, then first AmtDisallUs37, then first OthPenalFineExp. The
              // integer and unsigned-long stages mean "75" comes back as the text of the double
              // 75.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthPenalFineExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
              pos++;
              return true;
              
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq830_filter : IEnumerable {
      /// <summary>
      /// The first item of this sequence is cast to a node in case 1, so it has to be a node.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq830_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname=var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private seq830_filter closure;
        
      
        public Enumerator(seq830_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        
        
        /// <summary>
        /// Same filter as the other filter enumerators: ITR6 children of the first input node that
        /// contain PARTA_OI, yielded one per call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              // The goto goes straight into the search without returning, so no empty item is ever
              // yielded between opening and matching.
              var2_filter_elements_qname=Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
              case 2:
              while (true) {
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  goto case 3;
                }
                // A child passes when the filtered PARTA_OI sequence is not empty.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  break;
                }
              }
              // Position counts only the elements that pass the test, not the skipped ones.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              // After this the enumerator is finished; a further MoveNext finds state 0 and
              // returns false.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq831_seq_ : IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Builds the sequence for the OffenceExp field; nothing is read from the context node until
      /// the third MoveNext.
      /// </summary>
      public seq831_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname=var1_create_attribute_qname;
        this.var2_create_qname=var2_create_qname;
        this.var3_current=var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq831_seq_ closure;
        const string str1 = "n";
        
      
        public Enumerator(seq831_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() { }
        
        
        
        /// <summary>
        /// Step order is fixed: the stored attribute, then the new attribute, then the number;
        /// callers can rely on the number being the third item.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              current = this.closure.var1_create_attribute_qname;
              pos++;
              return true;
              
              
              
              case 2:
              state++;
              // The QName is taken from the closure, so each enumerator of this sequence names its
              // attribute the same way.
              current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box(str1));
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              // Looks up OffenceExp through the first PARTA_OI and the first AmtDisallUs37, then
              // keeps only the whole-number part through the integer and unsigned-long stages
              // before turning it into text.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OffenceExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
              pos++;
              return true;
              
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq832_filter : IEnumerable {
      /// <summary>
      /// Input sequence holding the node whose ITR6 children are filtered.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq832_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname=var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private seq832_filter closure;
        
      
        public Enumerator(seq832_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        
        
        /// <summary>
        /// Yields matching ITR6 elements one per call, and releases the child enumerator when none
        /// are left.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              // The child enumerator opened here is owned by this enumerator and is released
              // either in case 3 or in Dispose.
              var2_filter_elements_qname=Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
              case 2:
              while (true) {
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  goto case 3;
                }
                // Checks each ITR6 child directly for a PARTA_OI child.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  break;
                }
              }
              // Passing elements are yielded in the order the children enumerator returns them.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq833_seq_ : IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Keeps the arguments for the ContigentLiability sequence.
      /// </summary>
      public seq833_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname=var1_create_attribute_qname;
        this.var2_create_qname=var2_create_qname;
        this.var3_current=var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq833_seq_ closure;
        const string str1 = "n";
        
      
        public Enumerator(seq833_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() { }
        
        
        
        /// <summary>
        /// Returns true three times, then false from then on.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              current = this.closure.var1_create_attribute_qname;
              pos++;
              return true;
              
              
              
              case 2:
              state++;
              // The second item is always a new attribute holding "n".
              current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box(str1));
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              // Reads ContigentLiability under PARTA_OI / AmtDisallUs37 and yields its
              // whole-number text; for example "40" goes through decimal 40, integer 40, ulong 40,
              // decimal 40 and double 40 before being turned into text.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ContigentLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
              pos++;
              return true;
              
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq834_filter : IEnumerable {
      /// <summary>
      /// Sequence whose first item is searched.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq834_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname=var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private seq834_filter closure;
        
      
        public Enumerator(seq834_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        
        
        /// <summary>
        /// Same ITR6 filter; each true result leaves state at 2 so the search picks up again on the
        /// next call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              // Opens ITR6 children of the first input item only.
              var2_filter_elements_qname=Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
              case 2:
              while (true) {
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  goto case 3;
                }
                // A child passes only when it has a PARTA_OI child.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  break;
                }
              }
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              // Releases the children enumerator at the end of the pass.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq835_seq_ : IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Keeps the arguments for the AmtNotPartTotInc sequence.
      /// </summary>
      public seq835_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname=var1_create_attribute_qname;
        this.var2_create_qname=var2_create_qname;
        this.var3_current=var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private seq835_seq_ closure;
        const string str1 = "n";
        
      
        public Enumerator(seq835_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() { }
        
        
        
        /// <summary>
        /// Three items in fixed order, then false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              current = this.closure.var1_create_attribute_qname;
              pos++;
              return true;
              
              
              
              case 2:
              state++;
              // Second item: a new attribute with the value "n".
              current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box(str1));
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              // Reads AmtNotPartTotInc under the first PARTA_OI and the first AmtDisallUs37; the
              // conversion chain leaves whole-number text.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtNotPartTotInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
              pos++;
              return true;
              
              
            }
          }
          return false;
        }
      }
    }
    
    
    /// <summary>
    /// Seq function used in expression container: exp_0_301_prof
    /// </summary>
    private class seq836_filter : IEnumerable {
      /// <summary>
      /// Sequence whose first item is the node searched.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq836_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname=var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        private object current = null;
        private int state = 1;
        private int pos = 0;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private seq836_filter closure;
        
      
        public Enumerator(seq836_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0;
          pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public void Dispose() {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        
        
        /// <summary>
        /// Last filter in this set; it works the same way: the first input node's ITR6 children
        /// that have PARTA_OI, one per call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
              state++;
              // The first item of the input is cast to a node before its ITR6 children are
              // filtered.
              var2_filter_elements_qname=Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
              case 2:
              while (true) {
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  goto case 3;
                }
                // Only a child that has PARTA_OI is yielded.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  break;
                }
              }
              // State stays 2 so the next call continues the same search.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
              
              
              
              case 3:
              state = 0;
              // The children enumerator is released once no children remain.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
              
            }
          }
          return false;
        }
      }
    }
    
    
  }
}
