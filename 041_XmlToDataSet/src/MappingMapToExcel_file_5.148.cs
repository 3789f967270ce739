/*
 * Builds lazily evaluated node sequences over an XML tree, each class an IEnumerable whose nested
 * Enumerator is a switch-driven state machine. The filters form stacked chains. The innermost
 * filter takes the first item of its input and yields its ITR5 children that have a ScheduleCFL
 * child. Each outer filter wraps the one below it and keeps only items where a deeper path under
 * ScheduleCFL exists. Each seq_ class yields three items: a given node, a new attribute valued
 * "n", and a loss figure read from a fixed path and turned into a whole-number string. Enumerators
 * start in state 1, set up their source on the first MoveNext, stay in state 2 while yielding, and
 * finish in state 0.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.ComponentModel;
using System.Xml.XPath;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {


#region BP_Filter
        // BP_Filter
        private partial class seq1603_filter : System.Collections.IEnumerable
        {
            

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Pulls items from a seq1604_filter enumerator built over the same input and
                /// yields only those whose first ScheduleCFL child has a CurrentAYloss child.
                /// Failing items are skipped within the same call, so one MoveNext may consume
                /// several inner items before it returns.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 0: // end
                            return false;

                        // On the first call only, the inner enumerator is created here, so the
                        // input is not touched until MoveNext runs.
                        case 1:
                            state = 2;
                            var2_filter = new seq1604_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            // Jumps straight into the loop body so the first call already returns
                            // the first matching item instead of returning with nothing.
                            goto _tagseq1604_filter;

                        case 2:
                        _tagseq1604_filter:
                            if (var2_filter.MoveNext()) {
                                // The ScheduleCFL list passed to First is never empty here,
                                // because seq1604_filter only passes items that have at least one.
                                // The test only asks whether CurrentAYloss exists, not what it
                                // contains.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                    // The matching item becomes Current and pos counts it, so
                                    // Position is 1 after the first yield and 2 after the second.
                                    // Keeping state at 2 makes the next call resume from the same
                                    // inner enumerator.
                                    current = var2_filter.Current;
                                    pos++;
                                    state = 2;
                                    return true;
                                }
                                else {
                                    // A non-matching item is dropped and the next inner item is
                                    // pulled without returning to the caller.
                                    goto _tagseq1604_filter;
                                }
                            }
                            else {
                                // Once the inner sequence is exhausted, the end path runs through
                                // default, which releases the inner enumerator.
                                state = 3;
                                goto default;
                            }

                        // Reached on exhaustion or on any state value not listed. State 0 makes
                        // every later MoveNext return false at once, and clearing var2_filter
                        // drops the finished inner enumerator.
                        default:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                    }
                }

                /// <summary>
                /// Releases the inner enumerator when the caller stops before MoveNext reaches the
                /// end path.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
#endregion


#region BP_Filter
        // BP_Filter
        private class seq1604_filter : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Stores the input sequence without reading it. Only its first item is ever used, and
            /// only once enumeration starts.
            /// </summary>
            public seq1604_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {                
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a separate enumerator starting in state 1, so the sequence can be
            /// walked more than once.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Source sequence that every enumerator of this instance reads through its closure
            /// reference.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last yielded item, returned by Current. It has no meaningful value before the
                /// first successful MoveNext.
                /// </summary>
                object current;
                /// <summary>
                /// Count of items yielded so far, exposed as Position.
                /// </summary>
                int pos;
                seq1604_filter closure;

                /// <summary>
                /// Enumerator over the ITR5 children of the first input item. It is null until the
                /// first MoveNext, and null again after the end path or Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname = null;
                /// <summary>
                /// 1 means not started, 2 means iterating, and 0 means finished.
                /// </summary>
                int state = 1;

                public Enumerator(seq1604_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Setting state 0 puts the enumerator in its finished state, so MoveNext after
                /// Reset returns false rather than starting over. A new pass needs a new
                /// GetEnumerator call.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Walks the ITR5 children of the first input item and yields those with at least
                /// one ScheduleCFL child. For example, a root with three ITR5 children, of which
                /// only the second has ScheduleCFL, yields exactly one item, with Position 1.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 0: // end
                            return false;

                        case 1:
                            state = 2;
                            // Only the first item of the source sequence is examined; any further
                            // items in it are ignored.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                            goto _tagseq1608_filter;

                        case 2:
                        _tagseq1608_filter:
                            if (var2_filter_elements_qname.MoveNext()) {
                                // Requires at least one ScheduleCFL child, which the outer filters
                                // rely on before calling First on that child list.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    state = 2;
                                    return true;
                                }
                                else {
                                    goto _tagseq1608_filter;
                                }
                            }
                            else {
                                state = 3;
                                goto default;
                            }

                        // Ends the sequence. State 0 plus the disposed and cleared enumerator make
                        // later calls return false without reading the input again.
                        default:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                    }
                }

                /// <summary>
                /// Lets a caller that stops early release the child enumerator; the end path in
                /// MoveNext does the same on exhaustion.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
#endregion


#region BP_CreateAttribute_A
        /// <summary>
        /// Container Seq for A
        /// </summary>
        private class seq1605_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures the three values the sequence emits or reads. Nothing is evaluated here, so
            /// the path in the third step is resolved against var3_current only when MoveNext
            /// reaches it.
            /// </summary>
            public seq1605_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_qname = var2_create_qname;

                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Node emitted unchanged as the first item.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;

            /// <summary>
            /// Name given to the attribute built as the second item.
            /// </summary>
            Altova.Types.QName var2_create_qname;

            /// <summary>
            /// Context node from which the ScheduleCFL path is read for the third item.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1605_seq_ closure;

                int state = 1;

                public Enumerator(seq1605_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Yields exactly three items in fixed order, one per call, then returns false: the
                /// stored node, a new attribute, and a whole-number string. Position ends at 3.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                        {
                            case 0: // end
                                return false;

                            // The first call hands back the captured node as is.
                            case 1:
                                state = 2;
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            // The second call builds a new attribute named var2_create_qname with
                            // the boxed string "n" as its value. A fresh attribute object is made
                            // on every enumeration.
                            case 2:
                                state = 3;
                                current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;

                            // Setting state 0 before returning makes this the last item; the next
                            // call takes case 0 and returns false.
                            case 3:
                                state = 0;
                                // Reads the first
                                // ScheduleCFL/CurrentAYloss/LossSummaryDetail/LTCGLossCF element
                                // under var3_current and parses its text as a decimal. The value
                                // then passes through an integer, an unsigned 64-bit value and
                                // back to decimal, then to double, and is formatted as a string.
                                // For example, text 25000 stays 25000 through every step and
                                // reaches the formatter as 25000.0. The ulong step needs a
                                // non-negative value within ulong range, and the integer step
                                // leaves no fractional part.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.closure.var3_current)))))))))))))));
                                pos++;
                                return true;

                            // Covers any state value not listed; this enumerator only uses states
                            // 0 to 3.
                            default:
                                return false; // stop
                        }
                }

                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }

        }
#endregion


#region BP_Filter
        // BP_Filter
        private class seq1606_filter : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Keeps the input sequence unread and passes it on to the inner seq1607_filter.
            /// </summary>
            public seq1606_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {                
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            System.Collections.IEnumerable var1_filter_elements_qname;
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1606_filter closure;

                /// <summary>
                /// Enumerator over seq1607_filter results, created on the first MoveNext.
                /// </summary>
                System.Collections.IEnumerator var2_filter = null;
                int state = 1;

                public Enumerator(seq1606_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// As in the other enumerators, this goes to the finished state, so MoveNext
                /// afterwards returns false.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Yields items from seq1607_filter whose first ScheduleCFL has a first
                /// TotalLossCFSummary with a first LossSummaryDetail that contains LTCGLossCF. The
                /// two inner filters already require ScheduleCFL and TotalLossCFSummary, so this
                /// step checks the last two levels of the path.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 0: // end
                            return false;

                        case 1:
                            state = 2;
                            // Three filters stack here: seq1608_filter finds ITR5 items with
                            // ScheduleCFL, seq1607_filter narrows them to those with
                            // TotalLossCFSummary, and the loop below checks the rest.
                            var2_filter = new seq1607_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            goto _tagseq1607_filter;

                        case 2:
                        _tagseq1607_filter:
                            if (var2_filter.MoveNext()) {
                                // An item whose TotalLossCFSummary has no LTCGLossCF under its
                                // first LossSummaryDetail is skipped, and the loop tries the next
                                // one.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    state = 2;
                                    return true;
                                }
                                else {
                                    goto _tagseq1607_filter;
                                }
                            }
                            else {
                                state = 3;
                                goto default;
                            }

                        // Finishing disposes the seq1607_filter enumerator and leaves state 0, so
                        // further calls return false.
                        default:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                    }
                }

                /// <summary>
                /// Releases the seq1607_filter enumerator if enumeration is abandoned before the
                /// end.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
#endregion


#region BP_Filter
        // BP_Filter
        private class seq1607_filter : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Keeps the input sequence unread for the inner seq1608_filter.
            /// </summary>
            public seq1607_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {                
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            System.Collections.IEnumerable var1_filter_elements_qname;
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1607_filter closure;

                /// <summary>
                /// Enumerator over seq1608_filter results, null until the first MoveNext and after
                /// the end.
                /// </summary>
                System.Collections.IEnumerator var2_filter = null;
                int state = 1;

                public Enumerator(seq1607_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Yields items from seq1608_filter whose first ScheduleCFL child has a
                /// TotalLossCFSummary child. With ITR5 items A (none) and B (has one), the first
                /// call discards A and returns B with Position 1, and the second call returns
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 0: // end
                            return false;

                        case 1:
                            state = 2;
                            // Every item from this inner filter has a ScheduleCFL child, so First
                            // in the test below always receives a node.
                            var2_filter = new seq1608_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            goto _tagseq1608_filter;

                        case 2:
                        _tagseq1608_filter:
                            if (var2_filter.MoveNext()) {
                                // The test checks only that TotalLossCFSummary exists; its
                                // contents are left to seq1606_filter.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    state = 2;
                                    return true;
                                }
                                else {
                                    goto _tagseq1608_filter;
                                }
                            }
                            else {
                                state = 3;
                                goto default;
                            }

                        // End path: state 0, inner enumerator disposed and cleared, false
                        // returned.
                        default:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                    }
                }

                /// <summary>
                /// Releases the seq1608_filter enumerator when the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
#endregion


#region BP_Filter
        // BP_Filter
        private class seq1608_filter : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Stores the input sequence; only its first item is read, and only on the first
            /// MoveNext.
            /// </summary>
            public seq1608_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {                
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            System.Collections.IEnumerable var1_filter_elements_qname;
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1608_filter closure;

                /// <summary>
                /// Enumerator over the ITR5 children of the first input item, live only between the
                /// first MoveNext and the end path or Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname = null;
                int state = 1;

                public Enumerator(seq1608_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Same test as seq1604_filter: yields the ITR5 children of the first input item
                /// that have a ScheduleCFL child. Here it feeds the TotalLossCFSummary chain.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 0: // end
                            return false;

                        case 1:
                            state = 2;
                            // Only the first input item is examined; later items in the source are
                            // never read.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                            goto _tagseq1609_filter;

                        case 2:
                        _tagseq1609_filter:
                            if (var2_filter_elements_qname.MoveNext()) {
                                // Requiring ScheduleCFL here is what lets both outer filters apply
                                // First to the ScheduleCFL list without an empty list.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    state = 2;
                                    return true;
                                }
                                else {
                                    goto _tagseq1609_filter;
                                }
                            }
                            else {
                                state = 3;
                                goto default;
                            }

                        // Closes the sequence and frees the child enumerator so nothing more is
                        // read.
                        default:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                    }
                }

                /// <summary>
                /// Releases the child enumerator for callers that stop before the end.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
#endregion


#region BP_CreateAttribute_A
        /// <summary>
        /// Container Seq for A
        /// </summary>
        private class seq1609_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures the node, attribute name and context node; the value path is read from
            /// var3_current only when the third item is requested.
            /// </summary>
            public seq1609_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_qname = var2_create_qname;

                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            Altova.Mapforce.IMFNode var1_create_attribute_qname;

            Altova.Types.QName var2_create_qname;

            /// <summary>
            /// Context node for the ScheduleCFL/TotalLossCFSummary path read in the third step.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1609_seq_ closure;

                int state = 1;

                public Enumerator(seq1609_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Yields the captured node, a new "n" attribute, and a whole-number string, one
                /// per call, then false; Position reaches 3.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                        {
                            case 0: // end
                                return false;

                            case 1:
                                state = 2;
                                // The captured node goes out unchanged as the first item.
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                // A new attribute named var2_create_qname with value "n" is built
                                // on each enumeration.
                                current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Follows
                                // ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/LTCGLossCF
                                // under var3_current, taking the first element at each level. The
                                // text goes through decimal, integer, unsigned 64-bit and double
                                // before formatting. For example, text 1200 stays 1200 at each
                                // step. The value must be non-negative and within ulong range for
                                // the ulong step.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.closure.var3_current)))))))))))))));
                                pos++;
                                return true;

                            default:
                                return false; // stop
                        }
                }

                /// <summary>
                /// No inner enumerator is held, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }

        }
#endregion


#region BP_Filter
        // BP_Filter
        private class seq1610_filter : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Keeps the input sequence unread for the inner seq1611_filter.
            /// </summary>
            public seq1610_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {                
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            System.Collections.IEnumerable var1_filter_elements_qname;
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1610_filter closure;

                /// <summary>
                /// Enumerator over seq1611_filter results, created on the first MoveNext.
                /// </summary>
                System.Collections.IEnumerator var2_filter = null;
                int state = 1;

                public Enumerator(seq1610_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Yields items from seq1611_filter whose first ScheduleCFL has a first
                /// TotalOfBFLossesEarlierYrs with a first LossSummaryDetail that contains
                /// OthSrcLossRaceHorseCF. The inner filters already require the first two levels.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 0: // end
                            return false;

                        case 1:
                            state = 2;
                            // Three filters stack here: seq1612_filter requires ScheduleCFL,
                            // seq1611_filter requires TotalOfBFLossesEarlierYrs, and the loop
                            // below checks the deeper levels.
                            var2_filter = new seq1611_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            goto _tagseq1611_filter;

                        case 2:
                        _tagseq1611_filter:
                            if (var2_filter.MoveNext()) {
                                // Items lacking OthSrcLossRaceHorseCF at that path are skipped
                                // within the same call.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    state = 2;
                                    return true;
                                }
                                else {
                                    goto _tagseq1611_filter;
                                }
                            }
                            else {
                                state = 3;
                                goto default;
                            }

                        // End path: state 0 and the inner enumerator disposed, so later calls
                        // return false.
                        default:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                    }
                }

                /// <summary>
                /// Releases the seq1611_filter enumerator when enumeration stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
#endregion


#region BP_Filter
        // BP_Filter
        private class seq1611_filter : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Keeps the input sequence unread for the inner seq1612_filter.
            /// </summary>
            public seq1611_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {                
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            System.Collections.IEnumerable var1_filter_elements_qname;
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1611_filter closure;

                System.Collections.IEnumerator var2_filter = null;
                int state = 1;

                public Enumerator(seq1611_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Yields items from seq1612_filter whose first ScheduleCFL child has a
                /// TotalOfBFLossesEarlierYrs child; items without one are skipped until a match or
                /// the end.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 0: // end
                            return false;

                        case 1:
                            state = 2;
                            // Each item from seq1612_filter has a ScheduleCFL child, so the First
                            // in the test below gets a node.
                            var2_filter = new seq1612_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            goto _tagseq1612_filter;

                        case 2:
                        _tagseq1612_filter:
                            if (var2_filter.MoveNext()) {
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    state = 2;
                                    return true;
                                }
                                else {
                                    goto _tagseq1612_filter;
                                }
                            }
                            else {
                                state = 3;
                                goto default;
                            }

                        // Closes the sequence and disposes the inner enumerator.
                        default:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                    }
                }

                /// <summary>
                /// Releases the inner enumerator for callers that stop before the end.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
#endregion


#region BP_Filter
        // BP_Filter
        private class seq1612_filter : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Stores the input sequence; only its first item is read, on the first MoveNext.
            /// </summary>
            public seq1612_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {                
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            System.Collections.IEnumerable var1_filter_elements_qname;
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1612_filter closure;

                System.Collections.IEnumerator var2_filter_elements_qname = null;
                int state = 1;

                public Enumerator(seq1612_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Yields the ITR5 children of the first input item that have a ScheduleCFL child,
                /// as the base of the TotalOfBFLossesEarlierYrs chain.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 0: // end
                            return false;

                        case 1:
                            state = 2;
                            // Any items after the first in the source sequence are ignored.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                            goto _tagseq1613_filter;

                        case 2:
                        _tagseq1613_filter:
                            if (var2_filter_elements_qname.MoveNext()) {
                                // Requiring ScheduleCFL here lets the two outer filters call First
                                // on that list.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    state = 2;
                                    return true;
                                }
                                else {
                                    goto _tagseq1613_filter;
                                }
                            }
                            else {
                                state = 3;
                                goto default;
                            }

                        default:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                    }
                }

                /// <summary>
                /// Releases the child enumerator if enumeration is abandoned.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
#endregion


#region BP_CreateAttribute_A
        /// <summary>
        /// Container Seq for A
        /// </summary>
        private class seq1613_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures the node, attribute name and context node; nothing is read until MoveNext.
            /// </summary>
            public seq1613_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_qname = var2_create_qname;

                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            Altova.Mapforce.IMFNode var1_create_attribute_qname;

            Altova.Types.QName var2_create_qname;

            Altova.Mapforce.IMFNode var3_current;

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1613_seq_ closure;

                int state = 1;

                public Enumerator(seq1613_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
                /// Yields three items in order, the captured node, a new "n" attribute, and a
                /// whole-number string, then returns false from then on.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                        {
                            case 0: // end
                                return false;

                            case 1:
                                state = 2;
                                // The captured node is returned unchanged as the first item.
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                // A new attribute named var2_create_qname with value "n" is built
                                // on each enumeration.
                                current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Follows
                                // ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/OthSrcLossRaceHorseCF
                                // under var3_current, taking the first element at each level. The
                                // text goes through decimal, integer, unsigned 64-bit and double
                                // before formatting. For example, text 300 stays 300 at each step.
                                // A negative or out-of-range value does not fit the ulong step.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.closure.var3_current)))))))))))))));
                                pos++;
                                return true;

                            default:
                                return false; // stop
                        }
                }

                /// <summary>
                /// No inner enumerator is held, so Dispose has nothing to do.
                /// </summary>
                public void Dispose()
                {
                }
            }

        }
#endregion


#region BP_Filter
        // BP_Filter
        private partial class seq1614_filter : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Stores the input sequence unread; enumeration reads it through the closure
            /// reference.
            /// </summary>
            public seq1614_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {                
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a fresh enumerator starting in state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Source sequence shared by all enumerators of this instance.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1614_filter closure;

                /// <summary>
                /// Inner enumerator slot, null until enumeration sets it up.
                /// </summary>
                System.Collections.IEnumerator var2_filter = null;
                /// <summary>
                /// Starts at 1, the not-started state used by every enumerator above.
                /// </summary>
                int state = 1;

                public Enumerator(seq1614_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Moves to the finished state 0 and zeroes Position, so the enumerator does not
                /// restart.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    this.pos = 0;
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
#endregion


    }
}
