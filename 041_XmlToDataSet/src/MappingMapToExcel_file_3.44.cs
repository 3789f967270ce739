/*
 * Lazily produces the item sequences that the mapping's element and attribute constructors read
 * when turning Schedule80G donation data from an ITR3 return into output rows. Each nested
 * IEnumerable class captures its constructor arguments (prebuilt attribute or element nodes,
 * qualified names and a current source node) and returns a fresh Enumerator whose MoveNext is a
 * small state machine yielding one item per call. The source is narrowed in two steps:
 * seq430_filter wraps seq431_filter, which keeps ITR3 elements that have a Schedule80G child, and
 * seq430_filter then keeps those whose Schedule80G has a Don50PercentNoApprReqd child. For a
 * chosen return, seq432_join emits a marker attribute, a fixed element, a header row built from
 * seq433_seq_ and the seq434_seq_-style cell sequences, then one row per DoneeWithPan element.
 * Nothing is read from the source until MoveNext runs, and Dispose releases any inner enumerator a
 * filter or join still holds.
 */
using System.Collections;
using System.Collections.Generic;
namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
{ 
     private partial class seq426_seq_ : IEnumerable
     {
          private partial class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               /// <summary>
               /// Yields exactly three items, one per call: the two captured attribute nodes, then
               /// the StateCode text of the current source node's address. The state field records
               /// where to resume: 1 means first item, 2 and 3 the later ones, and 0 means
               /// finished.
               /// </summary>
               public bool MoveNext()
               {
                    // Every case here returns, so the loop body runs at most once per call; its
                    // only effect is to skip straight to the final return once the state has
                    // reached 0.
                    while (state != 0)
                    switch (state)
                    {
                         case 1:
                              state = 2;
                              // The same captured node object is handed out on every enumeration,
                              // so all cells built from this sequence share these attribute nodes.
                              current = closure.var1_create_attribute_qname;
                              pos++;
                              return true;

                         case 2:
                              state = 3;
                              // Second attribute; its position after the first is kept because
                              // consumers read the items in yield order.
                              current = closure.var2_create_attribute_qname;
                              pos++;
                              return true;

                         case 3:
                              state = 0;
                              // Walks from the captured source node to its first AddressDetail
                              // child, then to that element's first StateCode child, and yields
                              // the node's string value. Setting state to 0 before returning makes
                              // this the last item.
                              current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                              pos++;
                              return true;

                         default:
                              return false;
                    }
                    // Reached on every call after the third item, because state 0 skips the loop
                    // entirely.
                    return false;
               }
               public void Dispose()
               {
               }
          }
     }
     /// <summary>
     /// Three-item sequence like the one above, but the third item is the address PinCode turned
     /// into a whole-number string.
     /// </summary>
     private class seq427_seq_ : IEnumerable
     {
          /// <summary>
          /// Attribute nodes built by the caller and yielded unchanged as the first two items of
          /// every enumeration.
          /// </summary>
          private Altova.Mapforce.IMFNode var1_create_attribute_qname;
          private Altova.Mapforce.IMFNode var2_create_attribute_qname;
          /// <summary>
          /// Source element whose AddressDetail child supplies the PinCode value; read only when
          /// the third item is requested.
          /// </summary>
          private Altova.Mapforce.IMFNode var3_current;
          /// <summary>
          /// Only stores references; no source data is read until an enumerator reaches state 3.
          /// </summary>
          public seq427_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
          {
               this.var1_create_attribute_qname = var1_create_attribute_qname;
               this.var2_create_attribute_qname = var2_create_attribute_qname;
               this.var3_current = var3_current;
          }
          /// <summary>
          /// Each call starts a new enumerator at state 1, so the sequence can be enumerated again
          /// from the start while sharing the same captured fields.
          /// </summary>
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               /// <summary>
               /// Holds the last yielded item; it stays null until the first successful MoveNext.
               /// </summary>
               private object current;
               /// <summary>
               /// Number of items yielded so far: 1 after the first MoveNext, 3 after the last.
               /// </summary>
               private int pos;
               private seq427_seq_ closure;
               /// <summary>
               /// Starts at 1 so the first MoveNext yields the first attribute; 0 marks the end.
               /// </summary>
               private int state = 1;
               public Enumerator(seq427_seq_ closure)
               {
                    this.closure = closure;
               }
               /// <summary>
               /// Moves the enumerator to its finished state and clears the count: MoveNext then
               /// returns false and Position reads 0.
               /// </summary>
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
               /// Same three-step pattern; each case advances state before returning so the next
               /// call resumes at the following item.
               /// </summary>
               public bool MoveNext()
               {
                    while (state != 0)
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
                              // Takes the first PinCode under the first AddressDetail, parses its
                              // text as a decimal, converts it to an integer and then through an
                              // unsigned long back to a decimal before formatting it. Worked
                              // example: text "560001" parses to 560001, passes through the
                              // conversions unchanged and is yielded as "560001".
                              current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))));
                              pos++;
                              return true;

                         default:
                              return false;
                    }
                    // Reached once state is 0, so every call after the third item reports the end.
                    return false;
               }
               public void Dispose()
               {
               }
          }
     }
     /// <summary>
     /// Three-item cell sequence for a donation amount: a captured attribute, a freshly built
     /// attribute whose value is "n", and the DonationAmt text of the current donee node formatted
     /// through double.
     /// </summary>
     private class seq428_seq_ : IEnumerable
     {
          private Altova.Mapforce.IMFNode var1_create_attribute_qname;
          /// <summary>
          /// Qualified name for the attribute built in state 2; a name is stored rather than a node
          /// because a new attribute is created on each pass.
          /// </summary>
          private Altova.Types.QName var2_create_qname;
          /// <summary>
          /// Donee element whose direct DonationAmt child supplies the amount; no intermediate
          /// element is walked here.
          /// </summary>
          private Altova.Mapforce.IMFNode var3_current;
          public seq428_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
          {
               this.var1_create_attribute_qname = var1_create_attribute_qname;
               this.var2_create_qname = var2_create_qname;
               this.var3_current = var3_current;
          }
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               private object current;
               private int pos;
               private seq428_seq_ closure;
               /// <summary>
               /// Begins at the first item; the three cases below run in order 1, 2, 3 and then
               /// stop.
               /// </summary>
               private int state = 1;
               public Enumerator(seq428_seq_ closure)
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
                    switch (state)
                    {
                         case 1:
                              state = 2;
                              current = closure.var1_create_attribute_qname;
                              pos++;
                              return true;

                         case 2:
                              state = 3;
                              // Creates a new attribute node with value "n" every time this state
                              // is reached, so two enumerations of the same sequence yield two
                              // distinct attribute nodes.
                              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                              pos++;
                              return true;

                         case 3:
                              state = 0;
                              // Reads the first DonationAmt child, parses it as a decimal,
                              // converts it to an integer and through an unsigned long back to a
                              // decimal, then to a double and finally to a string. An input such
                              // as "5000" stays 5000 through each numeric step; the exact text
                              // form of the result comes from DoubleToString.
                              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                              pos++;
                              return true;

                         default:
                              return false;
                    }
                    // Returned on any call after the amount has been yielded, because state is
                    // then 0.
                    return false;
               }
               public void Dispose()
               {
               }
          }
     }
     /// <summary>
     /// Same cell shape as seq428_seq_, but the third item comes from the donee's
     /// EligibleDonationAmt child instead of DonationAmt.
     /// </summary>
     private class seq429_seq_ : IEnumerable
     {
          private Altova.Mapforce.IMFNode var1_create_attribute_qname;
          /// <summary>
          /// Qualified name used to build the value "n" attribute yielded second.
          /// </summary>
          private Altova.Types.QName var2_create_qname;
          /// <summary>
          /// Donee element read only in state 3.
          /// </summary>
          private Altova.Mapforce.IMFNode var3_current;
          public seq429_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
          {
               this.var1_create_attribute_qname = var1_create_attribute_qname;
               this.var2_create_qname = var2_create_qname;
               this.var3_current = var3_current;
          }
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               private object current;
               private int pos;
               private seq429_seq_ closure;
               /// <summary>
               /// Initial state 1 means nothing is computed until the first MoveNext.
               /// </summary>
               private int state = 1;
               public Enumerator(seq429_seq_ closure)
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
                    switch (state)
                    {
                         case 1:
                              state = 2;
                              current = closure.var1_create_attribute_qname;
                              pos++;
                              return true;

                         case 2:
                              state = 3;
                              // A new attribute node is created on each visit, paired with the
                              // captured attribute yielded just before.
                              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                              pos++;
                              return true;

                         case 3:
                              state = 0;
                              // EligibleDonationAmt text goes through the same parse, integer,
                              // unsigned long, decimal, double and string chain as the donation
                              // amount above, so both columns use the same number format.
                              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                              pos++;
                              return true;

                         default:
                              return false;
                    }
                    // Final return once the enumerator has finished.
                    return false;
               }
               public void Dispose()
               {
               }
          }
     }
     /// <summary>
     /// Keeps the ITR3 elements handed on by seq431_filter whose first Schedule80G child has at
     /// least one Don50PercentNoApprReqd child, yielding them in source order.
     /// </summary>
     private class seq430_filter : IEnumerable
     {
          /// <summary>
          /// Source sequence passed on unchanged to seq431_filter; only its first item is read
          /// there.
          /// </summary>
          private IEnumerable var1_filter_elements_qname;
          public seq430_filter(IEnumerable var1_filter_elements_qname)
          {
               this.var1_filter_elements_qname = var1_filter_elements_qname;
          }
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               private object current;
               private int pos;
               private seq430_filter closure;
               /// <summary>
               /// Inner enumerator over the candidates; it is created in state 1 and released in
               /// state 3 or by Dispose.
               /// </summary>
               private IEnumerator var2_filter;
               private int state = 1;
               public Enumerator(seq430_filter closure)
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
               /// Unlike the fixed sequences, states 1 and 2 may break rather than return, so one
               /// call can move from setup straight into filtering, and from an exhausted filter
               /// straight into cleanup.
               /// </summary>
               public bool MoveNext()
               {
                    while (state != 0)
                         switch (state)
                         {
                              case 1:
                                   state = 2;
                                   // Building the inner sequence here rather than in the
                                   // constructor delays all reading of the source until
                                   // enumeration starts; the break goes around the loop into state
                                   // 2 in the same call.
                                   var2_filter = new seq431_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                   break;

                              case 2:
                                   // State stays 2 while matches are found, so each later call
                                   // resumes the same inner enumerator and tests every candidate
                                   // exactly once, in order.
                                   while (var2_filter.MoveNext())
                                   {
                                        // Test for a candidate: take its first Schedule80G child
                                        // and check whether that element has any
                                        // Don50PercentNoApprReqd child. A return without one is
                                        // skipped.
                                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))
                                        {
                                             current = var2_filter.Current;
                                             pos++;
                                             return true;
                                        }
                                   }
                                   // The inner sequence is exhausted; the break lets state 3
                                   // release it in this same call, which then returns false.
                                   state = 3;
                                   break;

                              case 3:
                                   state = 0;
                                   // Clearing the field after disposal means a later Dispose call
                                   // passes null instead of the released enumerator.
                                   Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                   var2_filter = null;
                                   return false;

                              default:
                                   return false;
                         }
                    return false;
               }
               public void Dispose()
               {
                    // Covers a consumer that stops before the end, when state 3 has not yet
                    // released the inner enumerator.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
               }
          }
     }
     /// <summary>
     /// Yields the ITR3 child elements of the first source item that have at least one Schedule80G
     /// child; it is the first stage under seq430_filter.
     /// </summary>
     private class seq431_filter : IEnumerable
     {
          private IEnumerable var1_filter_elements_qname;
          public seq431_filter(IEnumerable var1_filter_elements_qname)
          {
               this.var1_filter_elements_qname = var1_filter_elements_qname;
          }
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               private object current;
               private int pos;
               private seq431_filter closure;
               /// <summary>
               /// Enumerator over all ITR3 children, opened in state 1 and released in state 3 or
               /// by Dispose.
               /// </summary>
               private IEnumerator var2_filter_elements_qname;
               private int state = 1;
               public Enumerator(seq431_filter closure)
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
                         switch (state)
                         {
                              case 1:
                                   state = 2;
                                   // Only the first item of the source sequence is used, and its
                                   // ITR3 children are matched by a name in the ITR3 namespace,
                                   // while the children tested below use the master namespace.
                                   var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
                                   break;

                              case 2:
                                   // Resumes where the previous call stopped, so each matching
                                   // ITR3 element is yielded once.
                                   while (var2_filter_elements_qname.MoveNext())
                                   {
                                        // Keeps an ITR3 element only when it has at least one
                                        // Schedule80G child; the other filter then inspects the
                                        // first of them.
                                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
                                        {
                                             current = var2_filter_elements_qname.Current;
                                             pos++;
                                             return true;
                                        }
                                   }
                                   // No candidates remain; cleanup follows in the same call
                                   // through state 3.
                                   state = 3;
                                   break;

                              case 3:
                                   state = 0;
                                   // Releases the ITR3 enumerator as soon as it is exhausted
                                   // rather than waiting for the consumer's Dispose.
                                   Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                   var2_filter_elements_qname = null;
                                   return false;

                              default:
                                   return false;
                         }
                    return false;
               }
               public void Dispose()
               {
                    // Releases the inner enumerator when enumeration is abandoned early; after a
                    // full run the field is already null.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
               }
          }
     }
     /// <summary>
     /// Produces the content of one output block for an ITR3 return: a marker attribute, a fixed
     /// element, a header row, then one data row per DoneeWithPan found under Schedule80G and
     /// Don50PercentNoApprReqd.
     /// </summary>
     private class seq432_join : IEnumerable
     {
          /// <summary>
          /// Name of the marker attribute, which is given the value "80G50" in the first state.
          /// </summary>
          private Altova.Types.QName var1_create_qname;
          private Altova.Mapforce.IMFNode var2_create_element_qname;
          /// <summary>
          /// Element name shared by the header row and every donee row.
          /// </summary>
          private Altova.Types.QName var3_create_qname;
          /// <summary>
          /// Cell element name passed to both seq433_seq_ and seq440_seq_.
          /// </summary>
          private Altova.Types.QName var4_create_qname;
          private Altova.Mapforce.IMFNode var5_create_attribute_qname;
          private Altova.Mapforce.IMFNode var6_create_attribute_qname;
          private Altova.Mapforce.IMFNode var7_create_attribute_qname;
          private Altova.Mapforce.IMFNode var8_create_attribute_qname;
          private Altova.Mapforce.IMFNode var9_create_attribute_qname;
          private Altova.Mapforce.IMFNode var10_create_element_qname;
          private Altova.Mapforce.IMFNode var11_create_element_qname;
          private Altova.Mapforce.IMFNode var12_create_element_qname;
          private Altova.Mapforce.IMFNode var13_create_attribute_qname;
          private Altova.Mapforce.IMFNode var14_create_attribute_qname;
          /// <summary>
          /// Return element from which the Schedule80G path to the donee list starts.
          /// </summary>
          private Altova.Mapforce.IMFNode var15_current;
          /// <summary>
          /// This and the next two attribute nodes are used only for donee rows, not for the header
          /// row.
          /// </summary>
          private Altova.Mapforce.IMFNode var17_create_attribute_qname;
          private Altova.Mapforce.IMFNode var18_create_attribute_qname;
          private Altova.Mapforce.IMFNode var19_create_attribute_qname;
          /// <summary>
          /// Qualified name passed to the donee row builder alongside the attribute nodes.
          /// </summary>
          private Altova.Types.QName var20_create_qname;
          /// <summary>
          /// Stores every argument; none of them is read until the matching state of an enumerator
          /// is reached.
          /// </summary>
          public seq432_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Types.QName var20_create_qname)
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
               this.var10_create_element_qname = var10_create_element_qname;
               this.var11_create_element_qname = var11_create_element_qname;
               this.var12_create_element_qname = var12_create_element_qname;
               this.var13_create_attribute_qname = var13_create_attribute_qname;
               this.var14_create_attribute_qname = var14_create_attribute_qname;
               this.var15_current = var15_current;
               this.var17_create_attribute_qname = var17_create_attribute_qname;
               this.var18_create_attribute_qname = var18_create_attribute_qname;
               this.var19_create_attribute_qname = var19_create_attribute_qname;
               this.var20_create_qname = var20_create_qname;
          }
          /// <summary>
          /// A new enumerator per call, so the block can be rebuilt from the start, creating fresh
          /// header and row elements each time.
          /// </summary>
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               private object current;
               private int pos;
               private seq432_join closure;
               /// <summary>
               /// Enumerator over the DoneeWithPan elements, opened in state 4 and walked one
               /// element per call in state 5.
               /// </summary>
               private IEnumerator var16_filter_elements_qname;
               private int state = 1;
               public Enumerator(seq432_join closure)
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
               /// States 1 to 3 return one fixed item each, state 4 opens the donee enumerator and
               /// falls through to state 5 in the same call, and state 5 repeats once per donee
               /// until exhausted.
               /// </summary>
               public bool MoveNext()
               {
                    while (state != 0)
                         switch (state)
                         {
                              case 1:
                                   state = 2;
                                   // A fresh attribute with value "80G50" is built on each
                                   // enumeration, under the captured qualified name.
                                   current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G50"));
                                   pos++;
                                   return true;

                              case 2:
                                   state = 3;
                                   // Prebuilt element yielded as is, between the marker attribute
                                   // and the header row.
                                   current = closure.var2_create_element_qname;
                                   pos++;
                                   return true;

                              case 3:
                                   state = 4;
                                   // Header row: an element whose content is the nine-cell
                                   // seq433_seq_ sequence. Its contents are enumerated only when
                                   // the element constructor reads them.
                                   current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, ((IEnumerable)(new seq433_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname))));
                                   pos++;
                                   return true;

                              case 4:
                                   state = 5;
                                   // Follows the first Schedule80G child, then its first
                                   // Don50PercentNoApprReqd child, and enumerates all DoneeWithPan
                                   // children of that element. The break moves into state 5
                                   // without returning.
                                   var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))))))).GetEnumerator();
                                   break;

                              case 5:
                                   // An if rather than a while because each donee yields exactly
                                   // one row per call; state stays 5 so the next call takes the
                                   // next donee.
                                   if (var16_filter_elements_qname.MoveNext())
                                   {
                                        // One row per donee, built from seq440_seq_. The argument
                                        // order differs from the header row: the seventh captured
                                        // attribute comes before the fifth, and the donee node is
                                        // passed in fourth place, so the constructor's parameter
                                        // order must be kept in step with this call.
                                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, ((IEnumerable)(new seq440_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode)(var16_filter_elements_qname.Current)), closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname))));
                                        pos++;
                                        return true;
                                   }
                                   // No donees remain; state 6 releases the enumerator in this
                                   // same call.
                                   state = 6;
                                   break;

                              case 6:
                                   state = 0;
                                   // Released as soon as the donee list is exhausted, and the
                                   // field is cleared so Dispose does not release it again.
                                   Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                                   var16_filter_elements_qname = null;
                                   return false;

                              default:
                                   return false;
                         }
                    return false;
               }
               public void Dispose()
               {
                    // Needed when the consumer stops partway through the donee rows.
                    Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                    var16_filter_elements_qname = null;
               }
          }
     }
     /// <summary>
     /// Header row content: nine items in fixed order, six of them cells built from a shared
     /// attribute plus a per-column attribute and label, and three prebuilt elements placed in
     /// between.
     /// </summary>
     private class seq433_seq_ : IEnumerable
     {
          /// <summary>
          /// Element name used for every cell this sequence builds.
          /// </summary>
          private Altova.Types.QName var1_create_qname;
          /// <summary>
          /// Attribute node shared by all six built cells and always yielded first inside each of
          /// them.
          /// </summary>
          private Altova.Mapforce.IMFNode var2_create_attribute_qname;
          private Altova.Mapforce.IMFNode var3_create_attribute_qname;
          private Altova.Mapforce.IMFNode var4_create_attribute_qname;
          private Altova.Mapforce.IMFNode var5_create_attribute_qname;
          private Altova.Mapforce.IMFNode var6_create_attribute_qname;
          /// <summary>
          /// This and the next two element nodes are yielded unchanged as the fifth, sixth and
          /// seventh items.
          /// </summary>
          private Altova.Mapforce.IMFNode var7_create_element_qname;
          private Altova.Mapforce.IMFNode var8_create_element_qname;
          private Altova.Mapforce.IMFNode var9_create_element_qname;
          private Altova.Mapforce.IMFNode var10_create_attribute_qname;
          private Altova.Mapforce.IMFNode var11_create_attribute_qname;
          /// <summary>
          /// Stores references only; each cell is created when its state is reached.
          /// </summary>
          public seq433_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
          {
               this.var1_create_qname = var1_create_qname;
               this.var2_create_attribute_qname = var2_create_attribute_qname;
               this.var3_create_attribute_qname = var3_create_attribute_qname;
               this.var4_create_attribute_qname = var4_create_attribute_qname;
               this.var5_create_attribute_qname = var5_create_attribute_qname;
               this.var6_create_attribute_qname = var6_create_attribute_qname;
               this.var7_create_element_qname = var7_create_element_qname;
               this.var8_create_element_qname = var8_create_element_qname;
               this.var9_create_element_qname = var9_create_element_qname;
               this.var10_create_attribute_qname = var10_create_attribute_qname;
               this.var11_create_attribute_qname = var11_create_attribute_qname;
          }
          /// <summary>
          /// Each enumeration starts again at the first cell and builds new cell elements.
          /// </summary>
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               private object current;
               private int pos;
               private seq433_seq_ closure;
               /// <summary>
               /// Counts 1 through 9 in the cases below; reaching 0 means all nine items have been
               /// yielded.
               /// </summary>
               private int state = 1;
               public Enumerator(seq433_seq_ closure)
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
               /// Nine states, each returning a single item, so output column order is exactly the
               /// case order; reordering cases reorders the header columns.
               /// </summary>
               public bool MoveNext()
               {
                    while (state != 0)
                    switch (state)
                    {
                         case 1:
                              state = 2;
                              // First cell: the shared attribute, the column's own attribute and
                              // the label text supplied by seq434_seq_.
                              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, ((IEnumerable)(new seq434_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname))));
                              pos++;
                              return true;

                         case 2:
                              state = 3;
                              // Second cell pairs the shared attribute with the third captured
                              // attribute; its label comes from seq435_seq_.
                              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, ((IEnumerable)(new seq435_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname))));
                              pos++;
                              return true;

                         case 3:
                              state = 4;
                              // Third cell, using the fourth captured attribute and the
                              // seq436_seq_ label.
                              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, ((IEnumerable)(new seq436_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname))));
                              pos++;
                              return true;

                         case 4:
                              state = 5;
                              // Fourth cell, built from seq437_seq_ with the fifth captured
                              // attribute.
                              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, ((IEnumerable)(new seq437_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname))));
                              pos++;
                              return true;

                         case 5:
                              state = 6;
                              // From here to state 8 the items are prebuilt elements passed
                              // through without wrapping.
                              current = closure.var7_create_element_qname;
                              pos++;
                              return true;

                         case 6:
                              state = 7;
                              current = closure.var8_create_element_qname;
                              pos++;
                              return true;

                         case 7:
                              state = 8;
                              current = closure.var9_create_element_qname;
                              pos++;
                              return true;

                         case 8:
                              state = 9;
                              // Eighth item: a built cell again, using the seq438_seq_ content and
                              // the tenth captured attribute.
                              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, ((IEnumerable)(new seq438_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname))));
                              pos++;
                              return true;

                         case 9:
                              state = 0;
                              // Last item; state 0 is set first so any further MoveNext returns
                              // false.
                              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, ((IEnumerable)(new seq439_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname))));
                              pos++;
                              return true;

                         default:
                              return false;
                    }
                    // Reached only after all nine items have been yielded.
                    return false;
               }
               public void Dispose()
               {
               }
          }
     }
     /// <summary>
     /// Content of the first header cell: two captured attribute nodes followed by the fixed label
     /// "Don_Type".
     /// </summary>
     private class seq434_seq_ : IEnumerable
     {
          /// <summary>
          /// Attribute shared by every header cell, yielded first.
          /// </summary>
          private Altova.Mapforce.IMFNode var1_create_attribute_qname;
          /// <summary>
          /// Attribute specific to this column, yielded second.
          /// </summary>
          private Altova.Mapforce.IMFNode var2_create_attribute_qname;
          public seq434_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
          {
               this.var1_create_attribute_qname = var1_create_attribute_qname;
               this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               /// <summary>
               /// Holds either an attribute node or, after the last step, a plain string.
               /// </summary>
               private object current;
               private int pos;
               private seq434_seq_ closure;
               /// <summary>
               /// Starts at 1 so the shared attribute comes first and the label last.
               /// </summary>
               private int state = 1;
               public Enumerator(seq434_seq_ closure)
               {
                    this.closure = closure;
               }
               /// <summary>
               /// Leaves the enumerator finished rather than restarting it; GetEnumerator gives a
               /// fresh one instead.
               /// </summary>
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
               /// Three fixed steps, each returning, so one call yields exactly one item.
               /// </summary>
               public bool MoveNext()
               {
                    while (state != 0)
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
                              // The column label is a plain string item, yielded after both
                              // attributes.
                              current = "Don_Type";
                              pos++;
                              return true;

                         default:
                              return false;
                    }
                    // Any call after the label returns false here.
                    return false;
               }
               public void Dispose()
               {
               }
          }
     }
     /// <summary>
     /// Content of the second header cell: the same two-attribute pattern with the label "DonName".
     /// </summary>
     private class seq435_seq_ : IEnumerable
     {
          private Altova.Mapforce.IMFNode var1_create_attribute_qname;
          /// <summary>
          /// Column-specific attribute, yielded second.
          /// </summary>
          private Altova.Mapforce.IMFNode var2_create_attribute_qname;
          public seq435_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
          {
               this.var1_create_attribute_qname = var1_create_attribute_qname;
               this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               private object current;
               private int pos;
               private seq435_seq_ closure;
               /// <summary>
               /// State 1 yields the shared attribute, 2 the column attribute, 3 the label.
               /// </summary>
               private int state = 1;
               public Enumerator(seq435_seq_ closure)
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
               /// Yields the attributes before the label text, the same order as the other header
               /// cells.
               /// </summary>
               public bool MoveNext()
               {
                    while (state != 0)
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
                              // Label string for this column, yielded last.
                              current = "DonName";
                              pos++;
                              return true;

                         default:
                              return false;
                    }
                    // Returned on every call after the label.
                    return false;
               }
               public void Dispose()
               {
               }
          }
     }
     /// <summary>
     /// Content of the third header cell: two attribute nodes followed by the label "DonPAN".
     /// </summary>
     private class seq436_seq_ : IEnumerable
     {
          private Altova.Mapforce.IMFNode var1_create_attribute_qname;
          /// <summary>
          /// Attribute specific to this column.
          /// </summary>
          private Altova.Mapforce.IMFNode var2_create_attribute_qname;
          public seq436_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
          {
               this.var1_create_attribute_qname = var1_create_attribute_qname;
               this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          public IEnumerator GetEnumerator()
          {
               return new Enumerator(this);
          }
          private class Enumerator : Altova.Mapforce.IMFEnumerator
          {
               private object current;
               private int pos;
               private seq436_seq_ closure;
               /// <summary>
               /// Begins with the shared attribute.
               /// </summary>
               private int state = 1;
               public Enumerator(seq436_seq_ closure)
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
               /// One item per call over three states, then false.
               /// </summary>
               public bool MoveNext()
               {
                    while (state != 0)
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
                              // The last item is a plain string label, not a node.
                              current = "DonPAN";
                              pos++;
                              return true;

                         default:
                              return false;
                    }
                    // Returned once all three items have been handed out.
                    return false;
               }
               public void Dispose()
               {
               }
          }
     }
     private partial class seq437_seq_ : IEnumerable
     {
          /// <summary>
          /// Shared attribute node for the fourth header cell, yielded first like the other cells.
          /// </summary>
          private Altova.Mapforce.IMFNode var1_create_attribute_qname;
          /// <summary>
          /// Column-specific attribute for the fourth header cell.
          /// </summary>
          private Altova.Mapforce.IMFNode var2_create_attribute_qname;
          /// <summary>
          /// Stores both attribute references; nothing else is computed here.
          /// </summary>
          public seq437_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
          {
               this.var1_create_attribute_qname = var1_create_attribute_qname;
               this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
     }
}
}
