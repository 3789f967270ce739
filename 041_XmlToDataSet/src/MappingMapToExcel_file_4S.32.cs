/*
 * Lazily selects nodes from an XML input and turns single numeric elements under them into output
 * items. The *_filter classes work in pairs as a two-stage pipeline. The inner stage walks the
 * ITR4S children of the first input node and keeps those that have a Schedule80G child. The outer
 * stage keeps only the nodes whose first Schedule80G holds a given donation element, Don100Percent
 * or Don50PercentNoApprReqd. The *_seq_ classes store an attribute node, a QName and a context
 * node, and yield three items in order: the stored attribute, a new attribute with value "n", and
 * the text of one total element passed through a chain of number conversions. Every enumerator is
 * a hand-run state machine that reads nothing until MoveNext is first called.
 */
namespace XmlToDataSet {
   using System.Collections;
   using Altova;
   using Altova.Types;
   using Altova.Mapforce;
   using Altova.Functions;
   
   public partial class MappingMapToExcel_file_4S : TraceProvider
   {
      private partial class seq376_seq_ : IEnumerable
      {
         private partial class Enumerator : IMFEnumerator
         {
            /// <summary>
            /// Yields three items across three calls. State 1 returns the closure's attribute node,
            /// state 2 a newly created attribute, and state 3 a number read from the input. State 0
            /// makes every later call return false. The while loop only lets the switch be
            /// re-entered, because each case returns directly.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0) {
                  switch (state) {
                     case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2:
                        state = 3;
                        // CreateAttribute runs again on every enumeration instead of being cached
                        // in the closure, with the closure's QName as the name and "n" as the
                        // value.
                        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                        pos++;
                        return true;
                     case 3:
                        // Setting state to 0 before returning makes this the last item, so the
                        // next MoveNext falls through the loop and returns false.
                        state = 0;
                        // Follows ITR4S_IncomeDeductions, then DeductUndChapVIA, then Section80JJA
                        // under the closure's current node, taking the first match at each step.
                        // It then converts the element's text: decimal parse, to integer, to
                        // unsigned long, back to decimal, to double, to string. For text "2500"
                        // the value stays 2500 at every step; "2500.40" loses its fraction at the
                        // integer step, whichever way that step rounds.
                        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        pos++;
                        return true;
                  }
               }
               // Reached only when state is already 0, either after the third item or after Reset.
               return false;
            }
            
