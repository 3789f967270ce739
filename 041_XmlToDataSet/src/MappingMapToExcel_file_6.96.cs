/*
 * Builds output element sequences lazily from a source XML tree, each nested class being an
 * IEnumerable whose Enumerator walks a small switch-based state machine. seq1216_filter picks the
 * ITR6 children of a source node that contain a ScheduleHP element. For one source record,
 * seq1217_join yields up to four elements, whose contents come from seq1218_seq_ to seq1221_seq_:
 * two attribute nodes or a created attribute, followed by the text of one child field.
 * seq1211_seq_ yields a lead node followed by four elements, whose contents (seq1212_seq_ to
 * seq1215_seq_) end in the literal field names NameCoOwner, PAN_CoOwner, PercentShareProperty and
 * CoOwnersSNo. Every enumerator starts in state 1, moves forward through its cases, treats state 0
 * as finished, and raises pos once per yielded item.
 */
using System.Collections;
using Altova.Mapforce;
using Altova;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6: Altova.TraceProvider
    {
        private partial class seq1211_seq_ : System.Collections.IEnumerable
        {
            partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Yields exactly five items in a fixed order: the var1 node, then four elements
                /// that all use the var2 name. The four differ only in their content sequence,
                /// which pairs var3 with one of var4 to var7 and ends with a column-name string.
                /// After the fifth item, state 0 makes every later call return false.
                /// </summary>
                public bool MoveNext()
                {
                    // The endless loop lets a case change state and continue without yielding,
                    // although in this method every live case returns at once.
                    for (;;)
                    {
                        switch (state)
                        {
                            // State 0 is the end state, reached after the last item or after
                            // Reset, so the sequence never restarts on this enumerator.
                            case 0:
                                return false;

                            // The first item is the stored node itself, passed on as it is rather
                            // than wrapped in a new element.
                            case 1:
                                state = 2;
                                current = closure.var1_create_element_qname;
                                pos++;
                                return true;

                            // Core.CreateElement gets a fresh seq1212_seq_ as its content, so the
                            // element holds var3, var4 and the text NameCoOwner, in that order.
                            case 2:
                                state = 3;
                                current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1212_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;

                            case 3:
                                state = 4;
                                current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1213_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;

                            case 4:
                                state = 5;
                                current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1214_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;

                            // The last item sets state to 0 before it returns, so the caller still
                            // receives this element and the next MoveNext reports the end.
                            case 5:
                                state = 0;
                                current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1215_seq_(closure.var3_create_attribute_qname, closure.var7_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Content for one element: the two attribute nodes given to the constructor, then the
        /// fixed text NameCoOwner, yielded in that order.
        /// </summary>
        private class seq1212_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Both nodes are kept as references and yielded unchanged; the class holds no other
            /// state.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1212_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call returns a new Enumerator starting at state 1, so enumerating the same
            /// seq1212_seq_ again replays all three items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                /// <summary>
                /// Counts the items yielded so far. After the first successful MoveNext it is 1,
                /// and after the third it is 3.
                /// </summary>
                int pos;
                seq1212_seq_ closure;
                /// <summary>
                /// The initial state 1 makes the first MoveNext yield the first attribute node.
                /// </summary>
                int state = 1;

                public Enumerator(seq1212_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Reset puts the enumerator into state 0, the end state, and sets the position
                /// count back to zero.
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
                /// Walks states 1, 2 and 3, yielding one item per call, then returns false from
                /// state 0 on every later call. Example: three calls give var1, var2 and
                /// "NameCoOwner", and the fourth call returns false with pos at 3.
                /// </summary>
                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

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

                            // A plain string item follows the two attributes, so it becomes the
                            // text content of the element built from this sequence.
                            case 3:
                                state = 0;
                                current = "NameCoOwner";
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Same shape as seq1212_seq_: two stored attribute nodes, then the fixed text PAN_CoOwner.
        /// </summary>
        private class seq1213_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1213_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1213_seq_ closure;
                int state = 1;

                public Enumerator(seq1213_seq_ closure)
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

                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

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

                            // Final item: the text PAN_CoOwner. State 0 then ends the sequence
                            // after three items.
                            case 3:
                                state = 0;
                                current = "PAN_CoOwner";
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Same shape as seq1212_seq_: two stored attribute nodes, then the fixed text
        /// PercentShareProperty.
        /// </summary>
        private class seq1214_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1214_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1214_seq_ closure;
                int state = 1;

                public Enumerator(seq1214_seq_ closure)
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

                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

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

                            // Final item: the text PercentShareProperty, with pos at 3 once it is
                            // yielded.
                            case 3:
                                state = 0;
                                current = "PercentShareProperty";
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Same shape as seq1212_seq_: two stored attribute nodes, then the fixed text CoOwnersSNo.
        /// </summary>
        private class seq1215_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1215_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1215_seq_ closure;
                int state = 1;

                public Enumerator(seq1215_seq_ closure)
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

                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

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

                            // Final item: the text CoOwnersSNo, which closes the last element
                            // built by seq1211_seq_.
                            case 3:
                                state = 0;
                                current = "CoOwnersSNo";
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Filters the ITR6 elements found under the first item of the given sequence, passing on
        /// only those that hold at least one ScheduleHP element. Only the first item of var1 is
        /// read, and any later items are ignored.
        /// </summary>
        private class seq1216_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// The source sequence, read once when enumeration starts. Core.First takes its first
            /// item, which is cast to a node.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1216_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1216_filter closure;
                /// <summary>
                /// The live enumerator over ITR6 children. It is created in state 1 and released in
                /// state 3 or by Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                int state = 1;

                public Enumerator(seq1216_filter closure)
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
                /// Works as a filter loop: state 2 keeps advancing the inner enumerator and uses
                /// continue to skip non-matching elements without returning. It returns true only
                /// for a match and returns false once the inner sequence is exhausted. Example:
                /// with ITR6 children A (no ScheduleHP), B (has one) and C (has one), the calls
                /// yield B and then C with pos at 2, and the third call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

                            case 1:
                                // Done only once, on the first MoveNext: this takes the first
                                // source item, selects its ITR6 children by qualified name and
                                // opens an enumerator over them. State 2 then handles the first
                                // candidate in the same call.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                state = 2;
                                continue;

                            case 2:
                                // No more ITR6 children: move to the cleanup state rather than
                                // returning false here, so that the inner enumerator is disposed
                                // first.
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    continue;
                                }
                                // A candidate with no ScheduleHP child is skipped by staying in
                                // state 2 and looping to the next one.
                                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    state = 2;
                                    continue;
                                }
                                // The matching ITR6 element is yielded as it is. State stays 2, so
                                // the next call resumes with the following child.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;

                            // Cleanup on normal completion: dispose and clear the inner
                            // enumerator, then enter state 0 so that later calls return false
                            // without touching it.
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                }

                /// <summary>
                /// Releases the inner enumerator when the caller stops before the end. Clearing the
                /// field stops a later Dispose or cleanup step from acting on the same enumerator
                /// twice.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }

        }

        /// <summary>
        /// For one source record in var4_current, yields up to four elements that share the var1
        /// name, one for each of the fields NameCoOwner, PAN_CoOwner, PercentShareProperty and
        /// CoOwnersSNo. The first and last are always emitted, and the middle two only when the
        /// record has that child element.
        /// </summary>
        private class seq1217_join : System.Collections.IEnumerable
        {
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// The source record whose child elements supply every value. It is passed on to each
            /// content sequence and checked directly for the optional fields.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Types.QName var7_create_qname;
            /// <summary>
            /// The attribute node used only by the CoOwnersSNo element. The other three elements
            /// use var2, var5 and var6 in the same place.
            /// </summary>
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;

            public seq1217_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_qname = var7_create_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1217_join closure;
                int state = 1;

                public Enumerator(seq1217_join closure)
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
                /// The states form a chain: 1 always yields; 2 and 4 yield only if their field
                /// exists; 3 and 5 only step on to the next check; 6 always yields and ends.
                /// Example: a record with NameCoOwner, PercentShareProperty and CoOwnersSNo but no
                /// PAN_CoOwner goes 1 (yield), 2 (skip to 4), 4 (yield), 5 to 6 (yield). That gives
                /// three elements and pos 3.
                /// </summary>
                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

                            case 1:
                                state = 2;
                                // The NameCoOwner element is built with no existence check. Its
                                // content is var2, var3 and the record's NameCoOwner text, as
                                // seq1218_seq_ produces it.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1218_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;

                            case 2:
                                // Skips the PAN_CoOwner element when the record has no such child,
                                // by jumping to state 4 within the same call.
                                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PAN_CoOwner", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
                                {
                                    state = 4;
                                    continue;
                                }
                                state = 3;
                                // The PAN_CoOwner element uses var5 as its first attribute and the
                                // shared var3 as its second.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1219_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;

                            // Reached on the call after the PAN_CoOwner element was yielded. It
                            // only moves on to the PercentShareProperty check.
                            case 3:
                                state = 4;
                                continue;

                            case 4:
                                // Skips the PercentShareProperty element when the field is absent,
                                // by going straight to state 6.
                                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentShareProperty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
                                {
                                    state = 6;
                                    continue;
                                }
                                state = 5;
                                // This content sequence also receives var7, a name, from which
                                // seq1220_seq_ builds a new attribute in place of a stored second
                                // attribute node.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1220_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
                                pos++;
                                return true;

                            // Reached on the call after the PercentShareProperty element. It only
                            // moves on to the final element.
                            case 5:
                                state = 6;
                                continue;

                            case 6:
                                state = 0;
                                // The CoOwnersSNo element is always emitted last, and state 0 ends
                                // the join. A record with only NameCoOwner and CoOwnersSNo
                                // therefore still yields two elements.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1221_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Content for the NameCoOwner element: two stored attribute nodes, then the text of the
        /// first NameCoOwner child of the record.
        /// </summary>
        private class seq1218_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The source record. It is read only when the third item is produced, not when the
            /// constructor runs.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq1218_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1218_seq_ closure;
                int state = 1;

                public Enumerator(seq1218_seq_ closure)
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

                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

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
                                // The value is taken from the first matching child only, so any
                                // further NameCoOwner children of the record are ignored. The node
                                // is turned into its string form by Core.NodeToString.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameCoOwner", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Content for the PAN_CoOwner element: two stored attribute nodes, then the text of the
        /// record's first PAN_CoOwner child.
        /// </summary>
        private class seq1219_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq1219_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1219_seq_ closure;
                int state = 1;

                public Enumerator(seq1219_seq_ closure)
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

                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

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
                                // Only the first PAN_CoOwner child counts. seq1217_join yields
                                // this sequence only after checking that at least one exists.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PAN_CoOwner", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Content for the PercentShareProperty element: a stored attribute node, then a new
        /// attribute with the value "n", then the share value after a round trip through a double.
        /// </summary>
        private class seq1220_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name for the attribute made in state 2. This is a name, not a node, so a new
            /// attribute is created on each enumeration.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq1220_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1220_seq_ closure;
                int state = 1;

                public Enumerator(seq1220_seq_ closure)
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

                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                // Core.CreateAttribute builds an attribute with the var2 name and
                                // the boxed string value "n". It is made fresh each time this
                                // state runs.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // The text is parsed as a double and written back with
                                // DoubleToString, so the output follows the double's string form
                                // rather than the source text exactly. Only the first
                                // PercentShareProperty child is read.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentShareProperty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Content for the CoOwnersSNo element: a stored attribute node, a new attribute with the
        /// value "n", then the serial number turned into numeric text.
        /// </summary>
        private class seq1221_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq1221_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1221_seq_ closure;
                int state = 1;

                public Enumerator(seq1221_seq_ closure)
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

                public bool MoveNext()
                {
                    for (;;)
                    {
                        switch (state)
                        {
                            case 0:
                                return false;

                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                // Built the same way as in seq1220_seq_: an attribute named by
                                // var2 with the value "n", created on each run of this state.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // The text of the first CoOwnersSNo child is parsed as a decimal
                                // and then taken through integer, long, int, long, decimal and
                                // double before DoubleToString. Because it is narrowed to an int
                                // along the way, the text written is that of a whole number.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.IntToLong(Altova.CoreTypes.LongToInt(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CoOwnersSNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }

        }

        private partial class seq1222_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Three element names (var1 to var3), followed by attribute nodes var4 to var75, a
            /// source sequence and one more name. All of them are private fields of the
            /// seq1222_seq_ instance.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Var4 through var75 are 72 attribute nodes, all of the same IMFNode type. Their order
            /// follows their numbers.
            /// </summary>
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
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            private Altova.Mapforce.IMFNode var30_create_attribute_qname;
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            private Altova.Mapforce.IMFNode var32_create_attribute_qname;
            private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            private Altova.Mapforce.IMFNode var34_create_attribute_qname;
            private Altova.Mapforce.IMFNode var35_create_attribute_qname;
            private Altova.Mapforce.IMFNode var36_create_attribute_qname;
            private Altova.Mapforce.IMFNode var37_create_attribute_qname;
            private Altova.Mapforce.IMFNode var38_create_attribute_qname;
            private Altova.Mapforce.IMFNode var39_create_attribute_qname;
            private Altova.Mapforce.IMFNode var40_create_attribute_qname;
            private Altova.Mapforce.IMFNode var41_create_attribute_qname;
            private Altova.Mapforce.IMFNode var42_create_attribute_qname;
            private Altova.Mapforce.IMFNode var43_create_attribute_qname;
            private Altova.Mapforce.IMFNode var44_create_attribute_qname;
            private Altova.Mapforce.IMFNode var45_create_attribute_qname;
            private Altova.Mapforce.IMFNode var46_create_attribute_qname;
            private Altova.Mapforce.IMFNode var47_create_attribute_qname;
            private Altova.Mapforce.IMFNode var48_create_attribute_qname;
            private Altova.Mapforce.IMFNode var49_create_attribute_qname;
            private Altova.Mapforce.IMFNode var50_create_attribute_qname;
            private Altova.Mapforce.IMFNode var51_create_attribute_qname;
            private Altova.Mapforce.IMFNode var52_create_attribute_qname;
            private Altova.Mapforce.IMFNode var53_create_attribute_qname;
            private Altova.Mapforce.IMFNode var54_create_attribute_qname;
            private Altova.Mapforce.IMFNode var55_create_attribute_qname;
            private Altova.Mapforce.IMFNode var56_create_attribute_qname;
            private Altova.Mapforce.IMFNode var57_create_attribute_qname;
            private Altova.Mapforce.IMFNode var58_create_attribute_qname;
            private Altova.Mapforce.IMFNode var59_create_attribute_qname;
            private Altova.Mapforce.IMFNode var60_create_attribute_qname;
            private Altova.Mapforce.IMFNode var61_create_attribute_qname;
            private Altova.Mapforce.IMFNode var62_create_attribute_qname;
            private Altova.Mapforce.IMFNode var63_create_attribute_qname;
            private Altova.Mapforce.IMFNode var64_create_attribute_qname;
            private Altova.Mapforce.IMFNode var65_create_attribute_qname;
            private Altova.Mapforce.IMFNode var66_create_attribute_qname;
            private Altova.Mapforce.IMFNode var67_create_attribute_qname;
            private Altova.Mapforce.IMFNode var68_create_attribute_qname;
            private Altova.Mapforce.IMFNode var69_create_attribute_qname;
            private Altova.Mapforce.IMFNode var70_create_attribute_qname;
            private Altova.Mapforce.IMFNode var71_create_attribute_qname;
            private Altova.Mapforce.IMFNode var72_create_attribute_qname;
            private Altova.Mapforce.IMFNode var73_create_attribute_qname;
            private Altova.Mapforce.IMFNode var74_create_attribute_qname;
            private Altova.Mapforce.IMFNode var75_create_attribute_qname;
            /// <summary>
            /// A sequence of the same type that seq1216_filter takes in its constructor.
            /// </summary>
            private System.Collections.IEnumerable var76_filter_elements_qname;
            /// <summary>
            /// A separate name from var1 to var3, declared after the source sequence.
            /// </summary>
            private Altova.Types.QName var77_create_qname;
        }
    }
}
