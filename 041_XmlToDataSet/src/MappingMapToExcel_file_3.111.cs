/*
 * Lazily filters an XML tree and turns carry-forward setoff figures into cell values for rows. A
 * first-stage filter yields the ITR3 children of the first input node that have a
 * ScheduleBFLA/OthSrcRaceHorse section. A second-stage filter wraps it and keeps only the nodes
 * whose IncBFLA holds one particular setoff element: BFlossPrevYrUndSameHeadSetoff,
 * BFUnabsorbedDeprSetoff or BFAllUs35Cl4Setoff. A matching three-item sequence then yields a
 * supplied node, a new attribute with text n, and that setoff value rewritten as a whole number.
 * Each filter enumerator is a resumable state machine, so nothing is read from the tree until
 * MoveNext is first called, and each later call continues the scan where the last match left it.
 */
namespace XmlToDataSet
{
	using Altova.Types;
	using System.Collections;
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
        private partial class seq1183_filter: IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                #region IEnumerator Members

                /// <summary>
                /// Runs the second-stage state machine. State 1 opens a seq1184_filter over the
                /// same input. State 2 pulls its ITR3 matches and returns the first one whose
                /// IncBFLA holds a BFlossPrevYrUndSameHeadSetoff element. State 3 releases the
                /// inner enumerator and sets state 0. Because state stays 2 after a match, the next
                /// call continues the inner enumerator instead of restarting it.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop lets the setup and cleanup states fall through to the next state
                    // within one call; only a match or reaching state 0 leaves it.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // State is advanced before the inner enumerator is built, so a
                                // later call skips setup and goes straight to scanning.
                                state = 2;
                                // The inner filter already keeps only ITR3 nodes with an
                                // OthSrcRaceHorse section under their first ScheduleBFLA, so this
                                // level adds only the IncBFLA check.
                                var2_filter = new seq1184_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // Inner results that fail the test are skipped here and never
                                // reach the caller.
                                while (var2_filter.MoveNext())
                                {
                                    // Only the first child is followed at each step, so a second
                                    // ScheduleBFLA, OthSrcRaceHorse or IncBFLA sibling is never
                                    // examined. The node passes when that first IncBFLA has a
                                    // BFlossPrevYrUndSameHeadSetoff child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
                                    {
                                        current = var2_filter.Current;
                                        // pos counts the items handed out, so it is 1 after the
                                        // first match and 2 after the second.
                                        pos++;
                                        return true;
                                    }
                                }
                                // When the inner sequence is exhausted, control moves to cleanup
                                // rather than returning false here, so the inner enumerator is
                                // released before the end is reported.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter);
                                // Clearing the field leaves no reference to the finished inner
                                // enumerator.
                                var2_filter = null;
                                break;
                        }
                    }
                    // This line is reached only once state is 0, so every call after the end
                    // returns false without touching the tree again.
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator when enumeration is abandoned before its end;
                /// after a normal finish the field is already null.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }


                #endregion
            }

        }

        /// <summary>
        /// First stage of the BFlossPrevYrUndSameHeadSetoff group: yields the ITR3 children of the
        /// first input node whose first ScheduleBFLA child has an OthSrcRaceHorse child.
        /// seq1183_filter wraps it.
        /// </summary>
        private class seq1184_filter: IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is read, when scanning starts; any later items
            /// are ignored.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1184_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each enumerator keeps its own state, position and inner enumerator, so two
            /// enumerations of one seq1184_filter do not disturb each other.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Holds the last matched ITR3 node; it is meaningful only after MoveNext has
                /// returned true.
                /// </summary>
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// One-based index of the current match: 1 after the first true MoveNext, 0 before
                /// any.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }

                #endregion

                #region IEnumerator Members

                /// <summary>
                /// The owning filter, read for its input sequence when state 1 runs.
                /// </summary>
                private MappingMapToExcel_file_3.seq1184_filter closure;
                public Enumerator(MappingMapToExcel_file_3.seq1184_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Enumerator over the ITR3 candidates; it is created in state 1 and released in
                /// state 3 or by Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                /// <summary>
                /// 1 means not started, 2 scanning, 3 cleanup pending, 0 finished.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Opens the candidate list once, then returns one passing ITR3 node per call until
                /// the candidates run out. At that point it disposes the candidate enumerator and
                /// reports false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the direct ITR3 children of the first input node are
                                // candidates. The ITR3 name uses its own namespace, while the
                                // schedule elements tested below use the shared master namespace.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // Candidates are consumed one by one, so a call that returns true
                                // leaves the rest unread for the next call.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // A candidate passes when its first ScheduleBFLA child has at
                                    // least one OthSrcRaceHorse child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The candidate enumerator is not released here; the state 3 step
                                // inside the same loop does that before the method returns false.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releasing the candidate enumerator here means a caller that
                                // reads to the end need not call Dispose to free it.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Also covers early abandonment: if the caller stops while state is 2, this
                /// releases the candidate enumerator.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }


                #endregion
            }

            #region IEnumerable Members

            /// <summary>
            /// Each call starts a fresh enumerator in state 1, so the tree is searched again on
            /// every enumeration.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion
        }

        /// <summary>
        /// Builds one three-item sequence: the node passed as var1_create_attribute_qname, a new
        /// attribute named var2_create_qname with text n, and the BFlossPrevYrUndSameHeadSetoff
        /// value found under var3_current as a whole-number string.
        /// </summary>
        private class seq1185_seq_: IEnumerable
        {
            /// <summary>
            /// Returned as the first item, as given.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute created for the second item.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Root from which the ScheduleBFLA, OthSrcRaceHorse, IncBFLA and
            /// BFlossPrevYrUndSameHeadSetoff path is read when the third item is requested.
            /// </summary>
            private IMFNode var3_current;
            public seq1185_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Steps through the three items in a fixed order; it holds no inner enumerator.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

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

                #endregion

                #region IEnumerator Members

                private MappingMapToExcel_file_3.seq1185_seq_ closure;
                public Enumerator(MappingMapToExcel_file_3.seq1185_seq_ closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                /// <summary>
                /// States 1, 2 and 3 each yield one item and advance; state 0 means all three have
                /// been returned.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Unlike the filters, this needs no loop, because each non-final state returns an
                /// item. Each call advances exactly one step, and the fourth call returns false.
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
                            // The attribute text is the fixed literal n for every sequence built
                            // by this class.
                            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Takes the text of the first BFlossPrevYrUndSameHeadSetoff node,
                            // parses it as a decimal, turns it into an integer and then an
                            // unsigned long, and converts it back through decimal and double to a
                            // string. For the text 2500, every step carries the value 2500, and
                            // the result is the string form of the double 2500.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                            // pos reaches 3 here, the last Position this enumerator reports.
                            pos++;
                            return true;
                    }
                    return false;
                }

                /// <summary>
                /// Nothing to release: unlike the filter enumerators, this one holds no inner
                /// enumerator.
                /// </summary>
                public void Dispose()
                {
                }


                #endregion
            }

            #region IEnumerable Members

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion
        }

        /// <summary>
        /// Second-stage filter for the BFUnabsorbedDeprSetoff group. It keeps the ITR3 nodes from
        /// seq1187_filter whose first IncBFLA under ScheduleBFLA/OthSrcRaceHorse has a
        /// BFUnabsorbedDeprSetoff child.
        /// </summary>
        private class seq1186_filter: IEnumerable
        {
            /// <summary>
            /// Handed unchanged to seq1187_filter on the first MoveNext; this class never reads it
            /// directly.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1186_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Resumable enumerator; its state, current, pos and var2_filter fields carry the scan
            /// between calls.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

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

                #endregion

                #region IEnumerator Members

                /// <summary>
                /// The owning filter, read only when state 1 builds the inner filter.
                /// </summary>
                private MappingMapToExcel_file_3.seq1186_filter closure;
                public Enumerator(MappingMapToExcel_file_3.seq1186_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Inner seq1187_filter enumerator; it is null before the first MoveNext and again
                /// after cleanup.
                /// </summary>
                private IEnumerator var2_filter;

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                /// <summary>
                /// Same state meanings as the other filters: 1 not started, 2 scanning, 3 cleanup,
                /// 0 done.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Works the same way as seq1183_filter's MoveNext, but tests for
                /// BFUnabsorbedDeprSetoff under IncBFLA.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // A new seq1187_filter is built for each enumeration, so two
                                // enumerations never share a scanning position.
                                var2_filter = new seq1187_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // The path is walked through first children only:
                                    // ScheduleBFLA, then OthSrcRaceHorse, then IncBFLA, then a
                                    // test for any BFUnabsorbedDeprSetoff child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
                                    {
                                        current = var2_filter.Current;
                                        // After the first accepted ITR3 node, Position reports 1.
                                        pos++;
                                        return true;
                                    }
                                }
                                // Running out of inner matches leads to cleanup within the same
                                // call, so false is returned only after disposal.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Needed only when a caller stops before MoveNext returns false; otherwise state 3
                /// has already released var2_filter.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }


                #endregion
            }

            #region IEnumerable Members

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion
        }

        /// <summary>
        /// First stage of the BFUnabsorbedDeprSetoff group, with the same test as seq1184_filter:
        /// ITR3 children of the first input node that contain ScheduleBFLA/OthSrcRaceHorse. It
        /// feeds seq1186_filter.
        /// </summary>
        private class seq1187_filter: IEnumerable
        {
            /// <summary>
            /// Only its first node is used, as the parent whose ITR3 children are scanned.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1187_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts accepted ITR3 nodes; it does not count the candidates that were skipped.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }

                #endregion

                #region IEnumerator Members

                private MappingMapToExcel_file_3.seq1187_filter closure;
                public Enumerator(MappingMapToExcel_file_3.seq1187_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Candidate enumerator; it is live only while state is 2.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                /// <summary>
                /// Starts at 1 so the first MoveNext performs setup.
                /// </summary>
                private int state = 1;

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Candidates are the direct ITR3 children of the first input node
                                // only; deeper ITR3 elements are not searched.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Tests only for the OthSrcRaceHorse section. The
                                    // setoff-specific check is left to seq1186_filter.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Moves to cleanup; the loop runs state 3 before the call returns.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Disposal happens before false is returned, so a full read leaves
                                // nothing open.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Covers enumeration that stops while the candidate enumerator is still open.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }


                #endregion
            }

            #region IEnumerable Members

            /// <summary>
            /// Each enumeration rebuilds the candidate list from the tree.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion
        }

        /// <summary>
        /// Three-item sequence for the BFUnabsorbedDeprSetoff group: the supplied node, an
        /// attribute with text n, and the whole-number BFUnabsorbedDeprSetoff value under
        /// var3_current.
        /// </summary>
        private class seq1188_seq_: IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            /// <summary>
            /// Only stores its arguments; the tree is not read until the third item is requested.
            /// </summary>
            public seq1188_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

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

                #endregion

                #region IEnumerator Members

                private MappingMapToExcel_file_3.seq1188_seq_ closure;
                public Enumerator(MappingMapToExcel_file_3.seq1188_seq_ closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                private int state = 1;

                /// <summary>
                /// Each call yields the next of the three items; after the third, state is 0 and
                /// the switch has no case for it.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // The stored node itself is the first item.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // The second item is an attribute named var2_create_qname whose value
                            // is the boxed literal n.
                            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Reads the first BFUnabsorbedDeprSetoff text under the
                            // ScheduleBFLA/OthSrcRaceHorse/IncBFLA path and sends it through
                            // decimal, integer, unsigned long, decimal and double to text. Text
                            // 730 stays 730 at each step and comes out as the string of the double
                            // 730.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                    }
                    // Reached once all three items have been produced.
                    return false;
                }

                public void Dispose()
                {
                }


                #endregion
            }

            #region IEnumerable Members

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion
        }

        /// <summary>
        /// Second-stage filter for the BFAllUs35Cl4Setoff group, wrapping seq1190_filter.
        /// </summary>
        private class seq1189_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            public seq1189_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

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

                #endregion

                #region IEnumerator Members

                private MappingMapToExcel_file_3.seq1189_filter closure;
                public Enumerator(MappingMapToExcel_file_3.seq1189_filter closure)
                {
                    this.closure = closure;
                }

                private IEnumerator var2_filter;

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                private int state = 1;

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Like the other second-stage filters, it builds its own
                                // first-stage filter from the shared input sequence.
                                var2_filter = new seq1190_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Accepts a node only when the first IncBFLA on the
                                    // first-child path has a BFAllUs35Cl4Setoff child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // No more inner matches: cleanup runs next in the same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Frees var2_filter if scanning stopped early.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }


                #endregion
            }

            #region IEnumerable Members

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion
        }

        /// <summary>
        /// First stage of the BFAllUs35Cl4Setoff group, identical in its test to seq1184_filter and
        /// seq1187_filter.
        /// </summary>
        private class seq1190_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            public seq1190_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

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

                #endregion

                #region IEnumerator Members

                private MappingMapToExcel_file_3.seq1190_filter closure;
                public Enumerator(MappingMapToExcel_file_3.seq1190_filter closure)
                {
                    this.closure = closure;
                }

                private IEnumerator var2_filter_elements_qname;

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                private int state = 1;

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Reads the first input node and lists its ITR3 children as
                                // candidates.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // A candidate needs an OthSrcRaceHorse child under its first
                                    // ScheduleBFLA child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // The candidate enumerator is released before the final false.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }


                #endregion
            }

            #region IEnumerable Members

            public IEnumerator GetEnumerator()
            {
                // A new enumerator in state 1 per call; enumerators do not share state.
                return new Enumerator(this);
            }

            #endregion
        }

        /// <summary>
        /// Three-item sequence for the BFAllUs35Cl4Setoff group: the supplied node, an attribute
        /// with text n, and the BFAllUs35Cl4Setoff value as a whole-number string.
        /// </summary>
        private class seq1191_seq_: IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            public seq1191_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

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

                #endregion

                #region IEnumerator Members

                private MappingMapToExcel_file_3.seq1191_seq_ closure;
                public Enumerator(MappingMapToExcel_file_3.seq1191_seq_ closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                private int state = 1;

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
                            // The same fixed text n is used as in the other three-item sequences.
                            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Reads the first BFAllUs35Cl4Setoff text on the first-child path from
                            // var3_current, then converts it through decimal, integer, unsigned
                            // long, decimal and double to text. For text 120, the result is the
                            // string form of the double 120.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                            pos++;
                            // The third call yields this item and sets state 0, so the fourth call
                            // returns false.
                            return true;
                    }
                    return false;
                }

                public void Dispose()
                {
                }


                #endregion
            }

            #region IEnumerable Members

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion
        }

        /// <summary>
        /// Yields ITR3 children of the first input node that contain ScheduleBFLA/OthSrcRaceHorse,
        /// with the same test as the other first-stage filters.
        /// </summary>
        private class seq1192_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            public seq1192_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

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

                #endregion

                #region IEnumerator Members

                private MappingMapToExcel_file_3.seq1192_filter closure;
                public Enumerator(MappingMapToExcel_file_3.seq1192_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Candidate enumerator; it is opened in state 1 and closed in state 3 or by
                /// Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                private int state = 1;

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The candidates are the ITR3 children of the first node in the
                                // closure's input sequence.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Passes a candidate whose first ScheduleBFLA child has an
                                    // OthSrcRaceHorse child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Exhaustion moves the machine to cleanup rather than returning
                                // immediately.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the candidate enumerator when a caller abandons the scan.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }


                #endregion
            }

            #region IEnumerable Members

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion
        }

        private partial class seq1193_seq_: IEnumerable
        {
            /// <summary>
            /// Node returned as the first item of this sequence.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute built as the second item.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Root node from which the third item's value is read.
            /// </summary>
            private IMFNode var3_current;
            /// <summary>
            /// Stores the three arguments; building the sequence reads nothing from the tree.
            /// </summary>
            public seq1193_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            private partial class Enumerator : IMFEnumerator
            {
                private object current;

                private int pos = 0;

                #region IMFEnumerator Members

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

                #endregion

                #region IEnumerator Members

                /// <summary>
                /// The owning seq1193_seq_, read for its three stored values.
                /// </summary>
                private MappingMapToExcel_file_3.seq1193_seq_ closure;
                public Enumerator(MappingMapToExcel_file_3.seq1193_seq_ closure)
                {
                    this.closure = closure;
                }

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
        
                /// <summary>
                /// Begins at 1, so the first step produces the first item.
                /// </summary>
                private int state = 1;

                #endregion
            }

            #region IEnumerable Members

            /// <summary>
            /// Each call returns a fresh enumerator that starts from the first item.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            #endregion
        }
	}
}
