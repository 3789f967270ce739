/*
 * Builds lazily evaluated XML node sequences as enumerator state machines. The filter classes pick
 * ITR6 children of the first node of an input sequence and narrow them by which elements sit below
 * their ScheduleCYLA child. The seq classes emit a fixed three-item sequence: an attribute node, a
 * new attribute, and a whole-number text read from a nested element path under a given node.
 * Filters are chained, so an outer filter enumerates an inner filter built over the same input and
 * keeps only items passing a further path test. Each filter enumerator uses an integer state: 1
 * before start, 2 while pulling from its source, 3 for cleanup, and 0 once finished. An inner
 * enumerator is released either when it runs out or when Dispose is called.
 */
using System.Xml.Schema;
using System.Resources;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Altova;
using Altova.Functions;
using Altova.Mapforce;
using System.Web;
using System.Collections.Generic;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        partial class seq2651_filter : System.Collections.IEnumerable {
            partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Returns the next item from seq2652_filter whose first ScheduleCYLA child has at
                /// least one LTCG child. It returns false once that inner sequence runs out, and on
                /// every later call.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop lets the setup state (1) and the cleanup state (3) fall through to
                    // the next state within a single call, so one MoveNext can initialise, search
                    // and finish. State 0 means the sequence is finished and ends the loop.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Runs only on the first call, because state starts at 1 and is set to
                            // 2 before any item is read.
                            case 1: //STATE_INIT
                                state = 2;
                                // The inner filter is created over the input sequence held by the
                                // owning seq2651_filter. Both stages therefore read one source,
                                // and nothing is evaluated before the first MoveNext.
                                var2_filter = new seq2652_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2: //STATE_TRY_FILTER
                                // When a later call resumes here, it continues the same inner
                                // enumerator from where the last match left it. No candidate is
                                // tested twice and none is skipped.
                                while (var2_filter.MoveNext())
                                {
                                    // Core.First takes only the first ScheduleCYLA child, so an
                                    // LTCG under a later ScheduleCYLA does not count. For example,
                                    // an item whose first ScheduleCYLA lacks LTCG is dropped even
                                    // if its second ScheduleCYLA has one.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                    {
                                        // The yielded item is the candidate itself, not the LTCG
                                        // child used in the test.
                                        current = var2_filter.Current;
                                        // pos counts the items yielded so far, so after the first
                                        // match it is 1 and after the second it is 2.
                                        pos++;
                                        // Returns while state is still 2, so the next call goes
                                        // straight back into the search loop.
                                        return true;
                                    }
                                }
                                // Reached only when the inner enumerator has no more items. The
                                // break lets the outer loop run the cleanup state in this same
                                // call.
                                state = 3;
                                break;
                            case 3: //STATE_AFTER_FILTER
                                state = 0;
                                // The inner enumerator is released as soon as it is used up, even
                                // if the caller never calls Dispose.
                                MFEnumerator.Dispose(var2_filter);
                                // Clearing the field means a later Dispose call does not hand over
                                // the finished enumerator a second time.
                                var2_filter = null;
                                // Because state is now 0, every further MoveNext skips the loop
                                // and returns false.
                                return false;
                        }
                    }
                    // Reached only when MoveNext is called after the sequence has already ended.
                    return false;
                }
                /// <summary>
                /// Lets a caller that stops before the end release the inner enumerator. After
                /// exhaustion the field has already been cleared.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 children of the first node in its input sequence that have at least one
        /// ScheduleCYLA child. seq2651_filter uses it as its first stage.
        /// </summary>
        class seq2652_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The input sequence. Only its first item is read, and only when an enumerator starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2652_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns a new enumerator starting at state 1, so every walk of the
            /// sequence evaluates the input again from the beginning.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                /// <summary>
                /// Holds the last matched ITR6 node for Current. It is null before the first
                /// successful MoveNext.
                /// </summary>
                private object current;
                private int pos;
                /// <summary>
                /// The owning sequence object, through which the enumerator reaches the input given
                /// to the constructor.
                /// </summary>
                private seq2652_filter closure;
                /// <summary>
                /// Enumerates the ITR6 candidates. It is created on the first MoveNext and cleared
                /// once it is exhausted or disposed.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starting at 1 makes the first MoveNext build the candidate enumerator before
                /// searching.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2652_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0, which MoveNext treats as finished. After Reset, MoveNext
                /// returns false and Position reads 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Reports how many items have been yielded, for example 2 after two successful
                /// MoveNext calls.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                /// <summary>
                /// Returns the last matched node. It keeps returning that node after MoveNext
                /// returns false, because current is not cleared.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Walks the ITR6 children of the input's first node and returns true at each child
                /// that has a ScheduleCYLA child.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // The first input item is cast to IMFNode, so it is expected to be
                                // a node; any other non-null object would make the cast throw. Its
                                // ITR6 children become the candidates.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2: //STATE_TRY_FILTER
                                // Candidates are tested in document order, and the search stops at
                                // the first one that passes, keeping the rest for later calls.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Only the presence of a ScheduleCYLA child is tested here.
                                    // What lies inside it is checked by the outer filters.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        // The ITR6 node itself is yielded, so outer filters can
                                        // apply their own path tests to it.
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The candidate enumerator is exhausted. Moving to state 3 lets
                                // this same call release it and return false.
                                state = 3;
                                break;
                            case 3: //STATE_AFTER_FILTER
                                state = 0;
                                // Releases the candidate enumerator as soon as it is used up, so
                                // an enumerator that runs to the end holds no inner enumerator
                                // afterwards.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the candidate enumerator if enumeration stops early. After normal
                /// exhaustion the field is already null.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Yields exactly three items in a fixed order: a caller-supplied attribute node, a new
        /// attribute, and a whole-number text read from
        /// ScheduleCYLA/LTCG/IncCYLA/OthSrcLossNoRaceHorseSetoff under a given node.
        /// </summary>
        class seq2653_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Names the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The node from which the element path for the third item is read.
            /// </summary>
            private IMFNode var3_current;
            public seq2653_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// A new enumerator is returned on each call, so the second and third items are rebuilt
            /// on every walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2653_seq_ closure;
                /// <summary>
                /// Steps 1, 2 and 3 each produce one item. State 0 ends the sequence after the
                /// third.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2653_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // Setting state to 0 makes MoveNext return false straight away, so a reset
                    // enumerator yields nothing more.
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
                /// Each call runs exactly one state and returns true, so three calls yield three
                /// items and the fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // The first item is the caller's attribute node, not a copy made
                                // here.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: //STATE_2
                                state = 3;
                                // The attribute is created only when the second item is requested,
                                // so each enumeration builds its own attribute from the stored
                                // QName and the boxed string "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3: //STATE_3
                                state = 0;
                                // Each path level takes only its first matching element, starting
                                // from ScheduleCYLA under the given node. The element text is
                                // parsed as a decimal and then passed through integer, unsigned
                                // long, decimal and double before becoming a string again. The
                                // result is therefore whole-number text, computed only when the
                                // third item is requested.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                // After this, state is 0, so the next call skips the loop and
                                // returns false.
                                return true;
                        }
                    }
                    // Reached on any call after the third item, or after Reset.
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Yields the items of seq2655_filter whose first ScheduleCYLA child has at least one LTCG
        /// child. It uses the same two-stage structure and test as seq2651_filter.
        /// </summary>
        class seq2654_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The input sequence, passed unchanged to the inner seq2655_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2654_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2654_filter closure;
                /// <summary>
                /// The inner seq2655_filter enumerator. It is created on the first MoveNext and
                /// released at exhaustion or on Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// State 1 makes the first MoveNext create the inner filter before testing
                /// anything.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2654_filter closure)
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
                /// Returns true at each inner item that passes the LTCG test, and false once the
                /// inner items are used up.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // The inner filter reads the same input, so only ITR6 children
                                // that already have ScheduleCYLA reach the test below.
                                var2_filter = new seq2655_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2: //STATE_TRY_FILTER
                                while (var2_filter.MoveNext())
                                {
                                    // Only the first ScheduleCYLA child of each candidate is
                                    // searched for LTCG, just as in seq2651_filter.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                    {
                                        // The ITR6 node is yielded, not the LTCG element.
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The inner source is exhausted. The break lets state 3 clean up
                                // in this same call.
                                state = 3;
                                break;
                            case 3: //STATE_AFTER_FILTER
                                state = 0;
                                // Releases the inner filter enumerator at the end of the sequence.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Handles early abandonment; after exhaustion the field is already null.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 children of its input's first node that have a ScheduleCYLA child. It
        /// serves as the first stage under seq2654_filter.
        /// </summary>
        class seq2655_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Only the first item of this sequence is read, when enumeration starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2655_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2655_filter closure;
                /// <summary>
                /// The candidate enumerator over ITR6 children. It is null before the first
                /// MoveNext and after cleanup.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starting at 1 defers all reading of the input to the first MoveNext.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2655_filter closure)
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
                /// Scans ITR6 children in document order and stops at each one that has a
                /// ScheduleCYLA child.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // The first input item must be a node or null for the cast to
                                // succeed.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2: //STATE_TRY_FILTER
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Only the presence of ScheduleCYLA is checked here; the LTCG
                                    // test belongs to seq2654_filter.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Exhaustion moves to cleanup without returning, so this call
                                // still ends with false.
                                state = 3;
                                break;
                            case 3: //STATE_AFTER_FILTER
                                state = 0;
                                // Releases the candidate enumerator once nothing is left to read.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the candidate enumerator if the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Yields the same three-item shape as seq2653_seq_, but its third item is read from
        /// ScheduleCYLA/LTCG/IncCYLA/IncOfCurYrAfterSetOff under the given node.
        /// </summary>
        class seq2656_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Returned as the first item without change.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Names the attribute built for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The starting node for the path read in the third item.
            /// </summary>
            private IMFNode var3_current;
            public seq2656_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2656_seq_ closure;
                /// <summary>
                /// Each of states 1 to 3 yields one item; state 0 means done.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2656_seq_ closure)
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
                /// Yields the attribute node, then a new attribute, then the number text, one per
                /// call. After that it returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // The stored attribute node goes out as the first item.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: //STATE_2
                                state = 3;
                                // The new attribute is built here each time the sequence is
                                // walked.
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3: //STATE_3
                                state = 0;
                                // The first element is taken at each level of the path. Its text
                                // goes through the decimal, integer, unsigned long, decimal and
                                // double conversion chain, so the text returned is a whole number.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                // This is the last item. The state is already 0, so the next call
                                // returns false.
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Nothing to release, because no inner enumerator is held.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Yields the items of seq2658_filter whose first ScheduleCYLA child has an
        /// OthSrcExclRaceHorseLottery child. It feeds the same kind of selection that seq2659_seq_
        /// reads from.
        /// </summary>
        class seq2657_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The input sequence, handed unchanged to seq2658_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2657_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2657_filter closure;
                /// <summary>
                /// The inner seq2658_filter enumerator. It is created lazily and released at the
                /// end or on Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq2657_filter closure)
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
                /// Returns true at each inner item that passes the OthSrcExclRaceHorseLottery test,
                /// and false after the inner items run out.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // The inner filter shares this filter's input, so only ITR6
                                // elements with ScheduleCYLA arrive here.
                                var2_filter = new seq2658_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2: //STATE_TRY_FILTER
                                while (var2_filter.MoveNext())
                                {
                                    // As elsewhere, only the first ScheduleCYLA child is searched.
                                    // A match under a second ScheduleCYLA is ignored.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                    {
                                        // The whole ITR6 node is yielded, so callers can read any
                                        // path below it.
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The inner items are used up; cleanup runs next in the same call.
                                state = 3;
                                break;
                            case 3: //STATE_AFTER_FILTER
                                state = 0;
                                // Releases the inner enumerator as soon as it is finished.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator when enumeration is abandoned early.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 children of its input's first node that have a ScheduleCYLA child, as
        /// the first stage under seq2657_filter.
        /// </summary>
        class seq2658_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Only the first item is taken from this sequence.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2658_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2658_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starting at 1 delays reading the input until the first MoveNext.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2658_filter closure)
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
                /// Walks ITR6 candidates one at a time, keeping its position between calls so each
                /// call resumes the scan.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // The input's first item is cast to a node; its ITR6 children are
                                // the candidates.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2: //STATE_TRY_FILTER
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Passes any ITR6 element with at least one ScheduleCYLA
                                    // child, whatever that child contains.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // No candidates remain, so the next state releases the enumerator
                                // and ends the sequence.
                                state = 3;
                                break;
                            case 3: //STATE_AFTER_FILTER
                                state = 0;
                                // Cleanup at exhaustion means a fully read enumerator holds
                                // nothing afterwards.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the candidate enumerator if the caller stops before the end.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Yields the fixed three-item sequence whose third item is read from
        /// ScheduleCYLA/OthSrcExclRaceHorseLottery/IncCYLA/IncOfCurYrUnderThatHead under the given
        /// node.
        /// </summary>
        class seq2659_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Returned as the first item exactly as given.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Used to name the attribute created for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The node under which the third item's path starts.
            /// </summary>
            private IMFNode var3_current;
            public seq2659_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2659_seq_ closure;
                /// <summary>
                /// Each state yields one item, and state 0 follows the third.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2659_seq_ closure)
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
                /// The three calls return true and the fourth returns false; a reset enumerator
                /// returns false at once.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // The caller's attribute node is yielded first.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: //STATE_2
                                state = 3;
                                // The attribute is created when this item is requested, not when
                                // the sequence object is built.
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3: //STATE_3
                                state = 0;
                                // The path differs from the LTCG-based sequences in its second and
                                // fourth levels. The conversion chain through integer and unsigned
                                // long still reduces the parsed decimal to whole-number text.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                // The sequence ends here, because state is now 0.
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// This is the outer stage of a three-level chain over seq2661_filter and seq2662_filter.
        /// It keeps items where ScheduleCYLA/OthSrcExclRaceHorseLottery/IncCYLA has an
        /// HPlossCurYrSetoff child.
        /// </summary>
        class seq2660_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The input sequence, passed down unchanged through seq2661_filter to seq2662_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2660_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2660_filter closure;
                /// <summary>
                /// The seq2661_filter enumerator. It is created on the first MoveNext and released
                /// at the end or on Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq2660_filter closure)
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
                /// Returns true at each item from seq2661_filter that passes the HPlossCurYrSetoff
                /// path test, and false once those items run out.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // Building the chain here means no stage reads its input until the
                                // first MoveNext.
                                var2_filter = new seq2661_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2: //STATE_TRY_FILTER
                                while (var2_filter.MoveNext())
                                {
                                    // Each path level uses only its first match. For example, if
                                    // the first IncCYLA under the first OthSrcExclRaceHorseLottery
                                    // lacks HPlossCurYrSetoff, the item is dropped even if a later
                                    // IncCYLA has one.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                                    {
                                        // The ITR6-level item is yielded, not the
                                        // HPlossCurYrSetoff element.
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // seq2661_filter has no more items, so cleanup follows in this
                                // call.
                                state = 3;
                                break;
                            case 3: //STATE_AFTER_FILTER
                                state = 0;
                                // Releases the middle-stage enumerator at the end of the sequence.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the middle-stage enumerator when the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// This is the middle stage under seq2660_filter. It keeps items from seq2662_filter whose
        /// first ScheduleCYLA has an OthSrcExclRaceHorseLottery child, so the outer test only meets
        /// items where that element exists.
        /// </summary>
        class seq2661_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The input sequence, forwarded unchanged to seq2662_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2661_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2661_filter closure;
                /// <summary>
                /// The seq2662_filter enumerator. It is created lazily and released when exhausted
                /// or disposed.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq2661_filter closure)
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
                /// Returns true at each item from seq2662_filter that passes the
                /// OthSrcExclRaceHorseLottery test.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: //STATE_INIT
                                state = 2;
                                // The innermost stage is built over the same input, so all three
                                // stages read one source.
                                var2_filter = new seq2662_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2: //STATE_TRY_FILTER
                                while (var2_filter.MoveNext())
                                {
                                    // Only the first ScheduleCYLA child of each item is checked.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                    {
                                        // The item is passed on whole, so seq2660_filter can apply
                                        // its deeper path test to it.
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The innermost items are used up; cleanup runs next.
                                state = 3;
                                break;
                            case 3: //STATE_AFTER_FILTER
                                state = 0;
                                // Releases the innermost enumerator when it is finished.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the innermost enumerator when enumeration is abandoned.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        partial class seq2662_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The input sequence received from seq2661_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2662_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns a new enumerator, so every walk of the chain starts this stage
            /// afresh.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// The item last yielded, exposed through Current.
                /// </summary>
                private object current;
                private int pos;
                /// <summary>
                /// The owning sequence, through which the enumerator reaches the stored input.
                /// </summary>
                private seq2662_filter closure;
                /// <summary>
                /// The enumerator this stage reads candidates from.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1, the state used for the first step.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2662_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Setting state to 0 puts the enumerator in the finished state and sets Position
                /// back to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// The number of items yielded so far.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                /// <summary>
                /// The last item yielded. It is null before any item has been produced.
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
