/*
 * Builds, on demand, pieces of an XML output tree from an ITR6 input document by chaining small
 * lazy sequences. Each filter class wraps one enumerator that walks candidate nodes and yields
 * only those whose nested ScheduleDPM, PlantMachinery and Rate80 children exist. Each seq class
 * yields a fixed run of three items: a captured attribute node, a new attribute whose value is
 * "n", and a string read from one leaf under ScheduleDPM/PlantMachinery/Rate80/DepreciationDetail.
 * seq1649_seq_ assembles a larger run whose third item is an element built over a seq1650_join, so
 * the work runs as the caller pulls items. Every enumerator keeps its own state, position and
 * inner enumerator, and starts fresh from GetEnumerator.
 */
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        // Group Begin: filter

        private partial class seq1641_filter : System.Collections.IEnumerable
        {
                /// <summary>
                /// Resumable state machine: each MoveNext call continues from where the last one
                /// returned, so the inner enumerator and the state field must survive between
                /// calls. It yields ITR6 children of the first node in the closure's source that
                /// contain at least one ScheduleDPM child.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
                {
                        private object current;
                        /// <summary>
                        /// Count of items yielded so far. It is raised just before each true
                        /// return, so after the first match Position reads 1.
                        /// </summary>
                        private int pos = 0;
                        /// <summary>
                        /// 1 means not started, 2 means inside the scan loop, 3 means the scan is
                        /// exhausted and cleanup is due, and 0 means finished. The initial 1 sends
                        /// the first MoveNext into the setup code.
                        /// </summary>
                        private int state = 1;
                        /// <summary>
                        /// Owning sequence; its source sequence is read once, at setup, to find the
                        /// node whose ITR6 children are scanned.
                        /// </summary>
                        private MappingMapToExcel_file_6.seq1641_filter closure;
                        
                        // Filter Element Declarations
                        private System.Collections.IEnumerator var2_filter_elements_qname = null;
                        // End Filter Element Declarations
                        
                        public Enumerator(MappingMapToExcel_file_6.seq1641_filter closure) {
                            this.closure = closure;
                        }
                        
                        public void Reset() {
                            // State 0 makes every later MoveNext return false at once; the scan is
                            // not replayed and the inner enumerator is not released here, so a
                            // fresh enumerator from GetEnumerator is the way to restart.
                            this.state = 0;
                            pos = 0;
                        }
                        
                        public int Position {
                            get { return pos; }
                        }
                        
                        public object Current {
                            get { return current; }
                        }

                        // Traverse Filter Arguments in MoveNext()

                        public bool MoveNext() {
                            // The loop only dispatches on state; every path inside it ends in a
                            // return, so it never runs a second pass. Entering with state 0 skips
                            // straight to the final false.
                            while (state != 0) {
                                switch(state) {
                                    // Breaking out of the switch, not the loop, drops into the
                                    // setup code below, which runs only on the first call.
                                    case 1:
                                    break;
                                    // Jumping back into the scan loop resumes after the item
                                    // yielded last time, so no candidate is tested twice.
                                    case 2: goto l1;
                                    // Cleanup is reachable from here so that a call after
                                    // exhaustion still releases the inner enumerator before
                                    // reporting the end.
                                    case 3: goto l2;
                                    default: continue;
                                }
                                // State moves to 2 before the enumerator is built, so a later call
                                // resumes the scan instead of rebuilding it.
                                state = 2;
                                // Only the first item of the source is used; any further items are
                                // ignored. Its ITR6 children become the candidates tested below.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                                l1:
                                while (true) {
                                    // Re-asserting state 2 on each pass keeps the resume point at
                                    // the scan loop whichever branch ran last.
                                    state = 2;
                                    // When the candidates run out, state 3 is recorded before the
                                    // jump so the end is remembered even if cleanup is reached
                                    // again.
                                    if (!var2_filter_elements_qname.MoveNext()) {
                                        state = 3;
                                        goto l2;
                                    }

                                    // A candidate passes when it has any direct ScheduleDPM child;
                                    // the break leaves the scan holding that candidate as Current
                                    // of the inner enumerator.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))) { break; }
                                    state = 2;
                                }

                                // The inner enumerator is left positioned on the match; state is
                                // still 2, so the next call goes to the scan loop and advances
                                // past it.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                                // Single exit for the exhausted scan: state 0 marks the end and
                                // the inner enumerator is released.
                                l2:
                                state = 0;
                                // Clearing the field after release keeps a later Dispose from
                                // handing the same enumerator to the release helper twice.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                            }

                            // Reached only when MoveNext is entered with state 0, after the end or
                            // after Reset.
                            return false;
                        }

                        public void Dispose() {
                            // Covers a caller that stops before the end: the inner enumerator
                            // opened at setup is released here rather than in the cleanup branch.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                        }
                    }
    }

        // Group End: filter

        // Group Begin: seq("", "")

        private class seq1642_seq_ : System.Collections.IEnumerable
        {
                /// <summary>
                /// Attribute node handed back unchanged as the first item of the run.
                /// </summary>
                private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                /// <summary>
                /// Name given to the new attribute built as the second item; its value is always
                /// "n".
                /// </summary>
                private Altova.Types.QName var2_create_qname;
                /// <summary>
                /// Node under which the ScheduleDPM path is followed to read the value emitted as
                /// the third item.
                /// </summary>
                private Altova.Mapforce.IMFNode var3_current;
                public seq1642_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
        }

                /// <summary>
                /// Each call returns a new enumerator with state 1, so several readers of one
                /// sequence never share a position.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator() {
                    return new MappingMapToExcel_file_6.seq1642_seq_.Enumerator(this);
                }
                
                /// <summary>
                /// Yields exactly three items in order, then reports the end; state 1, 2 and 3
                /// select the item and 0 means done.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                    private object current;
                    private int pos = 0;
                    private int state = 1;
                    private MappingMapToExcel_file_6.seq1642_seq_ closure;
                    
                    public Enumerator(MappingMapToExcel_file_6.seq1642_seq_ closure) {
                        this.closure = closure;
                    }
                    
                    public void Reset() {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    public int Position {
                        get { return pos; }
                    }
                    
                    public object Current {
                        get { return current; }
                    }

                    // Traverse Sequence Items in MoveNext()
                    public bool MoveNext() {
                        // Each case sets the next state before it returns, so one call yields
                        // exactly one item.
                        while (state != 0) {
                            switch (state) {
                                // First item: the captured attribute node, as given.
                                case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    case 2:
                        state = 3;
                        // Second item: a new attribute named by the captured QName with the text
                        // "n".
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        pos++;
                        return true;
                    // Last item; state 0 is set first so the following call ends the run.
                    case 3:
                        state = 0;
                        // Follows the first ScheduleDPM, PlantMachinery, Rate80 and
                        // DepreciationDetail children down to ExpdrOnTrforSaleAsset, then reads
                        // its text as a decimal, takes an integer, passes it through an unsigned
                        // 64-bit value, and writes it back out as a double string. For text "1500"
                        // every step keeps 1500, so the item is the string form of 1500.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(closure.var3_current))))))))))))))))))))))));
                        pos++;
                        return true;

                            }
                        }

                        // Reached once the three items have been given out, and on every call
                        // after that.
                        return false;
                    }

                    
                    /// <summary>
                    /// Nothing is held open between calls, so there is nothing to release.
                    /// </summary>
                    public void Dispose() {
                        }
                }
    }

        // Group End: seq("", "")

        // Group Begin: filter

        private class seq1643_filter : System.Collections.IEnumerable
        {
                /// <summary>
                /// Same resumable scan shape as the other filters, but its candidates come from a
                /// nested seq1644_filter, so only ITR6 nodes that already have a ScheduleDPM child
                /// are tested here.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
                {
                        private object current;
                        private int pos = 0;
                        /// <summary>
                        /// 1 means not started, 2 means scanning, 3 means cleanup is due and 0
                        /// means finished.
                        /// </summary>
                        private int state = 1;
                        /// <summary>
                        /// Owning sequence; its source is passed on unchanged to the nested filter
                        /// at setup.
                        /// </summary>
                        private MappingMapToExcel_file_6.seq1643_filter closure;
                        
                        // Filter Element Declarations
                        private System.Collections.IEnumerator var2_filter = null;
                        // End Filter Element Declarations
                        
                        public Enumerator(MappingMapToExcel_file_6.seq1643_filter closure) {
                            this.closure = closure;
                        }
                        
                        public void Reset() {
                            // After this, MoveNext returns false without rescanning; a new
                            // enumerator from GetEnumerator starts over.
                            this.state = 0;
                            pos = 0;
                        }
                        
                        public int Position {
                            get { return pos; }
                        }
                        
                        public object Current {
                            get { return current; }
                        }

                        // Traverse Filter Arguments in MoveNext()

                        public bool MoveNext() {
                            while (state != 0) {
                                switch(state) {
                                    // First call only: breaking out of the switch runs the setup
                                    // that opens the nested filter.
                                    case 1:
                                    break;
                                    // Resumes the scan after the candidate yielded last.
                                    case 2: goto l1;
                                    case 3: goto l2;
                                    default: continue;
                                }
                                // The state is fixed before the nested enumerator is built so a
                                // later call resumes rather than rebuilding it.
                                state = 2;
                                // Filters are stacked: this enumerator owns the nested one and
                                // must release it at the end or on Dispose.
                                var2_filter = new MappingMapToExcel_file_6.seq1644_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                l1:
                                while (true) {
                                    state = 2;
                                    // No candidates left: record state 3 and run the cleanup.
                                    if (!var2_filter.MoveNext()) {
                                        state = 3;
                                        goto l2;
                                    }

                                    // A candidate passes when its first ScheduleDPM child has a
                                    // first PlantMachinery child that holds any Rate80 child. Only
                                    // those first children are checked, so a Rate80 under a second
                                    // ScheduleDPM or PlantMachinery does not count.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))) { break; }
                                    state = 2;
                                }

                                // Yields the candidate node itself; state stays 2, so the next
                                // call advances the nested scan.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                                l2:
                                state = 0;
                                // The nested enumerator is released and cleared once, so a later
                                // Dispose does not release it again.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                            }

                            // Only reached when called with state 0.
                            return false;
                        }

                        public void Dispose() {
                            // Releases the nested enumerator if the caller stops before the scan
                            // ends.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        }
                    }

                // Traverse Filter Arguments in GetEnumerator()
                private System.Collections.IEnumerable var1_filter_elements_qname = null;
                // Declare Filter Arguments
        public seq1643_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            // The source is stored but not read until an enumerator is set up, so its contents are
            // taken at that point, not at construction.
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

                /// <summary>
                /// A new enumerator per call, each starting at state 1 with its own nested filter.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator() {
                    return new MappingMapToExcel_file_6.seq1643_filter.Enumerator(this);
                }
    }

        // Group End: filter

        // Group Begin: filter

        private class seq1644_filter : System.Collections.IEnumerable
        {
                /// <summary>
                /// Yields the ITR6 children of the first item of its source that have at least one
                /// ScheduleDPM child; it is the inner stage used by seq1643_filter.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
                {
                        private object current;
                        private int pos = 0;
                        /// <summary>
                        /// 1 means not started, 2 means scanning, 3 means cleanup is due, 0 means
                        /// finished.
                        /// </summary>
                        private int state = 1;
                        private MappingMapToExcel_file_6.seq1644_filter closure;
                        
                        // Filter Element Declarations
                        private System.Collections.IEnumerator var2_filter_elements_qname = null;
                        // End Filter Element Declarations
                        
                        public Enumerator(MappingMapToExcel_file_6.seq1644_filter closure) {
                            this.closure = closure;
                        }
                        
                        public void Reset() {
                            this.state = 0;
                            pos = 0;
                        }
                        
                        public int Position {
                            get { return pos; }
                        }
                        
                        public object Current {
                            get { return current; }
                        }

                        // Traverse Filter Arguments in MoveNext()

                        public bool MoveNext() {
                            while (state != 0) {
                                switch(state) {
                                    // Only the first call falls through to the setup below.
                                    case 1:
                                    break;
                                    // Later calls resume the scan past the last yielded child.
                                    case 2: goto l1;
                                    case 3: goto l2;
                                    default: continue;
                                }
                                state = 2;
                                // Only the first item of the source is examined; the children
                                // named ITR6 under it are the candidates.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                                l1:
                                while (true) {
                                    state = 2;
                                    // When the children are used up, state 3 is stored and cleanup
                                    // follows.
                                    if (!var2_filter_elements_qname.MoveNext()) {
                                        state = 3;
                                        goto l2;
                                    }

                                    // Any direct ScheduleDPM child is enough to pass; deeper
                                    // content is left to the outer filter.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))) { break; }
                                    state = 2;
                                }

                                // The match is yielded as is, and the scan resumes from it on the
                                // next call.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                                l2:
                                state = 0;
                                // End of scan: mark finished, then release and clear the inner
                                // enumerator.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                            }

                            return false;
                        }

                        public void Dispose() {
                            // Releases the inner enumerator when the caller stops early, for
                            // example when the outer filter is disposed.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                        }
                    }

                // Traverse Filter Arguments in GetEnumerator()
                private System.Collections.IEnumerable var1_filter_elements_qname = null;
                // Declare Filter Arguments
        public seq1644_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            // Stored for setup; nothing is read from it until the first MoveNext.
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

                /// <summary>
                /// A new enumerator per call, so the outer filter gets its own scan each time it
                /// sets up.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator() {
                    return new MappingMapToExcel_file_6.seq1644_filter.Enumerator(this);
                }
    }

        // Group End: filter

        // Group Begin: seq("", "")

        private class seq1645_seq_ : System.Collections.IEnumerable
        {
                /// <summary>
                /// Attribute node returned unchanged as the first item.
                /// </summary>
                private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                /// <summary>
                /// QName for the new attribute with text "n" emitted second.
                /// </summary>
                private Altova.Types.QName var2_create_qname;
                /// <summary>
                /// Starting node for the ScheduleDPM path that supplies the third item.
                /// </summary>
                private Altova.Mapforce.IMFNode var3_current;
                public seq1645_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
        }

                /// <summary>
                /// A new enumerator per call, starting at state 1.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator() {
                    return new MappingMapToExcel_file_6.seq1645_seq_.Enumerator(this);
                }
                
                /// <summary>
                /// Three-item run like seq1642_seq_; it differs only in the leaf read and in a
                /// signed 64-bit conversion step.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                    private object current;
                    private int pos = 0;
                    private int state = 1;
                    private MappingMapToExcel_file_6.seq1645_seq_ closure;
                    
                    public Enumerator(MappingMapToExcel_file_6.seq1645_seq_ closure) {
                        this.closure = closure;
                    }
                    
                    public void Reset() {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    public int Position {
                        get { return pos; }
                    }
                    
                    public object Current {
                        get { return current; }
                    }

                    // Traverse Sequence Items in MoveNext()
                    public bool MoveNext() {
                        while (state != 0) {
                            switch (state) {
                                // First item: the captured attribute.
                                case 1:
                        state = 2;
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    case 2:
                        state = 3;
                        // Second item: a new attribute with the captured name and the text "n".
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        pos++;
                        return true;
                    case 3:
                        state = 0;
                        // Walks the first ScheduleDPM, PlantMachinery, Rate80 and
                        // DepreciationDetail children to CapGainUs50, then parses its text as a
                        // decimal, takes an integer, passes it through a signed 64-bit value and
                        // formats it as a double string. The signed step differs from the unsigned
                        // one in the other runs; text "-200" becomes a signed value of -200.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(closure.var3_current))))))))))))))))))))))));
                        pos++;
                        return true;

                            }
                        }

                        // Reached after the third item and on every later call.
                        return false;
                    }

                    
                    /// <summary>
                    /// No inner enumerator is held, so nothing needs releasing.
                    /// </summary>
                    public void Dispose() {
                        }
                }
    }

        // Group End: seq("", "")

        // Group Begin: filter

        private class seq1646_filter : System.Collections.IEnumerable
        {
                /// <summary>
                /// Outer filter over a nested seq1647_filter: it keeps ITR6 nodes whose first
                /// ScheduleDPM and first PlantMachinery lead to at least one Rate80 child.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
                {
                        private object current;
                        private int pos = 0;
                        /// <summary>
                        /// 1 means not started, 2 means scanning, 3 means cleanup is due, 0 means
                        /// finished.
                        /// </summary>
                        private int state = 1;
                        private MappingMapToExcel_file_6.seq1646_filter closure;
                        
                        // Filter Element Declarations
                        private System.Collections.IEnumerator var2_filter = null;
                        // End Filter Element Declarations
                        
                        public Enumerator(MappingMapToExcel_file_6.seq1646_filter closure) {
                            this.closure = closure;
                        }
                        
                        public void Reset() {
                            // Ends the enumeration; the scan does not restart from here.
                            this.state = 0;
                            pos = 0;
                        }
                        
                        public int Position {
                            get { return pos; }
                        }
                        
                        public object Current {
                            get { return current; }
                        }

                        // Traverse Filter Arguments in MoveNext()

                        public bool MoveNext() {
                            while (state != 0) {
                                switch(state) {
                                    // The first call drops through to setup.
                                    case 1:
                                    break;
                                    // Later calls resume the nested scan.
                                    case 2: goto l1;
                                    case 3: goto l2;
                                    default: continue;
                                }
                                // The state moves to 2 before the nested filter opens, so no later
                                // call opens it again.
                                state = 2;
                                // The nested filter gets the same source and supplies only ITR6
                                // nodes that have a ScheduleDPM child.
                                var2_filter = new MappingMapToExcel_file_6.seq1647_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                l1:
                                while (true) {
                                    state = 2;
                                    // Nested scan exhausted: record state 3 and clean up.
                                    if (!var2_filter.MoveNext()) {
                                        state = 3;
                                        goto l2;
                                    }

                                    // The Rate80 test reaches through the first ScheduleDPM and
                                    // first PlantMachinery only; a node whose Rate80 sits under a
                                    // later sibling is skipped.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))) { break; }
                                    state = 2;
                                }

                                // The passing node is yielded and the scan continues from it next
                                // time.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                                l2:
                                state = 0;
                                // Finishes and releases the nested filter, then clears the field.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                            }

                            // Only reached when entered with state 0.
                            return false;
                        }

                        public void Dispose() {
                            // Releases the nested filter on early stop.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        }
                    }

                // Traverse Filter Arguments in GetEnumerator()
                private System.Collections.IEnumerable var1_filter_elements_qname = null;
                // Declare Filter Arguments
        public seq1646_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            // Kept for setup; read only when the first enumerator opens the nested filter.
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

                /// <summary>
                /// Each enumerator gets its own nested filter and state.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator() {
                    return new MappingMapToExcel_file_6.seq1646_filter.Enumerator(this);
                }
    }

        // Group End: filter

        // Group Begin: filter

        private class seq1647_filter : System.Collections.IEnumerable
        {
                /// <summary>
                /// Inner stage for seq1646_filter: yields ITR6 children of the first source item
                /// that have any ScheduleDPM child.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
                {
                        private object current;
                        private int pos = 0;
                        /// <summary>
                        /// 1 means not started, 2 means scanning, 3 means cleanup is due, 0 means
                        /// finished.
                        /// </summary>
                        private int state = 1;
                        private MappingMapToExcel_file_6.seq1647_filter closure;
                        
                        // Filter Element Declarations
                        private System.Collections.IEnumerator var2_filter_elements_qname = null;
                        // End Filter Element Declarations
                        
                        public Enumerator(MappingMapToExcel_file_6.seq1647_filter closure) {
                            this.closure = closure;
                        }
                        
                        public void Reset() {
                            this.state = 0;
                            pos = 0;
                        }
                        
                        public int Position {
                            get { return pos; }
                        }
                        
                        public object Current {
                            get { return current; }
                        }

                        // Traverse Filter Arguments in MoveNext()

                        public bool MoveNext() {
                            while (state != 0) {
                                switch(state) {
                                    // Only the first call runs the setup below.
                                    case 1:
                                    break;
                                    case 2: goto l1;
                                    case 3: goto l2;
                                    default: continue;
                                }
                                state = 2;
                                // Any source items after the first are ignored; ITR6 children of
                                // the first are scanned.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                                l1:
                                while (true) {
                                    state = 2;
                                    // End of candidates: store state 3 and go to cleanup.
                                    if (!var2_filter_elements_qname.MoveNext()) {
                                        state = 3;
                                        goto l2;
                                    }

                                    // One direct ScheduleDPM child is enough to pass.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))) { break; }
                                    state = 2;
                                }

                                // Yield the match; the next call continues from it.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                                l2:
                                state = 0;
                                // Mark finished, release the inner enumerator and clear it so
                                // Dispose does nothing more.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                            }

                            return false;
                        }

                        public void Dispose() {
                            // Releases the inner enumerator when the outer filter stops early.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                        }
                    }

                // Traverse Filter Arguments in GetEnumerator()
                private System.Collections.IEnumerable var1_filter_elements_qname = null;
                // Declare Filter Arguments
        public seq1647_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            // Stored unread until setup in the first MoveNext.
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

                public System.Collections.IEnumerator GetEnumerator() {
                    return new MappingMapToExcel_file_6.seq1647_filter.Enumerator(this);
                }
    }

        // Group End: filter

        // Group Begin: seq("", "")

        private class seq1648_seq_ : System.Collections.IEnumerable
        {
                /// <summary>
                /// Attribute node yielded first, unchanged.
                /// </summary>
                private Altova.Mapforce.IMFNode var1_create_attribute_qname;
                /// <summary>
                /// QName for the attribute with text "n" yielded second.
                /// </summary>
                private Altova.Types.QName var2_create_qname;
                /// <summary>
                /// Root of the ScheduleDPM path read for the third item.
                /// </summary>
                private Altova.Mapforce.IMFNode var3_current;
                public seq1648_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
        }

                /// <summary>
                /// A new enumerator per call, with state 1.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator() {
                    return new MappingMapToExcel_file_6.seq1648_seq_.Enumerator(this);
                }
                
                /// <summary>
                /// Three-item run; the third item comes from the WDVLastDay leaf and goes through
                /// the unsigned 64-bit step.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                    private object current;
                    private int pos = 0;
                    private int state = 1;
                    private MappingMapToExcel_file_6.seq1648_seq_ closure;
                    
                    public Enumerator(MappingMapToExcel_file_6.seq1648_seq_ closure) {
                        this.closure = closure;
                    }
                    
                    public void Reset() {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    public int Position {
                        get { return pos; }
                    }
                    
                    public object Current {
                        get { return current; }
                    }

                    // Traverse Sequence Items in MoveNext()
                    public bool MoveNext() {
                        while (state != 0) {
                            switch (state) {
                                case 1:
                        state = 2;
                        // First item: the captured attribute.
                        current = closure.var1_create_attribute_qname;
                        pos++;
                        return true;
                    case 2:
                        state = 3;
                        // Second item: a new attribute with the text "n".
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        pos++;
                        return true;
                    case 3:
                        state = 0;
                        // Follows the first ScheduleDPM, PlantMachinery, Rate80 and
                        // DepreciationDetail children to WDVLastDay, parses its text as a decimal,
                        // takes an integer, passes it through an unsigned 64-bit value and formats
                        // it as a double string; text "750" stays 750 at every step.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(closure.var3_current))))))))))))))))))))))));
                        pos++;
                        return true;

                            }
                        }

                        // Reached after the run and on every later call.
                        return false;
                    }

                    
                    /// <summary>
                    /// Holds no inner enumerator, so there is nothing to release.
                    /// </summary>
                    public void Dispose() {
                        }
                }
    }

        // Group End: seq("", "")

        // Group Begin: seq("", "")

        private class seq1649_seq_ : System.Collections.IEnumerable
        {
                /// <summary>
                /// Name of the attribute emitted first, which gets the text "DPM100".
                /// </summary>
                private Altova.Types.QName var1_create_qname;
                /// <summary>
                /// Element node emitted second, unchanged.
                /// </summary>
                private Altova.Mapforce.IMFNode var2_create_element_qname;
                /// <summary>
                /// Name of the element built as the third item.
                /// </summary>
                private Altova.Types.QName var3_create_qname;
                /// <summary>
                /// Source sequence handed to the seq1650_join that fills the third item.
                /// </summary>
                private System.Collections.IEnumerable var4_filter_elements_qname;
                private Altova.Types.QName var5_create_qname;
                private Altova.Mapforce.IMFNode var6_create_attribute_qname;
                private Altova.Types.QName var7_create_qname;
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
                /// <summary>
                /// Every argument is only stored; none is read until an enumerator reaches the
                /// matching item, and values from var4 onward are passed straight to the
                /// seq1650_join.
                /// </summary>
                public seq1649_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname) {
            this.var1_create_qname = var1_create_qname;
            this.var2_create_element_qname = var2_create_element_qname;
            this.var3_create_qname = var3_create_qname;
            this.var4_filter_elements_qname = var4_filter_elements_qname;
            this.var5_create_qname = var5_create_qname;
            this.var6_create_attribute_qname = var6_create_attribute_qname;
            this.var7_create_qname = var7_create_qname;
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
            this.var19_create_attribute_qname = var19_create_attribute_qname;
            this.var20_create_attribute_qname = var20_create_attribute_qname;
            this.var21_create_attribute_qname = var21_create_attribute_qname;
        }

                /// <summary>
                /// A new enumerator per call, so each reader rebuilds the third element itself.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator() {
                    return new MappingMapToExcel_file_6.seq1649_seq_.Enumerator(this);
                }
                
                /// <summary>
                /// Yields three items: a new attribute, the captured element, then a new element
                /// whose content comes from a seq1650_join.
                /// </summary>
                private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                    private object current;
                    private int pos = 0;
                    private int state = 1;
                    private MappingMapToExcel_file_6.seq1649_seq_ closure;
                    
                    public Enumerator(MappingMapToExcel_file_6.seq1649_seq_ closure) {
                        this.closure = closure;
                    }
                    
                    public void Reset() {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    public int Position {
                        get { return pos; }
                    }
                    
                    public object Current {
                        get { return current; }
                    }

                    // Traverse Sequence Items in MoveNext()
                    public bool MoveNext() {
                        while (state != 0) {
                            switch (state) {
                                case 1:
                        state = 2;
                        // First item: a new attribute named by the first QName, with the text
                        // "DPM100".
                        current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DPM100"));
                        pos++;
                        return true;
                    case 2:
                        state = 3;
                        // Second item: the captured element node.
                        current = closure.var2_create_element_qname;
                        pos++;
                        return true;
                    // State 0 is set before the element is built, so the next call ends the run.
                    case 3:
                        state = 0;
                        // The element's content is a new seq1650_join built from the captured
                        // source, QNames and attribute nodes, in the order the constructor takes
                        // them.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1650_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
                        pos++;
                        return true;

                            }
                        }

                        // Reached after the three items and on every later call.
                        return false;
                    }

                    
                    /// <summary>
                    /// No inner enumerator is kept, so there is nothing to release.
                    /// </summary>
                    public void Dispose() {
                        }
                }
    }

        // Group End: seq("", "")

        // Group Begin: join

        private partial class seq1650_join : System.Collections.IEnumerable
        {
                /// <summary>
                /// Source sequence shared with the join, stored as given.
                /// </summary>
                private System.Collections.IEnumerable var1_filter_elements_qname;
                
                
                /// <summary>
                /// QName kept for the join's output.
                /// </summary>
                private Altova.Types.QName var3_create_qname;
                /// <summary>
                /// Attribute node kept for the join's output.
                /// </summary>
                private Altova.Mapforce.IMFNode var4_create_attribute_qname;
                
                /// <summary>
                /// Second QName kept for the join's output.
                /// </summary>
                private Altova.Types.QName var5_create_qname;
                
                
                private Altova.Mapforce.IMFNode var7_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var9_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var11_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var13_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var15_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var17_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var19_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var21_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var23_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var25_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var27_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var29_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var31_create_attribute_qname;
                
                private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            
            
            }
    

        // Group End: join
    }
}
