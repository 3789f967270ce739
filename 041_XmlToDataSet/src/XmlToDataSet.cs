/*
 * Supplies the child items for output nodes built with the Altova Mapforce core functions, one
 * item per MoveNext call. Each seqNNN_seq_ class stores the nodes and qualified names given to its
 * constructor and hands them to a fresh Enumerator. Most of these sequences yield two prebuilt
 * attribute nodes and then a text value. That value comes from the first child element of
 * var3_current with a given name, sometimes under its AddressDetail child, and is sometimes
 * converted to a number and back to text. seq144_seq_ sits a level higher: it yields an attribute,
 * a stored element and two same-named elements whose contents are seq145_seq_ and seq157_join.
 * Each MoveNext moves an integer state one step per call and sets it to 0 after the last item; the
 * switch has no case for 0, so later calls return false.
 */
using System;
using altova = global::Altova;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider   	{


    private partial class seq135_seq_ : System.Collections.IEnumerable
    {

        private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            /// <summary>
            /// Yields three items in order: the first stored attribute node, the second stored
            /// attribute node, then the text of AddrDetail under AddressDetail. state picks the
            /// item and is moved on before returning, so each call hands out the next one. pos
            /// counts the items returned and reaches 3 after the third call.
            /// </summary>
            public bool MoveNext()
            {
                // There is no case for 0 or for any other value outside 1 to 3, so those values
                // fall through to the final return false.
                switch (state)
                {
                    case 1:
                        state = 2;
                        // The same node object is returned on every enumeration of this sequence,
                        // because it is read from the shared closure rather than built here.
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    case 2:
                        state = 3;
                        current = closure.var2_create_attribute_qname;
                        pos++;
                        return true;
                    case 3:
                        // Setting state to 0 before the value is computed ends the sequence: the
                        // next call finds no matching case.
                        state = 0;
                        // Reads inside-out. It takes the first AddressDetail child of
                        // var3_current, then the first AddrDetail child of that element, and
                        // converts that node to a string. The lookup runs only on this third call,
                        // not when the sequence is constructed.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                        pos++;
                        return true;
                }
                // Reached once the sequence is finished. It leaves current untouched, so Current
                // still returns the third item after a false result.
                return false;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Yields the two attribute nodes it was given and then the CityOrTownOrDistrict text found
    /// under the AddressDetail child of var3_current. The constructor only stores references, so no
    /// input is read until the third MoveNext.
    /// </summary>
    private class seq136_seq_ : System.Collections.IEnumerable
    {
        /// <summary>
        /// Stored attribute node returned unchanged as the first item; every enumerator over this
        /// sequence yields this same object.
        /// </summary>
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        /// <summary>
        /// Second stored attribute node, yielded as the second item.
        /// </summary>
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Input element that the third item is read from; the two-level lookup in MoveNext starts
        /// at this node.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;

        /// <summary>
        /// Captures the three values so that each enumerator created later can reach them through
        /// its closure field.
        /// </summary>
        public seq136_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        /// <summary>
        /// Returns a new enumerator on each call, so separate loops over the same sequence each
        /// start at state 1 and keep their own position.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            /// <summary>
            /// Most recent item; as an object field it is null until the first successful MoveNext
            /// assigns it.
            /// </summary>
            private object current;
            /// <summary>
            /// Count of items handed out so far, exposed through Position.
            /// </summary>
            private int pos;
            /// <summary>
            /// Back-reference to the owning sequence; the enumerator reads the captured fields
            /// through it and does not copy them.
            /// </summary>
            private seq136_seq_ closure;
            /// <summary>
            /// Starts at 1, the first case in MoveNext; 0 marks the end of the sequence.
            /// </summary>
            private int state = 1;

            public Enumerator(seq136_seq_ closure)
            {
                this.closure = closure;
            }

            public void Reset()
            {
                state = 0;
                pos = 0;
            }

            /// <summary>
            /// Number of items already returned: 0 before the first MoveNext, then 1, 2 and 3. The
            /// false-returning path does not change pos, so it stays at 3 afterwards.
            /// </summary>
            public int Position
            {
                get
                {
                    return pos;
                }
            }

            /// <summary>
            /// Returns whatever the last successful MoveNext stored, with no check that enumeration
            /// has started, so it is null before the first call.
            /// </summary>
            public object Current
            {
                get
                {
                    return current;
                }
            }

            public bool MoveNext()
            {
                switch (state)
                {
                    case 1:
                        state = 2;
                        // First item: the stored attribute node itself, with no conversion.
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
                        // Same two-level lookup as the address lookups in the sibling sequences:
                        // the first AddressDetail child of var3_current, then its first
                        // CityOrTownOrDistrict child, read as a string.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                        pos++;
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Has no body because the enumerator holds only references and counters, so there is
            /// nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Same three-item shape as seq136_seq_, but the third item is the StateCode text under
    /// AddressDetail.
    /// </summary>
    private class seq137_seq_ : System.Collections.IEnumerable
    {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Source element for the StateCode lookup.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;

        public seq137_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call builds an independent enumerator over the same three stored values.
            return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            private object current;
            private int pos;
            private seq137_seq_ closure;
            /// <summary>
            /// Initial step; MoveNext sets it to 2, 3 and then 0.
            /// </summary>
            private int state = 1;

            public Enumerator(seq137_seq_ closure)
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
                get
                {
                    return pos;
                }
            }

            public object Current
            {
                get
                {
                    return current;
                }
            }

            public bool MoveNext()
            {
                switch (state)
                {
                    case 1:
                        state = 2;
                        // First of the two stored attribute nodes; the order of the first two
                        // items follows the constructor argument order.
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
                        // The StateCode text is passed on as read, with no numeric parsing, so
                        // leading zeros or letters in it are kept.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                        pos++;
                        return true;
                }
                return false;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Differs from its siblings in that the third item goes through numeric conversion. The
    /// PinCode text is parsed and converted through several numeric types, then written back as a
    /// string.
    /// </summary>
    private class seq138_seq_ : System.Collections.IEnumerable
    {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Element whose AddressDetail child holds the PinCode read in step three.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;

        public seq138_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            private object current;
            private int pos;
            private seq138_seq_ closure;
            private int state = 1;

            public Enumerator(seq138_seq_ closure)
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
                get
                {
                    return pos;
                }
            }

            public object Current
            {
                get
                {
                    return current;
                }
            }

            public bool MoveNext()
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
                        // Reads inside-out: NodeToString gets the PinCode text, ParseDecimal
                        // parses it, DecimalToInteger and DecimalToULong convert it,
                        // ULongToDecimal converts back, and DecimalToString writes the result. For
                        // input text 560001 each step keeps the value 560001, and the item is the
                        // text of that number. The item is formatted from the number, not copied
                        // from the node, so input 0560001 also gives 560001.
                        current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
                        pos++;
                        return true;
                }
                return false;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Yields the two attribute nodes and then the PAN text of a direct child of var3_current. It
    /// uses a single name lookup instead of going through AddressDetail.
    /// </summary>
    private class seq139_seq_ : System.Collections.IEnumerable
    {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Element whose direct PAN child supplies the third item.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;

        public seq139_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            private object current;
            private int pos;
            private seq139_seq_ closure;
            private int state = 1;

            public Enumerator(seq139_seq_ closure)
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
                get
                {
                    return pos;
                }
            }

            public object Current
            {
                get
                {
                    return current;
                }
            }

            public bool MoveNext()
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
                        // Only one FilterElements and First pair here, because PAN sits directly
                        // under var3_current.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
                        pos++;
                        return true;
                }
                return false;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Unlike the others, the second item is not a stored node. It is a new attribute built during
    /// enumeration from the qualified name var2_create_qname and the literal value boxed in
    /// MoveNext.
    /// </summary>
    private class seq140_seq_ : System.Collections.IEnumerable
    {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        /// <summary>
        /// A qualified name, not a node; MoveNext builds the second attribute from it each time
        /// state 2 is reached.
        /// </summary>
        private Altova.Types.QName var2_create_qname;
        private Altova.Mapforce.IMFNode var3_current;

        /// <summary>
        /// The second parameter is a QName where the sibling sequences take an attribute node, so
        /// callers pass a name rather than a finished attribute.
        /// </summary>
        public seq140_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            private object current;
            private int pos;
            private seq140_seq_ closure;
            private int state = 1;

            public Enumerator(seq140_seq_ closure)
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
                get
                {
                    return pos;
                }
            }

            public object Current
            {
                get
                {
                    return current;
                }
            }

            public bool MoveNext()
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
                        // CreateAttribute is called whenever this state is reached, not once in
                        // the constructor, so each enumeration produces its own attribute, while
                        // the first item is the same stored object each time.
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        pos++;
                        return true;
                    case 3:
                        state = 0;
                        // Reads SharePercentage from a direct child of var3_current, parses it as
                        // a double and writes it back as text. The item is the double's formatted
                        // text rather than the input text, so input 12.50 and 12.5 parse to the
                        // same double and give the same item.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SharePercentage", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                        pos++;
                        return true;
                }
                return false;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Yields the two attribute nodes and then the PartnerForeignCompFlg text of a direct child of
    /// var3_current, passed through without conversion.
    /// </summary>
    private class seq141_seq_ : System.Collections.IEnumerable
    {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Element searched for the PartnerForeignCompFlg child.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;

        public seq141_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // A fresh enumerator per call keeps the state machine for each loop separate.
            return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            private object current;
            private int pos;
            private seq141_seq_ closure;
            private int state = 1;

            public Enumerator(seq141_seq_ closure)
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
                get
                {
                    return pos;
                }
            }

            public object Current
            {
                get
                {
                    return current;
                }
            }

            public bool MoveNext()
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
                        // A single-level lookup; the text is handed on exactly as NodeToString
                        // returns it.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartnerForeignCompFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
                        pos++;
                        return true;
                }
                return false;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Yields the two attribute nodes and then the PercentageOfShareForeignComp value, normalised
    /// through a double in the same way as SharePercentage in seq140_seq_.
    /// </summary>
    private class seq142_seq_ : System.Collections.IEnumerable
    {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Element whose direct PercentageOfShareForeignComp child is parsed in step three.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;

        public seq142_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            private object current;
            private int pos;
            private seq142_seq_ closure;
            private int state = 1;

            public Enumerator(seq142_seq_ closure)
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
                get
                {
                    return pos;
                }
            }

            public object Current
            {
                get
                {
                    return current;
                }
            }

            public bool MoveNext()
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
                        // ParseDouble followed by DoubleToString means equal numbers with
                        // different spellings in the input, such as 40 and 40.0, come out as
                        // identical text.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentageOfShareForeignComp", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                        pos++;
                        return true;
                }
                return false;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Yields the two attribute nodes and then the Status text of a direct child of var3_current.
    /// </summary>
    private class seq143_seq_ : System.Collections.IEnumerable
    {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Element searched for the Status child.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;

        public seq143_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            private object current;
            private int pos;
            private seq143_seq_ closure;
            private int state = 1;

            public Enumerator(seq143_seq_ closure)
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
                get
                {
                    return pos;
                }
            }

            public object Current
            {
                get
                {
                    return current;
                }
            }

            public bool MoveNext()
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
                        // Third item taken verbatim from the Status element's text, with no
                        // parsing.
                        current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Status", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
                        pos++;
                        return true;
                }
                return false;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Yields four child items for an enclosing element. These are an attribute, a stored element,
    /// and two elements that share the name var3_create_qname, whose contents come from seq145_seq_
    /// and seq157_join. Most of its eighteen fields are not yielded directly but forwarded to those
    /// nested sequences.
    /// </summary>
    private class seq144_seq_ : System.Collections.IEnumerable
    {
        /// <summary>
        /// Name for the attribute built in step one with a literal value.
        /// </summary>
        private Altova.Types.QName var1_create_qname;
        /// <summary>
        /// Stored element yielded unchanged as the second item.
        /// </summary>
        private Altova.Mapforce.IMFNode var2_create_element_qname;
        /// <summary>
        /// Name shared by both elements built in steps three and four, so the output holds two
        /// sibling elements with this name.
        /// </summary>
        private Altova.Types.QName var3_create_qname;
        /// <summary>
        /// Passed as the first argument to both seq145_seq_ and seq157_join.
        /// </summary>
        private Altova.Types.QName var4_create_qname;
        /// <summary>
        /// This field and var6 to var16 are attribute nodes forwarded to the nested sequences; this
        /// enumerator never yields them itself.
        /// </summary>
        private Altova.Mapforce.IMFNode var5_create_attribute_qname;
        private Altova.Mapforce.IMFNode var6_create_attribute_qname;
        private Altova.Mapforce.IMFNode var7_create_attribute_qname;
        private Altova.Mapforce.IMFNode var8_create_attribute_qname;
        private Altova.Mapforce.IMFNode var9_create_attribute_qname;
        private Altova.Mapforce.IMFNode var10_create_attribute_qname;
        private Altova.Mapforce.IMFNode var11_create_attribute_qname;
        private Altova.Mapforce.IMFNode var12_create_attribute_qname;
        private Altova.Mapforce.IMFNode var13_create_attribute_qname;
        private Altova.Mapforce.IMFNode var14_create_attribute_qname;
        private Altova.Mapforce.IMFNode var15_create_attribute_qname;
        private Altova.Mapforce.IMFNode var16_create_attribute_qname;
        /// <summary>
        /// Collection forwarded to seq157_join in step four; nothing in this class enumerates it.
        /// </summary>
        private System.Collections.IEnumerable var17_filter_elements_qname;
        /// <summary>
        /// Used only in step four, as an extra argument to seq157_join.
        /// </summary>
        private Altova.Types.QName var18_create_qname;

        /// <summary>
        /// Stores all eighteen inputs by reference; no nodes are created until enumeration reaches
        /// the matching step.
        /// </summary>
        public seq144_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, System.Collections.IEnumerable var17_filter_elements_qname, Altova.Types.QName var18_create_qname)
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
            this.var10_create_attribute_qname = var10_create_attribute_qname;
            this.var11_create_attribute_qname = var11_create_attribute_qname;
            this.var12_create_attribute_qname = var12_create_attribute_qname;
            this.var13_create_attribute_qname = var13_create_attribute_qname;
            this.var14_create_attribute_qname = var14_create_attribute_qname;
            this.var15_create_attribute_qname = var15_create_attribute_qname;
            this.var16_create_attribute_qname = var16_create_attribute_qname;
            this.var17_filter_elements_qname = var17_filter_elements_qname;
            this.var18_create_qname = var18_create_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each enumerator builds its own nested sequence objects as it runs, so enumerating
            // twice creates two sets of child elements.
            return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            private object current;
            private int pos;
            private seq144_seq_ closure;
            /// <summary>
            /// Starts at 1 and runs through 2, 3 and 4 before reaching 0, one more step than the
            /// leaf sequences.
            /// </summary>
            private int state = 1;

            public Enumerator(seq144_seq_ closure)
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
                get
                {
                    return pos;
                }
            }

            public object Current
            {
                get
                {
                    return current;
                }
            }

            /// <summary>
            /// Four steps instead of three. Steps three and four construct their nested sequence
            /// object at the moment they run, from the stored fields, and wrap it in a new element.
            /// </summary>
            public bool MoveNext()
            {
                switch (state)
                {
                    case 1:
                        state = 2;
                        // Builds a fresh attribute from var1_create_qname and the boxed literal
                        // each time step one runs.
                        current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("NT"));
                        pos++;
                        return true;
                    case 2:
                        state = 3;
                        // Second item is the stored element itself, so repeated enumerations yield
                        // the same object.
                        current = closure.var2_create_element_qname;
                        pos++;
                        return true;
                    case 3:
                        state = 4;
                        // Arguments follow this class's field order: var4, then var5 through
                        // var16. seq145_seq_ stores them under its own names, so its var2 is this
                        // class's var5 and its var13 is this var16.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq145_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
                        pos++;
                        return true;
                    case 4:
                        state = 0;
                        // This argument list does not follow field order. It starts with var17,
                        // then var4, var6, var5, var7 to var9, var18, var10 to var12 and var14 to
                        // var16. Any change to seq157_join's constructor must be matched here
                        // separately from step three.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq157_join(closure.var17_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var18_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
                        pos++;
                        return true;
                }
                // Reached after the fourth item or for any state without a case; current keeps the
                // fourth element.
                return false;
            }

            public void Dispose()
            {
            }
        }
    }

    private partial class seq145_seq_ : System.Collections.IEnumerable
    {
        /// <summary>
        /// The only qualified name this sequence receives; it comes from var4_create_qname of
        /// seq144_seq_.
        /// </summary>
        private Altova.Types.QName var1_create_qname;
        /// <summary>
        /// This field and the eleven after it are attribute nodes that arrive as var5 to var16 of
        /// seq144_seq_, in order.
        /// </summary>
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        private Altova.Mapforce.IMFNode var3_create_attribute_qname;
        private Altova.Mapforce.IMFNode var4_create_attribute_qname;
        private Altova.Mapforce.IMFNode var5_create_attribute_qname;
        private Altova.Mapforce.IMFNode var6_create_attribute_qname;
        private Altova.Mapforce.IMFNode var7_create_attribute_qname;
        private Altova.Mapforce.IMFNode var8_create_attribute_qname;
        private Altova.Mapforce.IMFNode var9_create_attribute_qname;
        private Altova.Mapforce.IMFNode var10_create_attribute_qname;
        private Altova.Mapforce.IMFNode var11_create_attribute_qname;
        private Altova.Mapforce.IMFNode var12_create_attribute_qname;
        private Altova.Mapforce.IMFNode var13_create_attribute_qname;

        /// <summary>
        /// Called from step three of seq144_seq_ with the name first and the twelve attribute nodes
        /// after it; the positions decide which node lands in which field.
        /// </summary>
        public seq145_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname)
        {
            this.var1_create_qname = var1_create_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_create_attribute_qname = var3_create_attribute_qname;
            this.var4_create_attribute_qname = var4_create_attribute_qname;
            this.var5_create_attribute_qname = var5_create_attribute_qname;
            this.var6_create_attribute_qname = var6_create_attribute_qname;
            this.var7_create_attribute_qname = var7_create_attribute_qname;
            this.var8_create_attribute_qname = var8_create_attribute_qname;
            this.var9_create_attribute_qname = var9_create_attribute_qname;
            this.var10_create_attribute_qname = var10_create_attribute_qname;
            this.var11_create_attribute_qname = var11_create_attribute_qname;
            this.var12_create_attribute_qname = var12_create_attribute_qname;
            this.var13_create_attribute_qname = var13_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Hands out a new enumerator bound to this sequence, so every enumeration reads the
            // same thirteen stored values.
            return new Enumerator(this);
        }

        private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
        {
            /// <summary>
            /// Holds the latest item; null until the first item is produced.
            /// </summary>
            private object current;
            /// <summary>
            /// Items handed out so far, reported through Position.
            /// </summary>
            private int pos;
            /// <summary>
            /// Reference to the owning sequence through which the stored name and attribute nodes
            /// are read.
            /// </summary>
            private seq145_seq_ closure;
            /// <summary>
            /// Initial step of the enumerator; 0 is the value the sibling enumerators use to mark
            /// the end.
            /// </summary>
            private int state = 1;

            /// <summary>
            /// Keeps only the reference to the owning sequence; no values are copied at
            /// construction.
            /// </summary>
            public Enumerator(seq145_seq_ closure)
            {
                this.closure = closure;
            }

            public void Reset()
            {
                state = 0;
                pos = 0;
            }

            /// <summary>
            /// Reports pos, the count of items handed out so far.
            /// </summary>
            public int Position
            {
                get
                {
                    return pos;
                }
            }

            /// <summary>
            /// Returns the last stored item without checking the state.
            /// </summary>
            public object Current
            {
                get
                {
                    return current;
                }
            }
        }
    }
	}
}
