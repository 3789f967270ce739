/*
 * Lazily selects ITR3 elements from an input node sequence and turns one deduction amount of a
 * selected element into a short run of output items. The filters stack three deep. The innermost
 * keeps ITR3 children of the input's first node that have a ScheduleVIA child. The middle keeps
 * those whose first ScheduleVIA holds a DeductUndChapVIA. The outer keeps those whose first
 * DeductUndChapVIA holds a given section element. The seq_ classes yield a supplied node, a new
 * attribute valued "n", and the section's text as a whole number. Each enumerator is a state
 * machine built fresh per GetEnumerator call, sharing only its closure's captured fields.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
        private partial class seq334_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Each call returns a new enumerator starting in state 1, so two loops over the same
            /// instance scan independently and each re-reads var1_filter_elements_qname.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq334_filter.Enumerator(this);
            }
            /// <summary>
            /// Pull-based state machine. State 1 opens the ITR3 child sequence, state 2 resumes
            /// scanning it on every MoveNext, state 3 releases it, and state 0 means exhausted.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Last ITR3 node yielded; it keeps that value after MoveNext starts returning
                /// false.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of matches yielded so far; it starts at 0, so the first match makes it 1.
                /// </summary>
                private int pos;
                /// <summary>
                /// Owning sequence; its captured input is read only when state 1 runs.
                /// </summary>
                private MappingMapToExcel_file_3.seq334_filter closure;
                /// <summary>
                /// Open enumerator over the candidate ITR3 elements. It is kept between MoveNext
                /// calls so scanning resumes after the last match, and it is set to null once
                /// released.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starting at 1 makes the first MoveNext open the input; once it is 0, every later
                /// call ends at once.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq334_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Moves to state 0, the finished state, not back to 1. MoveNext after Reset
                /// returns false, while current and the open inner enumerator are left as they are.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// One-based index of the item in current, or 0 before anything has been yielded.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    // The loop lets a state change made by one case (1 to 2, 2 to 3) be acted on
                    // within the same call instead of returning to the caller in between.
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Only the first item of the captured input is used as the parent
                            // node, and later items are ignored. Its child elements named ITR3 in
                            // the ITR3 namespace become the candidates.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            // Continues from where the previous call stopped, because state stays
                            // 2 after a yield and the inner enumerator is still positioned on the
                            // last match.
                            while (var2_filter_elements_qname.MoveNext()) {
                                // A candidate passes only if it has a ScheduleVIA child in the
                                // master namespace. Example: for ITR3 elements A (with
                                // ScheduleVIA) and B (without), the first call yields A with
                                // Position 1. The next call skips B, runs out, and returns false.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            // Candidates are exhausted, so the outer loop moves straight on to the
                            // release step in this same call.
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // Releases the candidate enumerator before reporting the end and
                            // clears the field, so a later Dispose has no open enumerator to act
                            // on.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    // Reached only when MoveNext is called with state already 0, such as after the
                    // end or after Reset.
                    return false;
                }
                /// <summary>
                /// Lets a caller that stops early, for example a foreach that breaks after the
                /// first match, release the candidate enumerator that state 3 never reached.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Fixed three-item sequence. It yields the supplied node, then a new attribute named by
        /// var2_create_qname with value "n", then the Section80GGA amount found under var3_current
        /// as text.
        /// </summary>
        private class seq335_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created in step 2.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose ScheduleVIA child starts the path to the Section80GGA amount.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores the three values; the attribute and the amount are produced when
            /// MoveNext reaches their steps.
            /// </summary>
            public seq335_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Returns a fresh enumerator, so every pass creates a new attribute and re-reads the
            /// amount from var3_current.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq335_seq_.Enumerator(this);
            }
            /// <summary>
            /// Here state is the number of the next item to produce (1, 2 or 3), and 0 means all
            /// three are done.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Holds a node, an attribute or a string, depending on which step ran last.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts items produced; it reads 1, 2 and 3 after the three successful calls.
                /// </summary>
                private int pos;
                private MappingMapToExcel_file_3.seq335_seq_ closure;
                /// <summary>
                /// Begins at the first item; no inner enumerator is needed because each step is a
                /// single value.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq335_seq_ closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state 0, so any following MoveNext takes the default branch and returns
                /// false.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// There is no loop: each successful call produces exactly one item and then
                /// increments pos once after the switch.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                    case 1:
                        // Step 1 passes the captured node through without copying or inspecting
                        // it.
                        current = closure.var1_create_attribute_qname;
                        state = 2;
                        break;
                    case 2:
                        // Step 2 creates a new attribute on each pass whose value is the boxed
                        // string "n".
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        state = 3;
                        break;
                    case 3:
                        // Step 3 follows ScheduleVIA, DeductUndChapVIA and then Section80GGA,
                        // taking the first match at each level, and reads the node's text. It
                        // parses the text as a decimal and converts it through integer, unsigned
                        // long, decimal and double before formatting. Example: text "25000"
                        // becomes decimal 25000, integer 25000, ulong 25000, double 25000, then
                        // the string form of that double.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        // Marks the sequence finished, so the fourth call goes to default.
                        state = 0;
                        break;
                    // Any state outside 1 to 3, including 0 after the third item or after Reset,
                    // returns false and leaves current and pos unchanged.
                    default:
                        return false;
                    }
                    pos++;
                    return true;
                }
                /// <summary>
                /// Empty because this enumerator opens no other enumerator and holds nothing to
                /// release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Outer filter for Section80GGC. Of the ITR3 elements passed on by seq337_filter, it keeps
        /// those whose first ScheduleVIA's first DeductUndChapVIA has a Section80GGC child.
        /// </summary>
        private class seq336_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input passed down unchanged through seq337_filter to seq338_filter; only that
            /// innermost level actually reads it.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Captures the input without enumerating it; filtering starts only when MoveNext runs.
            /// </summary>
            public seq336_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// New enumerator per call, so each pass rebuilds the full three-level chain.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq336_filter.Enumerator(this);
            }
            /// <summary>
            /// Same state layout as the other filters, but it scans the output of seq337_filter
            /// instead of raw child elements.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq336_filter closure;
                /// <summary>
                /// Enumerator of seq337_filter, created in state 1 and advanced in state 2.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Begins in state 1 so that the chain below is opened on the first MoveNext only.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq336_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state 0 and pos 0, so afterward MoveNext returns false instead of
                /// restarting the chain.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Each call returns the next element that has passed all three levels, or false
                /// once the chain runs dry.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Opening the next level here means three enumerators are stacked for
                            // one pass, each pulling from the one below.
                            var2_filter = new MappingMapToExcel_file_3.seq337_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            // A single inner MoveNext may skip several ITR3 elements in the lower
                            // levels before it returns one.
                            while (var2_filter.MoveNext()) {
                                // Checks only the first ScheduleVIA and, under it, the first
                                // DeductUndChapVIA. An element whose Section80GGC sits under a
                                // second DeductUndChapVIA is therefore dropped.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            // No more elements come up from below, so the release step follows in
                            // this same call.
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // By now the seq337 enumerator has already returned false and run its
                            // own state 3; this releases it and clears the field.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the stacked chain enumerator when a caller stops before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle level of the Section80GGC chain. It keeps ITR3 elements from seq338_filter whose
        /// first ScheduleVIA child has a DeductUndChapVIA child. Example: an ITR3 whose only
        /// ScheduleVIA is empty passes seq338_filter but is dropped here.
        /// </summary>
        private class seq337_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Captured input forwarded to seq338_filter when the enumerator starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq337_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq337_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq337_filter closure;
                /// <summary>
                /// Enumerator of the innermost ITR3 scan, kept open while matches are being pulled.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq337_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Pulls from seq338_filter and returns the next element whose first ScheduleVIA
                /// contains DeductUndChapVIA.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Starts the innermost scan, which is the only step that reads the
                            // captured input.
                            var2_filter = new MappingMapToExcel_file_3.seq338_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (var2_filter.MoveNext()) {
                                // Repeats the ScheduleVIA lookup already done one level down, this
                                // time taking its first result and checking for DeductUndChapVIA
                                // beneath it.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // The innermost enumerator has finished by this point; releasing it
                            // here ends this level.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Covers early termination, when state 3 was never reached.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Innermost level of the Section80GGC chain. It yields ITR3 children of the first input
        /// node that have a ScheduleVIA child, the same test as seq334_filter.
        /// </summary>
        private class seq338_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Sequence whose first item is the parent of the ITR3 elements.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq338_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq338_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq338_filter closure;
                /// <summary>
                /// Open enumerator over the ITR3 children of that first item.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq338_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Returns the next ITR3 child with a ScheduleVIA, resuming after the previous
                /// match.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Only the first input item is searched for ITR3 children; everything
                            // after it in the input is never looked at.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            while (var2_filter_elements_qname.MoveNext()) {
                                // Tests for the presence of any ScheduleVIA child, not just the
                                // first one; the levels above then inspect only the first.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // Releases the child enumerator once every ITR3 child has been tested.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the child enumerator if scanning stops early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three-item output for Section80GGC. It yields the supplied node, a new attribute with
        /// value "n", and the Section80GGC amount under var3_current as whole-number text.
        /// </summary>
        private class seq339_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Start node for the ScheduleVIA, DeductUndChapVIA and Section80GGC path read in step
            /// 3.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores references only; nothing is evaluated until enumeration.
            /// </summary>
            public seq339_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq339_seq_.Enumerator(this);
            }
            /// <summary>
            /// State numbers the next item to yield; 0 means all three are done.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq339_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq339_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Produces one item per call and advances pos after each, so three true results
                /// are followed by false.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                    case 1:
                        // First item is the captured node itself.
                        current = closure.var1_create_attribute_qname;
                        state = 2;
                        break;
                    case 2:
                        // A new attribute named var2_create_qname, with value "n", is made each
                        // time this step runs.
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        state = 3;
                        break;
                    case 3:
                        // Takes the first Section80GGC under the first DeductUndChapVIA of the
                        // first ScheduleVIA and parses its text as a decimal. It then passes the
                        // value through integer, unsigned long, decimal and double before
                        // formatting. Example: "7500" stays 7500 at every stage and comes out as
                        // the string form of the double 7500.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        // The sequence is complete after the amount, so the next call returns
                        // false.
                        state = 0;
                        break;
                    // Covers state 0, whether reached after the third item or set by Reset.
                    default:
                        return false;
                    }
                    pos++;
                    return true;
                }
                /// <summary>
                /// Nothing to release because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Outer filter for Section80U. It keeps elements from seq341_filter whose first
        /// ScheduleVIA's first DeductUndChapVIA contains Section80U.
        /// </summary>
        private class seq340_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input forwarded through seq341_filter to seq342_filter, where its first item is
            /// read.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq340_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq340_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq340_filter closure;
                /// <summary>
                /// Enumerator over the seq341_filter results.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq340_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Yields elements that pass the Section80U test, continuing from the last match on
                /// each call.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Opens the middle and innermost levels in turn on the same captured
                            // input.
                            var2_filter = new MappingMapToExcel_file_3.seq341_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (var2_filter.MoveNext()) {
                                // Example: an ITR3 whose first DeductUndChapVIA holds Section80GGC
                                // but not Section80U passes the lower levels and is skipped here.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80U", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // The lower chain has ended and run its own release step; this clears
                            // the reference to it.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the lower chain if enumeration is abandoned before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle level of the Section80U chain. It requires a DeductUndChapVIA under the first
        /// ScheduleVIA of each ITR3 element from seq342_filter.
        /// </summary>
        private class seq341_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq341_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq341_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq341_filter closure;
                /// <summary>
                /// Enumerator of seq342_filter, kept open between calls.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq341_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Starts the innermost ITR3 scan for this chain.
                            var2_filter = new MappingMapToExcel_file_3.seq342_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (var2_filter.MoveNext()) {
                                // Only the first ScheduleVIA is examined, even though the level
                                // below accepted any number of them.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // Releases the finished innermost enumerator before returning false.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Handles a caller that stops partway through the sequence.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Innermost level of the Section80U chain. It keeps ITR3 children of the first input node
        /// that have a ScheduleVIA child.
        /// </summary>
        private class seq342_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq342_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq342_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq342_filter closure;
                /// <summary>
                /// Enumerator over the ITR3 children, opened in state 1.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq342_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The parent node is the first item of the captured input; ITR3
                            // children are matched by name and the ITR3 namespace.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            while (var2_filter_elements_qname.MoveNext()) {
                                // Keeps elements with at least one ScheduleVIA child in the master
                                // namespace.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // Every child has been tested, so the child enumerator is released and
                            // cleared.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the child enumerator when enumeration stops before state 3.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three-item output for Section80U. It yields the supplied node, a new attribute valued
        /// "n", and the Section80U amount under var3_current as whole-number text.
        /// </summary>
        private class seq343_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which the ScheduleVIA, DeductUndChapVIA and Section80U path is followed.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq343_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq343_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq343_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq343_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Each call advances exactly one step, and pos is incremented after the switch for
                /// every step that produces a value.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                    case 1:
                        // The captured node is returned as the first item without change.
                        current = closure.var1_create_attribute_qname;
                        state = 2;
                        break;
                    case 2:
                        // Builds a fresh attribute with value "n" under the captured name.
                        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                        state = 3;
                        break;
                    case 3:
                        // Reads the first Section80U under the first DeductUndChapVIA of the first
                        // ScheduleVIA. Its text is parsed as a decimal and converted through
                        // integer, unsigned long, decimal and double to a string. Example: "75000"
                        // passes each stage as 75000 and is formatted from the double 75000.
                        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80U", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        state = 0;
                        break;
                    // All three items have been produced, or Reset was called, so the sequence
                    // stays finished.
                    default:
                        return false;
                    }
                    pos++;
                    return true;
                }
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Outer filter for Section80RRB. It keeps elements from seq345_filter whose first
        /// ScheduleVIA's first DeductUndChapVIA has a Section80RRB child.
        /// </summary>
        private class seq344_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Captured input handed down through seq345_filter to seq346_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq344_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq344_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq344_filter closure;
                /// <summary>
                /// Enumerator over the seq345_filter results, opened on the first MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq344_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Returns the next element that passes the Section80RRB test, resuming after the
                /// previous match.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Builds the middle level, which in turn builds seq346_filter on the
                            // same input.
                            var2_filter = new MappingMapToExcel_file_3.seq345_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (var2_filter.MoveNext()) {
                                // Example: an ITR3 whose first ScheduleVIA has DeductUndChapVIA
                                // holding only Section80U is skipped here, while the Section80U
                                // chain would yield it.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80RRB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // The lower chain is already finished; this releases it and clears the
                            // field.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the lower chain when enumeration stops early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle level of the Section80RRB chain. It keeps elements from seq346_filter whose first
        /// ScheduleVIA child has a DeductUndChapVIA child.
        /// </summary>
        private class seq345_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq345_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq345_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq345_filter closure;
                /// <summary>
                /// Enumerator of seq346_filter, advanced in state 2.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq345_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Opens the innermost level of this chain on the captured input.
                            var2_filter = new MappingMapToExcel_file_3.seq346_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (var2_filter.MoveNext()) {
                                // The same DeductUndChapVIA test as the other middle levels,
                                // applied to the first ScheduleVIA only.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // Releases the finished innermost enumerator and clears the reference.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the innermost enumerator if the caller stops before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        private partial class seq346_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input for the innermost Section80RRB level; seq345_filter constructs that level from
            /// its own captured input.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
    }
}
