/*
 * Builds lazy sequences of XML nodes and strings that feed element construction for the
 * Schedule80G donation rows of an ITR3 document. Each nested class stores its inputs in fields
 * through its constructor and hands them to an Enumerator that works as a small state machine:
 * state 1 is the start, each step sets the next state, sets current, increments pos and returns
 * true, and state 0 ends the sequence. The seqNNN_seq_ classes yield three items, the last one
 * read from a child element of var3_current. The filter classes walk an inner enumerator and pass
 * on only nodes that have the wanted children. seq470_join emits a header attribute and fixed
 * elements, then one element per DoneeWithPan child. Nothing is read until a consumer calls
 * GetEnumerator and MoveNext, so a source node is touched only when iteration reaches the step
 * that needs it.
 */
using System.Collections;
using System.Xml.Schema;
using System.Timers;
using Altova.Functions;
using Altova;
using Altova.Mapforce;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {

        partial class seq460_seq_ : System.Collections.IEnumerable
        {

            #region Enumerator

            /// <summary>
            /// Walks the three items of a seq460_seq_ in a fixed order, keeping only a step number
            /// and the last item produced, so every call to GetEnumerator gets its own independent
            /// pass.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members

                /// <summary>
                /// Item produced by the latest MoveNext that returned true; it is null before the
                /// first call and keeps the third item after the sequence has ended.
                /// </summary>
                object current;
                /// <summary>
                /// Count of items produced so far; it reads 3 once all three steps have run, and
                /// Reset brings it back to 0.
                /// </summary>
                int pos = 0;
                /// <summary>
                /// Next step to run: values 1 to 3 pick which item comes next, and 0 means
                /// finished, so MoveNext returns false.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Owning sequence whose fields are read at each step, so the enumerator holds no
                /// copies of the captured nodes.
                /// </summary>
                seq460_seq_ closure;

                #endregion

                #region Constructor

                public Enumerator(seq460_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                /// <summary>
                /// Sets state to 0, the finished state, not back to 1, so a MoveNext after Reset
                /// returns false at once; replaying the items needs a new enumerator from
                /// GetEnumerator.
                /// </summary>
                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                /// <summary>
                /// One-based index of the current item once MoveNext has returned true, because pos
                /// is incremented before each return; it is 0 before the first item.
                /// </summary>
                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// Produces one item per call: the switch runs the step for the current state,
                /// stores the following state and returns true. The while loop would only repeat
                /// for a step that breaks without producing, and none of this sequence's steps do
                /// that.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First call: yields the first captured node unchanged and moves on to
                            // step 2.
                            case 1: state = 2;
                                    current = closure.var1_create_attribute_qname;
                                        ++pos;
                                    return true;
// Second call: yields the second captured node unchanged.
case 2: state = 3;
                                    current = closure.var2_create_attribute_qname;
                                        ++pos;
                                    return true;
// Third call: state becomes 0 before the value is computed, so the next MoveNext skips the loop
// and returns false.
case 3: state = 0;
                                    // Takes var3_current's child elements named DoneeWithPanName,
                                    // keeps the first of them and converts that node to a string
                                    // with NodeToString; this string is the sequence's last item.
                                    current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(closure.var3_current))))) ));
                                        ++pos;
                                    return true;

                        }
                    }
                    // Reached only when state was already 0 on entry, that is after the third item
                    // or after Reset.
                    return false;
                }

                public void Dispose() { }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Three-item sequence with the same shape as seq460_seq_: two captured nodes, then a
        /// string read from the DoneePAN child of var3_current.
        /// </summary>
        class seq461_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Yielded as the first item exactly as passed in.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded as the second item exactly as passed in.
            /// </summary>
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Source element whose DoneePAN child gives the third item; it is not read until the
            /// third MoveNext call.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the three inputs as given with no checks; nothing is read from them until
            /// enumeration reaches each step.
            /// </summary>
            public seq461_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Member

            /// <summary>
            /// Returns a new enumerator on each call, so two loops over the same sequence never
            /// share a position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion

            #region Enumerator

            /// <summary>
            /// Enumerator whose states run 1, 2, 3, then 0, advancing once per MoveNext, with
            /// current and pos updated together.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members

                object current;
                int pos = 0;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first captured node.
                /// </summary>
                int state = 1;
                seq461_seq_ closure;

                #endregion

                #region Constructor

                public Enumerator(seq461_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                /// <summary>
                /// Leaves the enumerator finished rather than rewound: after this call both state
                /// and pos are 0, and MoveNext returns false.
                /// </summary>
                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// Each call runs exactly one case and returns; for example the first call yields
                /// var1, the second var2 and the third the DoneePAN text, with pos then 1, 2 and 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    current = closure.var1_create_attribute_qname;
                                        ++pos;
                                    return true;
case 2: state = 3;
                                    current = closure.var2_create_attribute_qname;
                                        ++pos;
                                    return true;
// Final step: state is cleared to 0 here, so this case runs at most once per enumerator.
case 3: state = 0;
                                    // Uses only the first DoneePAN child of var3_current; if there
                                    // are several, the others are ignored.
                                    current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(closure.var3_current))))) ));
                                        ++pos;
                                    return true;

                        }
                    }
                    return false;
                }

                public void Dispose() { }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Same three-item shape as the sequences above, but the last item comes from a nested
        /// address element instead of a direct child.
        /// </summary>
        class seq462_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Parent node that must hold an AddressDetail element with an AddrDetail element
            /// inside it for the third item to come from that text.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;
            public seq462_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Member

            /// <summary>
            /// A fresh enumerator per call, so each consumer starts again from the first captured
            /// node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion

            #region Enumerator

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members

                object current;
                int pos = 0;
                int state = 1;
                seq462_seq_ closure;

                #endregion

                #region Constructor

                public Enumerator(seq462_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// One step per call, as in the other three-item sequences; only the lookup path of
                /// step 3 differs.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    current = closure.var1_create_attribute_qname;
                                        ++pos;
                                    return true;
case 2: state = 3;
                                    current = closure.var2_create_attribute_qname;
                                        ++pos;
                                    return true;
case 3: state = 0;
                                    // Goes down two levels: the first AddressDetail child of
                                    // var3_current, then the first AddrDetail child inside it,
                                    // converted to a string. An AddrDetail placed directly under
                                    // var3_current is not found by this path.
                                    current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(closure.var3_current)))))))))) ));
                                        ++pos;
                                    return true;

                        }
                    }
                    return false;
                }

                public void Dispose() { }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Three-item sequence whose last item is the CityOrTownOrDistrict text inside the first
        /// AddressDetail child of var3_current.
        /// </summary>
        class seq463_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            Altova.Mapforce.IMFNode var3_current;
            public seq463_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Member

            /// <summary>
            /// Each call returns a new enumerator that starts at step 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion

            #region Enumerator

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members

                object current;
                int pos = 0;
                int state = 1;
                seq463_seq_ closure;

                #endregion

                #region Constructor

                public Enumerator(seq463_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// Steps 1 and 2 return the captured nodes and step 3 walks the address path, one
                /// item per call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    current = closure.var1_create_attribute_qname;
                                        ++pos;
                                    return true;
case 2: state = 3;
                                    current = closure.var2_create_attribute_qname;
                                        ++pos;
                                    return true;
case 3: state = 0;
                                    // Same two-level path as the AddrDetail lookup, ending at
                                    // CityOrTownOrDistrict; only the first AddressDetail and its
                                    // first matching child are used.
                                    current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(closure.var3_current)))))))))) ));
                                        ++pos;
                                    return true;

                        }
                    }
                    return false;
                }

                public void Dispose() { }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Three-item sequence ending with the StateCode text from the first AddressDetail child of
        /// var3_current.
        /// </summary>
        class seq464_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            Altova.Mapforce.IMFNode var3_current;
            public seq464_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Member

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion

            #region Enumerator

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members

                object current;
                int pos = 0;
                int state = 1;
                seq464_seq_ closure;

                #endregion

                #region Constructor

                public Enumerator(seq464_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// Returns true three times, then false on every later call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    current = closure.var1_create_attribute_qname;
                                        ++pos;
                                    return true;
case 2: state = 3;
                                    current = closure.var2_create_attribute_qname;
                                        ++pos;
                                    return true;
case 3: state = 0;
                                    // The StateCode text is passed on as a string with no numeric
                                    // conversion, unlike PinCode and the donation amounts.
                                    current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(closure.var3_current)))))))))) ));
                                        ++pos;
                                    return true;

                        }
                    }
                    return false;
                }

                public void Dispose() { }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Three-item sequence ending with the PinCode value from the first AddressDetail child of
        /// var3_current, put through numeric conversions before it becomes text again.
        /// </summary>
        class seq465_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            Altova.Mapforce.IMFNode var3_current;
            public seq465_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Member

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion

            #region Enumerator

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members

                object current;
                int pos = 0;
                int state = 1;
                seq465_seq_ closure;

                #endregion

                #region Constructor

                public Enumerator(seq465_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// Steps 1 and 2 return the captured nodes; step 3 does the conversion chain below.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    current = closure.var1_create_attribute_qname;
                                        ++pos;
                                    return true;
case 2: state = 3;
                                    current = closure.var2_create_attribute_qname;
                                        ++pos;
                                    return true;
case 3: state = 0;
                                    // Reads the PinCode text, parses it as a decimal, narrows it
                                    // to an integer and then to an unsigned long, widens it back
                                    // to decimal and formats it as a string. The written value is
                                    // therefore the whole-number form those conversions produce,
                                    // not the raw element text.
                                    current = Altova.CoreTypes.DecimalToString(((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(closure.var3_current)))))))))) )))))))))) )));
                                        ++pos;
                                    return true;

                        }
                    }
                    return false;
                }

                public void Dispose() { }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Three-item sequence for the donation amount: a captured node, a new attribute whose
        /// value is the text n, then the DonationAmt value of var3_current as text.
        /// </summary>
        class seq466_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// QName for the attribute built in step 2; a QName is stored rather than a node, so a
            /// new attribute node is created on every pass.
            /// </summary>
            Altova.Types.QName var2_create_qname;
            Altova.Mapforce.IMFNode var3_current;
            public seq466_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Member

            /// <summary>
            /// New enumerator per call; each one builds its own attribute in step 2.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion

            #region Enumerator

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members

                object current;
                int pos = 0;
                int state = 1;
                seq466_seq_ closure;

                #endregion

                #region Constructor

                public Enumerator(seq466_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// Three steps, one per call; step 2 creates a node instead of returning a stored
                /// one.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    current = closure.var1_create_attribute_qname;
                                        ++pos;
                                    return true;
case 2: state = 3;
                                    // Creates an attribute named by var2_create_qname with the
                                    // boxed string n as its value; this is the only item in the
                                    // sequence built at this point.
                                    current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Functions.Core.Box("n"))));
                                        ++pos;
                                    return true;
