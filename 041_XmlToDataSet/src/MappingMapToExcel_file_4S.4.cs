/*
 * Declares, inside the mapping class, small private sequences. seq25_seq_ through seq42_seq_ each
 * yield exactly three items in a fixed order: the two IMFNode values given to the constructor,
 * then one string literal that is fixed for that class. GetEnumerator hands out a new Enumerator
 * bound to the sequence. That enumerator is a hand-written state machine: state 1 yields the first
 * node, state 2 the second node, state 3 the literal, and state 0 means finished. Nodes are read
 * from the sequence's fields when MoveNext reaches them, not when the enumerator is created.
 * seq43_seq_ takes the same two nodes and sets up the same enumerator fields.
 */
namespace XmlToDataSet
{
    #region Usings

    using System.Collections;

    using Altova.Mapforce;

    #endregion

    /// <summary>
    /// Summary description for class implementing the mapping.
    /// </summary>
    public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
    {
        /// <summary>
        /// Yields the first node, then the second node, then the string "Ward". For example, built
        /// with nodes A and B, a foreach over it sees A, B, "Ward" and stops. The instance keeps no
        /// iteration state of its own, so it can be enumerated any number of times, and each pass
        /// starts fresh.
        /// </summary>
        private class seq25_seq_ : IEnumerable
        {
            /// <summary>
            /// Stores both nodes without checking them. A null argument is not rejected here; it is
            /// later yielded as a null item in its slot.
            /// </summary>
            public seq25_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call builds a new Enumerator in state 1, so two loops over the same instance
            /// keep separate positions and do not disturb each other.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// The state field holds which item comes next (1, 2 or 3), and 0 marks the end. Each
            /// successful MoveNext advances exactly one state.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Counts the items yielded so far. It is 0 before the first MoveNext, becomes 1, 2
                /// and 3 after the successful calls, and stays 3 once MoveNext returns false.
                /// </summary>
                private int pos;
                /// <summary>
                /// Holds the item most recently yielded. It is null until the first successful
                /// MoveNext and still holds "Ward" after the end, because the finishing call does
                /// not touch it.
                /// </summary>
                private object current;
                /// <summary>
                /// Starts at 1 so that the very first MoveNext yields the first node rather than
                /// ending at once.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Back reference to the sequence whose node fields are read. They are read during
                /// MoveNext, so the enumerator sees the values the sequence holds at that moment.
                /// </summary>
                private seq25_seq_ closure;

                public Enumerator(seq25_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                /// <summary>
                /// Gives the 1-based position of Current: 1 for the first node, 2 for the second, 3
                /// for the literal.
                /// </summary>
                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Each call handles one state and returns true at once, so the loop body runs at
                /// most once per call. It returns false only when state is already 0. Trace: four
                /// calls give (true, node 1, pos 1), (true, node 2, pos 2), (true, "Ward", pos 3),
                /// then false with Current and Position unchanged.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
                            // Moves to state 2 before returning, so the next call yields the
                            // second node.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                ++pos;
                                return true;
                            // Moves to state 3, so the following call yields the literal.
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                ++pos;
                                return true;
                            // Setting state to 0 here makes the next call skip the loop and return
                            // false without changing current or pos.
                            case 3:
                                state = 0;
                                current = "Ward";
                                ++pos;
                                return true;
                        }
                    }
                    // Reached only once state is 0. Every later call also returns false.
                    return false;
                }

