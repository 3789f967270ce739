/*
 * Builds lazy node sequences for a mapping that reads tax-return XML, using enumerators written as
 * explicit state machines. Three filter chains each start from the ITR6 elements under the first
 * input node. Each link wraps the previous one and keeps a node only when one more level of its
 * first ScheduleCYLA child exists. The chains end at TotHPlossCurYrSetoff, TotBusLossSetoff or
 * TotOthSrcLossNoRaceHorseSetoff. Separate three-item sequences yield a given attribute node, a
 * new attribute holding "n", and one amount read from ScheduleCYLA under a given node and turned
 * into text. Nothing runs until MoveNext is called, and every enumerator keeps its own state and
 * position.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using Altova;
using Altova.Types;

namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
        partial class seq2696_seq_ : IEnumerable {
            /// <summary>
            /// Only stores the three arguments for later use. The amount under _var3_current is not
            /// read until the enumerator reaches its third item, so changes to that node made
            /// before then are what get converted.
            /// </summary>
            public seq2696_seq_(IMFNode _var1_create_attribute_qname, QName _var2_create_qname, IMFNode _var3_current)
            {
                var1_create_attribute_qname = _var1_create_attribute_qname;
                var2_create_qname = _var2_create_qname;
                var3_current = _var3_current;
            }
            /// <summary>
            /// Each call returns a fresh enumerator that starts at state 1, so the sequence can be
            /// walked more than once. Every walk reads the same stored closure values.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            /// <summary>
            /// Yields exactly three items, in the order given by the state field. State 1 yields
            /// the stored attribute, state 2 yields the new "n" attribute, and state 3 yields the
            /// converted amount and then sets state 0 so that the next MoveNext returns false.
            /// </summary>
            class Enumerator : IMFEnumerator {
                /// <summary>
                /// Holds the next step to run, with 0 meaning the sequence is finished. Starting at
                /// 1 makes the first MoveNext produce the first item.
                /// </summary>
                int state = 1;
                object current;
                /// <summary>
                /// Counts the items yielded so far, so Position is 1 after the first item and 3
                /// after the last one.
                /// </summary>
                int pos = 0;

                seq2696_seq_ closure;
                public Enumerator(seq2696_seq_ _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                /// <summary>
                /// Returns the most recently yielded item. Before the first successful MoveNext it
                /// is null, because the field is never set before then.
                /// </summary>
                public object Current { get { return current; } }

                /// <summary>
                /// Sets the next state before assigning current and returning true. This order
                /// means each call resumes exactly one step further along. The while loop only runs
                /// again when a case does not return, which does not happen in this three-case
                /// sequence.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The first item is the attribute node passed to the constructor,
                            // handed on unchanged.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;

                        case 2:
                            state = 3;
                            // Builds a new attribute node named by the stored QName, with the
                            // boxed literal "n" as its value.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;

                        case 3:
                            state = 0;
                            // Reads the text of the first TotOthSrcLossNoRaceHorse under the first
                            // TotalCurYr under the first ScheduleCYLA of the stored node. It then
                            // converts that text to decimal, integer, ulong, decimal again, double
                            // and finally back to text. For example, the text 1500 parses to
                            // decimal 1500, keeps the value 1500 through the integer and ulong
                            // steps, and becomes the double 1500 before it is formatted as a
                            // string.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
                            pos++;
                            return true;
                        }
                    }
                    // This is reached once state is 0, either after the third item or after Reset,
                    // and it ends the sequence.
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Passes on the nodes from seq2698_filter whose first ScheduleCYLA's first TotalLossSetOff
        /// has a TotHPlossCurYrSetoff child. Nodes that fail the test are skipped, not ended on, so
        /// later matches still come through.
        /// </summary>
        class seq2697_filter : IEnumerable {
            IEnumerable var1_filter_elements_qname;
            public seq2697_filter(IEnumerable _var1_filter_elements_qname)
            {
                var1_filter_elements_qname = _var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2697_filter closure;
                /// <summary>
                /// The inner sequence's enumerator. It is created on the first MoveNext, not in the
                /// constructor, so no work is done until enumeration starts.
                /// </summary>
                IEnumerator var2_filter_Enumerator = null;
                public Enumerator(seq2697_filter _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                /// <summary>
                /// The break statements leave the switch but not the while loop. That lets state 1
                /// go straight on to state 2 in the same call, and lets state 2 loop over rejected
                /// nodes until one matches or the inner sequence runs out.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Builds the next link down the chain, seq2698_filter, from the same
                            // input sequence. This filter therefore only sees nodes that already
                            // passed the ScheduleCYLA and TotalLossSetOff checks.
                            var2_filter_Enumerator = new seq2698_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;

                        case 2:
                            // When the inner enumerator is used up, state 3 releases it and
                            // reports the end of the sequence, all in the same call.
                            if (!var2_filter_Enumerator.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Walks down through the first ScheduleCYLA and the first
                            // TotalLossSetOff of the candidate node. The node is yielded,
                            // unchanged, only if a TotHPlossCurYrSetoff element is found at that
                            // level.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_Enumerator.Current)))))))))))) {
                                current = var2_filter_Enumerator.Current;
                                pos++;
                                return true;
                            }
                            break;

                        case 3:
                            state = 0;
                            // The inner enumerator is released as soon as it is used up, and the
                            // field is cleared. A later Dispose call then passes null instead of
                            // the enumerator that was already disposed.
                            MFEnumerator.Dispose(var2_filter_Enumerator);
                            var2_filter_Enumerator = null;
                            return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Lets a caller that stops early release the inner enumerator before the sequence
                /// is used up. After normal completion the field is already null.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_Enumerator);
                    var2_filter_Enumerator = null;
                }
            }
        }

        /// <summary>
        /// Middle link of the first chain. It passes on the nodes from seq2699_filter whose first
        /// ScheduleCYLA child has a TotalLossSetOff child.
        /// </summary>
        class seq2698_filter : IEnumerable {
            IEnumerable var1_filter_elements_qname;
            public seq2698_filter(IEnumerable _var1_filter_elements_qname)
            {
                var1_filter_elements_qname = _var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2698_filter closure;
                IEnumerator var2_filter_Enumerator = null;
                public Enumerator(seq2698_filter _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Wraps the first link, seq2699_filter, so this filter only receives
                            // ITR6 elements that already have a ScheduleCYLA child.
                            var2_filter_Enumerator = new seq2699_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;

                        case 2:
                            if (!var2_filter_Enumerator.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Checks one level deeper than seq2699_filter: the first ScheduleCYLA
                            // of the candidate must contain a TotalLossSetOff element. If it does
                            // not, the loop moves on to the next candidate.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_Enumerator.Current)))))))) {
                                current = var2_filter_Enumerator.Current;
                                pos++;
                                return true;
                            }
                            break;

                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(var2_filter_Enumerator);
                            var2_filter_Enumerator = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_Enumerator);
                    var2_filter_Enumerator = null;
                }
            }
        }

        /// <summary>
        /// First link of the chain. It yields the ITR6 element children of the first input node
        /// that have a ScheduleCYLA child.
        /// </summary>
        class seq2699_filter : IEnumerable {
            IEnumerable var1_filter_elements_qname;
            public seq2699_filter(IEnumerable _var1_filter_elements_qname)
            {
                var1_filter_elements_qname = _var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2699_filter closure;
                IEnumerator var2_filter_elements_qname_Enumerator = null;
                public Enumerator(seq2699_filter _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Only the first item of the input sequence is used. If the input held
                            // two nodes, the ITR6 children of the second would never be looked at.
                            var2_filter_elements_qname_Enumerator = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)closure.var1_filter_elements_qname)))).GetEnumerator();
                            break;

                        case 2:
                            if (!var2_filter_elements_qname_Enumerator.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Keeps an ITR6 element only if it has at least one ScheduleCYLA
                            // child. Elements without one are skipped, and the loop goes on to the
                            // next.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_elements_qname_Enumerator.Current)))) {
                                current = var2_filter_elements_qname_Enumerator.Current;
                                pos++;
                                return true;
                            }
                            break;

                        case 3:
                            state = 0;
                            // Frees the element enumerator once every ITR6 child has been
                            // examined, and clears the field so that Dispose does not see it
                            // again.
                            MFEnumerator.Dispose(var2_filter_elements_qname_Enumerator);
                            var2_filter_elements_qname_Enumerator = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname_Enumerator);
                    var2_filter_elements_qname_Enumerator = null;
                }
            }
        }

        /// <summary>
        /// Same three-item shape as seq2696_seq_, but the third item reads the TotHPlossCurYrSetoff
        /// amount under TotalLossSetOff.
        /// </summary>
        class seq2700_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            QName var2_create_qname;
            IMFNode var3_current;
            /// <summary>
            /// Stores the arguments without reading any nodes. The path under _var3_current is only
            /// read when the third item is requested.
            /// </summary>
            public seq2700_seq_(IMFNode _var1_create_attribute_qname, QName _var2_create_qname, IMFNode _var3_current)
            {
                var1_create_attribute_qname = _var1_create_attribute_qname;
                var2_create_qname = _var2_create_qname;
                var3_current = _var3_current;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2700_seq_ closure;
                public Enumerator(seq2700_seq_ _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // Moving to state 2 before returning means the next call yields the
                            // new attribute instead of repeating this one.
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;

                        case 2:
                            state = 3;
                            // Creates the attribute named by the stored QName with the literal
                            // value "n". This is the same construction as in the other two
                            // three-item sequences.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;

                        case 3:
                            state = 0;
                            // Takes the text of the first TotHPlossCurYrSetoff under the first
                            // TotalLossSetOff under the first ScheduleCYLA, and runs it through
                            // the same conversion chain. For example, the text 250 becomes decimal
                            // 250, integer 250 and ulong 250, then double 250, and is then
                            // formatted back to text.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Last link of the second chain. It passes on nodes whose first ScheduleCYLA's first
        /// TotalLossSetOff contains a TotBusLossSetoff element.
        /// </summary>
        class seq2701_filter : IEnumerable {
            IEnumerable var1_filter_elements_qname;
            public seq2701_filter(IEnumerable _var1_filter_elements_qname)
            {
                var1_filter_elements_qname = _var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2701_filter closure;
                IEnumerator var2_filter_Enumerator = null;
                public Enumerator(seq2701_filter _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Wraps seq2702_filter, so the candidates here have already passed the
                            // ScheduleCYLA and TotalLossSetOff checks.
                            var2_filter_Enumerator = new seq2702_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;

                        case 2:
                            if (!var2_filter_Enumerator.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // The node is yielded only when a TotBusLossSetoff element exists at
                            // the end of the path. Otherwise the loop goes on to the next
                            // candidate without returning.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_Enumerator.Current)))))))))))) {
                                current = var2_filter_Enumerator.Current;
                                pos++;
                                return true;
                            }
                            break;

                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(var2_filter_Enumerator);
                            var2_filter_Enumerator = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_Enumerator);
                    var2_filter_Enumerator = null;
                }
            }
        }

        /// <summary>
        /// Middle link of the second chain, with the same test as seq2698_filter. It keeps nodes
        /// whose first ScheduleCYLA has a TotalLossSetOff child.
        /// </summary>
        class seq2702_filter : IEnumerable {
            IEnumerable var1_filter_elements_qname;
            public seq2702_filter(IEnumerable _var1_filter_elements_qname)
            {
                var1_filter_elements_qname = _var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2702_filter closure;
                IEnumerator var2_filter_Enumerator = null;
                public Enumerator(seq2702_filter _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Wraps seq2703_filter, which starts this chain from the ITR6 children
                            // of the first input node.
                            var2_filter_Enumerator = new seq2703_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;

                        case 2:
                            if (!var2_filter_Enumerator.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Requires a TotalLossSetOff child under the first ScheduleCYLA of the
                            // candidate node. Failing nodes are skipped.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_Enumerator.Current)))))))) {
                                current = var2_filter_Enumerator.Current;
                                pos++;
                                return true;
                            }
                            break;

                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(var2_filter_Enumerator);
                            var2_filter_Enumerator = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_Enumerator);
                    var2_filter_Enumerator = null;
                }
            }
        }

        /// <summary>
        /// First link of the second chain, with the same logic as seq2699_filter. It yields the
        /// ITR6 children of the first input node that have a ScheduleCYLA child.
        /// </summary>
        class seq2703_filter : IEnumerable {
            IEnumerable var1_filter_elements_qname;
            public seq2703_filter(IEnumerable _var1_filter_elements_qname)
            {
                var1_filter_elements_qname = _var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2703_filter closure;
                IEnumerator var2_filter_elements_qname_Enumerator = null;
                public Enumerator(seq2703_filter _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Uses only the first node of the input sequence as the parent whose
                            // ITR6 children are enumerated.
                            var2_filter_elements_qname_Enumerator = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)closure.var1_filter_elements_qname)))).GetEnumerator();
                            break;

                        case 2:
                            if (!var2_filter_elements_qname_Enumerator.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // An ITR6 element without a ScheduleCYLA child is not yielded, and the
                            // loop continues with the next element.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_elements_qname_Enumerator.Current)))) {
                                current = var2_filter_elements_qname_Enumerator.Current;
                                pos++;
                                return true;
                            }
                            break;

                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(var2_filter_elements_qname_Enumerator);
                            var2_filter_elements_qname_Enumerator = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname_Enumerator);
                    var2_filter_elements_qname_Enumerator = null;
                }
            }
        }

        /// <summary>
        /// Same three-item shape as the other sequences; its third item is the TotBusLossSetoff
        /// amount under TotalLossSetOff.
        /// </summary>
        class seq2704_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            QName var2_create_qname;
            IMFNode var3_current;
            public seq2704_seq_(IMFNode _var1_create_attribute_qname, QName _var2_create_qname, IMFNode _var3_current)
            {
                var1_create_attribute_qname = _var1_create_attribute_qname;
                var2_create_qname = _var2_create_qname;
                var3_current = _var3_current;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2704_seq_ closure;
                public Enumerator(seq2704_seq_ _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The first item is the attribute node given to the constructor,
                            // passed on as is.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;

                        case 2:
                            state = 3;
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;

                        case 3:
                            state = 0;
                            // Converts the text of the first TotBusLossSetoff under the first
                            // TotalLossSetOff under the first ScheduleCYLA of the stored node. It
                            // goes through decimal, integer, ulong, decimal, double and back to
                            // text, so a text of 90 goes through those steps as 90 and is then
                            // formatted from the double 90.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Last link of the third chain. It passes on nodes whose first ScheduleCYLA's first
        /// TotalLossSetOff contains a TotOthSrcLossNoRaceHorseSetoff element.
        /// </summary>
        class seq2705_filter : IEnumerable {
            IEnumerable var1_filter_elements_qname;
            public seq2705_filter(IEnumerable _var1_filter_elements_qname)
            {
                var1_filter_elements_qname = _var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2705_filter closure;
                IEnumerator var2_filter_Enumerator = null;
                public Enumerator(seq2705_filter _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Wraps seq2706_filter, so this filter only tests candidates that
                            // already have ScheduleCYLA and TotalLossSetOff.
                            var2_filter_Enumerator = new seq2706_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;

                        case 2:
                            if (!var2_filter_Enumerator.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // The node is yielded only if TotOthSrcLossNoRaceHorseSetoff exists at
                            // the end of the first-child path. Otherwise the loop goes on.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_Enumerator.Current)))))))))))) {
                                current = var2_filter_Enumerator.Current;
                                pos++;
                                return true;
                            }
                            break;

                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(var2_filter_Enumerator);
                            var2_filter_Enumerator = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_Enumerator);
                    var2_filter_Enumerator = null;
                }
            }
        }

        /// <summary>
        /// Middle link of the third chain. It keeps nodes whose first ScheduleCYLA has a
        /// TotalLossSetOff child.
        /// </summary>
        class seq2706_filter : IEnumerable {
            IEnumerable var1_filter_elements_qname;
            public seq2706_filter(IEnumerable _var1_filter_elements_qname)
            {
                var1_filter_elements_qname = _var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos = 0;

                seq2706_filter closure;
                IEnumerator var2_filter_Enumerator = null;
                public Enumerator(seq2706_filter _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Wraps seq2707_filter, the link that starts this chain from the ITR6
                            // children of the first input node.
                            var2_filter_Enumerator = new seq2707_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;

                        case 2:
                            if (!var2_filter_Enumerator.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Requires a TotalLossSetOff element under the first ScheduleCYLA of
                            // the candidate node. Non-matching nodes are skipped.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)Altova.Functions.Core.First(((IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)var2_filter_Enumerator.Current)))))))) {
                                current = var2_filter_Enumerator.Current;
                                pos++;
                                return true;
                            }
                            break;

                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(var2_filter_Enumerator);
                            var2_filter_Enumerator = null;
                            return false;
                        }
                    }
                    return false;
                }

                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_Enumerator);
                    var2_filter_Enumerator = null;
                }
            }
        }

        partial class seq2707_filter : IEnumerable {
            /// <summary>
            /// The input sequence. Its first item is the node whose ITR6 children this link
            /// examines.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq2707_filter(IEnumerable _var1_filter_elements_qname)
            {
                var1_filter_elements_qname = _var1_filter_elements_qname;
            }
            /// <summary>
            /// Returns a new enumerator over this filter each time, so seq2706_filter can start a
            /// separate walk whenever its own enumerator is created.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Starts at 1 so that the first MoveNext sets up the element enumerator before
                /// testing any node.
                /// </summary>
                int state = 1;
                object current;
                int pos = 0;

                seq2707_filter closure;
                /// <summary>
                /// Holds the enumerator over the ITR6 children once enumeration begins. It stays
                /// null until then.
                /// </summary>
                IEnumerator var2_filter_elements_qname = null;
                public Enumerator(seq2707_filter _closure)
                {
                    closure = _closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Reports how many nodes have been yielded so far; it is 0 before the first one.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
            }
        }
    }
}
