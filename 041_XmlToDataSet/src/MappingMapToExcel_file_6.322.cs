/*
 * Builds lazily evaluated sequences over an income-tax XML tree. The filter classes look at the
 * ITR6 elements under the first item of a supplied sequence and keep those whose ScheduleVIA,
 * DeductUndChapVIA and, in some chains, a named section child (Section80IA, Section80IAB or
 * Section80IB) exist. The seq_ classes yield three items: a given node, a new attribute with text
 * "n", and a section's numeric text rewritten as a string. Filters nest, and an outer filter's
 * first MoveNext builds the next inner filter from the same input and keeps pulling from it, each
 * layer adding one deeper element test. Each enumerator keeps its own state counter, position and
 * inner enumerator, and its MoveNext passes the inner enumerator to MFEnumerator.Dispose once it
 * runs out.
 */
using System;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Types;

using Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : TraceProvider
    {
        private partial class seq3615_filter : IEnumerable
        {
            #region Enumerator Class
    
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// A state machine with three working states. State 1 builds the inner
                /// seq3616_filter enumerator over the same input sequence. State 2 pulls from it
                /// until a candidate passes the test. State 3 hands the inner enumerator to
                /// MFEnumerator.Dispose and moves to state 0, where every later call returns false.
                /// The if blocks fall through on purpose, so the first call runs state 1 and state
                /// 2 in one pass.
                /// </summary>
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Built on the first call, so no element lookup runs until enumeration
                        // starts. The inner filter only hands back ITR6 elements that already have
                        // a ScheduleVIA child.
                        var2_filter = new seq3616_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        // Returning from inside this loop leaves state at 2. The next call
                        // therefore resumes the same inner enumerator instead of starting it
                        // again.
                        while (var2_filter.MoveNext()) {
                            // A candidate passes only when the first ScheduleVIA under the ITR6
                            // element has at least one DeductUndChapVIA. The path is rebuilt from
                            // each candidate on every iteration, and nothing is cached between
                            // calls.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)var2_filter.Current)))))
                            {
                                // Current is the accepted ITR6 element itself, not the ScheduleVIA
                                // or DeductUndChapVIA nodes used in the test.
                                current = var2_filter.Current;
                                // pos counts accepted items only, so Position is 1 after the first
                                // match and 2 after the second. Skipped candidates do not count.
                                ++pos;
                                return true;
                            }
                        }
                        // Reached only once the inner enumerator has no more items. Falling into
                        // the state 3 block below releases it in the same call.
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // The inner enumerator is released here only after it runs out. A caller
                        // that stops early relies on Dispose to release it instead.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
    
                /// <summary>
                /// Covers a pass that was abandoned before state 3 was reached. After a full pass
                /// var2_filter is already null when this runs.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
    
            #endregion
        }

        /// <summary>
        /// Innermost layer of the DeductUndChapVIA chain. Starting from the first item of the
        /// supplied sequence, it yields each ITR6 element found by FilterElements that has a
        /// ScheduleVIA child.
        /// </summary>
        private class seq3616_filter : IEnumerable
        {
            #region Enumerator Class
    
            /// <summary>
            /// Holds the progress of one pass. Each GetEnumerator call gets its own state, pos and
            /// inner enumerator, and shares only the input sequence through closure.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                /// <summary>
                /// The last accepted element; it is meaningful only after MoveNext has returned
                /// true.
                /// </summary>
                object current;
    
                /// <summary>
                /// Number of ITR6 elements accepted so far in this pass; it starts at 0.
                /// </summary>
                int pos;
    
                /// <summary>
                /// Uses the same fall-through state machine as the outer filters. Its source,
                /// though, is the FilterElements result itself rather than another filter object.
                /// </summary>
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Only the first item of the input sequence is searched, and any later
                        // items in var1_filter_elements_qname are ignored. The ITR6 name uses its
                        // own namespace, while the ScheduleVIA test below uses the Corpmaster
                        // namespace.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), 
                            (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        // Each ITR6 element is looked at once, in the order FilterElements gives
                        // them. A rejected element is not seen again in this pass.
                        while (var2_filter_elements_qname.MoveNext()) {
                            // Keeps the ITR6 element when FilterElements finds at least one
                            // ScheduleVIA under it. An element without one is skipped and the loop
                            // goes on to the next.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                // The element is stored before returning true, so Current and
                                // Position stay in step.
                                current = var2_filter_elements_qname.Current;
                                ++pos;
                                return true;
                            }
                        }
                        // Set once the ITR6 elements are used up, so the block below releases the
                        // enumerator in this same call.
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // The source enumerator is released and cleared, leaving the Dispose below
                        // with nothing further to release from this pass.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }
    
                /// <summary>
                /// Returns the count of items yielded so far in this pass.
                /// </summary>
                public int Position { get { return pos; } }
    
                /// <summary>
                /// Sets state to 0, not to the starting value 1, so a MoveNext after Reset returns
                /// false without building the sequence again. pos goes back to 0, and the inner
                /// enumerator is left as it was.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                /// <summary>
                /// State 1 means not started, 2 means pulling from the source, 3 means the source
                /// has run out and is waiting to be released, and 0 means finished.
                /// </summary>
                int state = 1;
    
                /// <summary>
                /// The closure gives access to the input sequence stored by the owning filter.
                /// </summary>
                public Enumerator(seq3616_filter closure) {
                    this.closure = closure;
                }
    
                seq3616_filter closure;
    
                /// <summary>
                /// Null before the first MoveNext, and null again after the source runs out or
                /// Dispose is called.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
    
                /// <summary>
                /// Releases the source enumerator when a pass ends early, then clears the field.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
    
            #endregion
    
            /// <summary>
            /// Returns a new enumerator on each call, so the sequence can be walked several times
            /// over the same input.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            /// <summary>
            /// Only stores the input; no node lookup runs until MoveNext is first called.
            /// </summary>
            public seq3616_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// A fixed sequence of three items. It yields the supplied node, then a new attribute named
        /// by var2_create_qname with text "n", then the Section80GGC amount found under the first
        /// ScheduleVIA and first DeductUndChapVIA of var3_current.
        /// </summary>
        private class seq3617_seq_ : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                /// <summary>
                /// A switch is used instead of fall-through ifs because each state yields exactly
                /// one item. State 1 yields the first item, 2 the second, and 3 the third while
                /// setting state 0; any other state reaches the return false below.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 1:
                            state = 2;
                            // The first item is the caller's node, passed through unchanged.
                            current = closure.var1_create_attribute_qname;
                            ++pos;
                            return true;
                        case 2:
                            state = 3;
                            // CreateAttribute is called again on every pass rather than stored.
                            // The text "n" is wrapped with Box before use.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            ++pos;
                            return true;
                        case 3:
                            state = 0;
                            // The Section80GGC text is parsed as a decimal, then converted to
                            // integer, to unsigned long, back to decimal and then to double, and
                            // finally formatted as a string. For text 25000, the item is
                            // DoubleToString of the double 25000. The lookup runs only when this
                            // third item is requested, and it takes the first match at each level
                            // of the path.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                                Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                            // Position reaches 3 here, the total length of this sequence.
                            ++pos;
                            return true;
                    }
                    // Reached in state 0, that is after all three items or after Reset.
                    return false;
                }
    
                public int Position { get { return pos; } }
    
                /// <summary>
                /// Sets state to 0, so MoveNext after Reset returns false instead of yielding the
                /// three items again.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                /// <summary>
                /// Counts through 1, 2 and 3 for the three items; 0 means done.
                /// </summary>
                int state = 1;
    
                public Enumerator(seq3617_seq_ closure) {
                    this.closure = closure;
                }
    
                seq3617_seq_ closure;
    
                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator; the
                /// lookups in MoveNext are made and dropped within the call.
                /// </summary>
                public void Dispose() {
                }
            }
    
            #endregion
    
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            /// <summary>
            /// var3_current is where the Section80GGC path starts. The other two arguments are kept
            /// as given for the first two items.
            /// </summary>
            public seq3617_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
    
            /// <summary>
            /// Yielded as the first item without change.
            /// </summary>
            IMFNode var1_create_attribute_qname;
    
            /// <summary>
            /// Name given to the attribute created for the second item.
            /// </summary>
            QName var2_create_qname;
    
            /// <summary>
            /// Root node for the ScheduleVIA, DeductUndChapVIA and Section80GGC lookup in the third
            /// item.
            /// </summary>
            IMFNode var3_current;
        }

        /// <summary>
        /// Outer layer of the Section80IA chain. It wraps seq3619_filter and keeps the ITR6
        /// elements whose first ScheduleVIA has a first DeductUndChapVIA with a Section80IA child.
        /// </summary>
        private class seq3618_filter : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                /// <summary>
                /// Follows the same state sequence as the other filters: build the inner filter,
                /// pull until a match, release the inner filter, then report false from then on.
                /// </summary>
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // seq3619_filter in turn builds seq3620_filter, so the first call here
                        // starts all three layers over the same input sequence.
                        var2_filter = new seq3619_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        // Each candidate from the middle layer has already passed the ScheduleVIA
                        // and DeductUndChapVIA tests. This loop adds only the Section80IA
                        // requirement.
                        while (var2_filter.MoveNext()) {
                            // The path is walked again from the ITR6 element rather than reusing
                            // the middle layer's lookup. It takes the first ScheduleVIA, then its
                            // first DeductUndChapVIA, and then looks for a Section80IA under it.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)var2_filter.Current)))))))
                            {
                                // The yielded item is the ITR6 element, which seq3621_seq_ can
                                // later use as its starting node.
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            }
                        }
                        // The middle layer has run out, so no further ITR6 element can qualify.
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Releasing this enumerator covers the middle layer; any release of the
                        // innermost one happens inside its own MoveNext and Dispose.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
    
                /// <summary>
                /// Counts only elements that passed this outer Section80IA test, separately from
                /// the inner layers' counters.
                /// </summary>
                public int Position { get { return pos; } }
    
                /// <summary>
                /// As in the other filters, Reset moves to state 0, so the pass does not start
                /// again.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                /// <summary>
                /// Starts at 1 so that the first MoveNext builds the inner filter.
                /// </summary>
                int state = 1;
    
                public Enumerator(seq3618_filter closure) {
                    this.closure = closure;
                }
    
                /// <summary>
                /// Gives access to the shared input sequence handed to the inner filter.
                /// </summary>
                seq3618_filter closure;
    
                /// <summary>
                /// Enumerator over seq3619_filter; it is null until the first MoveNext.
                /// </summary>
                IEnumerator var2_filter;
    
                /// <summary>
                /// Releases the middle-layer enumerator if the pass ends before it runs out.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
    
            #endregion
    
            /// <summary>
            /// Each call gives an independent pass with its own chain of inner enumerators.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            /// <summary>
            /// Stores the input for the inner layers; nothing is evaluated yet.
            /// </summary>
            public seq3618_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Middle layer of the Section80IA chain. It applies the same test as seq3615_filter,
        /// keeping elements from seq3620_filter whose first ScheduleVIA has a DeductUndChapVIA
        /// child.
        /// </summary>
        private class seq3619_filter : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                /// <summary>
                /// Pulls from seq3620_filter with the same fall-through steps described for the
                /// other filters.
                /// </summary>
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // The innermost layer supplies ITR6 elements that have a ScheduleVIA.
                        var2_filter = new seq3620_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // The test requires a DeductUndChapVIA under the first ScheduleVIA of
                            // the candidate.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)var2_filter.Current)))))
                            {
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            }
                        }
                        // The inner source has run out, so the state 3 block releases it in this
                        // same call.
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Called after the inner source has run out, before moving to the finished
                        // state 0.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
    
                public int Position { get { return pos; } }
    
                /// <summary>
                /// Moves to state 0 and clears pos; the inner enumerator stays as it is until
                /// Dispose.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                int state = 1;
    
                public Enumerator(seq3619_filter closure) {
                    this.closure = closure;
                }
    
                seq3619_filter closure;
    
                IEnumerator var2_filter;
    
                /// <summary>
                /// Releases the innermost enumerator when the pass ends early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
    
            #endregion
    
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            /// <summary>
            /// The same input reaches all three layers unchanged.
            /// </summary>
            public seq3619_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Innermost layer of the Section80IA chain, with the same body as seq3616_filter: the ITR6
        /// elements under the first input item that have a ScheduleVIA.
        /// </summary>
        private class seq3620_filter : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Searches only the first item of the input sequence for ITR6 elements.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), 
                            (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // Keeps an element only when at least one ScheduleVIA is found under
                            // it.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                ++pos;
                                return true;
                            }
                        }
                        // The ITR6 elements are used up; the state 3 block follows in this call.
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Released here after a full pass; Dispose handles the case of an early
                        // stop.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }
    
                public int Position { get { return pos; } }
    
                /// <summary>
                /// After this, MoveNext returns false until a new enumerator is taken from
                /// GetEnumerator.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                int state = 1;
    
                public Enumerator(seq3620_filter closure) {
                    this.closure = closure;
                }
    
                seq3620_filter closure;
    
                IEnumerator var2_filter_elements_qname;
    
                /// <summary>
                /// Releases the ITR6 source enumerator if the pass stopped early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
    
            #endregion
    
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            /// <summary>
            /// Stores the sequence whose first item is searched.
            /// </summary>
            public seq3620_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Three-item sequence for Section80IA. It yields the given node, a new attribute with text
        /// "n", and the Section80IA text under var3_current converted to a string.
        /// </summary>
        private class seq3621_seq_ : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                /// <summary>
                /// Yields exactly three items in the order the switch cases give, then returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 1:
                            state = 2;
                            // Passes the caller's node through as the first item.
                            current = closure.var1_create_attribute_qname;
                            ++pos;
                            return true;
                        case 2:
                            state = 3;
                            // Creates the "n" attribute each time the second item is requested.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            ++pos;
                            return true;
                        case 3:
                            state = 0;
                            // Follows the path first ScheduleVIA, first DeductUndChapVIA, first
                            // Section80IA from var3_current. The text is then parsed as a decimal
                            // and passed through integer, unsigned long, decimal and double
                            // conversions before DoubleToString. For text 100 the item is
                            // DoubleToString of the double 100.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(
                                Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", 
                                "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName
                                ("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                            ++pos;
                            return true;
                    }
                    // Reached after the third item or once state is 0.
                    return false;
                }
    
                public int Position { get { return pos; } }
    
                /// <summary>
                /// Moves to state 0, so the three items are not produced again.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                int state = 1;
    
                public Enumerator(seq3621_seq_ closure) {
                    this.closure = closure;
                }
    
                seq3621_seq_ closure;
    
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
    
            #endregion
    
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            /// <summary>
            /// var3_current is the root of the Section80IA lookup; the other arguments feed the
            /// first two items.
            /// </summary>
            public seq3621_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
    
            IMFNode var1_create_attribute_qname;
    
            QName var2_create_qname;
    
            IMFNode var3_current;
        }

        /// <summary>
        /// Outer layer of the Section80IAB chain. It wraps seq3623_filter and keeps the ITR6
        /// elements whose first ScheduleVIA has a first DeductUndChapVIA with a Section80IAB child.
        /// </summary>
        private class seq3622_filter : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // The first call builds seq3623_filter, which in turn builds
                        // seq3624_filter over the same input.
                        var2_filter = new seq3623_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Only the Section80IAB requirement is new here; the path is walked
                            // again from the candidate element.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)var2_filter.Current)))))))
                            {
                                // Yields the ITR6 element, which can then serve as the starting
                                // node for seq3625_seq_.
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            }
                        }
                        // The middle layer has run out, so no further element can qualify.
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Releases the middle-layer enumerator after a full pass.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
    
                public int Position { get { return pos; } }
    
                /// <summary>
                /// Moves to state 0, so a later MoveNext reports false.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                int state = 1;
    
                public Enumerator(seq3622_filter closure) {
                    this.closure = closure;
                }
    
                seq3622_filter closure;
    
                IEnumerator var2_filter;
    
                /// <summary>
                /// Releases the middle layer when the pass is abandoned early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
    
            #endregion
    
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            /// <summary>
            /// Stores the input for the inner layers without evaluating anything.
            /// </summary>
            public seq3622_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Middle layer of the Section80IAB chain, using the same DeductUndChapVIA test as
        /// seq3619_filter.
        /// </summary>
        private class seq3623_filter : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Builds the innermost ITR6-with-ScheduleVIA filter on the first call.
                        var2_filter = new seq3624_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Keeps candidates whose first ScheduleVIA has at least one
                            // DeductUndChapVIA.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)var2_filter.Current)))))
                            {
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            }
                        }
                        // The innermost layer has run out; the release follows in this call.
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
    
                public int Position { get { return pos; } }
    
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                int state = 1;
    
                public Enumerator(seq3623_filter closure) {
                    this.closure = closure;
                }
    
                seq3623_filter closure;
    
                IEnumerator var2_filter;
    
                /// <summary>
                /// Releases the innermost enumerator if the pass stops early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
    
            #endregion
    
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            public seq3623_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Innermost layer of the Section80IAB chain. It yields the ITR6 elements under the first
        /// input item that have a ScheduleVIA.
        /// </summary>
        private class seq3624_filter : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Only the first item of the input sequence is searched.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), 
                            (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // An ITR6 element without a ScheduleVIA is skipped.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                ++pos;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Releases the ITR6 source once it has run out.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }
    
                public int Position { get { return pos; } }
    
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                int state = 1;
    
                public Enumerator(seq3624_filter closure) {
                    this.closure = closure;
                }
    
                seq3624_filter closure;
    
                IEnumerator var2_filter_elements_qname;
    
                /// <summary>
                /// Releases the ITR6 source when a pass ends before it runs out.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
    
            #endregion
    
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            public seq3624_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Three-item sequence for Section80IAB. It yields the given node, a new attribute with
        /// text "n", and the Section80IAB text under var3_current converted to a string.
        /// </summary>
        private class seq3625_seq_ : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                public bool MoveNext() {
                    switch (state) {
                        case 1:
                            state = 2;
                            // The first item is the caller's node, unchanged.
                            current = closure.var1_create_attribute_qname;
                            ++pos;
                            return true;
                        case 2:
                            state = 3;
                            // Second item: a fresh call to CreateAttribute with the boxed text
                            // "n".
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            ++pos;
                            return true;
                        case 3:
                            state = 0;
                            // Follows the path first ScheduleVIA, first DeductUndChapVIA, first
                            // Section80IAB from var3_current. The text is converted through
                            // decimal, integer, unsigned long, decimal and double before
                            // formatting; for text 7 the result is DoubleToString of the double 7.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First
                                (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                closure.var3_current)))))))))))));
                            ++pos;
                            return true;
                    }
                    // Returned once all three items are done.
                    return false;
                }
    
                public int Position { get { return pos; } }
    
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                int state = 1;
    
                public Enumerator(seq3625_seq_ closure) {
                    this.closure = closure;
                }
    
                seq3625_seq_ closure;
    
                /// <summary>
                /// Nothing to release, because no inner enumerator is held.
                /// </summary>
                public void Dispose() {
                }
            }
    
            #endregion
    
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            /// <summary>
            /// Keeps the three inputs as given; the lookup waits until the third MoveNext.
            /// </summary>
            public seq3625_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
    
            IMFNode var1_create_attribute_qname;
    
            QName var2_create_qname;
    
            IMFNode var3_current;
        }

        /// <summary>
        /// Outer layer of the Section80IB chain. It wraps seq3627_filter and keeps the ITR6
        /// elements whose first ScheduleVIA has a first DeductUndChapVIA with a Section80IB child.
        /// </summary>
        private class seq3626_filter : IEnumerable
        {
            #region Enumerator Class
    
            private class Enumerator : IMFEnumerator
            {
                public Object Current { get { return current; } }
    
                object current;
    
                int pos;
    
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // The first call builds seq3627_filter from the same input sequence.
                        var2_filter = new seq3627_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Requires a Section80IB under the first DeductUndChapVIA of the first
                            // ScheduleVIA, walked again from the candidate.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                (IMFNode)var2_filter.Current)))))))
                            {
                                // Yields the ITR6 element that passed the Section80IB test.
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            }
                        }
                        // The inner filter has run out, so the state 3 block releases it in this
                        // call.
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Releases the seq3627_filter enumerator after a full pass.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
    
                public int Position { get { return pos; } }
    
                /// <summary>
                /// Moves to state 0 rather than 1, so a later MoveNext returns false.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
    
                int state = 1;
    
                public Enumerator(seq3626_filter closure) {
                    this.closure = closure;
                }
    
                seq3626_filter closure;
    
                IEnumerator var2_filter;
    
                /// <summary>
                /// Releases the inner seq3627_filter enumerator if the pass ends early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
    
            #endregion
    
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
    
            /// <summary>
            /// Stores the input that is handed to seq3627_filter.
            /// </summary>
            public seq3626_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            IEnumerable var1_filter_elements_qname;
        }

        private partial class seq3627_filter : IEnumerable
        {
            /// <summary>
            /// Keeps the input sequence that its enumerator reads from the closure.
            /// </summary>
            public seq3627_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
    
            /// <summary>
            /// The input sequence shared with any enumerator created for this filter.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
        }
    }
}
