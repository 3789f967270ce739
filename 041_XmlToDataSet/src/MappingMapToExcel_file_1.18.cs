/*
 * Produces output element content lazily: each nested class stores the nodes and QNames it is
 * given and returns an Enumerator whose MoveNext walks a small state machine, yielding one child
 * item per call. seq168_filter picks out ITR1 elements that hold TaxPayments, while seq169_join
 * emits an attribute, a ready-made element, a header element built by seq170_seq_ and then one
 * element per TaxPayment whose content seq175_seq_ assembles. Those builders pass their attribute
 * nodes, QNames and current TaxPayment further down to the leaf sequences, which read single
 * values such as BSRCode or DateDep from that element. seq166_seq_ and seq167_seq_ follow the same
 * leaf pattern for two amount values. No input is read until an enumerator is advanced, so the
 * order of MoveNext calls alone decides when lookups and conversions happen. The trace symbols
 * defined here apply only to this source file, as C# #define always does.
 */
#define MF_TRACE_ENABLED
#define MF_TRACEMETHODTIMING_ENABLED
namespace XmlToDataSet
{
   using System.Collections;

   public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
   {
      private partial class seq166_seq_ : IEnumerable
      {
         private partial class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            /// <summary>
            /// Yields three items, one per call, moving from state 1 to 2, then 3, then 0. After
            /// the third item every call finds state 0, skips the loop and returns false. pos is
            /// bumped once per yield, so Position reads 3 after a full pass.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // The first two items are the closure's attribute nodes, returned as they
                        // are, var1 before var2.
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
                        // The third item is the text of the first DonationAmt element that
                        // FilterElements finds under var3_current. It is parsed as a decimal, then
                        // run through integer, unsigned long and back to decimal before
                        // DecimalToString, so a successful call yields text for a whole,
                        // non-negative number. How fractions, negatives, a missing element or
                        // non-numeric text are handled is left to those CoreTypes helpers; nothing
                        // here checks first.
                        current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
                        pos++;
                        return true;
                  }
               }
               // Reached only when state is already 0, that is, after the last item has been
               // yielded.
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
      /// Same three-item shape as seq166_seq_, but the amount is read from EligibleDonationAmt;
      /// each GetEnumerator call starts a fresh pass over the stored values.
      /// </summary>
      private class seq167_seq_ : IEnumerable
      {
         /// <summary>
         /// Yielded first and second by MoveNext; var3_current is the element searched for the
         /// amount in the third item.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         private Altova.Mapforce.IMFNode var3_current;

         /// <summary>
         /// Stores references only; no node is read or converted until MoveNext reaches the third
         /// item.
         /// </summary>
         public seq167_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }

