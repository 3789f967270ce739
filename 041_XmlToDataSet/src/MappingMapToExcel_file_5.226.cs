/*
 * Builds the content of XML elements lazily, as sequences that are only worked out when they are
 * walked. Each nested IEnumerable stores the values given to its constructor, and each
 * GetEnumerator returns a new Enumerator. That Enumerator's MoveNext steps through a numbered
 * state machine and yields one item per call. The three-item sequences yield two attribute nodes
 * and then a fixed text value. seq2642_seq_ yields fifteen elements, each made by
 * Altova.Functions.Core.CreateElement from one of seq2643_seq_ to seq2657_seq_. seq2643_seq_ and
 * seq2644_seq_ yield an attribute node, a new attribute with value "n", and a number read from a
 * chain of child elements under the current source node.
 */
namespace XmlToDataSet
{
    using System;
    using Altova;
    using Altova.Mapforce;
    using Altova.Functions;
    using System.Collections;
    using System.Collections.Generic;



    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        private partial class seq2634_seq_ : System.Collections.IEnumerable
        {

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region IEnumerator Members
                /// <summary>
                /// Returns the item stored by the last MoveNext that returned true, without
                /// advancing; reading it again gives the same object.
                /// </summary>
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// Yields exactly three items in a fixed order: the first stored attribute node,
                /// the second stored attribute node, then the text "DepreciationAtFullRate". Calls
                /// one to three return true and every later call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop exits only when state is 0. Every case returns, so each call runs
                    // at most one case, and a finished enumerator skips the loop at once.
                    while (this.state != 0) {
                        switch (this.state) {
                            // State 1 is the starting state: it hands out the first attribute node
                            // and moves on to state 2.
                            case 1:
                                this.state = 2;
                                // The node is read from the owning sequence at the moment of this
                                // call, not when the enumerator was made.
                                current = this.closure.var1_create_attribute_qname;
                                // pos counts the items yielded so far, so Position is 1 after this
                                // step.
                                pos++;
                                return true;
                            // State 2 yields the second attribute node, so the two attributes
                            // always come out in constructor order.
                            case 2:
                                this.state = 3;
                                current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            // State 3 is the last step: it sets state to 0 before returning, so
                            // the next call falls through to return false.
                            case 3:
                                this.state = 0;
                                // The third item is a plain string, not a node. The consumer of
                                // this sequence receives it as text content after the two
                                // attributes.
                                current = "DepreciationAtFullRate";
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when state is already 0, that is, after all three items have
                    // been yielded or after Reset.
                    return false;
                }
                #endregion
                #region IDisposable Members
                /// <summary>
                /// Does nothing: the enumerator holds only references and counters, so there is
                /// nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
                #endregion
            }
        }