case 3: state = 0;
                                    // Same narrowing as the PinCode chain (parse decimal, integer,
                                    // unsigned long, back to decimal), then converted to a double
                                    // and formatted with DoubleToString, so the text follows
                                    // double formatting rather than decimal formatting.
                                    current = Altova.CoreTypes.DoubleToString(((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(closure.var3_current))))) )))))))))))) )));
                                        ++pos;
                                    return true;

                        }
                    }
                    return false;
                }

                public void Dispose() { }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Like seq466_seq_ but reads EligibleDonationAmt: a captured node, an attribute with value
        /// n, then the converted amount.
        /// </summary>
        class seq467_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            Altova.Mapforce.IMFNode var3_current;
            public seq467_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Member

            /// <summary>
            /// A fresh enumerator per call, so the attribute in step 2 is created again for each
            /// pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion

            #region Enumerator

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members

                object current;
                int pos = 0;
                int state = 1;
                seq467_seq_ closure;

                #endregion

                #region Constructor

                public Enumerator(seq467_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// Step 1 returns the captured node, step 2 builds the attribute and step 3 reads
                /// and converts the eligible amount.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    current = closure.var1_create_attribute_qname;
                                        ++pos;
                                    return true;
case 2: state = 3;
                                    // Builds the attribute from the stored QName and the value n,
                                    // as the DonationAmt sequence does.
                                    current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Functions.Core.Box("n"))));
                                        ++pos;
                                    return true;
