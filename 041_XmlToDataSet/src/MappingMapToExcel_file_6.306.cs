/*
 * Lazily builds XML output for donation records and selects the source records they are read from.
 * The seq3433 enumerator yields eight elements, all named by the same QName. Each element gets its
 * children from one of the three-item classes seq3434 to seq3441: two attribute nodes followed by
 * one text value read from the current source node. seq3443_filter picks ITR6 elements that have a
 * Schedule80G child, and seq3442_filter narrows those to records whose Schedule80G holds a
 * Don100PercentApprReqd child. Every enumerator here is a state machine whose `state` field starts
 * at 1; the enumerators in this file only read their closure objects.
 */
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq3433_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Each call returns a new enumerator that starts at state 1. Walking the sequence
            /// again therefore calls CreateElement again and produces new result objects rather
            /// than reusing earlier ones.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// A hand-written state machine. The `state` field records which of the eight elements
            /// comes next, and `pos` counts the elements handed out so far.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Only a reference to the closure is kept, so its fields are read when MoveNext
                /// runs, not when the enumerator is built.
                /// </summary>
                public Enumerator(seq3433_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Returns how many items MoveNext has yielded so far: 0 before the first call, 1
                /// after the first call that returns true, and 8 once the last element has been
                /// produced.
                /// </summary>
                public int Position { get { return pos; } }
                /// <summary>
                /// Holds the item from the most recent successful MoveNext. Before the first call
                /// it is null, and after the sequence ends it keeps the last element.
                /// </summary>
                public object Current { get { return current; } }

                /// <summary>
                /// Each case first stores the next state, then builds its item and returns true.
                /// State 1 moves to 2, and so on up to state 8, which moves to 0. A ninth call
                /// therefore matches no case and returns false, so the sequence has exactly eight
                /// items.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state) {
                    case 1:
                        state = 2;
                        // The first element uses the shared element QName var1_create_qname. Its
                        // children are the attributes var2 and var3 followed by the text of the
                        // first DoneeName child of var4_current.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3434_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                        ++pos;
                        return true;
                    case 2:
                        state = 3;
                        // Same element name and the same second attribute (var3) as before, but
                        // var5 is the first attribute and the text comes from the DoneePAN child.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3435_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                        ++pos;
                        return true;
                    case 3:
                        state = 4;
                        // The text comes from a two-level lookup: the AddrDetail child inside the
                        // first AddressDetail child of the current node.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3436_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                        ++pos;
                        return true;
                    case 4:
                        state = 5;
                        // Reads CityOrTownOrDistrict through the same AddressDetail step used for
                        // the previous element.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3437_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                        ++pos;
                        return true;
                    case 5:
                        state = 6;
                        // Reads StateCode through the same AddressDetail step; var8 is the first
                        // attribute.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3438_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                        ++pos;
                        return true;
                    case 6:
                        state = 7;
                        // Reads PinCode. The child class turns it into a number and back into
                        // text, so the output is normalized rather than copied verbatim.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3439_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                        ++pos;
                        return true;
                    case 7:
                        state = 8;
                        // From here on, the second argument is the QName var11_create_qname
                        // instead of an attribute node. The child class builds that attribute
                        // itself with the value "n". The text is DonationAmt.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3440_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
                        ++pos;
                        return true;
                    case 8:
                        state = 0;
                        // This is the last of the eight elements: setting state to 0 makes every
                        // later MoveNext fall through to false. The text is DonationElgAmt.
                        current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3441_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
                        ++pos;
                        return true;
                    }
                    // Reached only when state is 0, which means all eight elements have been
                    // produced.
                    return false;
                }

                public void Dispose()
                {
                }

                private object current;
                /// <summary>
                /// 1 means nothing has been yielded yet, 2 to 8 name the element to build next, and
                /// 0 means the sequence is exhausted.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                /// <summary>
                /// The shared closure that supplies the element QName, the attribute nodes and the
                /// current source node to every case.
                /// </summary>
                private seq3433_seq_ closure;
            }
        }
        /// <summary>
        /// A three-item child sequence for one output element: two attribute nodes, then the
        /// DoneeName text of the source node.
        /// </summary>
        private class seq3434_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The argument order sets the output order: the first attribute, then the second
            /// attribute, then the text read from var3_current.
            /// </summary>
            public seq3434_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Keeps the owning sequence, so each MoveNext reads the captured attributes and
                /// source node from it.
                /// </summary>
                public Enumerator(seq3434_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts the items yielded: 3 once the attributes and the text value have all been
                /// returned.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                /// <summary>
                /// States 1 to 3 each yield one item, and state 3 moves to 0. A fourth call returns
                /// false, so this sequence always has three items.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state) {
                    case 1:
                        state = 2;
                        // Yields the stored attribute node itself; this code does not build a new
                        // one.
                        current = closure.var1_create_attribute_qname;
                        ++pos;
                        return true;
                    case 2:
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        ++pos;
                        return true;
                    case 3:
                        state = 0;
                        // FilterElements finds the DoneeName children of the current node, and
                        // First keeps only the first match, so any later DoneeName siblings are
                        // ignored. NodeToString turns that node into the text content of the
                        // output element.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))));
                        ++pos;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3434_seq_ closure;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The source record node that the text value is read from. It is used only in state 3.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// The same three-item shape as seq3434, except that the text comes from the DoneePAN child
        /// of the source node.
        /// </summary>
        private class seq3435_seq_ : System.Collections.IEnumerable
        {
            public seq3435_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq3435_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                /// <summary>
                /// Yields the first attribute, the second attribute and then the DoneePAN text,
                /// finishing in state 0 after three items.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state) {
                    case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        ++pos;
                        return true;
                    case 2:
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        ++pos;
                        return true;
                    case 3:
                        state = 0;
                        // Only the first DoneePAN child is used, and its string value is passed
                        // through unchanged.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))));
                        ++pos;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3435_seq_ closure;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// A three-item child sequence whose text sits two levels deep, under AddressDetail and
        /// then AddrDetail.
        /// </summary>
        private class seq3436_seq_ : System.Collections.IEnumerable
        {
            public seq3436_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq3436_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                /// <summary>
                /// Follows the same three-state pattern: two attributes, then the nested address
                /// text.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state) {
                    case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        ++pos;
                        return true;
                    case 2:
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        ++pos;
                        return true;
                    case 3:
                        state = 0;
                        // The inner First picks the first AddressDetail child of the current node.
                        // The outer First then picks the first AddrDetail inside that element, so
                        // only the first address is ever read.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
                        ++pos;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3436_seq_ closure;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// A three-item child sequence that reads the CityOrTownOrDistrict field of the first
        /// address block.
        /// </summary>
        private class seq3437_seq_ : System.Collections.IEnumerable
        {
            public seq3437_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq3437_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext()
                {
                    switch (state) {
                    case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        ++pos;
                        return true;
                    case 2:
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        ++pos;
                        return true;
                    case 3:
                        state = 0;
                        // This follows the same AddressDetail step as seq3436, so both elements
                        // read the same address block of the record.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
                        ++pos;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3437_seq_ closure;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// A three-item child sequence that reads the StateCode field of the first address block.
        /// </summary>
        private class seq3438_seq_ : System.Collections.IEnumerable
        {
            public seq3438_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq3438_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext()
                {
                    switch (state) {
                    case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        ++pos;
                        return true;
                    case 2:
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        ++pos;
                        return true;
                    case 3:
                        state = 0;
                        // StateCode is passed through as text, with no numeric conversion, unlike
                        // PinCode.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
                        ++pos;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3438_seq_ closure;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// A three-item child sequence for the PinCode field. It round-trips the value through
        /// numeric types before emitting it as text.
        /// </summary>
        private class seq3439_seq_ : System.Collections.IEnumerable
        {
            public seq3439_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq3439_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext()
                {
                    switch (state) {
                    case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        ++pos;
                        return true;
                    case 2:
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        ++pos;
                        return true;
                    case 3:
                        state = 0;
                        // The steps, from the inside out: read the text, parse it as a decimal,
                        // convert it to an integer, then to an unsigned long, back to a decimal,
                        // and finally to a string. For example, "560001" gives 560001 at every
                        // step and is written as "560001", while "012345" parses to 12345 and is
                        // written as "12345", losing the leading zero.
                        current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
                        ++pos;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3439_seq_ closure;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// A child sequence that creates its own second attribute from a QName rather than
        /// receiving one. The text is DonationAmt, after numeric conversion.
        /// </summary>
        private class seq3440_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The middle parameter is a QName, not a node. The attribute it names is built in
            /// state 2 on every pass.
            /// </summary>
            public seq3440_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq3440_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext()
                {
                    switch (state) {
                    case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        ++pos;
                        return true;
                    case 2:
                        state = 3;
                        // Builds an attribute with the QName var2_create_qname and the boxed
                        // string "n" as its value. Because this happens inside MoveNext, each walk
                        // of the sequence creates a new attribute.
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        ++pos;
                        return true;
                    case 3:
                        state = 0;
                        // The DonationAmt text is parsed as a decimal, converted to an integer and
                        // an unsigned long, then back to a decimal, then to a double, and finally
                        // formatted as text. For example, "2500" stays 2500 through each step
                        // before DoubleToString formats it.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
                        ++pos;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3440_seq_ closure;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// The same shape as seq3440: one given attribute, then an attribute created from a QName
        /// with the value "n", then the DonationElgAmt text.
        /// </summary>
        private class seq3441_seq_ : System.Collections.IEnumerable
        {
            public seq3441_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq3441_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext()
                {
                    switch (state) {
                    case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        ++pos;
                        return true;
                    case 2:
                        state = 3;
                        // Creates the attribute anew on each pass, with the same name and "n"
                        // value as in seq3440.
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        ++pos;
                        return true;
                    case 3:
                        state = 0;
                        // Uses the same conversion chain as DonationAmt, ending in DoubleToString,
                        // so both amount fields are formatted the same way.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationElgAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
                        ++pos;
                        return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3441_seq_ closure;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// Filters the ITR6 elements produced by seq3443_filter. It keeps only those whose
        /// Schedule80G child contains at least one Don100PercentApprReqd element, and yields the
        /// matches lazily, one per MoveNext call.
        /// </summary>
        private class seq3442_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// The input sequence is passed on to seq3443_filter, which reads only its first item.
            /// </summary>
            public seq3442_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq3442_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                /// <summary>
                /// The while loop lets steps that produce no item run without returning: the setup
                /// in state 1 and every candidate that fails the test. The method returns true only
                /// on a match and false once the input is used up.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The inner filter's enumerator is created on the first call, not in
                            // the constructor, so no source elements are read until enumeration
                            // begins.
                            var2_filter = new seq3443_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            // Once the inner sequence is exhausted, state 3 performs the cleanup
                            // on the next loop pass.
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // seq3443_filter only passes on elements that have a Schedule80G
                            // child, so First is never given an empty sequence here. The test is
                            // whether the first Schedule80G element has any Don100PercentApprReqd
                            // child.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                // Yields the ITR6 candidate itself, not its Schedule80G child.
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            }
                            // On a failed test, the state stays at 2, so the loop asks the inner
                            // enumerator for its next candidate.
                            break;
                        case 3:
                            state = 0;
                            // Disposes of the inner enumerator and clears it. State 0 then ends
                            // the loop on any later call, which returns false.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Lets a caller that stops before the end release the inner enumerator as well.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3442_filter closure;
                /// <summary>
                /// Holds the seq3443_filter enumerator between calls. It is null before the first
                /// call and after cleanup.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Yields the ITR6 children of the first input node that have a Schedule80G child.
        /// seq3442_filter applies its narrower test to these.
        /// </summary>
        private class seq3443_filter : System.Collections.IEnumerable
        {
            public seq3443_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq3443_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                /// <summary>
                /// Uses the same looping state machine as seq3442_filter: set up in state 1, test
                /// candidates in state 2, clean up in state 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Only the first item of the input sequence is searched, as a node.
                            // ITR6 is matched in its own namespace, which differs from the
                            // namespace used for Schedule80G and for every other child name in
                            // this file.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Exists is true when at least one Schedule80G child is present.
                            // Elements without one are skipped, and the loop moves on to the next
                            // ITR6 element.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current;
                                ++pos;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Releases the element enumerator when the input runs out. State 0
                            // makes later calls return false.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the element enumerator when the caller stops early.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                private object current;
                private int state = 1;
                private int pos = 0;
                private seq3443_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        private partial class seq3444_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores nineteen captured values: QNames for names, nodes for prebuilt attributes and
            /// elements, and var15_current as the source node. No var16 parameter exists; that name
            /// belongs to the enumerator's field.
            /// </summary>
            public seq3444_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Types.QName var20_create_qname)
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
            /// Each call creates a new enumerator that starts at state 1 and reads this object's
            /// captured values.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Keeps the owning object, so the enumerator can reach all nineteen captured
                /// values.
                /// </summary>
                public Enumerator(seq3444_join closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts the items yielded so far.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                private object current;
                /// <summary>
                /// Starts at 1, like every other enumerator in this file.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                private seq3444_join closure;
                /// <summary>
                /// An IEnumerator field that starts as null, kept on the enumerator so that a
                /// nested enumeration's position survives between calls.
                /// </summary>
                private System.Collections.IEnumerator var16_filter_elements_qname;
            }
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Types.QName var3_create_qname;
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
            /// The source node captured for this sequence. It sits alongside the QNames and
            /// prebuilt nodes used to build the output.
            /// </summary>
            private Altova.Mapforce.IMFNode var15_current;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Types.QName var20_create_qname;
        }
    }
}