        /// <summary>
        /// Sequence of three items: two attribute nodes passed in, followed by the text
        /// "DepreciationAtHalfRate". Walking it reads the stored nodes fresh on each pass.
        /// </summary>
        private class seq2635_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// One pass over the owning seq2635_seq_. State starts at 1 and falls to 0 after the
            /// third item.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the item returned by the last successful MoveNext. It is overwritten on
                /// each step and never cleared when the sequence ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items yielded so far, from 0 before the first call to 3 after the
                /// last.
                /// </summary>
                private int pos;
                /// <summary>
                /// Back reference to the sequence whose two attribute nodes are yielded; it is set
                /// once in the constructor.
                /// </summary>
                private MappingMapToExcel_file_5.seq2635_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Sets state to 0, the finished state, and clears pos. After this call MoveNext
                /// returns false, so a new pass needs a new enumerator from GetEnumerator.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                /// <summary>
                /// Reports how many items have been handed out; for example, after two true results
                /// from MoveNext it is 2.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// Step selector: 1 yields the first node, 2 the second node, 3 the text, and 0
                /// means done. It starts at 1, so every new enumerator begins at the first item.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Stores only the owning sequence; no item is worked out until MoveNext runs.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_5.seq2635_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Same three-step walk as the other attribute-and-text sequences; only the fixed
                /// text in state 3 differs.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // First item: the first attribute node exactly as it was passed to
                                // the sequence's constructor.
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // Second item: the second attribute node. Swapping states 1 and 2
                                // would change the attribute order in the output.
                                current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The fixed text is yielded last, after both attributes, and state
                                // 0 ends the walk.
                                current = "DepreciationAtHalfRate";
                                pos++;
                                return true;
                        }
                    }
                    // Returned on every call once the three items are used up.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// First attribute node yielded; it is stored as given, and a null here is yielded as
            /// null.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second attribute node, yielded as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Captures both attribute nodes; no check is made on them here.
            /// </summary>
            public seq2635_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each call makes a fresh enumerator positioned before the first item, so the sequence
            /// can be walked any number of times.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2635_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence yielding the two stored attribute nodes and then the text
        /// "AddlnDeprOnGT180DayAdditions".
        /// </summary>
        private class seq2636_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// Enumerator for seq2636_seq_; it follows the same state order as its sibling
            /// sequences.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2636_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Ends the walk rather than restarting it: state 0 makes the next MoveNext return
                /// false.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// Begins at 1; values 2 and 3 are reached only through MoveNext, and 0 ends the
                /// walk.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2636_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Hands out node, node, text over three calls, then returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Reads the first node through the closure, so it reflects the
                                // sequence's field at call time.
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Last of the three items; setting state to 0 first means this
                                // value is yielded only once per pass.
                                current = "AddlnDeprOnGT180DayAdditions";
                                pos++;
                                return true;
                        }
                    }
                    // The false result tells the caller there is no fourth item.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// Attribute node yielded first by each pass.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Attribute node yielded second by each pass.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores the two nodes that every enumerator of this sequence will yield before its
            /// fixed text.
            /// </summary>
            public seq2636_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Returns an independent enumerator; two passes at once do not share state or pos.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2636_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence: two stored attribute nodes, then the text
        /// "AddlnDeprOnLessThan180DayAdditions".
        /// </summary>
        private class seq2637_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// Enumerator for seq2637_seq_, using the same states 1 to 3 and ending at 0.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2637_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Puts the enumerator into its finished state and clears the count.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// 1 at creation, so the first MoveNext yields the first attribute node.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2637_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Each true result advances exactly one state; three true results are followed by
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Yielded as a string after the attributes; it is the only item
                                // here not taken from the constructor.
                                current = "AddlnDeprOnLessThan180DayAdditions";
                                pos++;
                                return true;
                        }
                    }
                    // Stays false on repeated calls, because state remains 0.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// First node yielded by this sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second node yielded by this sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Keeps references to the two attribute nodes for later passes.
            /// </summary>
            public seq2637_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// New enumerator per call, each starting at state 1 and pos 0.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2637_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence: two stored attribute nodes, then the text "TotalDepreciation".
        /// </summary>
        private class seq2638_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// Enumerator over seq2638_seq_; it has no resources and keeps only state, pos and the
            /// current item.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2638_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// After this, Position reads 0 and MoveNext reports no items.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// Controls which of the three items comes next.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2638_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Walks node, node, "TotalDepreciation"; for example, Position goes 1, 2, 3 across
                /// the three true calls.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third and final item of this sequence.
                                current = "TotalDepreciation";
                                pos++;
                                return true;
                        }
                    }
                    // Reached once all three items are used up.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// First attribute node of the sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second attribute node of the sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Records the two nodes; the fixed text needs no parameter.
            /// </summary>
            public seq2638_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each pass gets its own enumerator.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2638_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence: two stored attribute nodes, then the text "ExpdrOnTrforSaleAsset".
        /// </summary>
        private class seq2639_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// Enumerator for seq2639_seq_ with the same three-state walk.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2639_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Leaves the enumerator finished, not rewound.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// Next step to run; 0 stops the while loop in MoveNext.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2639_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Yields the two attribute nodes, then the fixed text, then stops.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Text item yielded last; state 0 is set in the same step.
                                current = "ExpdrOnTrforSaleAsset";
                                pos++;
                                return true;
                        }
                    }
                    // No item follows the fixed text.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// Attribute node handed out first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Attribute node handed out second.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores both nodes for every later pass.
            /// </summary>
            public seq2639_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Fresh enumerator starting from the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2639_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence: two stored attribute nodes, then the text "CapGainUs50".
        /// </summary>
        private class seq2640_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// Enumerator for seq2640_seq_.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2640_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Clears pos and marks the walk as finished.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// Initial step 1; the walk always begins with the first attribute.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2640_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Same fixed three-step order as the sibling sequences.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The only item here that does not come from the constructor.
                                current = "CapGainUs50";
                                pos++;
                                return true;
                        }
                    }
                    // False after the third item and on every call after that.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// First yielded node.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second yielded node.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Captures the two attribute nodes.
            /// </summary>
            public seq2640_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Returns a new enumerator each time, so passes are independent.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2640_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence: two stored attribute nodes, then the text "WDVLastDay".
        /// </summary>
        private class seq2641_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// Enumerator for seq2641_seq_.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2641_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Finishes the enumerator; a new pass needs GetEnumerator.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// 1 at start and 0 when done.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2641_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Yields node, node, "WDVLastDay" over three calls.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Final item of the pass, yielded as plain text.
                                current = "WDVLastDay";
                                pos++;
                                return true;
                        }
                    }
                    // Ends the pass.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// Attribute node yielded first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Attribute node yielded second.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Keeps both nodes so every pass yields the same two attributes.
            /// </summary>
            public seq2641_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each call starts a separate pass from state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2641_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Sequence of fifteen elements that all share one element name (var1_create_qname) and
        /// differ in their content. Element k is built from seq(2642+k)_seq_ and uses the (k+1)-th
        /// attribute field, so element 1 uses var2 and element 2 uses var5 through var18. All of
        /// them share var3_create_qname and var4_current.
        /// </summary>
        private class seq2642_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// Enumerator for seq2642_seq_; states 1 to 15 each build one element, and 0 means
            /// done.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2642_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Marks the walk as finished; the fifteen elements are not produced again by this
                /// enumerator.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// Starts at 1, so the first element built uses seq2643_seq_.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2642_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Each call creates one new element, so fifteen true results are followed by
                /// false. Elements are built only when asked for, and each one's content sequence
                /// is itself only walked when CreateElement or its consumer reads it.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            // State 1 pairs the first attribute field var2 with seq2643_seq_. The
                            // content sequence gets the attribute node, the shared attribute name
                            // var3 and the shared source node var4.
                            case 1:
                                this.state = 2;
                                // A new content sequence object is made on every call, so elements
                                // do not share enumerators.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2643_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            // From state 2 on, the attribute field number runs one ahead of the
                            // pairing: state 2 uses var5, state 3 uses var6, and so on up to var18
                            // in state 15.
                            case 2:
                                this.state = 3;
                                // Second element: its content comes from seq2644_seq_ with
                                // attribute node var5.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2644_seq_(this.closure.var5_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 3:
                                this.state = 4;
                                // Third element: its content comes from seq2645_seq_ with
                                // attribute node var6.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2645_seq_(this.closure.var6_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 4:
                                this.state = 5;
                                // Fourth element, built from seq2646_seq_ and var7.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2646_seq_(this.closure.var7_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 5:
                                this.state = 6;
                                // Fifth element, built from seq2647_seq_ and var8.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2647_seq_(this.closure.var8_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 6:
                                this.state = 7;
                                // Sixth element, built from seq2648_seq_ and var9.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2648_seq_(this.closure.var9_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 7:
                                this.state = 8;
                                // Seventh element, built from seq2649_seq_ and var10.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2649_seq_(this.closure.var10_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 8:
                                this.state = 9;
                                // Eighth element, built from seq2650_seq_ and var11.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2650_seq_(this.closure.var11_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 9:
                                this.state = 10;
                                // Ninth element, built from seq2651_seq_ and var12.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2651_seq_(this.closure.var12_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 10:
                                this.state = 11;
                                // Tenth element, built from seq2652_seq_ and var13.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2652_seq_(this.closure.var13_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 11:
                                this.state = 12;
                                // Eleventh element, built from seq2653_seq_ and var14.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2653_seq_(this.closure.var14_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 12:
                                this.state = 13;
                                // Twelfth element, built from seq2654_seq_ and var15.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2654_seq_(this.closure.var15_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 13:
                                this.state = 14;
                                // Thirteenth element, built from seq2655_seq_ and var16.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2655_seq_(this.closure.var16_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            case 14:
                                this.state = 15;
                                // Fourteenth element, built from seq2656_seq_ and var17.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2656_seq_(this.closure.var17_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                            // Last state: it sets state to 0, so this fifteenth element ends the
                            // sequence.
                            case 15:
                                this.state = 0;
                                // Fifteenth element, built from seq2657_seq_ and var18.
                                current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_5.seq2657_seq_(this.closure.var18_create_attribute_qname, this.closure.var3_create_qname, this.closure.var4_current));
                                pos++;
                                return true;
                        }
                    }
                    // Returned once all fifteen elements have been produced.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// Name used for every one of the fifteen elements.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Attribute node for the first element only.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Attribute name passed to every content sequence; each one combines it with the value
            /// "n".
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Source node passed to every content sequence; each one reads its value from below
            /// this node.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            /// <summary>
            /// Attribute node for the second element.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            /// <summary>
            /// var5 to var18 in order feed elements two to fifteen, one node per element.
            /// </summary>
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            /// <summary>
            /// Takes the element name, the first attribute node, the shared attribute name, the
            /// source node and fourteen more attribute nodes, in that order. The order matters:
            /// var3 and var4 sit between the first and second attribute nodes.
            /// </summary>
            public seq2642_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
            {
                // Stored unchanged and used in every state of MoveNext.
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_current = var4_current;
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
            }
            /// <summary>
            /// New enumerator per call, each building its own fresh elements.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2642_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Content of one element: an attribute node passed in, then a new attribute named var2
        /// with value "n", then a numeric text. The number is read from WDVFirstDay inside
        /// DepreciationDetail, inside Rate30, PlantMachinery and ScheduleDPM, starting from the
        /// current source node.
        /// </summary>
        private class seq2643_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// Enumerator for seq2643_seq_; the value lookup runs only when the third step is
            /// reached.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2643_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Ends the walk; state 0 makes MoveNext return false.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// 1 at creation, and 0 after the third item.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2643_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Yields three items: the stored attribute, a newly made attribute, and the
                /// converted number.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // First item: the attribute node given to the constructor, passed
                                // through unchanged.
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // Makes a new attribute on each call, so two passes yield two
                                // separate attribute objects with the same name and value.
                                current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            // Third and final step: it sets state to 0 and yields the looked-up
                            // value.
                            case 3:
                                this.state = 0;
                                // Working from the inside out: it takes the first ScheduleDPM
                                // child of the current node, then the first PlantMachinery,
                                // Rate30, DepreciationDetail and WDVFirstDay beneath it in turn.
                                // It reads that element's text, parses it as a decimal and turns
                                // it into an integer, then a ulong, then back to decimal and
                                // double, and finally to a string. For example, text 1500 stays
                                // 1500 at every stage.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached after the numeric text has been yielded.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// Attribute node yielded first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute made in step 2.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node that the element path in step 3 starts from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the three inputs; the path lookup waits until MoveNext.
            /// </summary>
            public seq2643_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Each pass repeats the lookup on the stored source node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2643_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Same shape as seq2643_seq_, but the number comes from AdditionsGrThan180Days instead of
        /// WDVFirstDay, along the same ScheduleDPM, PlantMachinery, Rate30 and DepreciationDetail
        /// path.
        /// </summary>
        private class seq2644_seq_ : System.Collections.IEnumerable
        {

            /// <summary>
            /// Enumerator for seq2644_seq_.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2644_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Marks the pass as finished.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                #region IEnumerator Members
                /// <summary>
                /// Step selector, starting at 1.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2644_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Yields the attribute node, the "n" attribute, then the converted number from the
                /// additions element.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // The passed-in attribute node comes first.
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // New attribute built from the stored name with value "n".
                                current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Takes the first matching element at each level. Its text goes
                                // through the same decimal, integer, ulong, decimal, double and
                                // string conversions as in seq2643_seq_, so 250 is yielded as the
                                // text of 250.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // No more items after the number.
                    return false;
                }
                #endregion
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
            }
            /// <summary>
            /// First item of this sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the generated attribute.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Root of the element path read in step 3.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Captures the inputs for later lazy evaluation.
            /// </summary>
            public seq2644_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Fresh enumerator for each pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2644_seq_.Enumerator(this);
            }
        }

        private partial class seq2645_seq_ : System.Collections.IEnumerable
        {

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last item yielded by MoveNext.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items yielded, read through Position.
                /// </summary>
                private int pos;
                /// <summary>
                /// Sequence whose fields this enumerator reads.
                /// </summary>
                private MappingMapToExcel_file_5.seq2645_seq_ closure;
                #region IEnumerator Members
                /// <summary>
                /// Finishes the enumerator and zeroes the count.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                #endregion
                /// <summary>
                /// Step selector, beginning at 1.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Keeps the owning sequence for the lookups made when stepping.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_5.seq2645_seq_ closure) { this.closure = closure; }
            }
            /// <summary>
            /// Attribute node for this element's content, passed in by seq2642_seq_ as var6.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Shared attribute name passed in by seq2642_seq_.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Shared source node passed in by seq2642_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the inputs in the same parameter order as seq2643_seq_ and seq2644_seq_.
            /// </summary>
            public seq2645_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Each call returns a new enumerator over this sequence.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2645_seq_.Enumerator(this);
            }
        }
    }
}