case 3: state = 0;
                                    // Reads only the first EligibleDonationAmt child and sends it
                                    // through the same decimal, integer, unsigned-long, decimal
                                    // and double conversions before formatting.
                                    current = Altova.CoreTypes.DoubleToString(((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(closure.var3_current))))) )))))))))))) )));
                                        ++pos;
                                    return true;

                        }
                    }
                    return false;
                }

                public void Dispose() { }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Wraps seq469_filter and passes on only the ITR3 elements whose first Schedule80G child
        /// holds at least one Don50PercentApprReqd element, keeping their order.
        /// </summary>
        class seq468_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence handed unchanged to seq469_filter when enumeration starts.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq468_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region IEnumerable Member

            public System.Collections.IEnumerator GetEnumerator() 
            {
			    return new Enumerator(this); 
            }

            #endregion

            #region Enumerator

            /// <summary>
            /// Unlike the three-item enumerators, this one owns an inner enumerator that must be
            /// disposed, either when the sequence is exhausted or through Dispose when a caller
            /// stops early.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members
                object current;
                int pos = 0;
                int state = 1;
                seq468_filter closure;
                /// <summary>
                /// Inner enumerator over seq469_filter's output; null before the first MoveNext and
                /// again after exhaustion or Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
                #endregion

                #region Constructor

                public Enumerator(seq468_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// State 1 opens the inner enumerator and breaks, so the same call goes on to state
                /// 2. State 2 stays put between calls, so each later call resumes the inner loop
                /// where it last stopped. State 3 releases the inner enumerator and ends the
                /// sequence.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    // Created on the first MoveNext only, so building the filter
                                    // reads nothing from the source.
                                    var2_filter = new seq469_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    break;
// Pulls inner items until one passes the test; items that fail are skipped within the same call.
case 2: while (var2_filter.MoveNext())
                                    {
                                        // Keeps an ITR3 element only if its first Schedule80G
                                        // child has a Don50PercentApprReqd child. For example,
                                        // with two ITR3 elements where only the second has that
                                        // group, the first is skipped and the second is returned.
                                        if ((Altova.Functions.Core.Exists(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))
                                        {
                                            current = var2_filter.Current;
		                                    ++pos;
		                                    return true;
                                        }
                                    }
                                    // Inner items are used up; the next loop pass runs state 3 in
                                    // this same call and returns false.
                                    state = 3;
                                    break;
case 3: state = 0;
                                        // Disposes the inner enumerator and clears the field so
                                        // later calls hold no reference to it.
                                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                        var2_filter = null;
                                    return false;

                        }
                    }
                    return false;
                }

                /// <summary>
                /// Lets a caller that stops before the end release the inner enumerator, which
                /// otherwise is only released in state 3.
                /// </summary>
                public void Dispose() 
                { 
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Takes the first item of its input, enumerates that node's ITR3 child elements and passes
        /// on those that have a Schedule80G child.
        /// </summary>
        class seq469_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is used; any later items are never read.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq469_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region IEnumerable Member

            public System.Collections.IEnumerator GetEnumerator() 
            {
			    return new Enumerator(this); 
            }

            #endregion

            #region Enumerator

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members
                object current;
                int pos = 0;
                int state = 1;
                seq469_filter closure;
                /// <summary>
                /// Enumerator over the ITR3 children of the input's first item; set on the first
                /// MoveNext and cleared when finished or disposed.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                #endregion

                #region Constructor

                public Enumerator(seq469_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// Same three-state filter loop as seq468_filter: open the inner enumerator, yield
                /// the matches one per call, then dispose and return false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    // Looks up ITR3 children by both local name and namespace, so
                                    // an ITR3 element in another namespace is not matched.
                                    var2_filter_elements_qname = ((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"))), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator());
                                    break;
case 2: while (var2_filter_elements_qname.MoveNext())
                                    {
                                        // Any Schedule80G child is enough here; whether it holds
                                        // the 50-percent group is checked by seq468_filter.
                                        if ((Altova.Functions.Core.Exists(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))))
                                        {
                                            current = var2_filter_elements_qname.Current;
		                                    ++pos;
		                                    return true;
                                        }
                                    }
                                    // No ITR3 child is left; state 3 in the same call disposes the
                                    // enumerator.
                                    state = 3;
                                    break;
case 3: state = 0;
                                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                        var2_filter_elements_qname = null;
                                    return false;

                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the ITR3 enumerator when iteration is abandoned early.
                /// </summary>
                public void Dispose() 
                { 
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                #endregion
            }

            #endregion
        }
        /// <summary>
        /// Produces the item list for one donation section: an attribute with value 80G50R, a
        /// prebuilt element, an element built from seq471_seq_ content, and then one element per
        /// DoneeWithPan entry under var15_current.
        /// </summary>
        class seq470_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// QName of the attribute yielded first, with value 80G50R.
            /// </summary>
            Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Element yielded unchanged as the second item.
            /// </summary>
            Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// QName shared by the element built in step 3 and every per-donee element built in
            /// step 5.
            /// </summary>
            Altova.Types.QName var3_create_qname;
            Altova.Types.QName var4_create_qname;
            Altova.Mapforce.IMFNode var5_create_attribute_qname;
            Altova.Mapforce.IMFNode var6_create_attribute_qname;
            Altova.Mapforce.IMFNode var7_create_attribute_qname;
            Altova.Mapforce.IMFNode var8_create_attribute_qname;
            Altova.Mapforce.IMFNode var9_create_attribute_qname;
            Altova.Mapforce.IMFNode var10_create_element_qname;
            Altova.Mapforce.IMFNode var11_create_element_qname;
            Altova.Mapforce.IMFNode var12_create_element_qname;
            Altova.Mapforce.IMFNode var13_create_attribute_qname;
            Altova.Mapforce.IMFNode var14_create_attribute_qname;
            /// <summary>
            /// Node searched for Schedule80G, then Don50PercentApprReqd, then DoneeWithPan when
            /// step 4 runs.
            /// </summary>
            Altova.Mapforce.IMFNode var15_current;
            /// <summary>
            /// var17 to var20 go only to the per-donee seq478_seq_ content; there is no var16 field
            /// because that number belongs to the enumerator's own DoneeWithPan enumerator.
            /// </summary>
            Altova.Mapforce.IMFNode var17_create_attribute_qname;
            Altova.Mapforce.IMFNode var18_create_attribute_qname;
            Altova.Mapforce.IMFNode var19_create_attribute_qname;
            Altova.Types.QName var20_create_qname;
            /// <summary>
            /// Stores all nineteen inputs as given; none of them is read until enumeration reaches
            /// the step that uses it.
            /// </summary>
            public seq470_join(Altova.Types.QName var1_create_qname,Altova.Mapforce.IMFNode var2_create_element_qname,Altova.Types.QName var3_create_qname,Altova.Types.QName var4_create_qname,Altova.Mapforce.IMFNode var5_create_attribute_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var10_create_element_qname,Altova.Mapforce.IMFNode var11_create_element_qname,Altova.Mapforce.IMFNode var12_create_element_qname,Altova.Mapforce.IMFNode var13_create_attribute_qname,Altova.Mapforce.IMFNode var14_create_attribute_qname,Altova.Mapforce.IMFNode var15_current,Altova.Mapforce.IMFNode var17_create_attribute_qname,Altova.Mapforce.IMFNode var18_create_attribute_qname,Altova.Mapforce.IMFNode var19_create_attribute_qname,Altova.Types.QName var20_create_qname)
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

            #region IEnumerable Member

            /// <summary>
            /// Each call gives an enumerator with its own DoneeWithPan enumerator, so passes do not
            /// interfere.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion

            #region Enumerator

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region Data members

                object current;
                int pos = 0;
                int state = 1;
                seq470_join closure;
                /// <summary>
                /// Enumerator over DoneeWithPan elements, opened in step 4 and released in step 6
                /// or by Dispose.
                /// </summary>
                System.Collections.IEnumerator var16_filter_elements_qname;
                #endregion

                #region Constructor

                public Enumerator(seq470_join closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                     state = 0;
                     pos = 0;
                }

                public int Position
                {
				    get {return pos; }
                }

                public object Current
                {
				    get { return this.current; }
                }

                /// <summary>
                /// States 1 to 3 each yield one item; state 4 opens the donee enumerator without
                /// yielding and falls through to state 5 in the same call. State 5 yields one
                /// element per donee, staying in state 5 until they run out. For example, three
                /// DoneeWithPan entries give six items in all, with pos ending at 6, and none give
                /// three.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: state = 2;
                                    // Builds the attribute from var1_create_qname with the value
                                    // 80G50R; this is the first item.
                                    current = (Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, (Altova.Functions.Core.Box("80G50R"))));
                                        ++pos;
                                    return true;
case 2: state = 3;
                                    current = closure.var2_create_element_qname;
                                        ++pos;
                                    return true;
case 3: state = 4;
                                    // Creates an element named by var3_create_qname whose content
                                    // is a seq471_seq_ over eleven of the stored values; the
                                    // content sequence is passed to CreateElement rather than
                                    // enumerated here.
                                    current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq471_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname)));
                                        ++pos;
                                    return true;
