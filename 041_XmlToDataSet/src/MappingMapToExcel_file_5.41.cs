/*
 * Builds XML output trees lazily from source XML nodes: each nested class is an enumerable whose
 * enumerator is a small state machine that yields one child item (an attribute node, an element,
 * or a text string) per MoveNext call. Constructors only store the captured nodes and QNames; each
 * enumerator reads them through its closure field, so nothing is looked up until enumeration
 * starts. Values are pulled from the first matching child element of a source node, such as
 * BSRCode, DateDep, SrlNoOfChaln, Amt, ScheduleHP and PropertyDetails, and some are converted to
 * numbers before being turned back into text. Callers get an enumerator from GetEnumerator, call
 * MoveNext until it returns false, and read Current only after a true result.
 */
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5: Altova.TraceProvider
    {
        private partial class seq428_seq_: System.Collections.IEnumerable
        {
            private partial class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Yields exactly four elements and then false, moving state 1→2→3→4→0. All four
                /// share the element name var1_create_qname and the source node var4_current. They
                /// differ only in the content sequence class that builds their children and in
                /// which attribute nodes or QName are passed to it.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case here returns, so the loop body runs once per call. The loop is
                    // left without a return only when state is already 0 on entry, which happens
                    // after the fourth item.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // State is moved forward before the element is built. If
                                // CreateElement throws, a later call therefore continues with the
                                // next case instead of repeating this one.
                                state = 2;
                                // First element: its content comes from seq429_seq_, which yields
                                // the attribute nodes var2 and var3 and then the text of the first
                                // BSRCode child of var4_current.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq429_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                // pos counts the items yielded so far, so Position is 1 after this
                                // return and 4 after the last case.
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second element: var5_create_attribute_qname and the QName
                                // var6_create_qname go to seq430_seq_, which ends with the
                                // converted DateDep value.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq430_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // Third element: it reuses var3_create_attribute_qname as the
                                // first element does, with var7 in place of var2, and its content
                                // ends with the SrlNoOfChaln value.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq431_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 4:
                                // Setting state to 0 here means the next call skips the loop
                                // entirely and returns false.
                                state = 0;
                                // Fourth element: it uses the same QName var6_create_qname as the
                                // second, and its content from seq432_seq_ ends with the converted
                                // Amt value.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq432_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
                                pos++;
                                return true;
                        }
                    }
                    // This line runs on every call after the fourth item. current is not touched
                    // here, so Current keeps returning the fourth element.
                    return false;
                }
                /// <summary>
                /// No inner enumerator is held here, because the content enumerables are handed
                /// straight to CreateElement, so there is nothing to release.
                /// </summary>
                public void Dispose() {}
            }
        }
        /// <summary>
        /// Content sequence of three items: two captured attribute nodes, yielded as given,
        /// followed by the text of the first BSRCode child of var3_current.
        /// </summary>
        private class seq429_seq_: System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// The constructor only stores references. The BSRCode lookup happens inside MoveNext,
            /// so it runs again on each enumeration.
            /// </summary>
            public seq429_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Each call returns a new enumerator starting at state 1 that shares this object as
            /// its closure, so two enumerations read var3_current independently.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() { return new MappingMapToExcel_file_5.seq429_seq_.Enumerator(this); }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Declared as object because it can hold either an attribute node or a string,
                /// depending on the case that produced it.
                /// </summary>
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq429_seq_ closure;
                /// <summary>
                /// State 1 marks the start and 0 marks the end. Each case stores the number of the
                /// case to run on the next call.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq429_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Equals the number of MoveNext calls that returned true, so it is 1-based for the
                /// current item.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Traces state 1→2→3→0 and yields three items. From the fourth call on it returns
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The stored node itself is yielded. This case builds no new
                                // attribute.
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
                                // FilterElements selects the BSRCode children of var3_current and
                                // First keeps only the first of them. NodeToString then yields
                                // that node's text, so any further BSRCode children are ignored.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BSRCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() {}
            }
        }
        /// <summary>
        /// Content sequence of four items: a captured attribute node, a new attribute named by
        /// var2_create_qname with value "n", a new attribute f with value "dt", and then the
        /// DateDep value as numeric text.
        /// </summary>
        private class seq430_seq_: System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Held as a QName rather than a node, because case 2 creates a new attribute from it
            /// on every enumeration.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            public seq430_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() { return new MappingMapToExcel_file_5.seq430_seq_.Enumerator(this); }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq430_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq430_seq_ closure)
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
                                // A new attribute node is created each time this case runs. Two
                                // enumerations therefore produce two distinct attributes, both
                                // with value "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // The attribute name f is built in code with an empty namespace,
                                // and its value "dt" is fixed, unlike the captured QName used in
                                // case 2.
                                current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("dt"));
                                pos++;
                                return true;
                            case 4:
                                state = 0;
                                // Takes the text of the first DateDep child, parses it with
                                // ParseDate, converts the result to a double with
                                // Xlsx.DatetimeToXLSX and formats that double with DoubleToString.
                                // The output is therefore the numeric form, not the original date
                                // text.
                                current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DatetimeToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateDep", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() {}
            }
        }
        /// <summary>
        /// Same shape as seq429_seq_: two captured attribute nodes and then one string, here
        /// derived from the first SrlNoOfChaln child of var3_current.
        /// </summary>
        private class seq431_seq_: System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
            public seq431_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() { return new MappingMapToExcel_file_5.seq431_seq_.Enumerator(this); }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq431_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq431_seq_ closure)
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
                /// Three items over state 1→2→3→0, then false on every later call.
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
                                // Parses the first SrlNoOfChaln text as a decimal, converts it
                                // with DecimalToInteger, then passes it through an unsigned 64-bit
                                // value and back to decimal before DecimalToString. Because the
                                // value goes through ulong, the text produced is always a whole
                                // number.
                                current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SrlNoOfChaln", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() {}
            }
        }
        /// <summary>
        /// Like seq430_seq_ without the f attribute: a captured attribute node, a new attribute
        /// named by var2_create_qname with value "n", and the Amt value as text, three items in
        /// all.
        /// </summary>
        private class seq432_seq_: System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            public seq432_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() { return new MappingMapToExcel_file_5.seq432_seq_.Enumerator(this); }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq432_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq432_seq_ closure)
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
                /// Three items over state 1→2→3→0. Case 2 builds a fresh attribute on each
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
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // A new attribute is created on each run of this case, the same as
                                // in seq430_seq_ case 2.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Follows the same path as SrlNoOfChaln in seq431_seq_ (decimal,
                                // integer, ulong, decimal), but then converts with DecimalToDouble
                                // and formats with DoubleToString. The Amt text therefore comes
                                // from double formatting, not decimal formatting.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Amt", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() {}
            }
        }
        /// <summary>
        /// Filtering sequence: it yields each ITR5 child of the first item in
        /// var1_filter_elements_qname that has at least one ScheduleHP child, in document order.
        /// </summary>
        private class seq433_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Can be any enumerable. Only its first item is used, and it is cast to IMFNode.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq433_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() { return new MappingMapToExcel_file_5.seq433_filter.Enumerator(this); }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq433_filter closure;
                /// <summary>
                /// Holds the inner enumerator across MoveNext calls. This is why this enumerator,
                /// unlike the fixed-length ones above, has a Dispose that releases something.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq433_filter closure)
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
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The ITR5 lookup is deferred until the first MoveNext. The break
                                // leaves the switch but not the while loop, so the same call
                                // continues straight into case 2.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // Resumes the inner enumerator where the previous call stopped.
                                // State stays 2 while matches are being returned, so each call
                                // picks up with the next ITR5.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // ITR5 nodes without a ScheduleHP child are skipped. For
                                    // children A (has ScheduleHP), B (none) and C (has), the calls
                                    // yield A and then C with pos 1 and 2, and the third call
                                    // returns false.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // After the inner enumerator runs out, the break lets this same
                                // call reach case 3, so the caller sees false without an extra
                                // call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // The inner enumerator is released as soon as it is exhausted.
                                // Nulling the field means a later Dispose call receives null
                                // instead of releasing it twice.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Covers callers that stop before the end. After a full enumeration, case 3 has
                /// already cleared the field.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Yields, in order: a new attribute named by var1_create_qname with value "House", the
        /// node var2_create_element_qname, an element named by var3_create_qname built from
        /// seq435_seq_, and then one more element with that same name for each PropertyDetails node
        /// found under var29_current.
        /// </summary>
        private class seq434_join: System.Collections.IEnumerable
        {
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Types.QName var3_create_qname;
            private Altova.Mapforce.IMFNode var4_create_element_qname;
            private Altova.Types.QName var5_create_qname;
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
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            /// <summary>
            /// Source node. Case 4 reads its first ScheduleHP child and then that child's
            /// PropertyDetails children.
            /// </summary>
            private Altova.Mapforce.IMFNode var29_current;
            /// <summary>
            /// Used only for the per-PropertyDetails elements built in case 5 and never for the
            /// element in case 3.
            /// </summary>
            private Altova.Types.QName var31_create_qname;
            public seq434_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_current, Altova.Types.QName var31_create_qname)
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
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var24_create_attribute_qname = var24_create_attribute_qname;
                this.var25_create_attribute_qname = var25_create_attribute_qname;
                this.var26_create_attribute_qname = var26_create_attribute_qname;
                this.var27_create_attribute_qname = var27_create_attribute_qname;
                this.var28_create_attribute_qname = var28_create_attribute_qname;
                this.var29_current = var29_current;
                this.var31_create_qname = var31_create_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() { return new MappingMapToExcel_file_5.seq434_join.Enumerator(this); }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq434_join closure;
                /// <summary>
                /// Enumerator over the PropertyDetails nodes. It is created in case 4 and released
                /// in case 6 or in Dispose.
                /// </summary>
                private System.Collections.IEnumerator var30_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq434_join closure)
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
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The attribute is built fresh on each enumeration from the stored
                                // QName, with the fixed value "House".
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("House"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The stored element node is yielded as is, between the attribute
                                // and the first built element.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // Passes var4, var5 and the 23 attribute nodes var6 to var28 to
                                // seq435_seq_ in the same order, so every index there is two lower
                                // than here.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq435_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 5;
                                // Yields nothing. The break keeps the loop running, so the same
                                // fourth MoveNext call goes on into case 5 and returns either the
                                // first per-PropertyDetails element or, through case 6, false.
                                var30_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PropertyDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var29_current))).GetEnumerator();
                                break;
                            case 5:
                                // When no PropertyDetails nodes remain, the call switches to state
                                // 6 and returns false within the same call. With no
                                // PropertyDetails at all, the sequence has exactly three items.
                                if (!var30_filter_elements_qname.MoveNext())
                                {
                                    state = 6;
                                    break;
                                }
                                // Builds one element per PropertyDetails node and passes that node
                                // as the source. seq458_join receives var5, var31, and the
                                // attribute nodes var6 to var21 and var25 to var28, with var7 and
                                // var8 placed ahead of var6, and without var22 to var24. For
                                // example, two PropertyDetails nodes give five items in all, and
                                // Position ends at 5.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq458_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var31_create_qname, (Altova.Mapforce.IMFNode)var30_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
                                pos++;
                                return true;
                            case 6:
                                state = 0;
                                // Releases the PropertyDetails enumerator once it is exhausted and
                                // clears the field so that Dispose does not release it again.
                                Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
                                var30_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the PropertyDetails enumerator if enumeration stops early. The field is
                /// null after a normal finish.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
                    var30_filter_elements_qname = null;
                }
            }
        }
        private partial class seq435_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// The element node passed in from the var4_create_element_qname of seq434_join.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_element_qname;
            /// <summary>
            /// The QName passed in from the var5_create_qname of seq434_join.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// var3 to var25 are the attribute nodes var6 to var28 of seq434_join, kept in the same
            /// order.
            /// </summary>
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
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            /// <summary>
            /// Stores all 25 arguments by reference in parameter order. Nothing is read or built
            /// until enumeration.
            /// </summary>
            public seq435_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname)
            {
                this.var1_create_element_qname = var1_create_element_qname;
                this.var2_create_qname = var2_create_qname;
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
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var24_create_attribute_qname = var24_create_attribute_qname;
                this.var25_create_attribute_qname = var25_create_attribute_qname;
            }
            /// <summary>
            /// Each call starts a new enumerator at state 1 that shares this object as its closure.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() { return new MappingMapToExcel_file_5.seq435_seq_.Enumerator(this); }
            private partial class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Gives the enumerator read access to the 25 captured values of the sequence
                /// object that created it.
                /// </summary>
                private MappingMapToExcel_file_5.seq435_seq_ closure;
                /// <summary>
                /// Starts at 1, like the other enumerators here, where 0 marks the end of the
                /// sequence.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq435_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Reports how many items have been yielded so far, the same as in the other
                /// enumerators.
                /// </summary>
                public int Position { get { return pos; } }
                /// <summary>
                /// Holds the last item yielded and is only meaningful after MoveNext has returned
                /// true.
                /// </summary>
                public object Current { get { return current; } }
            }
        }
    }
}
