/*
 * These classes build lazy, pull-based sequences that pick ITR4 elements out of an input and emit
 * values read from their ScheduleDPM, PlantMachinery, Rate100 and DepreciationDetail subtree. Each
 * enumerable class stores its inputs and hands out a fresh Enumerator whose MoveNext is a small
 * state machine: an int state says where to resume, current and pos hold the last item and how
 * many were yielded, and state 0 means finished. The filters come in pairs. An inner one (seq3005,
 * seq3008, seq3011, seq3014) takes the first input item and keeps its ITR4 children that have a
 * ScheduleDPM child. An outer one (seq3004, seq3007, seq3010, seq3013) wraps the inner and keeps
 * only items whose first ScheduleDPM's first PlantMachinery has a Rate100 child. seq3006, seq3009
 * and seq3012 yield two given attribute nodes and then one number string read from under
 * Rate100/DepreciationDetail.
 */
namespace XmlToDataSet {
   using System.Collections;
   using System.Collections.Generic;
   using System.Web;
   using System.Web.Services;
   using System.CodeDom.Compiler;
   using System.Xml.Serialization;
      
   public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
   
      private partial class seq3004_filter : System.Collections.IEnumerable {
      
         private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

            /// <summary>
            /// Counts kept items only: 0 before the first successful MoveNext, then 1, 2 and so on.
            /// Candidates the filter rejects do not add to it.
            /// </summary>
            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            /// <summary>
            /// Resumes according to state. 1 opens an enumerator over the seq3005_filter results
            /// for the closure input. 2 jumps back into the scan after a yielded item. 3 disposes
            /// that enumerator and sets 0. 0 skips the while loop and returns false. A single call
            /// may pass over several rejected candidates before it returns.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // seq
                  case 1:
                     // filter
                     // init
                     var2_filter = new seq3005_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  // Case 2 jumps to this label, so each later call continues with the same inner
                  // enumerator instead of reopening it. Setting state 2 before the candidate is
                  // examined is what makes a true return resume here.
                  loop_filter_var2_filter:
                     state = 2;
                     // Once the inner sequence is exhausted, state 3 leads to the shared exit
                     // code, which ends the sequence. Otherwise the candidate is kept only if its
                     // first ScheduleDPM child's first PlantMachinery child has a Rate100 child.
                     // Each level takes only the first match, so a Rate100 under a second
                     // PlantMachinery is not seen. A rejected candidate jumps straight back to the
                     // label without returning.
                     if (!var2_filter.MoveNext()) {
                        state = 3;
                        goto seq3004_filter_exit;
                     } else {
                        // check node filter condition and continue loop if false
                        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                           goto loop_filter_var2_filter;
                        // yield
                        current = var2_filter.Current;
                        // Because pos is raised only here, Position is the 1-based index in the
                        // filtered output, not in the inner sequence. With inner items A, B, C
                        // where only B and C pass, B gets 1 and C gets 2.
                        pos++;
                     }
                     // Reached only after a kept item has been stored in current. State is already
                     // 2 for the next call.
                     return true;
                  // Every call that follows a yield lands here. It enters case 1's loop past the
                  // initialisation, so the inner enumerator is not recreated.
                  case 2:
                     goto loop_filter_var2_filter;
                  // Entered through the goto from the exhausted branch, which has just set state
                  // 3.
                  case 3:
                     seq3004_filter_exit:
                     // exit state machine
                     state = 0;
                     // The inner enumerator is released and nulled as soon as the output ends. The
                     // break then leaves the switch, the while test sees 0, and the method returns
                     // false.
                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                     // end generate final
                     var2_filter = null;
                     // end filter

