/*
 * Defines lazily evaluated sequences that a Mapforce mapping class reads as it builds its output.
 * There are two kinds. The filter sequences take the first item of an input sequence, look at its
 * ITR4 child elements, and keep only those that have a Schedule80_IB child. The three-item
 * sequences return two given nodes, then a numeric string read from one child element of a node's
 * first Schedule80_IB element. Each sequence creates a fresh state-machine enumerator per
 * GetEnumerator call, and that enumerator reads the sequence's captured values through a closure
 * reference. Nothing is evaluated until MoveNext is called, and Current is meaningful only after
 * MoveNext has returned true.
 */
namespace XmlToDataSet
{
    using Altova;
    using Altova.Functions;
    using Altova.Mapforce;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;

    /// <summary>A class managing a Mapforce mapping</summary>
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        partial class seq3655_filter : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Filter
        {
            /// <summary>
            /// Walks the filtered ITR4 elements one at a time as a resumable state machine. State 1
            /// builds the inner enumerator, state 2 scans it, state 3 releases it, and state 0
            /// means finished.
            /// </summary>
            class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Keeps only a reference to the owning sequence and does no element lookup here;
                /// the captured input is first read when MoveNext runs state 1.
                /// </summary>
                public Enumerator(seq3655_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Returns the last ITR4 element that MoveNext accepted. It is null before the
                /// first successful call and still holds the last match after the sequence has
                /// ended.
                /// </summary>
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Releases the inner element enumerator through the runtime helper and clears the
                /// field, so a caller that stops before the end can still free it.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                /// <summary>
                /// Returns true with Current set to the next ITR4 child that contains a
                /// Schedule80_IB element, or false once the children run out. Example: if the first
                /// input node has ITR4 children A, B and C, and only A and C contain Schedule80_IB,
                /// successive calls return true (A), true (C), then false.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop lets a preparing state (1 to 2, or 2 to 3) continue into the next
                    // state within the same call, while the returning states leave the loop
                    // directly.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Runs only on the first call: the ITR4 lookup happens at enumeration
                            // time rather than at construction, and once per enumerator.
                            case 1:
                                state = 2;
                                // Only the first item of the captured input is examined; any later
                                // items in that sequence are ignored. The state is set to 2 just
                                // before this, so the next loop pass starts scanning.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                continue;
                            // Later calls resume here because the state stays 2 while matches are
                            // being returned; the inner enumerator remembers where the previous
                            // call stopped.
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // An ITR4 element passes when at least one child named
                                    // Schedule80_IB in the master namespace exists; elements
                                    // without one are skipped and never returned.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        // pos counts the matches returned, so Position is 1 after
                                        // the first match and n after the nth.
                                        pos++;
                                        return true;
                                    }
                                }
                                // The inner enumerator is exhausted, so control moves on to the
                                // cleanup state in the next loop pass instead of returning here.
                                state = 3;
                                continue;
                            case 3:
                                state = 0;
                                // Cleanup happens as soon as the end is reached, so the inner
                                // enumerator is released even if the caller never calls Dispose.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached when the state is already 0, either after the end was reported or
                    // after Reset, so every further call keeps returning false.
                    return false;
                }

                /// <summary>
                /// Sets the terminal state rather than 1, so after Reset the enumerator reports no
                /// items instead of starting over. pos returns to 0 while current keeps its old
                /// value.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// The number of items returned so far by MoveNext; 0 before the first call and
                /// after Reset.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }


                /// <summary>
                /// The last ITR4 element returned; it is left in place when the sequence ends.
                /// </summary>
                private object current;

                /// <summary>
                /// Starts at 1 so the first MoveNext sets up the scan; 0 is the finished state.
                /// </summary>
                private int state = 1;

                private int pos = 0;
                /// <summary>
                /// The owning sequence, read only for its captured input sequence.
                /// </summary>
                private seq3655_filter closure;

                /// <summary>
                /// Enumerator over the ITR4 children of the first input node; null before state 1
                /// runs and after cleanup.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;


            }
        }

        /// <summary>
        /// Yields exactly three items in a fixed order: the first node given to the constructor,
        /// the second node, and then a string computed from the third node's
        /// DeductBackStatesUs80_IB_4 data.
        /// </summary>
        class seq3656_seq_ : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Sequence
        {
            /// <summary>
            /// A state machine in which states 1, 2 and 3 each emit one item and move on to the
            /// next state; 0 means finished.
            /// </summary>
            class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Stores the owning sequence so that each state can read the captured nodes when
                /// it runs.
                /// </summary>
                public Enumerator(seq3656_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Returns the item from the latest MoveNext: a node for the first two calls and a
                /// string for the third.
                /// </summary>
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Nothing to release, because this enumerator opens no inner enumerator, unlike
                /// the filter enumerators.
                /// </summary>
                public void Dispose()
                {
                }

                /// <summary>
                /// Returns true three times and then false. The third value is computed only on the
                /// third call, so the element lookup and the conversions run only if a caller asks
                /// for that item.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case returns, so the loop runs at most one pass per call; when the
                    // state is 0 it is skipped entirely.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
        // The first captured node is emitted as it was passed in, with a cast only and no check.
        current = (object)closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
        // The second captured node is emitted the same way, as the second item.
        current = (object)closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
        // Finds the first Schedule80_IB child of the third node, then that element's first
        // DeductBackStatesUs80_IB_4 child, and takes its text. The text is converted through
        // decimal, integer, unsigned long, decimal and double, then back to a string. Example: the
        // text "2500" parses as 2500 and keeps that value through each step before it is emitted
        // as a string. The unsigned long step is a type with no negative values.
        current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductBackStatesUs80_IB_4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                                // pos reaches 3 here, matching the three items returned.
                                pos++;
                                return true;
                        }
                    }
                    // Reached once the state is 0, after the third item or after Reset.
                    return false;
                }

                public void Reset()
                {
                    // Sets the finished state, so after Reset no further items are produced and
                    // Position reads 0.
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Reads 1, 2 or 3 after the corresponding item, and 0 before the first call.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }


                private object current;

                /// <summary>
                /// Starts at 1 so the first call emits the first captured node.
                /// </summary>
                private int state = 1;

                private int pos = 0;
                private seq3656_seq_ closure;


            }
            /// <summary>
            /// Captures the two nodes to emit first and the node whose Schedule80_IB data supplies
            /// the third item; nothing is evaluated here.
            /// </summary>
            public seq3656_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call builds an independent enumerator with its own state, so the sequence can
            /// be enumerated again, and the third item is then recomputed from the node.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The node under which the Schedule80_IB element is looked up for the third item.
            /// </summary>
            private IMFNode var3_current;
        }

        /// <summary>
        /// The same ITR4 filter as the one above: it keeps ITR4 children of the first input item
        /// that contain a Schedule80_IB element.
        /// </summary>
        class seq3657_filter : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Filter
        {
            /// <summary>
            /// Uses the same states: 1 sets up the lookup, 2 scans and returns matches, 3 releases
            /// the inner enumerator, and 0 is finished.
            /// </summary>
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3657_filter closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Frees the inner enumerator and nulls it, so stopping partway still releases it.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                /// <summary>
                /// Each true result is one accepted ITR4 element; false means no child is left to
                /// test.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Reads the captured input only now, so what is filtered is the
                                // input's content at enumeration time, not at construction.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                continue;
                            case 2:
                                // Continues from the element after the last match, because the
                                // state remains 2 between calls.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // The filter keeps an element only when it has at least one
                                    // Schedule80_IB child.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                continue;
                            case 3:
                                state = 0;
                                // The inner enumerator is released as soon as the scan is
                                // exhausted, before false is returned.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    // After Reset the state is 0, so MoveNext returns false without scanning
                    // again.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3657_filter closure;

                private System.Collections.IEnumerator var2_filter_elements_qname;


            }
            /// <summary>
            /// Stores the input sequence without enumerating it; only its first item is used later.
            /// </summary>
            public seq3657_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each enumerator reruns the ITR4 lookup on its first MoveNext, so separate passes do
            /// not share progress.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// The input sequence whose first item supplies the ITR4 children.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// A three-item sequence: the two captured nodes, then a string from the third node's
        /// DeductBackDisttUs80_IB_5 element under Schedule80_IB.
        /// </summary>
        class seq3658_seq_ : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Sequence
        {
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3658_seq_ closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                public void Dispose()
                {
                }

                /// <summary>
                /// Emits one item per call in the order first node, second node, computed string,
                /// then reports the end.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
        current = (object)closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
        current = (object)closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
        // Takes the text of the first DeductBackDisttUs80_IB_5 child of the first Schedule80_IB
        // child of the third node, runs it through the same decimal, integer, unsigned long,
        // decimal and double chain, and emits the result as a string. Example: "800" stays 800 at
        // each step.
        current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductBackDisttUs80_IB_5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    // The finished state is set directly, so enumeration does not restart after
                    // Reset.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3658_seq_ closure;


            }
            /// <summary>
            /// Captures the two nodes emitted first and the node searched for the
            /// DeductBackDisttUs80_IB_5 value; no work is done until enumeration.
            /// </summary>
            public seq3658_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A fresh enumerator per call, so each pass recomputes the third item.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }

        /// <summary>
        /// Another instance of the ITR4 filter that requires a Schedule80_IB child, with its own
        /// captured input.
        /// </summary>
        class seq3659_filter : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Filter
        {
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3659_filter closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                /// <summary>
                /// Accepts ITR4 children of the first input item that contain Schedule80_IB, one
                /// per call, and returns false after the last child has been checked.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The input's first item is fetched here, on the first call only.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                continue;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // An element with no Schedule80_IB child is passed over, and
                                    // the loop tests the next child in the same call.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                continue;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator as soon as the children are used
                                // up.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    // Leaves the enumerator finished; Position returns to 0.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3659_filter closure;

                private System.Collections.IEnumerator var2_filter_elements_qname;


            }
            /// <summary>
            /// Keeps the input sequence unevaluated until the first MoveNext of an enumerator.
            /// </summary>
            public seq3659_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each enumerator keeps its own scan position.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// A three-item sequence whose final item is read from DeductMultiplexUs80_IB_7A under the
        /// third node's first Schedule80_IB child.
        /// </summary>
        class seq3660_seq_ : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Sequence
        {
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3660_seq_ closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                public void Dispose()
                {
                }

                /// <summary>
                /// Three true results with the captured nodes and the computed string, then false
                /// on every later call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
        current = (object)closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
        current = (object)closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
        // Looks up the first Schedule80_IB child of the third node, then its first
        // DeductMultiplexUs80_IB_7A child, and converts that text through the same numeric chain
        // into a string. Example: "1200" becomes the value 1200 and is emitted as its string form.
        current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductMultiplexUs80_IB_7A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    // State 0 ends the sequence, so calls after Reset return false.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3660_seq_ closure;


            }
            /// <summary>
            /// Captures the nodes for the three items without reading the Schedule80_IB data yet.
            /// </summary>
            public seq3660_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }

        /// <summary>
        /// An ITR4 filter identical in logic to the others: it keeps ITR4 children of the input's
        /// first item that have a Schedule80_IB child.
        /// </summary>
        class seq3661_filter : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Filter
        {
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3661_filter closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                /// <summary>
                /// Resumable across calls: state 2 holds the position in the ITR4 children between
                /// matches.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Fetches the ITR4 children of the first input item on the first
                                // call only.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                continue;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Rejects ITR4 elements that have no Schedule80_IB child.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                continue;
                            case 3:
                                state = 0;
                                // Disposes the inner enumerator on reaching the end, then reports
                                // false.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    // After Reset, later calls return false because the state is 0.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3661_filter closure;

                private System.Collections.IEnumerator var2_filter_elements_qname;


            }
            /// <summary>
            /// Stores the input; only its first item matters when the filter runs.
            /// </summary>
            public seq3661_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// A three-item sequence whose third item comes from the DeductConvCentUs80_IB_7B element
        /// under Schedule80_IB.
        /// </summary>
        class seq3662_seq_ : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Sequence
        {
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3662_seq_ closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                public void Dispose()
                {
                }

                /// <summary>
                /// Emits the two captured nodes and then the computed string, one per call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
        current = (object)closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
        current = (object)closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
        // Reads the text of the first DeductConvCentUs80_IB_7B child of the third node's first
        // Schedule80_IB child and converts it through decimal, integer, unsigned long, decimal and
        // double into a string. Example: "300" keeps the value 300 throughout.
        current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductConvCentUs80_IB_7B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    // Ends the sequence rather than restarting it.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3662_seq_ closure;


            }
            /// <summary>
            /// Captures the two nodes and the node searched for the DeductConvCentUs80_IB_7B value.
            /// </summary>
            public seq3662_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }

        /// <summary>
        /// An ITR4 filter that keeps children having a Schedule80_IB element, evaluated lazily per
        /// enumerator.
        /// </summary>
        class seq3663_filter : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Filter
        {
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3663_filter closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                /// <summary>
                /// Returns the next qualifying ITR4 element on each call and false at the end.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Reads the first item of the input only when the enumeration
                                // begins.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                continue;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // The Schedule80_IB existence test decides whether the current
                                    // ITR4 element is returned.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                continue;
                            case 3:
                                state = 0;
                                // Frees the inner enumerator once it is used up.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3663_filter closure;

                private System.Collections.IEnumerator var2_filter_elements_qname;


            }
            /// <summary>
            /// Stores the input sequence for later, lazy use.
            /// </summary>
            public seq3663_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// A three-item sequence ending with a string derived from DeductScientificResUs80_IB_8A
        /// under Schedule80_IB.
        /// </summary>
        class seq3664_seq_ : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Sequence
        {
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3664_seq_ closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                public void Dispose()
                {
                }

                /// <summary>
                /// Produces the two nodes, then the computed value, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
        current = (object)closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
        current = (object)closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
        // Takes the text of the first DeductScientificResUs80_IB_8A child of the third node's
        // first Schedule80_IB child and runs it through the same numeric conversions before it is
        // emitted as a string. Example: "450" becomes 450, then its string form.
        current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductScientificResUs80_IB_8A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    // Moves to the finished state; no items follow.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3664_seq_ closure;


            }
            /// <summary>
            /// Captures the nodes used for the three items.
            /// </summary>
            public seq3664_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }

        /// <summary>
        /// An ITR4 filter identical to the others in this group, with its own captured input.
        /// </summary>
        class seq3665_filter : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Filter
        {
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3665_filter closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                /// <summary>
                /// Yields ITR4 children of the first input item that contain Schedule80_IB, one per
                /// call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The ITR4 lookup runs once, on the first MoveNext.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                continue;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Only elements with a Schedule80_IB child are returned.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                continue;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator at the end of the scan.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3665_filter closure;

                private System.Collections.IEnumerator var2_filter_elements_qname;


            }
            /// <summary>
            /// Stores the input without evaluating it.
            /// </summary>
            public seq3665_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// A three-item sequence ending with a string from DeductMinOilUs80_IB_9 under
        /// Schedule80_IB.
        /// </summary>
        class seq3666_seq_ : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Sequence
        {
            class Enumerator : IMFEnumerator
            {
                public Enumerator(seq3666_seq_ closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get { return current; }
                }

                public void Dispose()
                {
                }

                /// <summary>
                /// Emits the first node, the second node and the computed string, then stops.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
        current = (object)closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
        current = (object)closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
        // Reads the first DeductMinOilUs80_IB_9 child of the third node's first Schedule80_IB
        // child and passes its text through decimal, integer, unsigned long, decimal and double to
        // a string. Example: "600" yields 600 and then its string form.
        current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductMinOilUs80_IB_9", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                public void Reset()
                {
                    // Ends enumeration; Position returns to 0.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }


                private object current;

                private int state = 1;

                private int pos = 0;
                private seq3666_seq_ closure;


            }
            /// <summary>
            /// Captures the two emitted nodes and the node searched for the DeductMinOilUs80_IB_9
            /// value.
            /// </summary>
            public seq3666_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
        }

        partial class seq3667_filter : IEnumerable  // AL.MapForce.Runtime.CS.xslt.statements.Filter
        {
            partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Stores the owning sequence so that the enumerator can read its captured input
                /// when enumeration begins.
                /// </summary>
                public Enumerator(seq3667_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// The element most recently returned by MoveNext.
                /// </summary>
                private object current;

                /// <summary>
                /// Starts at 1, so the first MoveNext performs the initial lookup.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// The count of items returned so far.
                /// </summary>
                private int pos = 0;
                private seq3667_filter closure;

                /// <summary>
                /// The inner enumerator over the candidate elements; null until it is created.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
            }

            /// <summary>
            /// Keeps the input sequence unevaluated until an enumerator reads it.
            /// </summary>
            public seq3667_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Returns a new enumerator with its own state on every call, so separate passes are
            /// independent.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// The input sequence whose first item is filtered by the enumerator.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
        }
    }
}