                /// <summary>
                /// There is nothing to release; the enumerator holds only references and counters.
                /// </summary>
                public void Dispose() { }
            }

            /// <summary>
            /// Yielded as the first item; assigned only in the constructor.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded as the second item, right after the first node.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// Same three-step pattern as the sequence above, but the third item is the string
        /// "RetSection". With nodes A and B it yields A, B, "RetSection".
        /// </summary>
        private class seq26_seq_ : IEnumerable
        {
            public seq26_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Returns a new enumerator each time, so restarting a foreach on the same instance
            /// begins again at the first node.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Begins at 1. The values 1 to 3 select the next item, and 0 ends the sequence.
                /// </summary>
                private int state = 1;
                private seq26_seq_ closure;

                public Enumerator(seq26_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Returns true three times and false from the fourth call on. Position ends at 3,
                /// and Current keeps "RetSection".
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Final item. Clearing state to 0 ends the enumeration on the next
                            // call.
                            case 3:
                                state = 0;
                                current = "RetSection";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            /// <summary>
            /// Yielded first. Because it is read at MoveNext time, the value used is the one held
            /// when the first item is requested.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "OrgRetNo", after the two nodes in constructor order.
        /// </summary>
        private class seq27_seq_ : IEnumerable
        {
            public seq27_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                // The new enumerator holds a reference to this instance, not copies of the node
                // fields.
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                private int state = 1;
                private seq27_seq_ closure;

                public Enumerator(seq27_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// One state per call: 1 yields the first node, 2 the second, 3 "OrgRetNo". Once
                /// state is 0 the loop is skipped and false is returned.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Position becomes 3 here, and Current keeps "OrgRetNo" after the
                            // sequence ends.
                            case 3:
                                state = 0;
                                current = "OrgRetNo";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "OrgRetDate". The literal is yielded as a string object,
        /// not as an IMFNode, so consumers receive mixed item types.
        /// </summary>
        private class seq28_seq_ : IEnumerable
        {
            public seq28_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                private int state = 1;
                private seq28_seq_ closure;

                public Enumerator(seq28_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Trace with nodes A and B: true/A/1, true/B/2, true/"OrgRetDate"/3, then false
                /// with Position still 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Last state. After this, state 0 makes MoveNext return false.
                            case 3:
                                state = 0;
                                current = "OrgRetDate";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "RStatus", after the two nodes.
        /// </summary>
        private class seq29_seq_ : IEnumerable
        {
            public seq29_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Counts successful MoveNext calls, up to a maximum of 3.
                /// </summary>
                private int pos;
                private object current;
                private int state = 1;
                private seq29_seq_ closure;

                public Enumerator(seq29_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Yields the two stored nodes and then "RStatus". The fourth and later calls
                /// return false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Final item. Moving to state 0 ends the sequence.
                            case 3:
                                state = 0;
                                current = "RStatus";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "RepName". The order of the two nodes follows the
        /// constructor arguments.
        /// </summary>
        private class seq30_seq_ : IEnumerable
        {
            public seq30_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Initial state 1 makes the first node the first item.
                /// </summary>
                private int state = 1;
                private seq30_seq_ closure;

                public Enumerator(seq30_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Each successful call increments pos by one, so pos equals the number of items
                /// handed out (1 to 3).
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Sets state to 0, so the next MoveNext reports the end instead of
                            // yielding again.
                            case 3:
                                state = 0;
                                current = "RepName";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "RepAddress". With nodes A and B it yields A, B,
        /// "RepAddress".
        /// </summary>
        private class seq31_seq_ : IEnumerable
        {
            public seq31_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Position is 0 before the first MoveNext and at most 3 afterwards.
                /// </summary>
                private int pos;
                private object current;
                private int state = 1;
                private seq31_seq_ closure;

                public Enumerator(seq31_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Walks states 1, 2 and 3 in turn, returning true for each, then false once state
                /// is 0.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Last item. Current stays "RepAddress" after the sequence has ended.
                            case 3:
                                state = 0;
                                current = "RepAddress";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "RepPAN", after the two nodes.
        /// </summary>
        private class seq32_seq_ : IEnumerable
        {
            public seq32_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                // Enumerators from repeated calls share this instance's node fields but keep their
                // own position.
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                private int state = 1;
                private seq32_seq_ closure;

                public Enumerator(seq32_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Same three-step walk; the literal in the last step is "RepPAN".
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Final state. After it, pos stays at 3.
                            case 3:
                                state = 0;
                                current = "RepPAN";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "MICRCode", after the two nodes.
        /// </summary>
        private class seq33_seq_ : IEnumerable
        {
            public seq33_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Starts at 1, and moves to 2, 3 and then 0 on successive calls.
                /// </summary>
                private int state = 1;
                private seq33_seq_ closure;

                public Enumerator(seq33_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Returns true for the first node, the second node and "MICRCode", then false with
                /// Current left at "MICRCode".
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                                current = "MICRCode";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "AccType". A null node passed in is yielded as null in its
        /// position.
        /// </summary>
        private class seq34_seq_ : IEnumerable
        {
            public seq34_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Values 1 to 3 select the next item, and 0 means done.
                /// </summary>
                private int state = 1;
                private seq34_seq_ closure;

                public Enumerator(seq34_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Four calls give true, true, true, false. Position reads 1, 2, 3, 3 after each.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Last item. State 0 afterwards stops further yields.
                            case 3:
                                state = 0;
                                current = "AccType";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "AccountNo", after the two nodes.
        /// </summary>
        private class seq35_seq_ : IEnumerable
        {
            public seq35_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Begins at the first node.
                /// </summary>
                private int state = 1;
                private seq35_seq_ closure;

                public Enumerator(seq35_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Yields the first node, the second node and "AccountNo", one per call.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Final state. The next call returns false.
                            case 3:
                                state = 0;
                                current = "AccountNo";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "ECS", after the two nodes.
        /// </summary>
        private class seq36_seq_ : IEnumerable
        {
            public seq36_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Initial state 1 yields the first node first.
                /// </summary>
                private int state = 1;
                private seq36_seq_ closure;

                public Enumerator(seq36_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Three successful calls, then false. Current keeps "ECS" once the sequence is
                /// over.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                                current = "ECS";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "Place", after the two nodes in constructor order.
        /// </summary>
        private class seq37_seq_ : IEnumerable
        {
            public seq37_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Starts at 1, and the first MoveNext returns the first node.
                /// </summary>
                private int state = 1;
                private seq37_seq_ closure;

                public Enumerator(seq37_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Trace with nodes A and B: A at Position 1, B at 2, "Place" at 3, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                                current = "Place";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "VeriDate", after the two nodes.
        /// </summary>
        private class seq38_seq_ : IEnumerable
        {
            public seq38_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Moves through 1, 2, 3 and ends at 0.
                /// </summary>
                private int state = 1;
                private seq38_seq_ closure;

                public Enumerator(seq38_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Returns true three times and then false. pos finishes at 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                                current = "VeriDate";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "VerName", after the two nodes.
        /// </summary>
        private class seq39_seq_ : IEnumerable
        {
            public seq39_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Starts the walk at the first node.
                /// </summary>
                private int state = 1;
                private seq39_seq_ closure;

                public Enumerator(seq39_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Yields the stored nodes in order, then "VerName", then reports the end.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                                current = "VerName";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "FatherName", after the two nodes.
        /// </summary>
        private class seq40_seq_ : IEnumerable
        {
            public seq40_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// State 1 first, so the first node comes out first.
                /// </summary>
                private int state = 1;
                private seq40_seq_ closure;

                public Enumerator(seq40_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Same walk as the sequences above; the third item is "FatherName".
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                                current = "FatherName";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "VerPAN", after the two nodes.
        /// </summary>
        private class seq41_seq_ : IEnumerable
        {
            public seq41_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Initial state selects the first node.
                /// </summary>
                private int state = 1;
                private seq41_seq_ closure;

                public Enumerator(seq41_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Three true results followed by false. Current ends holding "VerPAN".
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                                current = "VerPAN";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        /// <summary>
        /// The third item is the string "NoticeNo", after the two nodes.
        /// </summary>
        private class seq42_seq_ : IEnumerable
        {
            public seq42_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private int pos;
                private object current;
                /// <summary>
                /// Starts at 1, so the first node is the first item.
                /// </summary>
                private int state = 1;
                private seq42_seq_ closure;

                public Enumerator(seq42_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Yields the first node, the second node and "NoticeNo", then returns false from
                /// then on.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (state)
                        {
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
                            // Final state. Position reaches 3 here.
                            case 3:
                                state = 0;
                                current = "NoticeNo";
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() { }
            }

            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }

        private partial class seq43_seq_ : IEnumerable
        {
            /// <summary>
            /// Takes the same two nodes as the other sequences and stores them unchanged, including
            /// null.
            /// </summary>
            public seq43_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call returns a fresh enumerator in state 1 bound to this instance.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Number of items handed out so far; 0 on a new enumerator.
                /// </summary>
                private int pos;
                /// <summary>
                /// Most recently yielded item; null on a new enumerator.
                /// </summary>
                private object current;
                /// <summary>
                /// Initial state 1, as in the other enumerators.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Reference to the owning sequence, used to read its two node fields.
                /// </summary>
                private seq43_seq_ closure;

                public Enumerator(seq43_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                /// <summary>
                /// Exposes the count kept in pos.
                /// </summary>
                public int Position { get { return pos; } }

                public object Current { get { return current; } }
            }

            /// <summary>
            /// First node stored by the constructor.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second node stored by the constructor.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
        }
    }
}
