/*
 * Builds lazy sequences that pull single amounts out of an XML tree with an ITR6 element and
 * PARTA_OI sections. The *_filter classes take the first node of a source sequence, go through its
 * ITR6 child elements and pass on only those with a PARTA_OI child. seq817_filter wraps
 * seq818_filter and also requires an AnyOthDisallowance entry under AmtDisallUs36. Given a context
 * node, the *_seq_ enumerators step through three items in order: a node passed in unchanged, a
 * new attribute holding "n", and the text of one amount element run through a chain of numeric
 * conversions. Each enumerator is a state machine whose state moves from 1 through 2 and 3 to 0,
 * and once it is 0 the MoveNext methods here return false. Filter enumerators own an inner
 * enumerator, which they close when it runs out or when they are disposed.
 */
using System.Xml.XPath;
using System.Collections;
using System.CodeDom.Compiler;
using Altova.Types;
using Altova.Mapforce;
using Altova;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : TraceProvider
    {
        private partial class seq814_seq_ : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Produces one item per state. State 1 gives the stored node, state 2 a new
                /// attribute, and state 3 the FamPlanPromoExp amount as text. After the third item,
                /// state is 0 and the switch falls through to return false. pos counts the items
                /// handed out, so Position reads 1, 2 and then 3 across the three calls.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // The first item is the node held by the closure, handed out as it is,
                            // with no lookup.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // The attribute is created only when the second item is requested; its
                            // name comes from the closure's QName and its value is the boxed
                            // string "n".
                            current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Goes from the context node to its first PARTA_OI child, then that
                            // element's first AmtDisallUs36 child, then its first FamPlanPromoExp
                            // child. The element's text is parsed as a decimal and converted in
                            // turn to an integer, an unsigned long, a decimal again and a double,
                            // and the double is written back as a string. For the text "2500",
                            // every numeric step holds 2500. Only the first match is taken at each
                            // level.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FamPlanPromoExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                            pos++;
                            return true;
                    }
                    // Reached when state is 0, either after the third item or after Reset, so the
                    // sequence stays finished.
                    return false;
                }

                /// <summary>
                /// There is nothing to release, because each item comes from direct calls inside
                /// MoveNext rather than from an inner enumerator that would need closing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Selects the ITR6 children of the source's first node that contain at least one PARTA_OI
        /// child. Each GetEnumerator call starts a fresh scan over the same source.
        /// </summary>
        private class seq815_filter : IEnumerable
        {
            /// <summary>
            /// The source sequence. Only its first item is used, as the parent whose ITR6 children
            /// are scanned, and it is read on the first MoveNext rather than at construction.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq815_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                // Every call returns an independent Enumerator starting at state 1, so two loops
                // over one filter do not share a position.
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                /// <summary>
                /// Number of matches yielded so far, exposed as Position; the first match has
                /// position 1.
                /// </summary>
                private int pos;

                private MappingMapToExcel_file_6.seq815_filter closure;

                /// <summary>
                /// Enumerator over the ITR6 children. It is opened on the first MoveNext and kept
                /// open between calls while matches are handed out. It is then disposed and nulled
                /// once exhausted, or on Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                public Enumerator(MappingMapToExcel_file_6.seq815_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// 1 means not started, 2 means scanning ITR6 children, 3 means exhausted and
                /// closing the inner enumerator, and 0 means finished.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Jumps to the finished state 0 and clears the position, so a later MoveNext
                /// returns false. Any open inner enumerator is left for Dispose to close.
                /// </summary>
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
                /// The three if blocks run in sequence within one call, so a single call can open
                /// the scan, find the first match, or close everything and return false. Example:
                /// ITR6 children A with PARTA_OI, B without and C with give A at position 1 and C
                /// at position 2. The third call finds nothing more, disposes the scan and returns
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The QName pairs the local name with a namespace, so an ITR6 element in
                        // another namespace is not matched. First takes only the first node of the
                        // source.
                        var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // Exists is true as soon as the ITR6 element has one or more PARTA_OI
                            // children. What PARTA_OI contains is not checked here.
                            if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                // Returning from inside the loop leaves state at 2, so the next
                                // call resumes after this element instead of starting over.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Reached only after the inner enumerator reports no further ITR6
                        // elements.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Closes the inner enumerator as soon as it is exhausted. Nulling the
                        // field keeps a later Dispose from passing the same enumerator to
                        // MFEnumerator.Dispose a second time.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                /// <summary>
                /// Lets a caller that stops early, for example after the first match, close the
                /// inner enumerator. After normal exhaustion the field is already null here.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose last item is the EmpContributionCredits amount. It stores its
        /// three inputs at construction and reads nothing from the tree until enumerated.
        /// </summary>
        private class seq816_seq_ : IEnumerable
        {
            /// <summary>
            /// Node yielded unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created as the second item.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Context node under which PARTA_OI, AmtDisallUs36 and EmpContributionCredits are
            /// looked up for the third item.
            /// </summary>
            private IMFNode var3_current;
            public seq816_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                // A fresh enumerator per call, starting at state 1.
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;

                private MappingMapToExcel_file_6.seq816_seq_ closure;

                public Enumerator(MappingMapToExcel_file_6.seq816_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Tells which item the next MoveNext produces: 1, 2 or 3. It becomes 0 once the
                /// last item has been given.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Setting state to 0 ends the sequence instead of restarting it; pos goes back to
                /// 0.
                /// </summary>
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
                /// The amount lookup runs only when the third item is requested, so a caller that
                /// stops after two items never reads the amount element.
                /// </summary>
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
                            // The attribute is built at the moment the second item is asked for,
                            // from the stored QName and the boxed value "n".
                            current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Reads the first EmpContributionCredits under the first AmtDisallUs36
                            // of the first PARTA_OI. If the context node has two PARTA_OI
                            // children, only the first one's amount is used. The text then goes
                            // through the decimal, integer, unsigned long, decimal, double and
                            // string conversions in that order.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("EmpContributionCredits", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                            pos++;
                            return true;
                    }
                    return false;
                }

                /// <summary>
                /// Empty because MoveNext keeps no inner enumerator open.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Narrows the output of seq818_filter. Of the ITR6 elements that have a PARTA_OI child, it
        /// keeps those where the first PARTA_OI's first AmtDisallUs36 contains an
        /// AnyOthDisallowance child.
        /// </summary>
        private class seq817_filter : IEnumerable
        {
            /// <summary>
            /// Passed straight on to seq818_filter, which does the ITR6 and PARTA_OI selection.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq817_filter(IEnumerable var1_filter_elements_qname)
            {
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

                private MappingMapToExcel_file_6.seq817_filter closure;
                /// <summary>
                /// Enumerator over a new seq818_filter. This enumerator owns it and closes it when
                /// done or disposed.
                /// </summary>
                private IEnumerator var2_filter;
                public Enumerator(MappingMapToExcel_file_6.seq817_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// 1 means not started, 2 means pulling candidates from seq818_filter, 3 means
                /// closing it, and 0 means finished.
                /// </summary>
                private int state = 1;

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
                /// Filters in two stages. seq818_filter hands over ITR6 elements with PARTA_OI, and
                /// the loop here keeps those with AnyOthDisallowance. Example: if seq818_filter
                /// yields X and Y and only Y's AmtDisallUs36 has AnyOthDisallowance, this sequence
                /// yields Y alone at position 1.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The inner filter is built on the first call, so the source is not read
                        // until iteration starts. Each enumerator builds its own, which keeps
                        // separate scans independent.
                        var2_filter = new seq818_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Only the first PARTA_OI and its first AmtDisallUs36 are checked. An
                            // AnyOthDisallowance placed under a second AmtDisallUs36 does not make
                            // the element pass.
                            if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
                            {
                                // state stays at 2, so the next call continues pulling from the
                                // same seq818_filter enumerator.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Releases the seq818_filter enumerator as soon as it has no candidates
                        // left.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Covers a caller that leaves the loop before the inner filter is exhausted.
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Same ITR6-with-PARTA_OI selection as seq815_filter; seq817_filter builds one of these as
        /// its inner source.
        /// </summary>
        private class seq818_filter : IEnumerable
        {
            /// <summary>
            /// Source whose first node is the parent of the ITR6 elements scanned.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq818_filter(IEnumerable var1_filter_elements_qname)
            {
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

                private MappingMapToExcel_file_6.seq818_filter closure;

                /// <summary>
                /// Inner ITR6 enumerator, opened on the first MoveNext and closed at exhaustion or
                /// on Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                public Enumerator(MappingMapToExcel_file_6.seq818_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Follows the same 1, 2, 3, 0 progression as the other filter enumerators.
                /// </summary>
                private int state = 1;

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
                /// If the source's first node has no ITR6 child, the first call goes through all
                /// three blocks and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // Keeps an ITR6 element when it has at least one PARTA_OI child.
                            if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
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
        /// Three-item sequence whose last item is the AnyOthDisallowance amount, the element whose
        /// presence seq817_filter tests.
        /// </summary>
        private class seq819_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// Context node under which the AnyOthDisallowance amount is looked up.
            /// </summary>
            private IMFNode var3_current;
            public seq819_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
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

                private MappingMapToExcel_file_6.seq819_seq_ closure;

                public Enumerator(MappingMapToExcel_file_6.seq819_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Index of the next item to produce, or 0 when finished.
                /// </summary>
                private int state = 1;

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
                /// Gives the stored node, then a new "n" attribute, then the amount text. Position
                /// ends at 3.
                /// </summary>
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
                            current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Follows the first PARTA_OI, then its first AmtDisallUs36, then its
                            // first AnyOthDisallowance, and sends that element's text through the
                            // same numeric conversions as the other amounts before turning it back
                            // into a string.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AnyOthDisallowance", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
        /// Another ITR6 selector that keeps elements with a PARTA_OI child. Each enumeration starts
        /// from the first node of the stored source.
        /// </summary>
        private class seq820_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq820_filter(IEnumerable var1_filter_elements_qname)
            {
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

                private MappingMapToExcel_file_6.seq820_filter closure;

                /// <summary>
                /// Opened lazily on the first MoveNext; nulled after it is disposed.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                public Enumerator(MappingMapToExcel_file_6.seq820_filter closure)
                {
                    this.closure = closure;
                }

                private int state = 1;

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
                /// One call may open the scan, return a match, or close the scan and return false,
                /// depending on where the inner enumerator stands.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // Moving to 0 before disposing means every later call skips all three
                        // blocks and returns false at once.
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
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
        /// Three-item sequence whose last item is the TotAmtDisallUs36 amount.
        /// </summary>
        private class seq821_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// Context node for the TotAmtDisallUs36 lookup.
            /// </summary>
            private IMFNode var3_current;
            public seq821_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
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

                private MappingMapToExcel_file_6.seq821_seq_ closure;

                public Enumerator(MappingMapToExcel_file_6.seq821_seq_ closure)
                {
                    this.closure = closure;
                }

                private int state = 1;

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
                /// Same three states as the other sequences. Only state 3 differs, in which element
                /// it reads.
                /// </summary>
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
                            current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Reads TotAmtDisallUs36 under the first AmtDisallUs36 of the first
                            // PARTA_OI, with the same conversion chain. For the text "4000", each
                            // numeric step holds 4000 before it is turned back into a string.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotAmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
        /// ITR6 selector with the same PARTA_OI condition and the same lazily opened inner
        /// enumerator.
        /// </summary>
        private class seq822_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq822_filter(IEnumerable var1_filter_elements_qname)
            {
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

                private MappingMapToExcel_file_6.seq822_filter closure;

                private IEnumerator var2_filter_elements_qname;
                public Enumerator(MappingMapToExcel_file_6.seq822_filter closure)
                {
                    this.closure = closure;
                }

                private int state = 1;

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
                /// Matches are handed out one per call, in the order FilterElements yields the ITR6
                /// children.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // Keeps an ITR6 element when it has at least one PARTA_OI child.
                            if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                /// <summary>
                /// Closes a scan that was stopped before it ran out.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose last item is the PersonalExp amount.
        /// </summary>
        private class seq823_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// Context node under which PARTA_OI, AmtDisallUs37 and PersonalExp are looked up.
            /// </summary>
            private IMFNode var3_current;
            public seq823_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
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

                private MappingMapToExcel_file_6.seq823_seq_ closure;

                public Enumerator(MappingMapToExcel_file_6.seq823_seq_ closure)
                {
                    this.closure = closure;
                }

                private int state = 1;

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
                /// Same pattern as the other sequences. The first two items do not depend on the
                /// context node.
                /// </summary>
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
                            current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Unlike the other amounts here, PersonalExp is read from under
                            // AmtDisallUs37, not AmtDisallUs36. It still goes through the first
                            // PARTA_OI and takes the first match at each level before the numeric
                            // conversions.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PersonalExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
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
        /// ITR6 selector with the same PARTA_OI test, used by whatever builds it with its own
        /// source sequence.
        /// </summary>
        private class seq824_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq824_filter(IEnumerable var1_filter_elements_qname)
            {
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

                private MappingMapToExcel_file_6.seq824_filter closure;

                /// <summary>
                /// Opened lazily on the first MoveNext, disposed and nulled at exhaustion or on
                /// Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                public Enumerator(MappingMapToExcel_file_6.seq824_filter closure)
                {
                    this.closure = closure;
                }

                private int state = 1;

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
                /// A parent with no ITR6 child that contains PARTA_OI yields nothing: the first
                /// call runs the whole loop, closes the scan and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // Tests for at least one PARTA_OI child.
                            if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Closed right at exhaustion so the enumerator does not stay open until
                        // Dispose.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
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

        private partial class seq825_seq_ : IEnumerable
        {
            /// <summary>
            /// Node meant to be handed out unchanged.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute this sequence creates.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Context node for the amount lookup.
            /// </summary>
            private IMFNode var3_current;
            /// <summary>
            /// Only stores the three values; nothing is read from the tree here.
            /// </summary>
            public seq825_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                // Each call gets its own Enumerator, starting at state 1.
                return new Enumerator(this);
            }

            private partial class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;

                private MappingMapToExcel_file_6.seq825_seq_ closure;

                public Enumerator(MappingMapToExcel_file_6.seq825_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Starts at 1 and, as in the other enumerators, 0 marks the finished state.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Moves to the finished state 0 and clears the position rather than restarting.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of items handed out so far.
                /// </summary>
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
            }
        }
    }
}
