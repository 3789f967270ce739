/*
 * Builds a sequence of output elements from the first node of an input sequence, using nested
 * enumerator classes that each run a small state machine inside MoveNext. The join enumerator runs
 * four phases in a fixed order. Each phase opens a filter over the ITR6 child elements of that
 * first node that have a ScheduleBA child; the last two phases also require a DepositToBankAccount
 * child under the first ScheduleBA. For each match the join creates one element whose content
 * comes from a three-item sequence class: two attribute nodes handed in by the join, then the
 * string value of one field found under ScheduleBA. Every enumerator counts returned items in a
 * position field and keeps its nested enumerator in a field so Dispose can release it. Each
 * MoveNext call resumes from the stored state.
 */
namespace XmlToDataSet
{
   using System; 
   using System.Collections;

   using Altova.Mapforce;

   using tns = Altova.Functions.Core;
   using core = Altova.Functions;

   public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
   {
      private partial class seq1157_join : System.Collections.IEnumerable
      { 
         /// <summary>
         /// Walks four phases in order: BankAccountNumber, EcsRequired, MICRCode, then
         /// BankAccountType. Each phase yields one created element per matching ITR6 node. With
         /// qualifying ITR6 nodes A and B, the output is A, B for the first phase, then A, B for
         /// the second, and so on, so elements are grouped by phase rather than by node. If B has
         /// no DepositToBankAccount, it drops out of phases three and four and six elements come
         /// out instead of eight.
         /// </summary>
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            /// <summary>
            /// Last element produced. It keeps its old value after MoveNext returns false, so it
            /// only means something after a true result.
            /// </summary>
            private object current;
            /// <summary>
            /// Count of elements returned so far across all four phases. It is not cleared when a
            /// phase ends, so the first element of phase two has position n+1, where n is the
            /// number phase one produced.
            /// </summary>
            private int pos;
            /// <summary>
            /// Owning sequence. Its qname and attribute fields are read each time a phase opens or
            /// an element is built; none are copied into this enumerator.
            /// </summary>
            private seq1157_join closure;
            
            // Nested enumerators
            // preload value above.
            private System.Collections.IEnumerator var2_filter = null;
            /// <summary>
            /// var2_filter above serves phase one; this field and the next two serve phases two to
            /// four. At most one of the four is non-null at a time, because each phase disposes and
            /// nulls its enumerator before the next phase opens its own.
            /// </summary>
            private System.Collections.IEnumerator var6_filter = null;
            private System.Collections.IEnumerator var8_filter = null;
            private System.Collections.IEnumerator var10_filter = null;
            
            
            // closing state for the enumerator
            private int state = 1;
            
            /// <summary>
            /// Only stores the owning sequence. No input is read until the first MoveNext, which
            /// starts from state 1.
            /// </summary>
            public Enumerator(seq1157_join closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            /// <summary>
            /// One-based index of the element in Current after a true MoveNext; zero before the
            /// first call.
            /// </summary>
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            /// <summary>
            /// Resumes at the case held in state. Cases 1, 6, 11 and 16 open a phase; cases 3, 8,
            /// 13 and 18 pull the next filtered node and return one element; cases 4, 9, 14 and 19
            /// release the phase's enumerator and move on. The goto jumps chain the phases within
            /// one call, so an empty phase falls straight through to the next one instead of ending
            /// the enumeration.
            /// </summary>
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                // State is set to the loop case before the existence test. That way, once case 3
                // returns an element, the next call resumes pulling from var2_filter rather than
                // reopening the phase.
                case 1:   // begin of enumeration
                  state = 3;
                  // test if there are items.
                  if (!tns.Exists(closure.var1_filter_elements_qname))
                    goto case 6;
                  
                  // Exists tests the input sequence as a whole, but the filter searches only under
                  // its first item. A non-empty input whose first node has no qualifying ITR6
                  // child therefore still opens the filter, and this phase simply yields nothing.
                  var2_filter = (new seq1158_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                  goto case 3;
                
                case 3:
                  // When the filter runs out, control drops to case 4 inside this same call. The
                  // caller never sees a false result between phases.
                  if (!var2_filter.MoveNext())
                    goto case 4;
                  
                  // Content is the three-item sequence: this phase's own leading attribute node
                  // (var4), the attribute node shared by all four phases (var5), and the
                  // BankAccountNumber text of the matching ITR6 node.
                  current = tns.CreateElement(closure.var3_create_qname, new seq1159_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
                  // Incremented just before returning, so Position matches the element now in
                  // Current.
                  pos++;
      
                  return true;
                 
                case 4:	// next
                  // State moves past this phase before the dispose, so a later call cannot
                  // re-enter the released enumerator.
                  state = 6;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  goto case 6;
                
                // Phase two has the same shape as phase one, but reads EcsRequired through
                // seq1160_filter and seq1161_seq_ and uses var7 as its leading attribute.
                case 6:
                  state = 8;
                  // test if there are items.
                  if (!tns.Exists(closure.var1_filter_elements_qname))
                    goto case 11;
                  
                  // Opens a new filter instance, so phase two re-reads the input from its first
                  // item instead of reusing phase one's walk.
                  var6_filter = (new seq1160_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                  goto case 8;
                
                case 8:
                  if (!var6_filter.MoveNext())
                    goto case 9;
                  
                  current = tns.CreateElement(closure.var3_create_qname, new seq1161_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
                  pos++;
      
                  return true;
                 
                case 9:	// next
                  state = 11;
                  Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                  var6_filter = null;
                  goto case 11;
                
                // Phase three switches to seq1162_filter, which adds the DepositToBankAccount
                // test. ITR6 nodes without that child are skipped here and in phase four, even
                // though they produced elements in the first two phases.
                case 11:
                  state = 13;
                  // test if there are items.
                  if (!tns.Exists(closure.var1_filter_elements_qname))
                    goto case 16;
                  
                  var8_filter = (new seq1162_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                  goto case 13;
                
                case 13:
                  if (!var8_filter.MoveNext())
                    goto case 14;
                  
                  // Leading attribute var9 plus the MICRCode text, read under DepositToBankAccount
                  // inside ScheduleBA.
                  current = tns.CreateElement(closure.var3_create_qname, new seq1164_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
                  pos++;
      
                  return true;
                 
                case 14:	// next
                  state = 16;
                  Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                  var8_filter = null;
                  goto case 16;
                
                // In the last phase, an input that fails the existence test ends the whole
                // enumeration with state 0 instead of falling through, since no phase follows.
                case 16:
                  state = 18;
                  // test if there are items.
                  if (!tns.Exists(closure.var1_filter_elements_qname))
                  {
                    state = 0;
                    return false;
                  }
                  
                  // seq1165_filter applies the same two-level test as seq1162_filter, through its
                  // own inner filter seq1166_filter.
                  var10_filter = (new seq1165_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                  goto case 18;
                
                case 18:
                  if (!var10_filter.MoveNext())
                    goto case 19;
                  
                  // Leading attribute var11 plus the BankAccountType text make up the fourth kind
                  // of element.
                  current = tns.CreateElement(closure.var3_create_qname, new seq1167_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var10_filter.Current));
                  pos++;
      
                  return true;
                 
                case 19:	// next
                  // Unlike the other release cases, this one ends the enumeration directly. With
                  // state set to 0, any later call skips the loop and returns false from its final
                  // line.
                  Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
                  var10_filter = null;
                  state = 0;
                  return false;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            /// <summary>
            /// Releases all four nested enumerators. After a normal finish they are already null.
            /// After an early stop, only the active phase's field is still set, since each phase
            /// clears its own before the next opens. Nulling each field keeps a repeated Dispose
            /// away from released enumerators.
            /// </summary>
            public void Dispose()
            {
              // free nested resources.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
              var6_filter = null;
              Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
              var8_filter = null;
              Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
              var10_filter = null;
              
            }
         }
      }  
      
      /// <summary>
      /// Yields the ITR6 child elements of the input's first node that themselves contain a
      /// ScheduleBA child. seq1160_filter, seq1163_filter and seq1166_filter repeat this same
      /// logic, and each serves a different phase.
      /// </summary>
      private class seq1158_filter : System.Collections.IEnumerable
      { 
         /// <summary>
         /// Input node sequence. Only its first item is searched; any further items are ignored.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname = null;
         
         
         public seq1158_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         /// <summary>
         /// Each call returns a fresh enumerator starting at state 1. The sequence can be walked
         /// more than once, and each walk re-reads the input.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1158_filter closure;
            
            // Nested enumerators
            // preload value above.
            private System.Collections.IEnumerator var2_filter_elements_qname = null;
            
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1158_filter closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            /// <summary>
            /// State 1 opens the ITR6 enumerator once. State 2 then loops, skipping nodes with no
            /// ScheduleBA by jumping back to itself within the same call, so one call may pass over
            /// several nodes before it returns.
            /// </summary>
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
                  state = 2;
                  // The QName pairs a local name with a namespace. Only children of the first
                  // input item that match both are enumerated.
                  var2_filter_elements_qname = (tns.FilterElements(tns.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) tns.First(closure.var1_filter_elements_qname) )).GetEnumerator();
                  goto case 2;
                
                case 2:
                  if (!var2_filter_elements_qname.MoveNext())
                    goto case 3;
                  
                  // Example: with ITR6 nodes X (has ScheduleBA), Y (none) and Z (has ScheduleBA),
                  // the first call returns X, the second skips Y and returns Z, and the third
                  // returns false.
                  if (!tns.Exists(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                    goto case 2;
                  
                  // The ITR6 node itself is returned, not its ScheduleBA child. The content
                  // classes walk down to ScheduleBA again when they read a field.
                  current = var2_filter_elements_qname.Current;
                  pos++;
      
                  return true;
                 
                case 3:	// next
                  // State is cleared before the dispose, so a repeat call after the end returns
                  // false without touching the released enumerator.
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            /// <summary>
            /// Releases the ITR6 enumerator if iteration stopped before case 3 ran. After case 3
            /// the field is already null.
            /// </summary>
            public void Dispose()
            {
              // free nested resources.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              
            }
         }
      }  
      
      /// <summary>
      /// Fixed three-item sequence used as element content: the two attribute nodes it was built
      /// with, then the string value of the first BankAccountNumber under the first ScheduleBA of
      /// the given ITR6 node.
      /// </summary>
      private class seq1159_seq_ : System.Collections.IEnumerable
      { 
         /// <summary>
         /// Comes first in the sequence. The join passes a different node here in each phase.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
         /// <summary>
         /// Comes second. The join passes the same var5 node in all four phases.
         /// </summary>
         private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
         /// <summary>
         /// ITR6 node from which the third item is read.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current = null;
         
         
         public seq1159_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }
         
         /// <summary>
         /// A new enumerator per call, so the content can be read again; the third item is
         /// recomputed from the node each time.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1159_seq_ closure;
            
            // Nested enumerators
            // preload value above.
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1159_seq_ closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            /// <summary>
            /// Steps 1, 2 and 3 each hand out one item and return at once. Step 3 sets state 0, so
            /// a fourth call skips the loop and returns false, giving exactly three items.
            /// </summary>
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
                  state = 2; 
                  // The attribute node is returned as is, not converted to a string like the third
                  // item.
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
                  // Only the first ScheduleBA and the first BankAccountNumber inside it are used;
                  // any others are ignored. The value becomes a string here, while the first two
                  // items stay nodes.
                  current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("BankAccountNumber","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current) ))));
                  pos++;
                  return true;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            /// <summary>
            /// Nothing to release: this enumerator keeps no nested enumerator in a field.
            /// </summary>
            public void Dispose()
            {
              // free nested resources.
              
            }
         }
      }  
      
      /// <summary>
      /// Same ITR6-with-ScheduleBA filter as seq1158_filter, kept as its own class for phase two of
      /// the join.
      /// </summary>
      private class seq1160_filter : System.Collections.IEnumerable
      { 
         private System.Collections.IEnumerable var1_filter_elements_qname = null;
         
         
         public seq1160_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1160_filter closure;
            
            // Nested enumerators
            // preload value above.
            private System.Collections.IEnumerator var2_filter_elements_qname = null;
            
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1160_filter closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
                  state = 2;
                  // Searches only under the first item of the stored input, as in seq1158_filter.
                  var2_filter_elements_qname = (tns.FilterElements(tns.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) tns.First(closure.var1_filter_elements_qname) )).GetEnumerator();
                  goto case 2;
                
                case 2:
                  if (!var2_filter_elements_qname.MoveNext())
                    goto case 3;
                  
                  if (!tns.Exists(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                    goto case 2;
                  
                  // Returns the ITR6 node, which the join hands to seq1161_seq_ to read
                  // EcsRequired from.
                  current = var2_filter_elements_qname.Current;
                  pos++;
      
                  return true;
                 
                case 3:	// next
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            /// <summary>
            /// Frees the ITR6 enumerator when the join stops this phase early.
            /// </summary>
            public void Dispose()
            {
              // free nested resources.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              
            }
         }
      }  
      
      /// <summary>
      /// Content for phase two: both attribute nodes, then the string value of EcsRequired under
      /// the first ScheduleBA of the ITR6 node.
      /// </summary>
      private class seq1161_seq_ : System.Collections.IEnumerable
      { 
         private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
         private Altova.Mapforce.IMFNode var3_current = null;
         
         
         public seq1161_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }
         
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1161_seq_ closure;
            
            // Nested enumerators
            // preload value above.
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1161_seq_ closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
                  state = 2; 
                  // Same first two items as the other content classes; only the third differs.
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
                  // EcsRequired is read directly under ScheduleBA, one level down like
                  // BankAccountNumber. The fields in the later phases sit one level deeper, under
                  // DepositToBankAccount.
                  current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("EcsRequired","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current) ))));
                  pos++;
                  return true;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            public void Dispose()
            {
              // free nested resources.
              
            }
         }
      }  
      
      /// <summary>
      /// Narrows seq1163_filter further, keeping only ITR6 nodes whose first ScheduleBA has a
      /// DepositToBankAccount child. Used by phase three.
      /// </summary>
      private class seq1162_filter : System.Collections.IEnumerable
      { 
         private System.Collections.IEnumerable var1_filter_elements_qname = null;
         
         
         public seq1162_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1162_filter closure;
            
            // Nested enumerators
            // preload value above.
            private System.Collections.IEnumerator var2_filter = null;
            
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1162_filter closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
                  state = 2;
                  // The inner filter already requires a ScheduleBA child, so the First below is
                  // always taken over a non-empty ScheduleBA set.
                  var2_filter = (new seq1163_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                  goto case 2;
                
                case 2:
                  if (!var2_filter.MoveNext())
                    goto case 3;
                  
                  // Example: an ITR6 node whose only ScheduleBA lacks DepositToBankAccount is
                  // skipped. If a node has two ScheduleBA elements, only the first is tested, so a
                  // DepositToBankAccount inside the second does not count.
                  if (!tns.Exists(tns.FilterElements(tns.CreateQName("DepositToBankAccount","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current) ))))
                    goto case 2;
                  
                  // Returns the ITR6 node, the same kind of item the inner filter yields, so
                  // seq1164_seq_ can walk down from it again.
                  current = var2_filter.Current;
                  pos++;
      
                  return true;
                 
                case 3:	// next
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            /// <summary>
            /// Disposing the inner filter's enumerator here also lets that enumerator free its own
            /// ITR6 enumerator.
            /// </summary>
            public void Dispose()
            {
              // free nested resources.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              
            }
         }
      }  
      
      /// <summary>
      /// Inner step of seq1162_filter, with the same logic as seq1158_filter.
      /// </summary>
      private class seq1163_filter : System.Collections.IEnumerable
      { 
         private System.Collections.IEnumerable var1_filter_elements_qname = null;
         
         
         public seq1163_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1163_filter closure;
            
            // Nested enumerators
            // preload value above.
            private System.Collections.IEnumerator var2_filter_elements_qname = null;
            
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1163_filter closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
                  state = 2;
                  // Same first-item ITR6 search as the other base filters.
                  var2_filter_elements_qname = (tns.FilterElements(tns.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) tns.First(closure.var1_filter_elements_qname) )).GetEnumerator();
                  goto case 2;
                
                case 2:
                  if (!var2_filter_elements_qname.MoveNext())
                    goto case 3;
                  
                  if (!tns.Exists(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                    goto case 2;
                  
                  // Passes the ITR6 node up to seq1162_filter, which applies the second test to
                  // it.
                  current = var2_filter_elements_qname.Current;
                  pos++;
      
                  return true;
                 
                case 3:	// next
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            public void Dispose()
            {
              // free nested resources.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              
            }
         }
      }  
      
      /// <summary>
      /// Content for phase three: both attribute nodes, then the MICRCode string found three levels
      /// down, taking the first match at each level: ScheduleBA, then DepositToBankAccount, then
      /// MICRCode.
      /// </summary>
      private class seq1164_seq_ : System.Collections.IEnumerable
      { 
         private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
         private Altova.Mapforce.IMFNode var3_current = null;
         
         
         public seq1164_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }
         
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1164_seq_ closure;
            
            // Nested enumerators
            // preload value above.
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1164_seq_ closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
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
                  // The phase-three filter makes sure DepositToBankAccount exists under the first
                  // ScheduleBA. MICRCode itself is not tested, so whether it is present depends on
                  // the input.
                  current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("MICRCode","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("DepositToBankAccount","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current) ))) )));
                  pos++;
                  return true;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            public void Dispose()
            {
              // free nested resources.
              
            }
         }
      }  
      
      /// <summary>
      /// Phase-four filter: the same two-level test as seq1162_filter, but over its own inner
      /// seq1166_filter.
      /// </summary>
      private class seq1165_filter : System.Collections.IEnumerable
      { 
         private System.Collections.IEnumerable var1_filter_elements_qname = null;
         
         
         public seq1165_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1165_filter closure;
            
            // Nested enumerators
            // preload value above.
            private System.Collections.IEnumerator var2_filter = null;
            
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1165_filter closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
                  state = 2;
                  // A separate inner filter instance, so phase four re-reads the input
                  // independently of phase three.
                  var2_filter = (new seq1166_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                  goto case 2;
                
                case 2:
                  if (!var2_filter.MoveNext())
                    goto case 3;
                  
                  // The same first-ScheduleBA rule as in seq1162_filter decides which ITR6 nodes
                  // reach the BankAccountType phase.
                  if (!tns.Exists(tns.FilterElements(tns.CreateQName("DepositToBankAccount","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current) ))))
                    goto case 2;
                  
                  current = var2_filter.Current;
                  pos++;
      
                  return true;
                 
                case 3:	// next
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            /// <summary>
            /// Frees the inner filter's enumerator if the join stops during phase four.
            /// </summary>
            public void Dispose()
            {
              // free nested resources.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              
            }
         }
      }  
      
      /// <summary>
      /// Inner step of seq1165_filter, matching seq1158_filter.
      /// </summary>
      private class seq1166_filter : System.Collections.IEnumerable
      { 
         private System.Collections.IEnumerable var1_filter_elements_qname = null;
         
         
         public seq1166_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1166_filter closure;
            
            // Nested enumerators
            // preload value above.
            private System.Collections.IEnumerator var2_filter_elements_qname = null;
            
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1166_filter closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
                  state = 2;
                  var2_filter_elements_qname = (tns.FilterElements(tns.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) tns.First(closure.var1_filter_elements_qname) )).GetEnumerator();
                  goto case 2;
                
                case 2:
                  if (!var2_filter_elements_qname.MoveNext())
                    goto case 3;
                  
                  if (!tns.Exists(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                    goto case 2;
                  
                  // Hands the qualifying ITR6 node to seq1165_filter for the DepositToBankAccount
                  // test.
                  current = var2_filter_elements_qname.Current;
                  pos++;
      
                  return true;
                 
                case 3:	// next
                  state = 0;
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            public void Dispose()
            {
              // free nested resources.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              
            }
         }
      }  
      
      /// <summary>
      /// Content for phase four: both attribute nodes, then the BankAccountType string, found along
      /// the same path as MICRCode in seq1164_seq_.
      /// </summary>
      private class seq1167_seq_ : System.Collections.IEnumerable
      { 
         private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
         private Altova.Mapforce.IMFNode var3_current = null;
         
         
         public seq1167_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }
         
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            private seq1167_seq_ closure;
            
            // Nested enumerators
            // preload value above.
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1167_seq_ closure)
            {
               this.closure = closure;
            }
            
            public void Reset()
            {
              state = 0; pos = 0;
            }
            
            public int Position
            { 
              get { return pos; }
            }
            
            public object Current
            {
               get { return this.current; }
            }
            
            public bool MoveNext()
            {
              while (state != 0)
              {
                switch (state)
                {
                case 1:   // begin of enumeration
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
                  // As with MICRCode, BankAccountType itself is not checked by any filter; only
                  // its DepositToBankAccount parent is.
                  current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("BankAccountType","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("DepositToBankAccount","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) tns.First(tns.FilterElements(tns.CreateQName("ScheduleBA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) closure.var3_current) ))) )));
                  pos++;
                  return true;
                
                }
              }
              // closing state -> end of iteration.
              return false;  
            }
            
            /// <summary>
            /// No nested enumerator field to release.
            /// </summary>
            public void Dispose()
            {
              // free nested resources.
              
            }
         }
      }  
      
      private partial class seq1168_filter : System.Collections.IEnumerable
      { 
         /// <summary>
         /// Input sequence, reached by the enumerator through its closure reference.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname = null;
         
         
         public seq1168_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         /// <summary>
         /// Returns a new enumerator per call, each starting in state 1 with position 0.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private partial class Enumerator : System.Collections.IEnumerator, System.IDisposable, Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;
            /// <summary>
            /// Back reference through which the enumerator reaches the stored input.
            /// </summary>
            private seq1168_filter closure;
            
            // Nested enumerators
            // preload value above.
            private System.Collections.IEnumerator var2_filter_elements_qname = null;
            
            
            // closing state for the enumerator
            private int state = 1;
            
            public Enumerator(seq1168_filter closure)
            {
               this.closure = closure;
   	      }
            
            public void Reset()
   		{
               state = 0; pos = 0;
   		}
            
            /// <summary>
            /// Number of items handed out so far; zero before the first one.
            /// </summary>
            public int Position
             { 
               get { return pos; }
   		}
        }
      }  
   }
}
