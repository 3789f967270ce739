/*
 * Builds output nodes lazily from an input XML tree. Each nested class captures the nodes and
 * names it is given and exposes them as an IEnumerable whose enumerator is a small state machine
 * that returns one item per MoveNext call. seq526_filter picks the ITR2 elements that have a
 * ScheduleS child. seq527_join yields a fixed prefix followed by one element per Salaries entry.
 * seq521_seq_ yields four elements whose children come from seq522 to seq525, each reading one
 * field (BSRCode, DateDep, SrlNoOfChaln, Amt) from the same context node. Child sequences are
 * handed to core.CreateElement, so the lookups inside them run only when that sequence is
 * enumerated.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using core = Altova.Functions.Core;
using xl = Altova.Functions.Xlsx;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_2 : TraceProvider
    {
        private partial class seq518_seq_ : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Yields exactly three items: the two attribute nodes captured as var1 and var2,
                /// then the literal text "DateDep". The state field records which item comes next,
                /// so each call resumes where the last one stopped and a fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 means finished. The loop lets a case that changes state without
                    // returning run the next case in the same call; here every case returns, so
                    // each call makes one pass at most.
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
                                // Setting state to 0 before returning the last item makes the next
                                // MoveNext skip the loop and return false, while this call still
                                // reports true with "DateDep" as Current.
                                state = 0;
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
        /// Closure holding two attribute nodes; each enumerator made from it yields them and then
        /// the text "SrlNoOfChaln".
        /// </summary>
        private class seq519_seq_ : IEnumerable
        {
            /// <summary>
            /// These captured node references are returned as they are on every pass, so all
            /// enumerators of one instance hand out the same node objects.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq519_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Returns a new enumerator at state 1, so enumerating this object twice yields the
            /// same three items twice.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new seq519_seq_.Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Null until the first successful MoveNext, so reading Current before that gives
                /// null.
                /// </summary>
                private object current;
                private int pos;
                /// <summary>
                /// Gives the enumerator access to the captured nodes without copying them.
                /// </summary>
                private MappingMapToExcel_file_2.seq519_seq_ closure;
                /// <summary>
                /// 1 means the first item is still pending; 0 is the terminal state that makes
                /// MoveNext return false.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq519_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// Returns pos, which MoveNext increments before each return true: it is 1 after
                /// the first item, 2 after the second and 3 after the last.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                /// <summary>
                /// Same three-step walk as the seq518 enumerator, ending with the literal
                /// "SrlNoOfChaln" instead of "DateDep".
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
                            // Last step: state 0 is set before the return, so this call still
                            // yields "SrlNoOfChaln" and the next call returns false.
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
        /// Same shape as seq519_seq_, with the text "Amt" as the third item.
        /// </summary>
        private class seq520_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq520_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new seq520_seq_.Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_2.seq520_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq520_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                /// <summary>
                /// Yields var1, var2, then "Amt"; a fourth call finds state 0 and returns false
                /// without touching current or pos.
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
        /// Closure for four sibling elements built from one context node, var4_current. All four
        /// share the element name var1_create_qname and differ only in their child sequences.
        /// </summary>
        private class seq521_seq_ : IEnumerable
        {
            private QName var1_create_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Reused as the second child of both the first (BSRCode) and the third (SrlNoOfChaln)
            /// element.
            /// </summary>
            private IMFNode var3_create_attribute_qname;
            /// <summary>
            /// Node whose BSRCode, DateDep, SrlNoOfChaln and Amt children are read; it is passed
            /// unchanged to each of the four child sequences.
            /// </summary>
            private IMFNode var4_current;
            private IMFNode var5_create_attribute_qname;
            /// <summary>
            /// Attribute name that receives the fixed value "n" in both the second (DateDep) and
            /// the fourth (Amt) element.
            /// </summary>
            private QName var6_create_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            public seq521_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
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
                return new seq521_seq_.Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_2.seq521_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq521_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                /// <summary>
                /// Yields four elements in a fixed order: BSRCode, DateDep, SrlNoOfChaln, Amt. Each
                /// child-sequence object is created only when its step is reached, so no child of
                /// var4_current is read before the caller advances that far.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First element: attributes var2 and var3 followed by the BSRCode
                                // text taken from the context node.
                                current = core.CreateElement(closure.var1_create_qname, new seq522_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second element: attribute var5, an attribute named var6 with
                                // value "n", an attribute f="dt", and the DateDep value passed
                                // through DatetimeToXLSX.
                                current = core.CreateElement(closure.var1_create_qname, new seq523_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // Third element reuses var3 as its second attribute and carries
                                // the SrlNoOfChaln value as an integer string.
                                current = core.CreateElement(closure.var1_create_qname, new seq524_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 4:
                                state = 0;
                                // Last element. State 0 ends the sequence, so exactly four
                                // elements are produced per enumeration.
                                current = core.CreateElement(closure.var1_create_qname, new seq525_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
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
        /// Children of the BSRCode element: two captured attribute nodes and the text of the first
        /// BSRCode child of var3_current.
        /// </summary>
        private class seq522_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            public seq522_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new seq522_seq_.Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_2.seq522_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq522_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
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
                                // Filters var3_current's children by the qualified name BSRCode in
                                // the master namespace URI, takes the first match and converts it
                                // to its string value. The text is passed on without any parsing,
                                // so leading zeros or spacing are kept as they are in the input.
                                current = CoreTypes.NodeToString((IMFNode)core.First(core.FilterElements(core.CreateQName("BSRCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
        /// Children of the DateDep element: one captured attribute, two attributes created here,
        /// and the date as a number string.
        /// </summary>
        private class seq523_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            public seq523_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new seq523_seq_.Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_2.seq523_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq523_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                /// <summary>
                /// Four steps; the two attributes built in steps 2 and 3 are new nodes on each
                /// enumeration, unlike the captured var1.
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
                                // The attribute name comes from the caller, but the value is
                                // always the fixed text "n".
                                current = core.CreateAttribute(closure.var2_create_qname, core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // Attribute named f with an empty namespace and the fixed value
                                // "dt".
                                current = core.CreateAttribute(core.CreateQName("f", ""), core.Box("dt"));
                                pos++;
                                return true;
                            case 4:
                                state = 0;
                                // Reads the first DateDep child as text, parses it with ParseDate,
                                // converts the date with DatetimeToXLSX and formats the returned
                                // double with DoubleToString. This parsing happens only when this
                                // fourth step is reached, after the three attributes have been
                                // yielded.
                                current = CoreTypes.DoubleToString(xl.DatetimeToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)core.First(core.FilterElements(core.CreateQName("DateDep", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))));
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
        /// Children of the SrlNoOfChaln element: two captured attributes and the SrlNoOfChaln value
        /// rewritten as an integer string.
        /// </summary>
        private class seq524_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            public seq524_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new seq524_seq_.Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_2.seq524_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq524_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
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
                                // Converts the first SrlNoOfChaln child's text to a decimal, then
                                // an integer, an unsigned long and back to a decimal before
                                // formatting. A value such as "000123" therefore comes out as
                                // "123".
                                current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)core.First(core.FilterElements(core.CreateQName("SrlNoOfChaln", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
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
        /// Children of the Amt element: one captured attribute, the var2 attribute set to "n", and
        /// the Amt value as a number string.
        /// </summary>
        private class seq525_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            public seq525_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new seq525_seq_.Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_2.seq525_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq525_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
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
                                // Same fixed "n" value as in seq523_seq_, under the attribute name
                                // that seq521_seq_ passes to both as var6.
                                current = core.CreateAttribute(closure.var2_create_qname, core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Same integer chain as seq524_seq_ with one more step,
                                // DecimalToDouble, so the amount is formatted by DoubleToString
                                // rather than DecimalToString. For input "5000", the double 5000
                                // is what gets formatted.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)core.First(core.FilterElements(core.CreateQName("Amt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
        /// Lazy filter that works on the first node of the given sequence. It yields each ITR2
        /// child (in the ITR2 namespace URI) that has at least one ScheduleS child, in the order
        /// FilterElements returns them.
        /// </summary>
        private class seq526_filter : IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is used. It is read when the first MoveNext
            /// runs, not in the constructor.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq526_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new seq526_filter.Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_2.seq526_filter closure;
                /// <summary>
                /// Enumerator over the ITR2 children, kept across calls so the scan resumes after
                /// the last match. It is released in state 3 or by Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq526_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                /// <summary>
                /// States: 1 opens the ITR2 scan, 2 scans for the next match, 3 releases the inner
                /// enumerator and ends.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                var2_filter_elements_qname = core.FilterElements(core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                // break leaves the switch but not the while loop, so the same call
                                // goes straight on to state 2 and can already return the first
                                // match.
                                break;
                            case 2:
                                // Skips non-matching ITR2 elements within one call. State stays 2,
                                // so after a return true the next call continues with the
                                // following ITR2 element.
                                while (true)
                                {
                                    state = 2;
                                    // When the inner enumerator runs out, state 3 is chosen and
                                    // this break leaves only the inner loop; the outer loop then
                                    // runs case 3 in the same call.
                                    if (!var2_filter_elements_qname.MoveNext())
                                    {
                                        state = 3;
                                        break;
                                    }
                                    // Keeps an ITR2 element only if it has a ScheduleS child.
                                    // Exists tests for any match, so an element with two ScheduleS
                                    // children is still yielded once.
                                    if (core.Exists(core.FilterElements(core.CreateQName("ScheduleS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                    state = 2;
                                }
                                break;
                            // Disposes and nulls the inner enumerator before returning false, so a
                            // later Dispose call passes null instead of the finished enumerator.
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the ITR2 enumerator when the caller stops before the end; after a full
                /// pass the field is already null.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Builds a sequence of children: an attribute with value "Salary", a captured element, one
        /// element whose children come from seq528_seq_, and then one element per Salaries entry
        /// found under the first ScheduleS child of var19_current.
        /// </summary>
        private class seq527_join : IEnumerable
        {
            private QName var1_create_qname;
            private IMFNode var2_create_element_qname;
            private QName var3_create_qname;
            private IMFNode var4_create_element_qname;
            private QName var5_create_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var10_create_element_qname;
            private IMFNode var11_create_attribute_qname;
            private IMFNode var12_create_attribute_qname;
            private IMFNode var13_create_attribute_qname;
            private IMFNode var14_create_attribute_qname;
            private IMFNode var15_create_attribute_qname;
            private IMFNode var16_create_attribute_qname;
            private IMFNode var17_create_attribute_qname;
            private IMFNode var18_create_attribute_qname;
            /// <summary>
            /// Context node whose first ScheduleS child is searched for Salaries entries; it is
            /// read only in state 4.
            /// </summary>
            private IMFNode var19_current;
            /// <summary>
            /// var21 and var22 go only to the per-entry seq540_join sequences, not to seq528_seq_.
            /// </summary>
            private IMFNode var21_create_attribute_qname;
            private QName var22_create_qname;
            public seq527_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, QName var5_create_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_element_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_current, IMFNode var21_create_attribute_qname, QName var22_create_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_element_qname = var4_create_element_qname;
                this.var5_create_qname = var5_create_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_element_qname = var10_create_element_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_current = var19_current;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_qname = var22_create_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new seq527_join.Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_2.seq527_join closure;
                /// <summary>
                /// Iterator over the Salaries elements, held per enumerator so that two
                /// enumerations of the same closure scan independently. It is disposed in state 6
                /// or by Dispose.
                /// </summary>
                private IEnumerator var20_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq527_join closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                /// <summary>
                /// The first three items are fixed and always yielded, even when there are no
                /// Salaries entries. The variable part comes from state 5. With two Salaries
                /// children the sequence holds five items: the attribute, var2, the seq528 element
                /// and two entry elements.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // A new attribute node named var1 with the fixed value "Salary" is
                                // built on each enumeration.
                                current = core.CreateAttribute(closure.var1_create_qname, core.Box("Salary"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // Every element made here is named var3_create_qname, so the
                                // seq528 element and the per-entry elements share one name.
                                // seq528_seq_ receives fifteen of the captured values.
                                current = core.CreateElement(closure.var3_create_qname, new seq528_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 5;
                                // Finds the first ScheduleS child of var19_current and lists its
                                // Salaries children. Breaking instead of returning lets the same
                                // call continue into state 5.
                                var20_filter_elements_qname = core.FilterElements(core.CreateQName("Salaries", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)core.First(core.FilterElements(core.CreateQName("ScheduleS", "http://incometaxindiaefiling.gov.in/master"), closure.var19_current))).GetEnumerator();
                                break;
                            case 5:
                                state = 5;
                                // Each call advances one Salaries entry. When none remain, state 6
                                // is set and the break lets the loop run case 6 at once.
                                if (!var20_filter_elements_qname.MoveNext())
                                {
                                    state = 6;
                                    break;
                                }
                                // One element per Salaries entry, with the entry itself passed to
                                // seq540_join as its context node. var7 is passed here before
                                // var6, the reverse of their order in the seq528 call, so the
                                // parameter order of seq540_join has to stay in step with this
                                // call.
                                current = core.CreateElement(closure.var3_create_qname, new seq540_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, (IMFNode)var20_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var21_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var22_create_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
                                pos++;
                                return true;
                            case 6:
                                state = 0;
                                // Releases the Salaries iterator and returns false. State 0 keeps
                                // any further call at false.
                                MFEnumerator.Dispose(var20_filter_elements_qname);
                                var20_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the Salaries iterator if the caller abandons the enumeration before
                /// state 6 is reached.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(this.var20_filter_elements_qname);
                    this.var20_filter_elements_qname = null;
                }
            }
        }
        private partial class seq528_seq_ : IEnumerable
        {
            /// <summary>
            /// Fifteen values passed straight through from seq527_join: var1 and var7 are element
            /// nodes, var2 is a name, and the rest are attribute nodes.
            /// </summary>
            private IMFNode var1_create_element_qname;
            private QName var2_create_qname;
            private IMFNode var3_create_attribute_qname;
            private IMFNode var4_create_attribute_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_element_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var10_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            private IMFNode var12_create_attribute_qname;
            private IMFNode var13_create_attribute_qname;
            private IMFNode var14_create_attribute_qname;
            private IMFNode var15_create_attribute_qname;
            public seq528_seq_(IMFNode var1_create_element_qname, QName var2_create_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_element_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname)
            {
                this.var1_create_element_qname = var1_create_element_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_element_qname = var7_create_element_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
            }
            /// <summary>
            /// Each call returns a new enumerator built on this closure, so separate enumerations
            /// do not share progress.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new seq528_seq_.Enumerator(this);
            }
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Holds the item last produced; the Current getter below returns it as is.
                /// </summary>
                private object current;
                private int pos;
                private MappingMapToExcel_file_2.seq528_seq_ closure;
                /// <summary>
                /// Starts at 1 like the other enumerators here; Reset sets it, together with pos,
                /// to 0.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq528_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
            }
        }
    }
}
