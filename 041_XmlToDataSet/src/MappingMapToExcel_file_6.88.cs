/*
 * Builds lazily evaluated node sequences that read numeric fields out of an XML document through
 * the Altova.Mapforce and Altova.Functions helpers. The filter types walk the ITR6 children of the
 * first node in their input and keep the ones under which a given chain of Corpmaster elements
 * exists. Two outer filters stack a second test on top of an inner filter's output. The *_seq_
 * types take one matched element and yield three items in turn: a node supplied by the caller, a
 * new attribute whose value is the string n, and a field's text converted to a whole number and
 * printed back as a string. Each enumerator is a small state machine driven by MoveNext: it holds
 * its inner enumerator until the input runs out, then releases it at the end or on Dispose.
 */
namespace XmlToDataSet
{
   public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
   {
      private partial class seq1123_filter : System.Collections.IEnumerable
      {
         private partial class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            /// <summary>
            /// Advances to the next element from the seq1124_filter sequence whose first ScheduleHP
            /// child holds at least one RentOfEarlierYrSec25AandAA element. State 1 builds the
            /// inner enumerator once. State 2 loops until it finds a match or runs out. State 3
            /// disposes the inner enumerator and parks in state 0, after which every call returns
            /// false.
            /// </summary>
            public bool MoveNext()
            {
               // Cases that do not return fall back into this loop, so one call can pass through
               // several states (for example 1 and then 2) before it yields or finishes.
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // The inner filter is created only on the first MoveNext, so no document
                        // traversal happens until enumeration starts. It is given the same input
                        // sequence the closure holds.
                        var2_filter = new XmlToDataSet.MappingMapToExcel_file_6
                          .seq1124_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        break;

                     case 2:
                        // When the candidates run out, control goes to the cleanup state instead
                        // of returning at once, so the inner enumerator is released before false
                        // is reported.
                        if (!var2_filter.MoveNext())
                        {
                           state = 3;
                           break;
                        }

                        // Only the first ScheduleHP child is examined. If a later ScheduleHP holds
                        // the rent element but the first one does not, the candidate is skipped.
                        if (Altova.Functions.Core.Exists(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("RentOfEarlierYrSec25AandAA",
                            "http://incometaxindiaefiling.gov.in/Corpmaster"),
                            (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                              Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("ScheduleHP",
                                "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                (Altova.Mapforce.IMFNode) var2_filter.Current)))))
                        {
                           // The matching candidate itself is yielded, not the rent element
                           // beneath it. pos counts the yielded items, so Position is 1 after the
                           // first match.
                           current = var2_filter.Current;
                           pos++;
                           return true;
                        }
                        // A candidate that does not match leaves state at 2, so the loop moves
                        // straight on to the next one within the same call.
                        break;

                     case 3:
                        // State is set to 0 before returning, so any later MoveNext skips the loop
                        // and returns false without touching the released enumerator.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                  }
               }

               return false;
            }

            /// <summary>
            /// Lets a caller that stops before the end release the inner enumerator. Clearing the
            /// field afterwards keeps a second Dispose from passing the same object again.
            /// </summary>
            public void Dispose()
            {
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
            }
         }
      }

      /// <summary>
      /// A sequence of the ITR6 children (in the ITR6 namespace) of the first node in a captured
      /// input sequence, narrowed to those with at least one Corpmaster ScheduleHP child. It stores
      /// only the input reference, and each GetEnumerator call starts a fresh, independent walk.
      /// </summary>
      private class seq1124_filter : System.Collections.IEnumerable
      {
         /// <summary>
         /// The input sequence. Only its first item is ever read, as the parent whose ITR6 children
         /// are scanned.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname;

         public seq1124_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         /// <summary>
         /// Passes this instance to the enumerator, which reads the input only when MoveNext first
         /// runs.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new XmlToDataSet.MappingMapToExcel_file_6.seq1124_filter
              .Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            /// <summary>
            /// No evaluation happens here. The state field starts at 1, so the first MoveNext does
            /// the setup.
            /// </summary>
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1124_filter closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            /// <summary>
            /// Number of items yielded so far: 0 before the first successful MoveNext and 1 while
            /// the first item is current.
            /// </summary>
            public int Position
            {
               get { return pos; }
            }

            /// <summary>
            /// The last yielded item. Case 3 does not change it, so it keeps its old value after
            /// MoveNext returns false.
            /// </summary>
            private object current;

            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1124_filter closure;
            public object Current
            {
               get { return current; }
            }

            /// <summary>
            /// Enumerator over the ITR6 candidates. It is null before the first MoveNext and again
            /// after cleanup.
            /// </summary>
            private System.Collections.IEnumerator var2_filter_elements_qname;

            /// <summary>
            /// 1 means build the candidate enumerator, 2 means scan the candidates, 3 means release
            /// and finish, and 0 means done.
            /// </summary>
            private int state = 1;

            /// <summary>
            /// Yields each ITR6 child of the input's first node that has a ScheduleHP child, in the
            /// order FilterElements returns them. Candidates that fail the test are skipped inside
            /// one call, so a single MoveNext may scan many elements.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // Only the first input item is used as the parent. Any further items in
                        // the input sequence are ignored.
                        var2_filter_elements_qname =
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("ITR6",
                            "http://incometaxindiaefiling.gov.in/ITR6"),
                            (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                              closure.var1_filter_elements_qname))
                            .GetEnumerator();
                        break;

                     case 2:
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                           state = 3;
                           break;
                        }

                        // Exists tests only for presence, so even an empty ScheduleHP element
                        // qualifies the candidate.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                          Altova.Functions.Core.CreateQName("ScheduleHP",
                          "http://incometaxindiaefiling.gov.in/Corpmaster"),
                          (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                        {
                           // The ITR6 element is yielded whole, so callers such as seq1123_filter
                           // can test deeper paths beneath it.
                           current = var2_filter_elements_qname.Current;
                           pos++;
                           return true;
                        }
                        break;

                     case 3:
                        state = 0;
                        // After this, the field is null, so a later Dispose call does not pass the
                        // finished enumerator again.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                  }
               }

               return false;
            }