                     break;
                  }
               }
               // Returned once the sequence has ended, and on any later call while state stays 0.
               return false;
            }
            /// <summary>
            /// Lets a caller that stops before the end release the inner enumerator. The field is
            /// then nulled, as on the normal exit path.
            /// </summary>
            public void Dispose() {
               // exit resources
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
               
            }
         }
      }
      
      /// <summary>
      /// Inner stage for seq3004_filter. From the first item of the given sequence it yields each
      /// ITR4 child element that has at least one ScheduleDPM child, in the order FilterElements
      /// returns them.
      /// </summary>
      private class seq3005_filter : System.Collections.IEnumerable {
         /// <summary>
         /// The sequence whose first item becomes the parent node. It is read only when an
         /// enumerator first moves, not in the constructor.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname;
         
         public seq3005_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         /// <summary>
         /// Each call builds a new Enumerator that shares this object as its closure. Separate
         /// enumerations therefore start independently, and each one reopens the input.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         /// <summary>
         /// State machine over the ITR4 children. 1 is the start, 2 resumes inside the loop, 3
         /// leads to cleanup and 0 means done.
         /// </summary>
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            /// <summary>
            /// Holds the last yielded element. It keeps that value after MoveNext returns false.
            /// </summary>
            private object current;
            /// <summary>
            /// Number of elements yielded so far, exposed through Position.
            /// </summary>
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3005_filter closure;

            // declarations
            System.Collections.IEnumerator var2_filter_elements_qname;

            // initialization
            int state = 1;

            /// <summary>
            /// Only stores the closure. No input is read until the first MoveNext.
            /// </summary>
            public Enumerator(seq3005_filter closure) {
               this.closure = closure;
            }
            /// <summary>
            /// Sets state and pos to 0. With state 0 the MoveNext loop is skipped, so MoveNext
            /// returns false from then on rather than starting over.
            /// </summary>
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// Only the first item of the closure input is used. If the input holds several nodes,
            /// ITR4 children of the second and later ones are not visited. A kept element is stored
            /// in current and true is returned. A rejected element loops back without returning.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // filter
                  case 1:
                     // filter
                     // init
                     var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                  // State 2 is set before the candidate is tested, so a true return leaves the
                  // machine ready to resume at this label.
                  loop_filter_var2_filter_elements_qname:
                     state = 2;
                     // The end of the child list sends control to the exit with state 3. The
                     // ScheduleDPM test only checks that one exists, so an ITR4 with two
                     // ScheduleDPM children is still yielded once.
                     if (!var2_filter_elements_qname.MoveNext()) {
                        state = 3;
                        goto seq3005_filter_exit;
                     } else {
                        // check node filter condition and continue loop if false
                        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                           goto loop_filter_var2_filter_elements_qname;
                        // yield
                        current = var2_filter_elements_qname.Current;
                        // Raised only for elements that passed the ScheduleDPM test.
                        pos++;
                     }
                     return true;
                  // Continues the same child enumeration after the previous yield. The ITR4 lookup
                  // is not repeated.
                  case 2:
                     goto loop_filter_var2_filter_elements_qname;
                  case 3:
                     seq3005_filter_exit:
                     // exit state machine
                     state = 0;
                     // Releases the child enumerator once the list is used up. Clearing the field
                     // drops the reference before the state-0 return.
                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                     // end generate final
                     var2_filter_elements_qname = null;
                     // end filter

                     break;
                  }
               }
               return false;
            }
            /// <summary>
            /// Releases the child enumerator when enumeration is abandoned early.
            /// </summary>
            public void Dispose() {
               // exit resources
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
               
            }
         }
      }
      
      /// <summary>
      /// Three-item sequence: the first stored attribute node, the second, then the string form of
      /// one number found under var3_current. The number's path is ScheduleDPM, PlantMachinery,
      /// Rate100, DepreciationDetail, TotalDepreciation.
      /// </summary>
      private class seq3006_seq_ : System.Collections.IEnumerable {
         /// <summary>
         /// Yielded unchanged as the first item.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         /// <summary>
         /// Yielded unchanged as the second item.
         /// </summary>
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         /// <summary>
         /// Root under which the ScheduleDPM path is resolved. It is only read when the third item
         /// is produced, so the lookup is deferred until a consumer gets that far.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current;
         
         public seq3006_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }

         /// <summary>
         /// Returns a new Enumerator over this object's three stored values. Each enumeration
         /// recomputes the number.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         /// <summary>
         /// Enumerator with no declarations of its own: it reads everything from the closure.
         /// </summary>
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3006_seq_ closure;

            // declarations
            // initialization
            int state = 1;

            public Enumerator(seq3006_seq_ closure) {
               this.closure = closure;
            }
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// States 1 and 2 each hand out one stored node and advance. State 3 computes the
            /// number, sets 0 and returns true. A fourth call finds 0 and returns false, so
            /// Position reads 1, 2 and 3 over the three items.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // seq
                  case 1:
                     // Advancing state before returning makes the next call yield the second node.
                     state = 2;
                     current = closure.var1_create_attribute_qname;
                     pos++;
                     return true;
                  case 2:
                     // Moves to state 3 so the next call computes the number.
                     state = 3;
                     current = closure.var2_create_attribute_qname;
                     pos++;
                     return true;
                  // Every level of the path takes only the first matching element, so siblings at
                  // any level are ignored. The text is parsed as a decimal and passes through
                  // integer, unsigned long, decimal and double conversions before DoubleToString.
                  // For text 1500 the steps carry 1500 through each type to a double of 1500,
                  // which is then formatted. State is set to 0 first, so nothing follows this
                  // item.
                  case 3:
                     // once
                     state = 0;
                     // create-element with content
                     current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                     // Makes Position 3 for the computed item.
                     pos++;
                     return true;
                  }
               }
               // Reached after the third item, or after Reset, because the loop does not run when
               // state is 0.
               return false;
            }
            /// <summary>
            /// Nothing to release: this enumerator opens no inner enumerator.
            /// </summary>
            public void Dispose() {
               // exit resources
            }
         }
      }
      
      /// <summary>
      /// Outer filter built like seq3004_filter but fed by seq3008_filter. It keeps ITR4 elements
      /// whose first ScheduleDPM's first PlantMachinery has a Rate100 child.
      /// </summary>
      private class seq3007_filter : System.Collections.IEnumerable {
         private System.Collections.IEnumerable var1_filter_elements_qname;
         
         /// <summary>
         /// The input is stored unchanged and passed to seq3008_filter on the first MoveNext.
         /// </summary>
         public seq3007_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         /// <summary>
         /// A new Enumerator per call, so repeated enumeration rebuilds the inner seq3008_filter as
         /// well.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3007_filter closure;

            // declarations
            System.Collections.IEnumerator var2_filter;

            // initialization
            int state = 1;

            public Enumerator(seq3007_filter closure) {
               this.closure = closure;
            }
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// Same resume scheme as the other outer filters. 1 opens the seq3008_filter
            /// enumerator, 2 continues scanning it, 3 disposes it and sets 0.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // filter
                  case 1:
                     // filter
                     // init
                     var2_filter = new seq3008_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  // Resume point for case 2. State 2 is set before testing, so a yield leaves the
                  // scan positioned here.
                  loop_filter_var2_filter:
                     state = 2;
                     // Exhaustion goes to the exit with state 3. A candidate without Rate100 under
                     // its first ScheduleDPM/PlantMachinery is skipped inside the same call.
                     if (!var2_filter.MoveNext()) {
                        state = 3;
                        goto seq3007_filter_exit;
                     } else {
                        // check node filter condition and continue loop if false
                        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                           goto loop_filter_var2_filter;
                        // yield
                        current = var2_filter.Current;
                        // Counts only candidates that passed the Rate100 test.
                        pos++;
                     }
                     return true;
                  case 2:
                     goto loop_filter_var2_filter;
                  case 3:
                     seq3007_filter_exit:
                     // exit state machine
                     state = 0;
                     // Frees the seq3008_filter enumerator at the end of output. The field is then
                     // cleared, and the state-0 loop test ends the call with false.
                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                     // end generate final
                     var2_filter = null;
                     // end filter

                     break;
                  }
               }
               return false;
            }
            /// <summary>
            /// Early-stop cleanup for the seq3008_filter enumerator.
            /// </summary>
            public void Dispose() {
               // exit resources
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
               
            }
         }
      }
      
      /// <summary>
      /// Inner stage for seq3007_filter. It keeps the ITR4 children of the first input item that
      /// have a ScheduleDPM child. Because of this, the outer Rate100 test always starts from an
      /// element that has a ScheduleDPM child.
      /// </summary>
      private class seq3008_filter : System.Collections.IEnumerable {
         private System.Collections.IEnumerable var1_filter_elements_qname;
         
         public seq3008_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3008_filter closure;

            // declarations
            System.Collections.IEnumerator var2_filter_elements_qname;

            // initialization
            int state = 1;

            public Enumerator(seq3008_filter closure) {
               this.closure = closure;
            }
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// Opens the ITR4 child enumerator of the first input item on the first call. Later
            /// calls resume through state 2, and exhaustion disposes it through state 3.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // filter
                  case 1:
                     // filter
                     // init
                     var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                  // State 2 is stored before each candidate check, so the next call comes back to
                  // this label.
                  loop_filter_var2_filter_elements_qname:
                     state = 2;
                     // An element is yielded if at least one ScheduleDPM child exists. Elements
                     // without one are passed over without returning.
                     if (!var2_filter_elements_qname.MoveNext()) {
                        state = 3;
                        goto seq3008_filter_exit;
                     } else {
                        // check node filter condition and continue loop if false
                        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                           goto loop_filter_var2_filter_elements_qname;
                        // yield
                        current = var2_filter_elements_qname.Current;
                        // Position counts only yielded ITR4 elements.
                        pos++;
                     }
                     return true;
                  case 2:
                     goto loop_filter_var2_filter_elements_qname;
                  case 3:
                     seq3008_filter_exit:
                     // exit state machine
                     state = 0;
                     // Disposes the child enumerator and clears it once no children remain.
                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                     // end generate final
                     var2_filter_elements_qname = null;
                     // end filter

                     break;
                  }
               }
               return false;
            }
            /// <summary>
            /// Releases the child enumerator if the consumer stops early.
            /// </summary>
            public void Dispose() {
               // exit resources
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
               
            }
         }
      }
      
      /// <summary>
      /// Same three-item shape as seq3006_seq_: two attribute nodes, then a number string. Here the
      /// number is the first ExpdrOnTrforSaleAsset under the first DepreciationDetail of the same
      /// ScheduleDPM/PlantMachinery/Rate100 path.
      /// </summary>
      private class seq3009_seq_ : System.Collections.IEnumerable {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         /// <summary>
         /// Root node for the path lookup. It is read only when the third item is requested.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current;
         
         public seq3009_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }

         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3009_seq_ closure;

            // declarations
            // initialization
            int state = 1;

            public Enumerator(seq3009_seq_ closure) {
               this.closure = closure;
            }
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// Yields the first attribute node, then the second, then the computed string, one per
            /// call. It sets 0 on the third, so later calls return false.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // seq
                  case 1:
                     // Moves to state 2 so the next call yields the second attribute node.
                     state = 2;
                     current = closure.var1_create_attribute_qname;
                     pos++;
                     return true;
                  case 2:
                     state = 3;
                     current = closure.var2_create_attribute_qname;
                     pos++;
                     return true;
                  // Text of the ExpdrOnTrforSaleAsset element is parsed as a decimal and taken
                  // through integer, unsigned long, decimal and double before formatting. Only the
                  // first match at each of the five levels is used.
                  case 3:
                     // once
                     state = 0;
                     // create-element with content
                     current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                     // Position becomes 3 for the computed string.
                     pos++;
                     return true;
                  }
               }
               return false;
            }
            /// <summary>
            /// Holds no inner enumerator, so there is nothing to dispose.
            /// </summary>
            public void Dispose() {
               // exit resources
            }
         }
      }
      
      /// <summary>
      /// Third outer filter of the same form. It wraps seq3011_filter and keeps items whose first
      /// ScheduleDPM's first PlantMachinery has a Rate100 child.
      /// </summary>
      private class seq3010_filter : System.Collections.IEnumerable {
         private System.Collections.IEnumerable var1_filter_elements_qname;
         
         public seq3010_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3010_filter closure;

            // declarations
            System.Collections.IEnumerator var2_filter;

            // initialization
            int state = 1;

            public Enumerator(seq3010_filter closure) {
               this.closure = closure;
            }
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// State 1 builds the seq3011_filter enumerator from the stored input. State 2 resumes
            /// the scan, and state 3 disposes the enumerator and finishes with 0.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // filter
                  case 1:
                     // filter
                     // init
                     var2_filter = new seq3011_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  // State 2 is set ahead of the test, so a returned item leaves the next call
                  // resuming at this label.
                  loop_filter_var2_filter:
                     state = 2;
                     // The Rate100 check walks only the first ScheduleDPM and the first
                     // PlantMachinery of each candidate. Failures loop back at once.
                     if (!var2_filter.MoveNext()) {
                        state = 3;
                        goto seq3010_filter_exit;
                     } else {
                        // check node filter condition and continue loop if false
                        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                           goto loop_filter_var2_filter;
                        // yield
                        current = var2_filter.Current;
                        // Incremented only when a candidate is yielded.
                        pos++;
                     }
                     return true;
                  case 2:
                     goto loop_filter_var2_filter;
                  case 3:
                     seq3010_filter_exit:
                     // exit state machine
                     state = 0;
                     // End of output: the inner enumerator is disposed and the reference cleared
                     // before false is returned.
                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                     // end generate final
                     var2_filter = null;
                     // end filter

                     break;
                  }
               }
               return false;
            }
            /// <summary>
            /// Disposes the inner enumerator when iteration is abandoned.
            /// </summary>
            public void Dispose() {
               // exit resources
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
               
            }
         }
      }
      
      /// <summary>
      /// Inner stage for seq3010_filter, with the same selection as seq3005_filter: ITR4 children
      /// of the first input item that have a ScheduleDPM child.
      /// </summary>
      private class seq3011_filter : System.Collections.IEnumerable {
         private System.Collections.IEnumerable var1_filter_elements_qname;
         
         public seq3011_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3011_filter closure;

            // declarations
            System.Collections.IEnumerator var2_filter_elements_qname;

            // initialization
            int state = 1;

            public Enumerator(seq3011_filter closure) {
               this.closure = closure;
            }
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// Later input items are never examined, because only the first item's ITR4 children
            /// are enumerated. Kept elements come back one per call through state 2.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // filter
                  case 1:
                     // filter
                     // init
                     var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                  // Resume label. State 2 must be stored here for the yield path to re-enter the
                  // loop.
                  loop_filter_var2_filter_elements_qname:
                     state = 2;
                     // Exhaustion leads to cleanup. The ScheduleDPM test is presence only,
                     // whatever the number of matches.
                     if (!var2_filter_elements_qname.MoveNext()) {
                        state = 3;
                        goto seq3011_filter_exit;
                     } else {
                        // check node filter condition and continue loop if false
                        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                           goto loop_filter_var2_filter_elements_qname;
                        // yield
                        current = var2_filter_elements_qname.Current;
                        // Counts yielded elements for Position.
                        pos++;
                     }
                     return true;
                  case 2:
                     goto loop_filter_var2_filter_elements_qname;
                  case 3:
                     seq3011_filter_exit:
                     // exit state machine
                     state = 0;
                     // Clears the child enumerator when the children run out.
                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                     // end generate final
                     var2_filter_elements_qname = null;
                     // end filter

                     break;
                  }
               }
               return false;
            }
            /// <summary>
            /// Releases the child enumerator on early stop.
            /// </summary>
            public void Dispose() {
               // exit resources
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
               
            }
         }
      }
      
      /// <summary>
      /// Same three-item shape again. The number is the first CapGainUs50 under the first
      /// DepreciationDetail of the first ScheduleDPM/PlantMachinery/Rate100 below var3_current.
      /// </summary>
      private class seq3012_seq_ : System.Collections.IEnumerable {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         /// <summary>
         /// Root for the path lookup, consulted only on the third MoveNext.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current;
         
         public seq3012_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }

         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3012_seq_ closure;

            // declarations
            // initialization
            int state = 1;

            public Enumerator(seq3012_seq_ closure) {
               this.closure = closure;
            }
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// One item per call: the first attribute, the second attribute, then the string. After
            /// the third, state 0 makes later calls return false.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // seq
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
                  // This chain uses the signed long conversion where seq3006_seq_ and seq3009_seq_
                  // use unsigned long. Apart from that it is the same parse, integer step and
                  // double formatting.
                  case 3:
                     // once
                     state = 0;
                     // create-element with content
                     current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                     // Third item, so Position reads 3.
                     pos++;
                     return true;
                  }
               }
               return false;
            }
            public void Dispose() {
               // exit resources
            }
         }
      }
      
      /// <summary>
      /// Fourth outer filter, fed by seq3014_filter. It keeps items whose first ScheduleDPM's first
      /// PlantMachinery contains a Rate100 element.
      /// </summary>
      private class seq3013_filter : System.Collections.IEnumerable {
         private System.Collections.IEnumerable var1_filter_elements_qname;
         
         public seq3013_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3013_filter closure;

            // declarations
            System.Collections.IEnumerator var2_filter;

            // initialization
            int state = 1;

            public Enumerator(seq3013_filter closure) {
               this.closure = closure;
            }
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// The seq3014_filter enumerator is opened on the first call. Rejected candidates are
            /// skipped inside one call, and exhaustion disposes the enumerator and sets state 0.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // filter
                  case 1:
                     // filter
                     // init
                     var2_filter = new seq3014_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  // Case 2 enters here. Setting state 2 before the test preserves the resume point
                  // across a true return.
                  loop_filter_var2_filter:
                     state = 2;
                     // Rate100 is searched only below the first PlantMachinery of the first
                     // ScheduleDPM.
                     if (!var2_filter.MoveNext()) {
                        state = 3;
                        goto seq3013_filter_exit;
                     } else {
                        // check node filter condition and continue loop if false
                        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                           goto loop_filter_var2_filter;
                        // yield
                        current = var2_filter.Current;
                        // Position advances only for items that passed.
                        pos++;
                     }
                     return true;
                  case 2:
                     goto loop_filter_var2_filter;
                  case 3:
                     seq3013_filter_exit:
                     // exit state machine
                     state = 0;
                     // Disposes and clears the inner enumerator once output ends.
                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                     // end generate final
                     var2_filter = null;
                     // end filter

                     break;
                  }
               }
               return false;
            }
            /// <summary>
            /// Early-stop release of the inner enumerator.
            /// </summary>
            public void Dispose() {
               // exit resources
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
               
            }
         }
      }
      
      /// <summary>
      /// Inner stage for seq3013_filter. It yields ITR4 children of the first input item that have
      /// a ScheduleDPM child.
      /// </summary>
      private class seq3014_filter : System.Collections.IEnumerable {
         private System.Collections.IEnumerable var1_filter_elements_qname;
         
         public seq3014_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3014_filter closure;

            // declarations
            System.Collections.IEnumerator var2_filter_elements_qname;

            // initialization
            int state = 1;

            public Enumerator(seq3014_filter closure) {
               this.closure = closure;
            }
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
            
            /// <summary>
            /// Enumerates the ITR4 children of the first input item only, yielding those with a
            /// ScheduleDPM child and skipping the rest without returning.
            /// </summary>
            public bool MoveNext() {
               while (state != 0) {
                  switch (state) {
                  // filter
                  case 1:
                     // filter
                     // init
                     var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                  // Stores state 2 before each check so that a yield resumes here.
                  loop_filter_var2_filter_elements_qname:
                     state = 2;
                     // No more children leads to the exit through state 3.
                     if (!var2_filter_elements_qname.MoveNext()) {
                        state = 3;
                        goto seq3014_filter_exit;
                     } else {
                        // check node filter condition and continue loop if false
                        if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                           goto loop_filter_var2_filter_elements_qname;
                        // yield
                        current = var2_filter_elements_qname.Current;
                        pos++;
                     }
                     return true;
                  case 2:
                     goto loop_filter_var2_filter_elements_qname;
                  case 3:
                     seq3014_filter_exit:
                     // exit state machine
                     state = 0;
                     // The child enumerator is disposed and cleared before the final false.
                     Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                     // end generate final
                     var2_filter_elements_qname = null;
                     // end filter

                     break;
                  }
               }
               return false;
            }
            /// <summary>
            /// Releases the child enumerator if iteration stops early.
            /// </summary>
            public void Dispose() {
               // exit resources
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
               
            }
         }
      }
      
      private partial class seq3015_seq_ : System.Collections.IEnumerable {
         /// <summary>
         /// First node handed out by the sequence, stored unchanged.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         /// <summary>
         /// Second node handed out by the sequence, stored unchanged.
         /// </summary>
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         /// <summary>
         /// Root node the sequence's later lookups start from.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current;
         
         /// <summary>
         /// Only copies the three nodes. No lookup runs at construction time.
         /// </summary>
         public seq3015_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }

         /// <summary>
         /// Each call returns a new Enumerator over this object, starting at state 1.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         
         private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
         
            /// <summary>
            /// Last item handed out, paired with pos for Position.
            /// </summary>
            private object current;
            private int pos = 0;

            public int Position { get { return pos; } }
            public object Current { get { return current; } }

            // closure
            seq3015_seq_ closure;

            // declarations
            // initialization
            int state = 1;

            /// <summary>
            /// Keeps the owning object as closure. Its fields are read only while enumerating.
            /// </summary>
            public Enumerator(seq3015_seq_ closure) {
               this.closure = closure;
            }
            /// <summary>
            /// Sets state and pos to 0, which the other enumerators here treat as finished, not as
            /// a restart.
            /// </summary>
            public void Reset() {
               this.state = 0;
               this.pos = 0;
            }
         }
      }
      
   }
   
}