case 4: state = 5;
                                    // Follows only the first Schedule80G of var15_current and its
                                    // first Don50PercentApprReqd, then enumerates every
                                    // DoneeWithPan under it. Donees under a second
                                    // Don50PercentApprReqd are not reached.
                                    var16_filter_elements_qname = ((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"))), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(((Altova.Functions.Core.FilterElements(((Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"))), closure.var15_current)))))))))))).GetEnumerator());
                                    break;
// When no donee is left, state becomes 6 and the loop runs the cleanup in this same call.
case 5: if (!var16_filter_elements_qname.MoveNext())
                                    {
                                        state = 6;
                                        break;
                                    }
                                            // Wraps the current DoneeWithPan in a new element with
                                            // seq478_seq_ content. The argument list passes var7
                                            // before var5, unlike the seq471 call, so it has to
                                            // follow the parameter order of seq478_seq_'s
                                            // constructor.
                                            current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq478_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)(var16_filter_elements_qname.Current), closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname)));
                                            ++pos;
                                        return true;
// End of the join: the donee enumerator is disposed and the field cleared before false is
// returned.
case 6: state = 0;
                                        Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                                        var16_filter_elements_qname = null;
                                    return false;

                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the donee enumerator if iteration stops before state 6 has run.
                /// </summary>
                public void Dispose() 
                { 
                    Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                    var16_filter_elements_qname = null;
                }

                #endregion
            }

            #endregion
        }
        partial class seq471_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The one QName among the eleven values this sequence holds; the other ten fields are
            /// nodes.
            /// </summary>
            Altova.Types.QName var1_create_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            Altova.Mapforce.IMFNode var3_create_attribute_qname;
            Altova.Mapforce.IMFNode var4_create_attribute_qname;
            Altova.Mapforce.IMFNode var5_create_attribute_qname;
            Altova.Mapforce.IMFNode var6_create_attribute_qname;
            Altova.Mapforce.IMFNode var7_create_element_qname;
            Altova.Mapforce.IMFNode var8_create_element_qname;
            Altova.Mapforce.IMFNode var9_create_element_qname;
            Altova.Mapforce.IMFNode var10_create_attribute_qname;
            Altova.Mapforce.IMFNode var11_create_attribute_qname;
        }
    }
}