            /// <summary>
            /// Covers the case where enumeration is abandoned while the candidate enumerator is
            /// still open in state 2.
            /// </summary>
            public void Dispose()
            {
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }

      /// <summary>
      /// A three-item sequence for one matched element: the caller's prepared node, a new attribute
      /// named by the given QName with value n, and the RentOfEarlierYrSec25AandAA value from the
      /// element's first ScheduleHP child as a whole-number string. All three inputs are captured
      /// at construction and read only when the enumerator reaches their step.
      /// </summary>
      private class seq1125_seq_ : System.Collections.IEnumerable
      {
         /// <summary>
         /// Yielded unchanged as the first item.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         /// <summary>
         /// The name for the attribute built in the second step. Each enumeration builds a new
         /// attribute object from it.
         /// </summary>
         private Altova.Types.QName var2_create_qname;
         /// <summary>
         /// The element whose first ScheduleHP child supplies the number for the third item.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current;

         public seq1125_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,
           Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }

         public System.Collections.IEnumerator GetEnumerator()
         {
            // Each call returns a new enumerator, so the attribute and the number are computed
            // again for every walk.
            return new
              XmlToDataSet.MappingMapToExcel_file_6.seq1125_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1125_seq_ closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            public int Position
            {
               get { return pos; }
            }

            /// <summary>
            /// Holds whichever of the three outputs was produced last.
            /// </summary>
            private object current;

            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1125_seq_ closure;
            public object Current
            {
               get { return current; }
            }

            /// <summary>
            /// Steps through the three outputs: states 1, 2 and 3 each yield once, and 0 ends the
            /// sequence.
            /// </summary>
            private int state = 1;

            /// <summary>
            /// Every case returns true, so the loop body runs at most once per call. False comes
            /// only from the loop condition once state is 0, which gives exactly three items per
            /// enumeration.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // The first item is the stored node object itself, handed back as is.
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;

                     case 2:
                        state = 3;
                        // Box wraps the literal n as the attribute's value.
                        current = Altova.Functions.Core.CreateAttribute(
                          closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        pos++;
                        return true;

                     case 3:
                        state = 0;
                        // Takes the text of the first RentOfEarlierYrSec25AandAA element and
                        // parses it as a decimal. It reduces that to a whole number, passes it
                        // through an unsigned 64-bit value and back to decimal, then converts it
                        // to double and finally to its string form. For text 5000, the value stays
                        // the number 5000 at every step before it is printed.
                        current = Altova.CoreTypes.DoubleToString(
                          Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(
                          Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(
                          Altova.CoreTypes.ParseDecimal(
                          Altova.CoreTypes.NodeToString(
                          (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                            Altova.Functions.Core.FilterElements(
                              Altova.Functions.Core.CreateQName("RentOfEarlierYrSec25AandAA",
                              "http://incometaxindiaefiling.gov.in/Corpmaster"),
                              (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                                Altova.Functions.Core.FilterElements(
                                  Altova.Functions.Core.CreateQName("ScheduleHP",
                                  "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                  closure.var3_current)))))))))));
                        // pos reaches 3 with this final item.
                        pos++;
                        return true;
                  }
               }

               return false;
            }

            /// <summary>
            /// Nothing to release, because this enumerator opens no inner enumerator.
            /// </summary>
            public void Dispose()
            {
            }
         }
      }

      /// <summary>
      /// Keeps the elements from seq1127_filter whose first ScheduleHP child holds a
      /// RentArearsSec25BAfter30pcDeduct element. It has the same layered shape as seq1123_filter,
      /// with the arrears element as the final test.
      /// </summary>
      private class seq1126_filter : System.Collections.IEnumerable
      {
         /// <summary>
         /// Passed straight through to seq1127_filter. This class never reads the input itself.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname;

         public seq1126_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         /// <summary>
         /// Each call gives an independent enumerator, which builds its own seq1127_filter walk.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new XmlToDataSet.MappingMapToExcel_file_6.seq1126_filter
              .Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1126_filter closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            public int Position
            {
               get { return pos; }
            }

            /// <summary>
            /// Keeps the last matching candidate even after the scan ends.
            /// </summary>
            private object current;

            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1126_filter closure;
            public object Current
            {
               get { return current; }
            }

            /// <summary>
            /// Enumerator over seq1127_filter's results, which are ITR6 elements already known to
            /// have a ScheduleHP child.
            /// </summary>
            private System.Collections.IEnumerator var2_filter;

            /// <summary>
            /// Starts at 1 so that the first MoveNext builds the inner filter enumerator before any
            /// scanning.
            /// </summary>
            private int state = 1;

            /// <summary>
            /// Returns true once for each candidate that passes the arrears test. A call returns
            /// false only after the inner sequence is used up and released.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // The inner filter is built lazily and owned by this enumerator until
                        // state 3 or Dispose releases it.
                        var2_filter = new XmlToDataSet.MappingMapToExcel_file_6
                          .seq1127_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        break;

                     case 2:
                        if (!var2_filter.MoveNext())
                        {
                           state = 3;
                           break;
                        }

                        // The ScheduleHP step repeats the presence check seq1127_filter already
                        // made. Here it only leads to the first ScheduleHP, under which the
                        // arrears element must exist.
                        if (Altova.Functions.Core.Exists(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("RentArearsSec25BAfter30pcDeduct",
                            "http://incometaxindiaefiling.gov.in/Corpmaster"),
                            (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                              Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("ScheduleHP",
                                "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                (Altova.Mapforce.IMFNode) var2_filter.Current)))))
                        {
                           // The whole ITR6 element is yielded. The arrears value is read later by
                           // a *_seq_ type such as seq1128_seq_.
                           current = var2_filter.Current;
                           pos++;
                           return true;
                        }
                        // A miss stays in state 2, and the loop pulls the next candidate.
                        break;

                     case 3:
                        state = 0;
                        // Releases the seq1127_filter enumerator as soon as it is used up, rather
                        // than waiting for Dispose.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                  }
               }

               return false;
            }

            /// <summary>
            /// Needed when a caller stops early, since the inner enumerator is then still open.
            /// </summary>
            public void Dispose()
            {
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
               var2_filter = null;
            }
         }
      }

      /// <summary>
      /// Selects the same elements as seq1124_filter: the ITR6 children of the input's first node
      /// that have a ScheduleHP child. It is the source that seq1126_filter wraps.
      /// </summary>
      private class seq1127_filter : System.Collections.IEnumerable
      {
         /// <summary>
         /// Only the first item of this sequence is used, as the parent of the ITR6 children.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname;

         public seq1127_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public System.Collections.IEnumerator GetEnumerator()
         {
            return new XmlToDataSet.MappingMapToExcel_file_6.seq1127_filter
              .Enumerator(this);
         }

         /// <summary>
         /// An independent state machine. Two enumerators from the same instance do not share any
         /// position.
         /// </summary>
         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1127_filter closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            public int Position
            {
               get { return pos; }
            }

            private object current;

            /// <summary>
            /// Incremented only on a successful match, so it counts kept elements, not scanned
            /// ones.
            /// </summary>
            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1127_filter closure;
            public object Current
            {
               get { return current; }
            }

            /// <summary>
            /// The open ITR6 candidate enumerator. It is non-null only while state is 2, or if
            /// enumeration is abandoned before cleanup.
            /// </summary>
            private System.Collections.IEnumerator var2_filter_elements_qname;

            private int state = 1;

            /// <summary>
            /// Each call scans forward to the next ITR6 element with a ScheduleHP child, or reaches
            /// the cleanup state.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // A new FilterElements enumerator is requested here, so every walk of this
                        // filter rescans the parent's children.
                        var2_filter_elements_qname =
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("ITR6",
                            "http://incometaxindiaefiling.gov.in/ITR6"),
                            (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                              closure.var1_filter_elements_qname))
                            .GetEnumerator();
                        break;

                     case 2:
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                           state = 3;
                           break;
                        }

                        // Elements without any ScheduleHP child are dropped here, so later steps
                        // that take First of ScheduleHP find one.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                          Altova.Functions.Core.CreateQName("ScheduleHP",
                          "http://incometaxindiaefiling.gov.in/Corpmaster"),
                          (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                        {
                           current = var2_filter_elements_qname.Current;
                           pos++;
                           return true;
                        }
                        break;

                     case 3:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        // After returning false here, state 0 makes further calls return false at
                        // once.
                        return false;
                  }
               }

               return false;
            }

            /// <summary>
            /// Clears the field after release, so calling Dispose twice hands the library the same
            /// enumerator only once.
            /// </summary>
            public void Dispose()
            {
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }

      /// <summary>
      /// Same three-item layout as seq1125_seq_, with RentArearsSec25BAfter30pcDeduct under the
      /// first ScheduleHP child as the number source.
      /// </summary>
      private class seq1128_seq_ : System.Collections.IEnumerable
      {
         /// <summary>
         /// Returned unchanged as the first of the three items.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         /// <summary>
         /// The QName for the attribute made in the second step.
         /// </summary>
         private Altova.Types.QName var2_create_qname;
         /// <summary>
         /// The element under which the arrears value is looked up.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current;

         public seq1128_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,
           Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }

         public System.Collections.IEnumerator GetEnumerator()
         {
            return new
              XmlToDataSet.MappingMapToExcel_file_6.seq1128_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1128_seq_ closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            public int Position
            {
               get { return pos; }
            }

            private object current;

            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1128_seq_ closure;
            public object Current
            {
               get { return current; }
            }

            /// <summary>
            /// One state per output item. The value falls to 0 after the third item.
            /// </summary>
            private int state = 1;

            /// <summary>
            /// Yields three items and then false. The expressions run only when their step is
            /// reached, so a failure in the number conversion shows up on the third call.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;

                     case 2:
                        state = 3;
                        // The second item is a new attribute with the fixed value n.
                        current = Altova.Functions.Core.CreateAttribute(
                          closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        pos++;
                        return true;

                     case 3:
                        state = 0;
                        // Uses the same decimal, whole-number, unsigned-long, double and string
                        // chain as seq1125_seq_. For example, text 12000 gives the number 12000 at
                        // each stage.
                        current = Altova.CoreTypes.DoubleToString(
                          Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(
                          Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(
                          Altova.CoreTypes.ParseDecimal(
                          Altova.CoreTypes.NodeToString(
                          (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                            Altova.Functions.Core.FilterElements(
                              Altova.Functions.Core.CreateQName("RentArearsSec25BAfter30pcDeduct",
                              "http://incometaxindiaefiling.gov.in/Corpmaster"),
                              (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                                Altova.Functions.Core.FilterElements(
                                  Altova.Functions.Core.CreateQName("ScheduleHP",
                                  "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                  closure.var3_current)))))))))));
                        pos++;
                        return true;
                  }
               }

               return false;
            }

            /// <summary>
            /// Empty because no inner enumerator is held.
            /// </summary>
            public void Dispose()
            {
            }
         }
      }

      /// <summary>
      /// Selects the ITR6 children of the input's first node that have a ScheduleHP child. No
      /// deeper field is tested, unlike seq1123_filter and seq1126_filter.
      /// </summary>
      private class seq1129_filter : System.Collections.IEnumerable
      {
         /// <summary>
         /// Read only through First, so the input's later items have no effect.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname;

         public seq1129_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public System.Collections.IEnumerator GetEnumerator()
         {
            return new XmlToDataSet.MappingMapToExcel_file_6.seq1129_filter
              .Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1129_filter closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            public int Position
            {
               get { return pos; }
            }

            private object current;

            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1129_filter closure;
            public object Current
            {
               get { return current; }
            }

            private System.Collections.IEnumerator var2_filter_elements_qname;

            /// <summary>
            /// Initial state 1 defers building the candidate enumerator until the first MoveNext.
            /// </summary>
            private int state = 1;

            /// <summary>
            /// A three-state scan: build the candidate enumerator, test each candidate for a
            /// ScheduleHP child, then release the enumerator and stop.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // The ITR6 name is in the ITR6 namespace, while the elements tested
                        // beneath it are in the Corpmaster namespace.
                        var2_filter_elements_qname =
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("ITR6",
                            "http://incometaxindiaefiling.gov.in/ITR6"),
                            (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                              closure.var1_filter_elements_qname))
                            .GetEnumerator();
                        break;

                     case 2:
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                           state = 3;
                           break;
                        }

                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                          Altova.Functions.Core.CreateQName("ScheduleHP",
                          "http://incometaxindiaefiling.gov.in/Corpmaster"),
                          (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                        {
                           // Yields the ITR6 element, leaving field extraction to a sequence such
                           // as seq1130_seq_.
                           current = var2_filter_elements_qname.Current;
                           pos++;
                           return true;
                        }
                        break;

                     case 3:
                        state = 0;
                        // Released immediately on exhaustion, so a finished enumeration holds no
                        // inner state.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                  }
               }

               return false;
            }

            public void Dispose()
            {
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }

      /// <summary>
      /// Three items for one element, the third being TotalIncomeChargeableUnHP taken from the
      /// first ScheduleHP child.
      /// </summary>
      private class seq1130_seq_ : System.Collections.IEnumerable
      {
         /// <summary>
         /// The first item yielded, passed back unchanged.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Types.QName var2_create_qname;
         /// <summary>
         /// The element whose first ScheduleHP supplies TotalIncomeChargeableUnHP.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current;

         public seq1130_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,
           Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }

         public System.Collections.IEnumerator GetEnumerator()
         {
            return new
              XmlToDataSet.MappingMapToExcel_file_6.seq1130_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1130_seq_ closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            public int Position
            {
               get { return pos; }
            }

            private object current;

            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1130_seq_ closure;
            public object Current
            {
               get { return current; }
            }

            private int state = 1;

            /// <summary>
            /// Three successful calls in a fixed order (node, attribute, number), then false from
            /// the loop condition.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;

                     case 2:
                        state = 3;
                        current = Altova.Functions.Core.CreateAttribute(
                          closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        pos++;
                        return true;

                     case 3:
                        state = 0;
                        // This chain goes through a signed 64-bit long rather than an unsigned
                        // one, so a value such as -2500 keeps its sign through the round trip and
                        // comes out as the number -2500.
                        current = Altova.CoreTypes.DoubleToString(
                          Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(
                          Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(
                          Altova.CoreTypes.ParseDecimal(
                          Altova.CoreTypes.NodeToString(
                          (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                            Altova.Functions.Core.FilterElements(
                              Altova.Functions.Core.CreateQName("TotalIncomeChargeableUnHP",
                              "http://incometaxindiaefiling.gov.in/Corpmaster"),
                              (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                                Altova.Functions.Core.FilterElements(
                                  Altova.Functions.Core.CreateQName("ScheduleHP",
                                  "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                  closure.var3_current)))))))))));
                        // Counts the third and last item, so Position ends at 3.
                        pos++;
                        return true;
                  }
               }

               return false;
            }

            public void Dispose()
            {
            }
         }
      }

      /// <summary>
      /// Picks the ITR6 children of the input's first node whose first PartB-TI child holds a
      /// DeemedTotIncSec115JB element. Unlike the ScheduleHP filters, it tests the whole path in
      /// one pass instead of wrapping another filter.
      /// </summary>
      private class seq1131_filter : System.Collections.IEnumerable
      {
         /// <summary>
         /// The input sequence, of which only the first item is used as the parent node.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname;

         public seq1131_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public System.Collections.IEnumerator GetEnumerator()
         {
            return new XmlToDataSet.MappingMapToExcel_file_6.seq1131_filter
              .Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1131_filter closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            public int Position
            {
               get { return pos; }
            }

            private object current;

            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1131_filter closure;
            public object Current
            {
               get { return current; }
            }

            private System.Collections.IEnumerator var2_filter_elements_qname;

            /// <summary>
            /// The same four-state scheme as the other filters: 1 setup, 2 scan, 3 cleanup, 0 done.
            /// </summary>
            private int state = 1;

            /// <summary>
            /// Returns the next qualifying ITR6 element. Candidates without the PartB-TI path are
            /// skipped within the same call.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        var2_filter_elements_qname =
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("ITR6",
                            "http://incometaxindiaefiling.gov.in/ITR6"),
                            (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                              closure.var1_filter_elements_qname))
                            .GetEnumerator();
                        break;

                     case 2:
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                           state = 3;
                           break;
                        }

                        // Element names are matched exactly, including the hyphen in PartB-TI.
                        // Only the first PartB-TI child is followed.
                        if (Altova.Functions.Core.Exists(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("DeemedTotIncSec115JB",
                            "http://incometaxindiaefiling.gov.in/Corpmaster"),
                            (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                              Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("PartB-TI",
                                "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
                        {
                           // The ITR6 element is yielded, and seq1132_seq_ can read the value from
                           // it later.
                           current = var2_filter_elements_qname.Current;
                           pos++;
                           return true;
                        }
                        break;

                     case 3:
                        state = 0;
                        // Cleanup runs when the candidates are used up. Dispose also calls
                        // MFEnumerator.Dispose on the same field if enumeration ends early.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                  }
               }

               return false;
            }

            public void Dispose()
            {
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }

      /// <summary>
      /// Three items for one element, with DeemedTotIncSec115JB under the first PartB-TI child
      /// supplying the number.
      /// </summary>
      private class seq1132_seq_ : System.Collections.IEnumerable
      {
         /// <summary>
         /// Handed back as is for the first item.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Types.QName var2_create_qname;
         /// <summary>
         /// The element searched for PartB-TI and then DeemedTotIncSec115JB.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current;

         public seq1132_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,
           Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }

         public System.Collections.IEnumerator GetEnumerator()
         {
            return new
              XmlToDataSet.MappingMapToExcel_file_6.seq1132_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1132_seq_ closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            public int Position
            {
               get { return pos; }
            }

            private object current;

            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1132_seq_ closure;
            public object Current
            {
               get { return current; }
            }

            private int state = 1;

            /// <summary>
            /// Each non-zero state yields exactly once and moves to the next, ending after three
            /// items.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;

                     case 2:
                        state = 3;
                        current = Altova.Functions.Core.CreateAttribute(
                          closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        pos++;
                        return true;

                     case 3:
                        state = 0;
                        // Parses the DeemedTotIncSec115JB text, reduces it to a whole number, and
                        // passes it through an unsigned long and a double before formatting. For
                        // example, text 750000 comes out as the number 750000 at each stage.
                        current = Altova.CoreTypes.DoubleToString(
                          Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(
                          Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(
                          Altova.CoreTypes.ParseDecimal(
                          Altova.CoreTypes.NodeToString(
                          (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                            Altova.Functions.Core.FilterElements(
                              Altova.Functions.Core.CreateQName("DeemedTotIncSec115JB",
                              "http://incometaxindiaefiling.gov.in/Corpmaster"),
                              (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                                Altova.Functions.Core.FilterElements(
                                  Altova.Functions.Core.CreateQName("PartB-TI",
                                  "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                  closure.var3_current)))))))))));
                        pos++;
                        return true;
                  }
               }

               return false;
            }

            /// <summary>
            /// Holds no resources, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
         }
      }

      /// <summary>
      /// Keeps the ITR6 children whose path PartB_TTI, ComputationOfTaxLiability,
      /// TaxPayableOnDeemedTI, TaxDeemedTISec115JB exists. At each of the three upper levels, only
      /// the first matching child is followed.
      /// </summary>
      private class seq1133_filter : System.Collections.IEnumerable
      {
         /// <summary>
         /// The input, whose first item is the parent of the scanned ITR6 elements.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname;

         public seq1133_filter(System.Collections.IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public System.Collections.IEnumerator GetEnumerator()
         {
            return new XmlToDataSet.MappingMapToExcel_file_6.seq1133_filter
              .Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1133_filter closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            public int Position
            {
               get { return pos; }
            }

            private object current;

            private int pos;
            private XmlToDataSet.MappingMapToExcel_file_6.seq1133_filter closure;
            public object Current
            {
               get { return current; }
            }

            private System.Collections.IEnumerator var2_filter_elements_qname;

            /// <summary>
            /// Starts at 1, so the deep path test runs only once MoveNext is called.
            /// </summary>
            private int state = 1;

            /// <summary>
            /// Scans the ITR6 candidates in order, returning each one whose four-level path leads
            /// to a TaxDeemedTISec115JB element.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        var2_filter_elements_qname =
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("ITR6",
                            "http://incometaxindiaefiling.gov.in/ITR6"),
                            (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                              closure.var1_filter_elements_qname))
                            .GetEnumerator();
                        break;

                     case 2:
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                           state = 3;
                           break;
                        }

                        // Each First picks a single branch. A TaxDeemedTISec115JB reachable only
                        // through a second PartB_TTI, ComputationOfTaxLiability or
                        // TaxPayableOnDeemedTI is not seen.
                        if (Altova.Functions.Core.Exists(
                          Altova.Functions.Core.FilterElements(
                            Altova.Functions.Core.CreateQName("TaxDeemedTISec115JB",
                            "http://incometaxindiaefiling.gov.in/Corpmaster"),
                            (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                              Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI",
                                "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                                  Altova.Functions.Core.FilterElements(
                                    Altova.Functions.Core.CreateQName("ComputationOfTaxLiability",
                                    "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                    (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
                                      Altova.Functions.Core.FilterElements(
                                        Altova.Functions.Core.CreateQName("PartB_TTI",
                                        "http://incometaxindiaefiling.gov.in/Corpmaster"),
                                        (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))))))
                        {
                           // The candidate ITR6 element is yielded, not the nested tax element.
                           current = var2_filter_elements_qname.Current;
                           pos++;
                           return true;
                        }
                        break;

                     case 3:
                        state = 0;
                        // Releases the candidate enumerator once it is used up, and the next line
                        // clears the field.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                  }
               }

               return false;
            }

            /// <summary>
            /// Releases the candidate enumerator if the caller stops before the scan ends.
            /// </summary>
            public void Dispose()
            {
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }

      private partial class seq1134_seq_ : System.Collections.IEnumerable
      {
         /// <summary>
         /// A node kept for the enumerator, which reads it through its closure reference.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         /// <summary>
         /// The QName kept for the enumerator's use.
         /// </summary>
         private Altova.Types.QName var2_create_qname;
         /// <summary>
         /// The element kept for the enumerator, reached through closure.
         /// </summary>
         private Altova.Mapforce.IMFNode var3_current;

         public seq1134_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,
           Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }

         /// <summary>
         /// Returns a new enumerator bound to this instance's three stored values.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator()
         {
            return new
              XmlToDataSet.MappingMapToExcel_file_6.seq1134_seq_.Enumerator(this);
         }

         private partial class Enumerator : Altova.Mapforce.IMFEnumerator,
           System.Collections.IEnumerator, System.IDisposable
         {
            /// <summary>
            /// Only stores the owning sequence. The state field's initializer sets the starting
            /// state of 1.
            /// </summary>
            public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq1134_seq_ closure)
            {
               this.closure = closure;
            }

            public void Reset()
            {
               state = 0;
               pos = 0;
            }

            /// <summary>
            /// Exposes pos, the count of items this enumerator has produced.
            /// </summary>
            public int Position
            {
               get { return pos; }
            }

            /// <summary>
            /// The value returned by Current.
            /// </summary>
            private object current;

            private int pos;
            /// <summary>
            /// The owning sequence, through which the three stored values are read.
            /// </summary>
            private XmlToDataSet.MappingMapToExcel_file_6.seq1134_seq_ closure;
            public object Current
            {
               get { return current; }
            }

            /// <summary>
            /// Starts at 1. Reset sets it to 0.
            /// </summary>
            private int state = 1;
         }
      }
   }
}
