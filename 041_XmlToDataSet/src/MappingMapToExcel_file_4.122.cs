/*
 * Builds, inside the mapping class, a series of small enumerable sequences; those whose Enumerator
 * appears here each hand out exactly three items in a fixed order: a first node, a second node,
 * and then a string literal that is the only thing telling these classes apart. A sequence object
 * holds its two IMFNode values, and each GetEnumerator call creates a new Enumerator that keeps a
 * closure reference back to that sequence and reads the nodes from it when they are reached. The
 * Enumerator is a small state machine driven by MoveNext: state 1 yields the first node, 2 the
 * second, 3 the literal, and 0 means finished, while pos counts the items yielded so far and is
 * exposed as Position. Current is typed object, so a consumer receives two nodes followed by a
 * string and must handle both kinds.
 */
namespace XmlToDataSet {
    using System.Xml.XPath;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using Altova.Mapforce;
    
    
    /// <summary>
    /// Class for performing the transformation MapToExcel_file_4.xml using Implementing MapForce Mapping technology.
    /// </summary>
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
        private partial class seq1302_seq_ : System.Collections.IEnumerable {
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Advances through the three items in order. Each call moves state one step (1 to
                /// 2, 2 to 3, 3 to 0), stores the item in current, adds one to pos and returns
                /// true; once state is 0, every further call returns false. Starting from state 1,
                /// the first three calls yield var1_create_attribute_qname,
                /// var2_create_attribute_qname and "LT4", with pos at 1, 2 and 3.
                /// </summary>
                public bool MoveNext() {
                    // Every branch for states 0 to 3 returns, so the loop body runs once per call.
                    while (true) {
                        if ((this.state == 0)) {
                            // State 0 is the finished state: current and pos are left untouched,
                            // so after the end Current still returns the last item and Position
                            // stays at the count reached.
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                // The node is read through the closure reference at this step, not
                                // when the enumerator was created.
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    // Second item, again read from the owning sequence; state 3
                                    // makes the literal come next.
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Third and last item is the fixed string "LT4"; setting
                                        // state to 0 in the same step makes the next MoveNext end
                                        // the sequence.
                                        this.current = "LT4";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Empty body: disposing changes no field, so state, pos and current remain exactly
                /// as they were.
                /// </summary>
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence whose third item is "RACE4"; in every other respect it is built
        /// exactly like its neighbours in this class, so a change to the traversal logic has to be
        /// repeated in each of them.
        /// </summary>
        private class seq1303_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// First item yielded; stored as given with no null check, so a null argument comes
            /// back as a null Current on the first successful MoveNext.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Second item yielded; likewise stored unchecked.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Only keeps the two node references; nothing is enumerated here, all the stepping
            /// happens later in the Enumerator.
            /// </summary>
            public seq1303_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Creates a new Enumerator on each call, so several loops over the same sequence each
            /// start at the first node and do not disturb one another's state.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1303_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// Walks the owning sequence by means of an integer state and exposes Position next to
            /// Current and MoveNext.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Last item handed out; null until the first MoveNext, and it keeps the literal
                /// after the sequence has ended.
                /// </summary>
                private object current;
                
                /// <summary>
                /// Count of items handed out so far: 0 before the first MoveNext, then 1, 2 and 3.
                /// </summary>
                private int pos = 0;
                
                /// <summary>
                /// Back reference to the sequence that created this enumerator; the two nodes are
                /// read from it as they are reached.
                /// </summary>
                private MappingMapToExcel_file_4.seq1303_seq_ closure;
                
                /// <summary>
                /// 1 means the first node is next, 2 the second, 3 the literal, 0 finished; the
                /// initial 1 is what makes a fresh enumerator begin at the first node.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1303_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Puts the enumerator into state 0, the finished state, so MoveNext then returns
                /// false at once and Position reads 0; a new pass over the items comes from a fresh
                /// GetEnumerator call.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Reports pos, which while the sequence runs equals the 1-based index of Current.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Returns whatever MoveNext last stored: the nodes at positions 1 and 2, the
                /// string at position 3.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Trace: calls 1, 2 and 3 return true with Current set to the first node, the
                /// second node and "RACE4", and Position at 1, 2 and 3; call 4 and any later call
                /// return false and change neither value.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // The literal is the third item and is assigned together
                                        // with state 0, so nothing follows it.
                                        this.current = "RACE4";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Nothing to release; the enumerator owns no resources, and its fields are left as
                /// they are.
                /// </summary>
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Same three-step sequence as its neighbours, ending with the literal "DT3".
        /// </summary>
        private class seq1304_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// First item yielded, kept exactly as passed in, null included.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores both nodes; their order here fixes their order in the enumeration.
            /// </summary>
            public seq1304_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call returns an independent enumerator starting at state 1, so a sequence
            /// object can be enumerated any number of times.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1304_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1304_seq_ closure;
                
                /// <summary>
                /// Initial state 1 points at the first node; MoveNext moves it down the chain 2, 3,
                /// 0.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1304_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// After this, the enumerator is finished: MoveNext returns false and Position is
                /// 0, while Current still holds whatever was last yielded.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Yields the first node, the second node, then "DT3", adding one to pos each time;
                /// from the fourth call on it only returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Final item; state 0 set here ends the sequence after
                                        // exactly three items.
                                        this.current = "DT3";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Empty, so Dispose neither ends the enumeration nor clears current.
                /// </summary>
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence ending in the literal "HPLS3", otherwise identical to the other
        /// sequences here.
        /// </summary>
        private class seq1305_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Captures the two nodes without validating them; the enumerator later hands them out
            /// unchanged and in this order.
            /// </summary>
            public seq1305_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a fresh enumerator per call; no enumerator state is kept in the sequence
            /// itself.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1305_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1305_seq_ closure;
                
                /// <summary>
                /// State is the only thing deciding what MoveNext yields next; pos merely counts
                /// and does not take part in the decision.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1305_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Leaves the enumerator finished rather than at its start, so Position reads 0 and
                /// MoveNext returns false.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Typed object because the sequence mixes IMFNode items with a trailing string.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Steps 1, 2 and 3 each return true after storing an item; for example after the
                /// second call Current is the second node and Position is 2, after the third it is
                /// "HPLS3" and 3.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Constant third item, assigned in the same step that
                                        // moves state to 0.
                                        this.current = "HPLS3";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Enumerable of two nodes followed by the literal "BP3".
        /// </summary>
        private class seq1306_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the pair for lazy reading by the enumerator; the nodes themselves are not
            /// touched here.
            /// </summary>
            public seq1306_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// New enumerator per call, each beginning before the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1306_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1306_seq_ closure;
                
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first node instead of ending at
                /// once.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1306_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Forces state 0, so any later MoveNext reports the end; Position is set back to 0
                /// but Current is not cleared.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// While items are being yielded, equals 1, 2 or 3 for the first node, the second
                /// node and the literal.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Hands out the two closure nodes and then "BP3"; after three true results every
                /// call is false, and pos stays at 3.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Literal third item; with state 0 assigned here, this is
                                        // the last value the enumerator yields.
                                        this.current = "BP3";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence like its neighbours, finishing with "BS3".
        /// </summary>
        private class seq1307_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the two nodes in the order given; the first argument is the first item
            /// yielded.
            /// </summary>
            public seq1307_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Creates an independent enumerator each time, so nested or repeated loops over one
            /// sequence each see all three items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1307_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1307_seq_ closure;
                
                /// <summary>
                /// 1 before the first MoveNext; each successful call moves it one step toward 0.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1307_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Moves straight to the finished state; it does not lead back to the first node.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Three true results in the order first node, second node, "BS3", then false from
                /// the fourth call onward, with Current and Position frozen at "BS3" and 3.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Last item; assigned alongside state 0 so the next call
                                        // ends the sequence.
                                        this.current = "BS3";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Has no effect on the enumerator's fields.
                /// </summary>
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Sequence of two nodes and the trailing literal "SF3".
        /// </summary>
        private class seq1308_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the nodes unchecked; null values are passed on as items.
            /// </summary>
            public seq1308_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// One new enumerator per call, each with its own state and position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1308_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                /// <summary>
                /// The enumerator reads both nodes from here, so it always reflects this sequence's
                /// fields at the moment each item is reached.
                /// </summary>
                private MappingMapToExcel_file_4.seq1308_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1308_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets the finished state; MoveNext returns false from here on and Position goes
                /// back to 0.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// State 1 yields the first node, 2 the second, 3 "SF3", and each of these steps
                /// adds one to pos; state 0 returns false with nothing changed.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Third item, fixed for this class, and the point at which
                                        // state drops to 0.
                                        this.current = "SF3";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence ending in "ST3", built like the others in this class.
        /// </summary>
        private class seq1309_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Both nodes are kept by reference and read again only when the enumerator reaches
            /// them.
            /// </summary>
            public seq1309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a separate enumerator each time so concurrent loops over this sequence keep
            /// separate positions.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1309_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1309_seq_ closure;
                
                /// <summary>
                /// Initial value 1 selects the first node; 0 would make the sequence empty from the
                /// start.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1309_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Reset ends the enumeration instead of restarting it: MoveNext afterwards returns
                /// false and Position is 0.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// After calls returning true three times, Position is 3 and Current is "ST3";
                /// further calls keep returning false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Constant final item, assigned together with state 0.
                                        this.current = "ST3";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence whose literal is "LT3".
        /// </summary>
        private class seq1310_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Order of the arguments is the order of the first two items yielded.
            /// </summary>
            public seq1310_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call hands out an enumerator positioned before the first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1310_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1310_seq_ closure;
                
                /// <summary>
                /// Drives MoveNext: 1, 2 and 3 select which item comes next, 0 marks the end.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1310_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Leaves state at 0, so the sequence cannot be walked again through this
                /// enumerator.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Yields the two nodes and then "LT3", adding one to pos per item; once state
                /// reaches 0 it only returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Fixed third item; this step also ends the sequence.
                                        this.current = "LT3";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Sequence of two nodes followed by "RACE3".
        /// </summary>
        private class seq1311_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Only stores the nodes; a null node is not rejected and is later yielded as a null
            /// Current.
            /// </summary>
            public seq1311_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// New enumerator per call, so the sequence object itself never changes during
            /// enumeration.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1311_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1311_seq_ closure;
                
                /// <summary>
                /// Starts at 1 so the first node is yielded first.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1311_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Jumps to the finished state: MoveNext then returns false and Position reads 0.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// First call yields the first node with Position 1, second call the second node
                /// with Position 2, third call "RACE3" with Position 3, and every later call
                /// returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Last item of this sequence, assigned as state becomes 0.
                                        this.current = "RACE3";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence finishing with "DT2".
        /// </summary>
        private class seq1312_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the node pair for the enumerator; no work is done until enumeration starts.
            /// </summary>
            public seq1312_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns an independent enumerator each time it is called.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1312_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1312_seq_ closure;
                
                /// <summary>
                /// 1 selects the first node; the value only ever moves forward through 2 and 3 to
                /// 0.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1312_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state 0, so this enumerator reports no more items and Position is 0.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Returns true three times (first node, second node, "DT2") and false afterwards,
                /// leaving Current at "DT2" and Position at 3.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Fixed third item; state 0 assigned here makes it the
                                        // last one.
                                        this.current = "DT2";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Two nodes followed by the literal "HPLS2".
        /// </summary>
        private class seq1313_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The nodes are stored as passed; nothing is checked or converted.
            /// </summary>
            public seq1313_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Fresh enumerator per call, each starting before the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1313_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1313_seq_ closure;
                
                /// <summary>
                /// Initial state 1, so the first MoveNext yields the first node.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1313_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Reset finishes the enumerator instead of rewinding it; MoveNext then returns
                /// false.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Hands out the first node, the second node and then "HPLS2", adding one to pos
                /// each time; state 0 ends it.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Constant final item, set together with the move to state
                                        // 0.
                                        this.current = "HPLS2";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence ending with "BP2".
        /// </summary>
        private class seq1314_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the nodes in argument order, which becomes their order in the enumeration.
            /// </summary>
            public seq1314_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A new enumerator each time, so repeated loops each see all three items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1314_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1314_seq_ closure;
                
                /// <summary>
                /// Selects the first node for the first MoveNext; moves to 2, 3 and then 0.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1314_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Leaves the enumerator finished: no further items, Position 0.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// After the third true result Current is "BP2" and Position is 3; the fourth and
                /// later calls return false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Last item of this sequence; ends the enumeration.
                                        this.current = "BP2";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Sequence of two nodes with the trailing literal "BS2".
        /// </summary>
        private class seq1315_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the two nodes without checking them for null.
            /// </summary>
            public seq1315_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call creates its own enumerator with independent state.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1315_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1315_seq_ closure;
                
                /// <summary>
                /// 1 means the first node is next.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1315_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets the finished state, so MoveNext returns false from then on.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Yields first node, second node, then "BS2", with Position 1, 2 and 3; afterwards
                /// it returns false and leaves Current at "BS2".
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Fixed third item, assigned as state drops to 0.
                                        this.current = "BS2";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence ending in "SF2".
        /// </summary>
        private class seq1316_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the node pair that the enumerator reads as its first two items.
            /// </summary>
            public seq1316_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Creates a fresh enumerator for each loop over the sequence.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1316_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1316_seq_ closure;
                
                /// <summary>
                /// Initial state 1 makes the first node the first item.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1316_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Moves to state 0, ending the enumeration and zeroing Position.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Three true results in order (first node, second node, "SF2"), then false from
                /// the fourth call on.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Constant last item; state 0 here ends the sequence.
                                        this.current = "SF2";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Two nodes followed by the literal "ST2".
        /// </summary>
        private class seq1317_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the nodes as given for the enumerator to read later.
            /// </summary>
            public seq1317_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// New enumerator per call, each positioned before the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1317_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1317_seq_ closure;
                
                /// <summary>
                /// 1 selects the first node; each successful MoveNext advances it one step.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1317_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Ends the enumeration; MoveNext returns false and Position becomes 0.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Yields the first node, the second node and then "ST2", adding one to pos for
                /// each; state 0 returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Final fixed item, set with state 0.
                                        this.current = "ST2";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence with the literal "LT2" last.
        /// </summary>
        private class seq1318_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the nodes in the order they will be yielded.
            /// </summary>
            public seq1318_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call returns an independent enumerator.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1318_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1318_seq_ closure;
                
                /// <summary>
                /// Starts at 1 so enumeration begins with the first node.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1318_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Puts the enumerator in its finished state with Position 0.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// After three calls returning true Current is "LT2" and Position is 3; every later
                /// call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Third and last item for this sequence.
                                        this.current = "LT2";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Two nodes followed by the literal "RACE2".
        /// </summary>
        private class seq1319_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps both nodes unchecked for later enumeration.
            /// </summary>
            public seq1319_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A fresh enumerator per call, each with its own position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1319_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1319_seq_ closure;
                
                /// <summary>
                /// 1 means the first node is next to be yielded.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1319_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Leaves state 0, so MoveNext returns false and Position reads 0.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Returns the first node, the second node and "RACE2" on three successive calls,
                /// then false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Fixed final item, assigned as the state machine reaches
                                        // 0.
                                        this.current = "RACE2";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence ending with "DT1".
        /// </summary>
        private class seq1320_seq_ : System.Collections.IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the pair that becomes the first and second items.
            /// </summary>
            public seq1320_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// New enumerator per call, starting before the first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq1320_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos = 0;
                
                private MappingMapToExcel_file_4.seq1320_seq_ closure;
                
                /// <summary>
                /// Initial state 1 selects the first node.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq1320_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Finishes the enumerator; MoveNext then reports no more items.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Yields first node, second node, then "DT1", with Position 1, 2 and 3, and
                /// returns false from the fourth call on.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if ((this.state == 0)) {
                            return false;
                        }
                        else {
                            if ((this.state == 1)) {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            }
                            else {
                                if ((this.state == 2)) {
                                    this.state = 3;
                                    this.current = this.closure.var2_create_attribute_qname;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                else {
                                    if ((this.state == 3)) {
                                        this.state = 0;
                                        // Last item; state 0 assigned here ends the sequence.
                                        this.current = "DT1";
                                        this.pos = (this.pos + 1);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                public void Dispose() {
                    ;
                }
            }
        }
        
        private partial class seq1321_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// First of the two nodes held by this sequence, stored as passed, null included.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Second held node, likewise stored unchecked.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Only records the two node references; no enumeration or validation takes place in
            /// the constructor.
            /// </summary>
            public seq1321_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        }
    }
}