            /// <summary>
            /// This enumerator opens no inner enumerator, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
         }
      }
      
      /// <summary>
      /// Outer stage of a two-stage filter. It draws the ITR4S nodes already chosen by
      /// seq378_filter and passes on only those whose first Schedule80G child contains a
      /// Don100Percent element. The input sequence is only stored here, so no work happens until
      /// GetEnumerator and MoveNext are called.
      /// </summary>
      private class seq377_filter : IEnumerable
      {
         /// <summary>
         /// Sequence whose first item is the node to search under; it is handed unchanged to the
         /// inner filter.
         /// </summary>
         private IEnumerable var1_filter_elements_qname;
         
         public seq377_filter(IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public IEnumerator GetEnumerator()
         {
            // Each call gives an independent cursor with its own state and inner enumerator, so
            // several enumerations can run side by side over the same closure.
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            /// <summary>
            /// Count of items yielded so far, reported by Position; after the first match it reads
            /// 1.
            /// </summary>
            private int pos;
            private seq377_filter closure;
            
            /// <summary>
            /// Cursor into the inner seq378_filter. It is created on the first MoveNext, and
            /// disposed and set to null when the inner sequence runs out or Dispose is called.
            /// </summary>
            private System.Collections.IEnumerator var2_filter;
            
            public Enumerator(seq377_filter closure) {
               this.closure = closure;
            }
            /// <summary>
            /// 1 means not started, 2 means suspended in the scan loop after a match, 3 means the
            /// inner sequence is exhausted, and 0 means finished.
            /// </summary>
            private int state = 1;
            
            /// <summary>
            /// Sets state to 0 rather than 1, so a MoveNext after Reset returns false at once
            /// instead of restarting the scan; the inner enumerator is not touched.
            /// </summary>
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            /// <summary>
            /// Resumable scan. The first call opens the inner enumerator and searches for a match.
            /// Later calls jump back into the loop at L0, so the search continues after the node
            /// returned last. Once the inner sequence ends, control jumps to L1 to dispose it and
            /// report the end.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0) {
                  switch (state) {
                     case 1:
                        // This break leaves only the switch, not the while loop, and falls into
                        // the start-up code below.
                        break;
                     case 2:
                        // Resume the scan right after the node returned by the previous call.
                        goto L0;
                     case 3:
                        // Go straight to clean-up and report the end.
                        goto L1;
                     default:
                        continue;
                  }
                  state = 2;
                  // The inner filter is built fresh from the same input each time a cursor starts,
                  // so every enumeration re-reads the input from its first item.
                  var2_filter = new seq378_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  L0 :
                  while (true) {
                     state = 2;
                     // When the inner sequence ends, state 3 records that point and control jumps
                     // to clean-up.
                     if (!var2_filter.MoveNext()) {
                        state = 3;
                        goto L1;
                     }
                     // A candidate passes when its first Schedule80G child has at least one
                     // Don100Percent child. For example, an ITR4S whose Schedule80G holds only
                     // Don50PercentNoApprReqd is skipped and the loop reads the next one. Only the
                     // first Schedule80G is examined, even if there are several.
                     if (Core.Exists(Core.FilterElements(Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
                     {
                        // Match found: the loop is left with state still 2, so the next MoveNext
                        // resumes at L0.
                        break;
                     }
                     state = 2;
                  }
                  // Yields the inner enumerator's current node as it is; this stage only drops
                  // nodes and never changes them.
                  current = var2_filter.Current;
                  pos++;
                  return true;
                  // Clean-up path: state 0 ends the sequence, and the inner enumerator is disposed
                  // and its field set to null.
                  L1 :
                  state = 0;
                  MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
               }
               // Reached when MoveNext is called with state already 0.
               return false;
            }
            
            /// <summary>
            /// Lets a caller stop early by releasing the inner cursor, even if the scan never
            /// reached its end.
            /// </summary>
            public void Dispose()
            {
               MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
            }
         }
      }
      
      /// <summary>
      /// Inner stage of the pair. It takes the first item of the input sequence as a node,
      /// enumerates its ITR4S child elements, and passes on those that have at least one
      /// Schedule80G child. ITR4S is matched in its own namespace, while Schedule80G is matched in
      /// the namespace shared by the schedule elements.
      /// </summary>
      private class seq378_filter : IEnumerable
      {
         private IEnumerable var1_filter_elements_qname;
         
         public seq378_filter(IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq378_filter closure;
            
            /// <summary>
            /// Cursor over the ITR4S children of the first input node; it lives from the first
            /// MoveNext until clean-up or Dispose.
            /// </summary>
            private System.Collections.IEnumerator var2_filter_elements_qname;
            
            public Enumerator(seq378_filter closure) {
               this.closure = closure;
            }
            /// <summary>
            /// Same meaning as in the outer filter: 1 means not started, 2 means mid-scan, 3 means
            /// exhausted, and 0 means finished.
            /// </summary>
            private int state = 1;
            
            /// <summary>
            /// Ends the sequence rather than rewinding it, and leaves the child cursor open.
            /// </summary>
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            /// <summary>
            /// Same resumable layout as the outer filter, but it scans child elements directly
            /// instead of another filter.
            /// </summary>
            public bool MoveNext()
            {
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
                  // Only the first input item is used, and any further items in the sequence are
                  // ignored. The cast assumes that item is a node.
                  var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                  L0 :
                  while (true) {
                     state = 2;
                     if (!var2_filter_elements_qname.MoveNext()) {
                        state = 3;
                        goto L1;
                     }
                     // This is only a presence test: an ITR4S with an empty Schedule80G still
                     // passes here and is judged by the outer stage.
                     if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                     {
                        break;
                     }
                     state = 2;
                  }
                  // Returns the ITR4S node itself; state stays 2, so the next call resumes the
                  // child walk at L0.
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                  // Exhausted: finish, then dispose the child cursor and set it to null.
                  L1 :
                  state = 0;
                  MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
               }
               return false;
            }
            
            /// <summary>
            /// Releases the child cursor when a caller abandons the enumeration early.
            /// </summary>
            public void Dispose()
            {
               MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }
      
      /// <summary>
      /// Three-item sequence for the Don100Percent total: the given attribute node, a new attribute
      /// with value "n" under the given QName, and the number read from Schedule80G, then
      /// Don100Percent, then TotDon100Percent under the given node.
      /// </summary>
      private class seq379_seq_ : IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private QName var2_create_qname;
         /// <summary>
         /// Node from which the path Schedule80G, Don100Percent, TotDon100Percent is resolved; each
         /// step follows only the first match.
         /// </summary>
         private IMFNode var3_current;
         
         public seq379_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq379_seq_ closure;
            
            /// <summary>
            /// Index of the next item to yield: 1, 2, 3, then 0 when done.
            /// </summary>
            private int state = 1;
            
            public Enumerator(seq379_seq_ closure) {
               this.closure = closure;
            }
            
            /// <summary>
            /// Setting state to 0 ends the sequence instead of rewinding it, and Position reads 0
            /// afterwards.
            /// </summary>
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            /// <summary>
            /// Each call yields one item and advances state. pos counts the items, so Position
            /// reads 1, 2 and 3 after the three successful calls.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0) {
                  switch (state) {
                     case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2:
                        state = 3;
                        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                        pos++;
                        return true;
                     case 3:
                        state = 0;
                        // If TotDon100Percent holds "15000", parsing gives 15000. The integer and
                        // unsigned long steps keep 15000, and the double 15000 is then written
                        // back as text. The output is therefore re-formatted text, not the
                        // element's original characters.
                        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotDon100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        pos++;
                        return true;
                  }
               }
               return false;
            }
            
            /// <summary>
            /// No inner enumerator is held, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
         }
      }
      
      /// <summary>
      /// Applies the same two-stage test as seq377_filter: it keeps ITR4S nodes from seq381_filter
      /// whose first Schedule80G has a Don100Percent child. It has its own inner filter class, so
      /// changing one pair leaves the other as it is.
      /// </summary>
      private class seq380_filter : IEnumerable
      {
         private IEnumerable var1_filter_elements_qname;
         
         public seq380_filter(IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq380_filter closure;
            
            /// <summary>
            /// Cursor into seq381_filter; it is set on the first MoveNext and set to null at
            /// clean-up or in Dispose.
            /// </summary>
            private System.Collections.IEnumerator var2_filter;
            
            public Enumerator(seq380_filter closure) {
               this.closure = closure;
            }
            private int state = 1;
            
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            public bool MoveNext()
            {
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
                  // The inner stage is seq381_filter, which applies the same Schedule80G presence
                  // test as seq378_filter.
                  var2_filter = new seq381_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  L0 :
                  while (true) {
                     state = 2;
                     if (!var2_filter.MoveNext()) {
                        state = 3;
                        goto L1;
                     }
                     // Same condition as in seq377_filter: an ITR4S whose first Schedule80G lacks
                     // Don100Percent is skipped, and the loop reads the next candidate.
                     if (Core.Exists(Core.FilterElements(Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
                     {
                        break;
                     }
                     state = 2;
                  }
                  // The node passes through unchanged, and state 2 lets the next call continue the
                  // scan.
                  current = var2_filter.Current;
                  pos++;
                  return true;
                  // Exhausted: mark the sequence finished and release the inner filter's cursor.
                  L1 :
                  state = 0;
                  MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
               }
               return false;
            }
            
            public void Dispose()
            {
               MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
            }
         }
      }
      
      /// <summary>
      /// Inner stage for seq380_filter: the ITR4S children of the first input node that have a
      /// Schedule80G child.
      /// </summary>
      private class seq381_filter : IEnumerable
      {
         private IEnumerable var1_filter_elements_qname;
         
         public seq381_filter(IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq381_filter closure;
            
            private System.Collections.IEnumerator var2_filter_elements_qname;
            
            public Enumerator(seq381_filter closure) {
               this.closure = closure;
            }
            private int state = 1;
            
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            public bool MoveNext()
            {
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
                  // Core.First picks the input's first item, and the IMFNode cast assumes it is a
                  // node. The children are then enumerated lazily, one per loop pass.
                  var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                  L0 :
                  while (true) {
                     state = 2;
                     if (!var2_filter_elements_qname.MoveNext()) {
                        state = 3;
                        goto L1;
                     }
                     // Only checks that a Schedule80G exists; what it contains is left to
                     // seq380_filter.
                     if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                     {
                        break;
                     }
                     state = 2;
                  }
                  // Yields the matching ITR4S node and keeps state 2 for resumption at L0.
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                  L1 :
                  state = 0;
                  MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
               }
               return false;
            }
            
            /// <summary>
            /// Releases the child cursor if enumeration stops before the end.
            /// </summary>
            public void Dispose()
            {
               MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }
      
      /// <summary>
      /// Three-item sequence like seq379_seq_, but the number comes from TotEligibleDon100Percent
      /// instead of TotDon100Percent, under the same Schedule80G and Don100Percent path.
      /// </summary>
      private class seq382_seq_ : IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private QName var2_create_qname;
         private IMFNode var3_current;
         
         public seq382_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq382_seq_ closure;
            
            /// <summary>
            /// Index of the next item to yield, starting at 1; 0 means the three items are done.
            /// </summary>
            private int state = 1;
            
            public Enumerator(seq382_seq_ closure) {
               this.closure = closure;
            }
            
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            /// <summary>
            /// State 1 yields the stored attribute, state 2 the new "n" attribute, and state 3 the
            /// eligible total; state 0 returns false.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0) {
                  switch (state) {
                     case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2:
                        state = 3;
                        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                        pos++;
                        return true;
                     case 3:
                        state = 0;
                        // For "7200.00" the decimal 7200.00 becomes the integer 7200, so the .00
                        // scale of the source text is gone before the double and string steps run.
                        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotEligibleDon100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        pos++;
                        return true;
                  }
               }
               return false;
            }
            
            /// <summary>
            /// No inner enumerator is held, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
         }
      }
      
      /// <summary>
      /// Outer filter for Don50PercentNoApprReqd: it keeps ITR4S nodes from seq384_filter whose
      /// first Schedule80G has a Don50PercentNoApprReqd child.
      /// </summary>
      private class seq383_filter : IEnumerable
      {
         private IEnumerable var1_filter_elements_qname;
         
         public seq383_filter(IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq383_filter closure;
            
            private System.Collections.IEnumerator var2_filter;
            
            public Enumerator(seq383_filter closure) {
               this.closure = closure;
            }
            private int state = 1;
            
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            public bool MoveNext()
            {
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
                  // The inner stage is seq384_filter, which supplies ITR4S nodes that have a
                  // Schedule80G.
                  var2_filter = new seq384_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  L0 :
                  while (true) {
                     state = 2;
                     if (!var2_filter.MoveNext()) {
                        state = 3;
                        goto L1;
                     }
                     // A return that lists only Don100Percent under its first Schedule80G fails
                     // this test and is skipped.
                     if (Core.Exists(Core.FilterElements(Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
                     {
                        break;
                     }
                     state = 2;
                  }
                  // The ITR4S node is returned unchanged, and the scan resumes from here on the
                  // next call.
                  current = var2_filter.Current;
                  pos++;
                  return true;
                  L1 :
                  state = 0;
                  MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
               }
               return false;
            }
            
            public void Dispose()
            {
               MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
            }
         }
      }
      
      /// <summary>
      /// Inner stage for seq383_filter: the ITR4S children of the first input node that carry a
      /// Schedule80G child.
      /// </summary>
      private class seq384_filter : IEnumerable
      {
         private IEnumerable var1_filter_elements_qname;
         
         public seq384_filter(IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq384_filter closure;
            
            private System.Collections.IEnumerator var2_filter_elements_qname;
            
            public Enumerator(seq384_filter closure) {
               this.closure = closure;
            }
            private int state = 1;
            
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            public bool MoveNext()
            {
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
                  // Only the first input item is searched, and its ITR4S children are read one per
                  // MoveNext.
                  var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                  L0 :
                  while (true) {
                     state = 2;
                     if (!var2_filter_elements_qname.MoveNext()) {
                        state = 3;
                        goto L1;
                     }
                     // This is a presence test only; the Don50PercentNoApprReqd check belongs to
                     // seq383_filter.
                     if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                     {
                        break;
                     }
                     state = 2;
                  }
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                  L1 :
                  state = 0;
                  MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
               }
               return false;
            }
            
            public void Dispose()
            {
               MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }
      
      /// <summary>
      /// Three-item sequence for TotDon50PercentNoApprReqd, read under Schedule80G and then
      /// Don50PercentNoApprReqd from the given node.
      /// </summary>
      private class seq385_seq_ : IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private QName var2_create_qname;
         private IMFNode var3_current;
         
         public seq385_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq385_seq_ closure;
            
            private int state = 1;
            
            public Enumerator(seq385_seq_ closure) {
               this.closure = closure;
            }
            
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            public bool MoveNext()
            {
               while (state != 0) {
                  switch (state) {
                     case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                     case 2:
                        state = 3;
                        // The "n" value is the same in each *_seq_ class shown here; only the
                        // QName given to the constructor varies.
                        current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                        pos++;
                        return true;
                     case 3:
                        state = 0;
                        // Same conversion chain as the other totals. For "999" every step keeps
                        // 999, and the last step writes the double 999 as text.
                        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotDon50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        pos++;
                        return true;
                  }
               }
               return false;
            }
            
            /// <summary>
            /// No inner enumerator is held, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
         }
      }
      
      /// <summary>
      /// Same rule as seq383_filter: it keeps ITR4S nodes from seq387_filter whose first
      /// Schedule80G has a Don50PercentNoApprReqd child.
      /// </summary>
      private class seq386_filter : IEnumerable
      {
         private IEnumerable var1_filter_elements_qname;
         
         public seq386_filter(IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq386_filter closure;
            
            private System.Collections.IEnumerator var2_filter;
            
            public Enumerator(seq386_filter closure) {
               this.closure = closure;
            }
            private int state = 1;
            
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            public bool MoveNext()
            {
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
                  // The inner seq387_filter is rebuilt from the stored input whenever a new cursor
                  // starts.
                  var2_filter = new seq387_filter(closure.var1_filter_elements_qname).GetEnumerator();
                  L0 :
                  while (true) {
                     state = 2;
                     if (!var2_filter.MoveNext()) {
                        state = 3;
                        goto L1;
                     }
                     // Only the first Schedule80G is examined; a Don50PercentNoApprReqd under a
                     // later Schedule80G is not seen.
                     if (Core.Exists(Core.FilterElements(Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
                     {
                        break;
                     }
                     state = 2;
                  }
                  // The node passes through unchanged, and state 2 lets the next call continue the
                  // scan.
                  current = var2_filter.Current;
                  pos++;
                  return true;
                  L1 :
                  state = 0;
                  MFEnumerator.Dispose(var2_filter);
                  var2_filter = null;
                  return false;
               }
               return false;
            }
            
            public void Dispose()
            {
               MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
            }
         }
      }
      
      /// <summary>
      /// Inner stage for seq386_filter: the ITR4S children of the first input node that have a
      /// Schedule80G child.
      /// </summary>
      private class seq387_filter : IEnumerable
      {
         private IEnumerable var1_filter_elements_qname;
         
         public seq387_filter(IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq387_filter closure;
            
            private System.Collections.IEnumerator var2_filter_elements_qname;
            
            public Enumerator(seq387_filter closure) {
               this.closure = closure;
            }
            private int state = 1;
            
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position
            {
               get { return pos; }
            }
            
            public object Current
            {
               get { return current; }
            }
            
            public bool MoveNext()
            {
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
                  // The cast assumes the input's first item is a node; only that item's ITR4S
                  // children are scanned.
                  var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                  L0 :
                  while (true) {
                     state = 2;
                     if (!var2_filter_elements_qname.MoveNext()) {
                        state = 3;
                        goto L1;
                     }
                     // Passes any ITR4S that has a Schedule80G, leaving the donation check to
                     // seq386_filter.
                     if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                     {
                        break;
                     }
                     state = 2;
                  }
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                  L1 :
                  state = 0;
                  MFEnumerator.Dispose(var2_filter_elements_qname);
                  var2_filter_elements_qname = null;
                  return false;
               }
               return false;
            }
            
            public void Dispose()
            {
               MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }
      
      private partial class seq388_seq_ : IEnumerable
      {
         private IMFNode var1_create_attribute_qname;
         private QName var2_create_qname;
         private IMFNode var3_current;
         
         /// <summary>
         /// Stores its three arguments for later use; nothing is read from the input until
         /// enumeration.
         /// </summary>
         public seq388_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }
         
         public IEnumerator GetEnumerator()
         {
            return new Enumerator(this);
         }
         
         private partial class Enumerator : IMFEnumerator
         {
            private object current;
            private int pos;
            private seq388_seq_ closure;
            
            /// <summary>
            /// Starts at 1, the not-started state; Reset sets it to 0.
            /// </summary>
            private int state = 1;
            
            public Enumerator(seq388_seq_ closure) {
               this.closure = closure;
            }
            
            /// <summary>
            /// Setting state to 0 ends the sequence rather than rewinding it, and pos goes back to
            /// 0 so Position reads 0.
            /// </summary>
            public void Reset() {
               state = 0;
               pos = 0;
            }
         }
      }
   }
}