         public IEnumerator GetEnumerator()
         {
            // A new Enumerator on every call, so separate passes over one seq167_seq_ never share
            // state or position.
            return new seq167_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            /// <summary>
            /// Last yielded item. It is not cleared when the sequence ends, so Current still
            /// returns the third item after MoveNext has returned false.
            /// </summary>
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq167_seq_ closure;
            /// <summary>
            /// 1 means nothing has been yielded yet; 2 and 3 select the next item; 0 marks the end.
            /// </summary>
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq167_seq_ closure)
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
               // Count of items yielded so far: 0 before the first MoveNext and 3 after the last.
               get { return pos; }
            }

            public object Current
            {
               get { return current; }
            }

            /// <summary>
            /// The while loop exists so that a case could change state and break without yielding;
            /// here every live case returns, so each call yields at most one item.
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
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3:
                        state = 0;
                        // The EligibleDonationAmt text passes through the same decimal, integer,
                        // unsigned long, decimal and string chain used for DonationAmt in
                        // seq166_seq_.
                        current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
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
      /// Yields the ITR1 elements found under the first node of var1_filter_elements_qname that
      /// contain at least one TaxPayments element, in the order FilterElements lists them, skipping
      /// the rest.
      /// </summary>
      private class seq168_filter : IEnumerable
      {
         /// <summary>
         /// Only the first item of this enumerable is ever used; any later items are ignored.
         /// </summary>
         private IEnumerable var1_filter_elements_qname;

         public seq168_filter(IEnumerable var1_filter_elements_qname)
         {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq168_filter.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq168_filter closure;
            /// <summary>
            /// Inner enumerator over the ITR1 elements. It is opened on the first MoveNext and kept
            /// across calls so the scan resumes where it stopped, and it is set back to null once
            /// it is exhausted.
            /// </summary>
            private IEnumerator var2_filter_elements_qname;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq168_filter closure)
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

            public object Current
            {
               get { return current; }
            }

            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        // Case 1 opens the scan and breaks instead of returning, so the same call
                        // goes straight on into case 2 and tests the first ITR1 without needing
                        // another MoveNext.
                        break;
                     case 2:
                        while (true)
                        {
                           // Setting state 2 before each test means a call that returns a match
                           // resumes here next time and continues from the following ITR1 instead
                           // of restarting the scan.
                           state = 2;
                           if (!var2_filter_elements_qname.MoveNext())
                           {
                              // Exhausted: the break leaves the inner loop, the switch ends, and
                              // the outer loop runs case 3 in this same call.
                              state = 3;
                              break;
                           }
                           // Exists keeps an ITR1 only when its TaxPayments filter finds one or
                           // more elements. For example, with three ITR1 elements where only the
                           // second holds TaxPayments, the sequence yields just that one and
                           // Position ends at 1.
                           if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayments", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                           {
                              current = var2_filter_elements_qname.Current;
                              pos++;
                              return true;
                           }
                        }
                        break;
                     case 3:
                        state = 0;
                        // Releases the finished inner enumerator and drops the reference before
                        // reporting the end.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                  }
               }
               return false;
            }

            /// <summary>
            /// Handles callers that stop before the end, when the enumerator opened in case 1 is
            /// still held because case 3 has not run.
            /// </summary>
            public void Dispose()
            {
               Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
               var2_filter_elements_qname = null;
            }
         }
      }

      /// <summary>
      /// Yields the full content of one output element: an attribute with the value AdvTax, the
      /// element var2, a header element from seq170_seq_, then one element for each TaxPayment
      /// under the first TaxPayments element of var10_current.
      /// </summary>
      private class seq169_join : IEnumerable
      {
         /// <summary>
         /// var1 names the first attribute, var3 is the QName of the header and of each per-payment
         /// element, and var4 is passed down as the QName of their child elements.
         /// </summary>
         private Altova.Types.QName var1_create_qname;
         private Altova.Mapforce.IMFNode var2_create_element_qname;
         private Altova.Types.QName var3_create_qname;
         private Altova.Types.QName var4_create_qname;
         /// <summary>
         /// var5 to var9 are attribute nodes handed to the child builders; var12 is a QName handed
         /// to seq175_seq_ for the builders of its second and fourth children.
         /// </summary>
         private Altova.Mapforce.IMFNode var5_create_attribute_qname;
         private Altova.Mapforce.IMFNode var6_create_attribute_qname;
         private Altova.Mapforce.IMFNode var7_create_attribute_qname;
         private Altova.Mapforce.IMFNode var8_create_attribute_qname;
         private Altova.Mapforce.IMFNode var9_create_attribute_qname;
         /// <summary>
         /// The element searched for TaxPayments in case 4; it is first read on the fourth MoveNext
         /// call.
         /// </summary>
         private Altova.Mapforce.IMFNode var10_current;
         private Altova.Types.QName var12_create_qname;

         /// <summary>
         /// Stores the eleven values; all element creation and every lookup wait until MoveNext.
         /// </summary>
         public seq169_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_current, Altova.Types.QName var12_create_qname)
         {
            this.var1_create_qname = var1_create_qname;
            this.var2_create_element_qname = var2_create_element_qname;
            this.var3_create_qname = var3_create_qname;
            this.var4_create_qname = var4_create_qname;
            this.var5_create_attribute_qname = var5_create_attribute_qname;
            this.var6_create_attribute_qname = var6_create_attribute_qname;
            this.var7_create_attribute_qname = var7_create_attribute_qname;
            this.var8_create_attribute_qname = var8_create_attribute_qname;
            this.var9_create_attribute_qname = var9_create_attribute_qname;
            this.var10_current = var10_current;
            this.var12_create_qname = var12_create_qname;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq169_join.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq169_join closure;
            /// <summary>
            /// Enumerator over the TaxPayment elements. It is opened in case 4 and released in case
            /// 6 or in Dispose.
            /// </summary>
            private IEnumerator var11_filter_elements_qname;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq169_join closure)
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

            public object Current
            {
               get { return current; }
            }

            /// <summary>
            /// Yields three fixed items, then one per TaxPayment. With two TaxPayment elements the
            /// caller gets five items and Position ends at 5; with none it still gets the first
            /// three.
            /// </summary>
            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // The attribute is named by var1_create_qname and takes the boxed literal
                        // as its value; it is created anew on each pass because CreateAttribute
                        // runs inside MoveNext.
                        current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("AdvTax"));
                        pos++;
                        return true;
                     case 2:
                        state = 3;
                        current = closure.var2_create_element_qname;
                        pos++;
                        return true;
                     case 3:
                        state = 4;
                        // The header element takes var4 as the QName of its children and var5 to
                        // var9 as the attribute nodes they reuse.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq170_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
                        pos++;
                        return true;
                     case 4:
                        state = 5;
                        // No item is yielded here: the case opens the scan and breaks, so case 5
                        // runs in the same call. Only the first TaxPayments element under
                        // var10_current is searched, so TaxPayment elements under any later
                        // TaxPayments are never listed.
                        var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayment", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayments", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current))).GetEnumerator();
                        break;
                     case 5:
                        // state stays 5 after a yield, so the next call moves on to the next
                        // TaxPayment.
                        state = 5;
                        if (!var11_filter_elements_qname.MoveNext())
                        {
                           // Exhausted: the break leaves the switch, and the loop runs case 6 in
                           // this same call, which returns false.
                           state = 6;
                        }
                        else
                        {
                           // Each TaxPayment becomes an element named by var3. seq175_seq_
                           // receives var6 as its var2, var5 as its var3, the TaxPayment as its
                           // var4 and var12 as its var6, so its field numbers do not match these.
                           current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq175_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var12_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
                           pos++;
                           return true;
                        }
                        break;
                     case 6:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
                        var11_filter_elements_qname = null;
                        return false;
                  }
               }
               return false;
            }

            /// <summary>
            /// Releases the TaxPayment enumerator when a caller stops before case 6 has run.
            /// </summary>
            public void Dispose()
            {
               Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
               var11_filter_elements_qname = null;
            }
         }
      }

      /// <summary>
      /// Yields four elements, all named by var1_create_qname, whose contents come from seq171_seq_
      /// to seq174_seq_. All four share var2_create_attribute_qname as their first item and differ
      /// in the second attribute and the literal text.
      /// </summary>
      private class seq170_seq_ : IEnumerable
      {
         private Altova.Types.QName var1_create_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         private Altova.Mapforce.IMFNode var3_create_attribute_qname;
         private Altova.Mapforce.IMFNode var4_create_attribute_qname;
         private Altova.Mapforce.IMFNode var5_create_attribute_qname;
         private Altova.Mapforce.IMFNode var6_create_attribute_qname;

         public seq170_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname)
         {
            this.var1_create_qname = var1_create_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_create_attribute_qname = var3_create_attribute_qname;
            this.var4_create_attribute_qname = var4_create_attribute_qname;
            this.var5_create_attribute_qname = var5_create_attribute_qname;
            this.var6_create_attribute_qname = var6_create_attribute_qname;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq170_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq170_seq_ closure;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq170_seq_ closure)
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

            public object Current
            {
               get { return current; }
            }

            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // The first child pairs var2 with var3 and ends with BSRCode; the next
                        // three pair var2 with var4, var5 and var6 and end with DateDep,
                        // SrlNoOfChaln and Amt.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq171_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                        pos++;
                        return true;
                     case 2:
                        state = 3;
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq172_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                        pos++;
                        return true;
                     case 3:
                        state = 4;
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq173_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                        pos++;
                        return true;
                     case 4:
                        // state drops to 0 here, but this call still returns true for the fourth
                        // element; only the next call returns false.
                        state = 0;
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq174_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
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
      /// Content of one header child: two attribute nodes followed by the literal text BSRCode, one
      /// item per MoveNext.
      /// </summary>
      private class seq171_seq_ : IEnumerable
      {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;

         public seq171_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq171_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq171_seq_ closure;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq171_seq_ closure)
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

            public object Current
            {
               get { return current; }
            }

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
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3:
                        state = 0;
                        // The third item is a plain string, not a node, so consumers of Current
                        // must accept both kinds of item.
                        current = "BSRCode";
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
      /// Same shape as seq171_seq_, ending with the literal DateDep.
      /// </summary>
      private class seq172_seq_ : IEnumerable
      {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;

         public seq172_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq172_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq172_seq_ closure;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq172_seq_ closure)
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

            public object Current
            {
               get { return current; }
            }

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
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3:
                        state = 0;
                        // After this yield state is 0, so a fourth call returns false and Position
                        // stays at 3.
                        current = "DateDep";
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
      /// Same shape as seq171_seq_, ending with the literal SrlNoOfChaln.
      /// </summary>
      private class seq173_seq_ : IEnumerable
      {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;

         public seq173_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq173_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq173_seq_ closure;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq173_seq_ closure)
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

            public object Current
            {
               get { return current; }
            }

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
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3:
                        state = 0;
                        current = "SrlNoOfChaln";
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
      /// Same shape as seq171_seq_, ending with the literal Amt; it is the last header child
      /// seq170_seq_ builds.
      /// </summary>
      private class seq174_seq_ : IEnumerable
      {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;

         public seq174_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq174_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq174_seq_ closure;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq174_seq_ closure)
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

            public object Current
            {
               get { return current; }
            }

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
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3:
                        state = 0;
                        current = "Amt";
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
      /// Content of one per-payment element: four child elements, each named by var1_create_qname,
      /// built by seq176_seq_ to seq179_seq_, and all reading from the same TaxPayment node
      /// var4_current.
      /// </summary>
      private class seq175_seq_ : IEnumerable
      {
         private Altova.Types.QName var1_create_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         private Altova.Mapforce.IMFNode var3_create_attribute_qname;
         /// <summary>
         /// The TaxPayment element every child builder receives as its var3_current.
         /// </summary>
         private Altova.Mapforce.IMFNode var4_current;
         private Altova.Mapforce.IMFNode var5_create_attribute_qname;
         private Altova.Types.QName var6_create_qname;
         private Altova.Mapforce.IMFNode var7_create_attribute_qname;
         private Altova.Mapforce.IMFNode var8_create_attribute_qname;

         public seq175_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
         {
            this.var1_create_qname = var1_create_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_create_attribute_qname = var3_create_attribute_qname;
            this.var4_current = var4_current;
            this.var5_create_attribute_qname = var5_create_attribute_qname;
            this.var6_create_qname = var6_create_qname;
            this.var7_create_attribute_qname = var7_create_attribute_qname;
            this.var8_create_attribute_qname = var8_create_attribute_qname;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq175_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq175_seq_ closure;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq175_seq_ closure)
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

            public object Current
            {
               get { return current; }
            }

            public bool MoveNext()
            {
               while (state != 0)
               {
                  switch (state)
                  {
                     case 1:
                        state = 2;
                        // First child: attribute nodes var2 and var3, then the BSRCode text.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq176_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                        pos++;
                        return true;
                     case 2:
                        state = 3;
                        // Second child: attribute var5, after which seq177_seq_ adds two
                        // attributes it creates itself, one named by var6_create_qname, before the
                        // converted DateDep value.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq177_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
                        pos++;
                        return true;
                     case 3:
                        state = 4;
                        // Third child pairs var7 with var3, the same second attribute node the
                        // first child uses.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq178_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                        pos++;
                        return true;
                     case 4:
                        state = 0;
                        // Fourth child pairs var8 with var6_create_qname, as the second child
                        // does; state goes to 0 but this call still returns true.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq179_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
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
      /// Yields two attribute nodes and then the text of the first BSRCode element under
      /// var3_current, passed on as a string with no conversion.
      /// </summary>
      private class seq176_seq_ : IEnumerable
      {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         private Altova.Mapforce.IMFNode var3_current;

         public seq176_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq176_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq176_seq_ closure;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq176_seq_ closure)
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

            public object Current
            {
               get { return current; }
            }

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
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                     case 3:
                        state = 0;
                        // If no BSRCode element exists, the result depends on how First and
                        // NodeToString treat an empty sequence; nothing here checks first.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BSRCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
      /// Yields the var1 attribute, two attributes built on the spot, and the DateDep value as the
      /// string form of a double: four items, so Position ends at 4.
      /// </summary>
      private class seq177_seq_ : IEnumerable
      {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Types.QName var2_create_qname;
         private Altova.Mapforce.IMFNode var3_current;

         public seq177_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
         }

         public IEnumerator GetEnumerator()
         {
            return new seq177_seq_.Enumerator(this);
         }

         private class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq177_seq_ closure;
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq177_seq_ closure)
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

            public object Current
            {
               get { return current; }
            }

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
                        // Attribute named by var2_create_qname with a boxed literal value; a new
                        // attribute is created each time the enumerator reaches this case.
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        pos++;
                        return true;
                     case 3:
                        state = 4;
                        // Its QName has local name f and an empty namespace, and its value is
                        // another boxed literal.
                        current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("dt"));
                        pos++;
                        return true;
                     case 4:
                        state = 0;
                        // The DateDep text is parsed with ParseDate, handed to
                        // Xlsx.DatetimeToXLSX, and the resulting double is written with
                        // DoubleToString; the text has to parse as a date for this item to be
                        // produced.
                        current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DatetimeToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateDep", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))));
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

      private partial class seq178_seq_ : IEnumerable
      {
         /// <summary>
         /// Attribute nodes supplied by seq175_seq_ from its var7 and var3; var3_current is the
         /// TaxPayment element.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         private Altova.Mapforce.IMFNode var3_current;

         public seq178_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
         {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
         }

         public IEnumerator GetEnumerator()
         {
            // A new enumerator on every call, reading the same stored fields.
            return new seq178_seq_.Enumerator(this);
         }

         private partial class Enumerator : Altova.Mapforce.IMFEnumerator
         {
            /// <summary>
            /// current backs Current and is not cleared at the end; pos counts yielded items for
            /// Position.
            /// </summary>
            private object current;
            private int pos;

            private MappingMapToExcel_file_1.seq178_seq_ closure;
            /// <summary>
            /// Starts at 1, so the first MoveNext begins with the first item.
            /// </summary>
            private int state = 1;

            public Enumerator(MappingMapToExcel_file_1.seq178_seq_ closure)
            {
               // Only stores the owner; nothing is read from it until MoveNext runs.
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

            public object Current
            {
               get { return current; }
            }
         }
      }
   }
}
