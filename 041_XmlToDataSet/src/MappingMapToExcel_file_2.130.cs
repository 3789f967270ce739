/*
 * Filter classes lazily pick ITR2 elements beneath the first input node and keep those where a set
 * ScheduleCFL path exists. Seq classes emit a fixed three-item run for one chosen node. The
 * filters nest: an outer enumerator builds its inner filter's enumerator on its first MoveNext,
 * then tests a deeper path on each node it pulls. seq1437, seq1436 and seq1435 together select
 * nodes that reach STCGLossCF, seq1441 to seq1439 do the same for LTCGLossCF, and seq1443 builds
 * on seq1444_filter for OthSrcLossRaceHorseCF. In each filter MoveNext, state 1 sets up, state 2
 * yields, state 3 releases the inner enumerator and state 0 means finished.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
    {
    private partial class seq1433_filter : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Yields, one per call, the ITR2 elements under the first item of
                /// closure.var1_filter_elements_qname that have at least one ScheduleCFL child. The
                /// while loop skips non-matching elements inside a single call, so one MoveNext may
                /// consume many inner items before it returns true. After the inner enumerator runs
                /// dry, this call and every later call return false, because state ends at 0 and no
                /// branch handles 0.
                /// </summary>
                public bool MoveNext()
                {
                    // State 1 is the starting value and is never set again, so the ITR2 lookup is
                    // built lazily, on the first call only.
                    if (state == 1)
                    {
                        state = 2;
                        // Only the first item of the input sequence serves as the parent, and any
                        // further input items are ignored. The name is matched together with its
                        // namespace, so an ITR2 element in another namespace is not picked up.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    // Entered by falling through from state 1 on the first call, and directly on
                    // later calls, where it resumes the inner enumerator just after the previous
                    // match.
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // Exists accepts one or more ScheduleCFL children. The ITR2 element
                            // itself, not its ScheduleCFL child, becomes the yielded item.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                // pos counts yielded items, so after the third match Position
                                // reads 3.
                                pos++;
                                return true;
                            }
                        }
                        // Reached only when the inner enumerator has no items left. The code then
                        // falls straight into the cleanup below within the same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // Setting 0 first means every later MoveNext skips all three branches and
                        // returns false.
                        state = 0;
                        // Releasing here frees the inner enumerator as soon as the sequence is
                        // fully consumed, without waiting for Dispose.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }
                /// <summary>
                /// Covers a caller that stops before the end. After a complete run the field is
                /// already null from state 3.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
    /// <summary>
    /// Stores three inputs for a fixed three-item sequence. The constructor only keeps them, and
    /// nothing is read until an enumerator is advanced.
    /// </summary>
    private class seq1434_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created on the second step.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node under which the ScheduleCFL path is read on the third step.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1434_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Each call returns a new enumerator in state 1. Walking the sequence again therefore
            /// means calling GetEnumerator again, since Reset does not bring an enumerator back to
            /// its start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1434_seq_.Enumerator(this);
            }
            /// <summary>
            /// Steps through states 1, 2 and 3, yielding one item in each, then uses state 0 to end
            /// the sequence.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Null before the first MoveNext. It keeps the last yielded item after MoveNext
                /// returns false.
                /// </summary>
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1434_seq_ closure;
                /// <summary>
                /// 1 means nothing has been yielded yet; 0 means finished.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1434_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// State 0 leaves the enumerator finished rather than at its start: the switch has
                /// no case for 0, so MoveNext then returns false. pos goes back to 0.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                /// <summary>
                /// Items yielded so far: 0 before the first MoveNext, 3 after a full run.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// A switch fits here because each state yields exactly one item and there is no
                /// inner enumerator to drain. The third item is worked out only when the third call
                /// arrives, so a caller that stops after two items never reads the ScheduleCFL
                /// path.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        // First call: the stored node is handed out as it is.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        // Second call: builds the attribute.
                        case 2:
                            state = 3;
                            // A new attribute is created each time this state runs. It is named by
                            // var2_create_qname and carries the boxed string "n" as its value.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        // Third call: reads and converts the amount, then marks the sequence
                        // finished.
                        case 3:
                            state = 0;
                            // Takes the text of the first LossFrmSpecifiedBusCF under the first
                            // CarryFwdLossDetail, under the first LossCFFromPrev3rdYearFromAY,
                            // under the first ScheduleCFL of var3_current. It parses that text as
                            // a decimal, then passes it through integer, unsigned long, decimal
                            // and double before formatting it as a string. For the text "4500",
                            // the value 4500 is carried through each type and the double 4500 is
                            // formatted. This class makes no Exists check on the path; the filter
                            // classes test such paths on their own.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                    }
                    // Reached in state 0, that is, after the third item or after Reset.
                    return false;
                }
                /// <summary>
                /// Nothing to release, since this enumerator owns no inner enumerator.
                /// </summary>
                public void Dispose() { }
            }
        }
    /// <summary>
    /// Outermost of three nested filters. It pulls nodes from seq1436_filter and keeps those whose
    /// path ScheduleCFL, LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail has an STCGLossCF child.
    /// </summary>
    private class seq1435_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Passed unchanged to seq1436_filter and from there to seq1437_filter, which reads
            /// only its first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1435_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1435_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1435_filter closure;
                /// <summary>
                /// Owned by this enumerator: created in state 1 and released in state 3 or by
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1435_filter closure) { this.closure = closure; }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Each call pulls from the seq1436 enumerator until one node passes the STCGLossCF
                /// test or the inner sequence ends. The inner stages have already confirmed
                /// ScheduleCFL and LossCFFromPrev3rdYearFromAY on every node reaching this loop, so
                /// only the last two steps of the path are new checks here.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Building the inner filter here rather than in the constructor keeps the
                        // whole chain idle until the first MoveNext.
                        var2_filter = new MappingMapToExcel_file_2.seq1436_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Only the first element at each level is looked at. An STCGLossCF
                            // under a second CarryFwdLossDetail, or under a second ScheduleCFL,
                            // does not make the node pass.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                            {
                                // Yields the node exactly as the inner stage produced it, so the
                                // output is a subset of seq1436's output, in the same order.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Inner sequence exhausted; cleanup follows in this same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // Marked finished before disposing, so later calls return false without
                        // touching the released enumerator.
                        state = 0;
                        // A fully consumed chain is released here, and each stage in turn frees
                        // the stage inside it.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
                /// <summary>
                /// Stops the chain early. Disposing this stage's inner enumerator leaves the deeper
                /// stages to that enumerator's own Dispose.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
    /// <summary>
    /// Middle filter: keeps nodes from seq1437_filter whose first ScheduleCFL child contains
    /// LossCFFromPrev3rdYearFromAY.
    /// </summary>
    private class seq1436_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Not read here directly; forwarded to seq1437_filter when the first MoveNext runs.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1436_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1436_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1436_filter closure;
                /// <summary>
                /// Enumerator of seq1437_filter, owned by this stage and released in state 3 or by
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1436_filter closure) { this.closure = closure; }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Same three-state flow as seq1435's enumerator, one level further in.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The innermost stage is created on the first call only.
                        var2_filter = new MappingMapToExcel_file_2.seq1437_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // seq1437 yields only elements that have a ScheduleCFL child, so the
                            // First call here always has an element to look under. The test then
                            // checks the next step of the path.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                            {
                                // Passes the ITR2 element through unchanged for the outer stage to
                                // test further.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // From here on, this enumerator answers false without touching the inner
                        // one.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
                /// <summary>
                /// Needed when the outer stage is disposed part way. After a full run the field is
                /// already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
    /// <summary>
    /// Innermost stage. Its MoveNext follows the same steps as seq1433_filter's enumerator: it
    /// selects ITR2 children of the first input item that have a ScheduleCFL child.
    /// </summary>
    private class seq1437_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Only its first item is used, as the parent whose ITR2 children are scanned.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1437_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1437_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1437_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1437_filter closure) { this.closure = closure; }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Returns matching ITR2 elements one per call, skipping non-matching ones inside
                /// the loop. If the input is empty or has no ITR2 children, the first call ends
                /// with false.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Built once, on the first call; later input items beyond the first are
                        // never looked at.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // Any count of ScheduleCFL children from one upward is enough to pass.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // All ITR2 children have been visited.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // State 0 ends the sequence for good on this enumerator.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the ITR2 enumerator if iteration stops before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
    /// <summary>
    /// Same three-item sequence as seq1434_seq_. Its third item reads STCGLossCF, the leaf that
    /// seq1435_filter tests for.
    /// </summary>
    private class seq1438_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which the ScheduleCFL path to STCGLossCF is read.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1438_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1438_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1438_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1438_seq_ closure) { this.closure = closure; }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Yields the stored node, then a new "n" attribute, then the STCGLossCF amount as
                /// text, one per call, and false afterwards.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // Stored node, yielded without change.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // A new attribute is built on each run; its name comes from
                            // var2_create_qname.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Follows the first element at each of ScheduleCFL,
                            // LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail and STCGLossCF. The
                            // text "1200" is parsed to 1200, carried through integer, unsigned
                            // long, decimal and double, and formatted from the double 1200.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                    }
                    // No case matches 0, so the finished enumerator keeps answering false.
                    return false;
                }
                /// <summary>
                /// Nothing is held that needs releasing.
                /// </summary>
                public void Dispose() { }
            }
        }
    /// <summary>
    /// Outer filter of the LTCGLossCF chain. It takes nodes from seq1440_filter and keeps those
    /// with LTCGLossCF under the first CarryFwdLossDetail of the first LossCFFromPrev3rdYearFromAY
    /// of the first ScheduleCFL.
    /// </summary>
    private class seq1439_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Handed down through seq1440_filter to seq1441_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1439_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1439_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1439_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1439_filter closure) { this.closure = closure; }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Pulls from seq1440 until a node passes the LTCGLossCF test; each match is
                /// yielded unchanged and counted in pos.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Creating the inner chain on first use means constructing seq1439_filter
                        // costs nothing until it is enumerated.
                        var2_filter = new MappingMapToExcel_file_2.seq1440_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Only the CarryFwdLossDetail and LTCGLossCF steps are new here; the
                            // inner stages already established the first two steps of the path.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Inner sequence ended without another match.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Frees seq1440's enumerator, which in turn owns seq1441's.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner chain when enumeration is abandoned early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
    /// <summary>
    /// Middle filter of the LTCGLossCF chain, with the same test as seq1436_filter:
    /// LossCFFromPrev3rdYearFromAY under the first ScheduleCFL.
    /// </summary>
    private class seq1440_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1440_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1440_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1440_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1440_filter closure) { this.closure = closure; }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Scans seq1441's output and returns on the first node that passes; false once
                /// that output is exhausted.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The innermost filter is created on the first call, and once only.
                        var2_filter = new MappingMapToExcel_file_2.seq1441_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Safe to take the first ScheduleCFL, because seq1441 passes on only
                            // elements that have one.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Nothing more to yield.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
                /// <summary>
                /// Stops seq1441's enumerator as well, through the enumerator held here.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
    /// <summary>
    /// Innermost filter of the LTCGLossCF chain; its test matches seq1437_filter's.
    /// </summary>
    private class seq1441_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1441_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1441_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1441_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1441_filter closure) { this.closure = closure; }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Walks ITR2 children of the first input item and returns each one that has a
                /// ScheduleCFL child.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // A single parent is used: the first item of the stored sequence.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // The whole ITR2 element is kept, not the ScheduleCFL child.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // All ITR2 children have been checked.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // Sets the finished state before the release below.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }
                /// <summary>
                /// Early-exit release of the ITR2 enumerator.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
    /// <summary>
    /// Three-item sequence like seq1434_seq_; the third item reads LTCGLossCF, the leaf tested by
    /// seq1439_filter.
    /// </summary>
    private class seq1442_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node for the ScheduleCFL path to LTCGLossCF.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1442_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1442_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1442_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1442_seq_ closure) { this.closure = closure; }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// One item per call across states 1 to 3, ending in state 0; the amount is
                /// computed only on the third call.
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
                            // Second item: a new attribute with the value "n".
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Reads the first LTCGLossCF along the first-element path, then
                            // converts it through decimal, integer, unsigned long, decimal and
                            // double to text. The text "300" comes out as the formatted double
                            // 300.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                    }
                    return false;
                }
                /// <summary>
                /// Holds no inner enumerator, so Dispose has nothing to do.
                /// </summary>
                public void Dispose() { }
            }
        }
    /// <summary>
    /// Outer filter for OthSrcLossRaceHorseCF. It keeps nodes from seq1444_filter whose
    /// first-element path ScheduleCFL, LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail has that
    /// child.
    /// </summary>
    private class seq1443_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Forwarded unchanged to seq1444_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1443_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1443_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1443_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1443_filter closure) { this.closure = closure; }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Pulls from seq1444's enumerator until a node passes the OthSrcLossRaceHorseCF
                /// test or the inner sequence ends.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The inner filter is built lazily, on the first call.
                        var2_filter = new MappingMapToExcel_file_2.seq1444_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // As in the other outer filters, only the first element at each level
                            // decides whether the node passes.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                            {
                                // The node from seq1444 is yielded unchanged.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // Finished: later calls return false.
                        state = 0;
                        // Releases seq1444's enumerator after full consumption.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
                /// <summary>
                /// Releases seq1444's enumerator when enumeration stops early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
    private partial class seq1444_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input handed over by seq1443_filter; the enumerator reads it through closure.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1444_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// A new enumerator per call, each starting in state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1444_filter.Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                /// <summary>
                /// Gives the enumerator access to the stored input sequence.
                /// </summary>
                private MappingMapToExcel_file_2.seq1444_filter closure;
                /// <summary>
                /// Inner enumerator field, in the same role var2_filter has in the other filter
                /// enumerators.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1, the set-up state.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1444_filter closure) { this.closure = closure; }
                /// <summary>
                /// Leaves the enumerator in state 0 with pos at 0.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }
                /// <summary>
                /// Count of items yielded so far.
                /// </summary>
                public int Position { get { return pos; } }
                /// <summary>
                /// Last yielded item, or null before the first.
                /// </summary>
                public object Current { get { return current; } }
            }
        }
    }
}
