/*
 * Builds small, fixed three-item sequences and holds the state for a join inside a mapping class
 * that derives from Altova.TraceProvider. Each seqNNN_seq_ class takes two IMFNode values in its
 * constructor. Through a fresh Enumerator per GetEnumerator call, it yields the first node, then
 * the second node, then a string literal that differs from class to class. Each enumerator is a
 * hand-written state machine: the state field picks the next item and drops to 0 after the third,
 * while pos counts the items handed out. seq578_join only declares fields here: two QName values
 * and twenty-one node references.
 */
namespace XmlToDataSet {
	using System.Web;
	using System.Collections;
	using System.Collections.Generic;
	using Altova.Mapforce;
	
	/// <summary>
	/// Mapping MapToExcel implementation
	/// </summary>
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
	    private partial class seq561_seq_ : System.Collections.IEnumerable {
	
	        /// <summary>
	        /// Stores the two nodes that the enumerator later returns as its first and second
	        /// items. Neither argument is checked, so a null passed here is later handed out as
	        /// Current.
	        /// </summary>
	        public seq561_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        /// <summary>
	        /// Each call builds a new Enumerator over this instance. Two loops over the same
	        /// sequence therefore advance independently, and each starts at state 1.
	        /// </summary>
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        /// <summary>
	        /// Yields three items in a fixed order, driven by state. State 1 means the first node
	        /// is next, 2 means the second node, 3 means the literal, and 0 means the sequence is
	        /// finished.
	        /// </summary>
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            /// <summary>
	            /// Holds the item from the latest successful MoveNext. It is null before the first
	            /// call and still holds the literal after the sequence ends.
	            /// </summary>
	            private object current;
	            /// <summary>
	            /// Starts at 1 so that the very first MoveNext enters case 1 without a separate
	            /// setup step.
	            /// </summary>
	            private int state = 1;
	            /// <summary>
	            /// Counts the items handed out so far. It reads 1, 2, 3 after the three successful
	            /// MoveNext calls and stays at 3 after that.
	            /// </summary>
	            private int pos = 0;
	            /// <summary>
	            /// Refers back to the owning sequence. The nodes are read through it inside
	            /// MoveNext each time, not copied when the enumerator is built.
	            /// </summary>
	            private seq561_seq_ closure;
	
	            public Enumerator(seq561_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
	            }
	
	            /// <summary>
	            /// Returns pos, which after a successful MoveNext is the one-based index of
	            /// Current, and 0 before the first call.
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
	
	            /// <summary>
	            /// Trace: call 1 sets state 2 and returns the first node with pos 1. Call 2 sets
	            /// state 3 and returns the second node with pos 2. Call 3 sets state 0 and returns
	            /// "PropCoOwnedFlg" with pos 3. Call 4 skips the loop and returns false.
	            /// </summary>
	            public bool MoveNext() {
	                while(state != 0) {
	                    switch(state) {
	                    case 1:
	                    // The next state is written before Current is set and true is returned, so
	                    // the following call resumes at case 2 rather than repeating case 1.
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
	                    // Setting state to 0 here makes the while condition fail on the next call,
	                    // which ends the sequence right after the literal.
	                    state = 0;
	
	                    current = "PropCoOwnedFlg";
	                    pos++;
	                    return true;
	                    }
	                }
	                // Reached only once state is 0. Current and pos are left as they were, so
	                // Current still holds the last literal and Position still reads 3.
	                return false;
	            }
	/// <summary>
	/// The enumerator holds only references and counters, so there is nothing for Dispose to
	/// release.
	/// </summary>
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Same three-step shape as the sequence above, with its own private copies of the two
	    /// nodes. Its third item is the literal "AsseseeShareProperty".
	    /// </summary>
	    private class seq562_seq_ : System.Collections.IEnumerable {
	        /// <summary>
	        /// Yielded first. It is assigned only in the constructor, so every enumeration of one
	        /// instance returns the same reference here.
	        /// </summary>
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        /// <summary>
	        /// Yielded second, right after the first node and before the literal.
	        /// </summary>
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq562_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq562_seq_ closure;
	
	            /// <summary>
	            /// Keeps a reference to the sequence instead of copying its nodes. Both node reads
	            /// happen later, in cases 1 and 2 of MoveNext.
	            /// </summary>
	            public Enumerator(seq562_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	            /// Each case returns at once, so within a single call the while loop never makes a
	            /// second pass. It only guards against running the switch once state has reached 0.
	            /// </summary>
	            public bool MoveNext() {
	                while(state != 0) {
	                    switch(state) {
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
	
	                    // The third item is a string, not an IMFNode. A caller reading Current as
	                    // object therefore gets two nodes followed by a string.
	                    current = "AsseseeShareProperty";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Yields the two captured nodes and then "AnnualLetableValue". Current is typed object to
	    /// carry both kinds of item.
	    /// </summary>
	    private class seq563_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq563_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            /// <summary>
	            /// With the initial value 1, a fresh enumerator is ready to return the first node
	            /// without any call to Reset.
	            /// </summary>
	            private int state = 1;
	            private int pos = 0;
	            private seq563_seq_ closure;
	
	            public Enumerator(seq563_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	            /// Three successful calls return true and advance pos from 0 to 3. Any further call
	            /// returns false and changes nothing.
	            /// </summary>
	            public bool MoveNext() {
	                while(state != 0) {
	                    switch(state) {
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
	
	                    // Last of three items, given with state already set to 0, so the next
	                    // MoveNext reports the end.
	                    current = "AnnualLetableValue";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence whose literal is "RentNotRealized". The first two items are the
	    /// nodes passed to the constructor, in argument order.
	    /// </summary>
	    private class seq564_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq564_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            /// <summary>
	            /// Incremented once per returned item, so after the literal it equals the item
	            /// count of 3.
	            /// </summary>
	            private int pos = 0;
	            private seq564_seq_ closure;
	
	            public Enumerator(seq564_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	            /// The switch order fixes the output order: var1 node, var2 node, then the literal.
	            /// Swapping two cases would change what callers see at Position 1 and 2.
	            /// </summary>
	            public bool MoveNext() {
	                while(state != 0) {
	                    switch(state) {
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
	
	                    // The literal is assigned directly, so it is the same string object on
	                    // every enumeration.
	                    current = "RentNotRealized";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence that ends with "LocalTaxes" after the two nodes given to the
	    /// constructor.
	    /// </summary>
	    private class seq565_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq565_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq565_seq_ closure;
	
	            public Enumerator(seq565_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
	            }
	
	            /// <summary>
	            /// Lets a caller ask how far the enumerator has advanced. It matches the number of
	            /// true results returned so far.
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
	                while(state != 0) {
	                    switch(state) {
	                    case 1:
	                    state = 2;
	
	                    // Case 1 reads the first node through closure at this moment, so Current
	                    // gets whatever the field holds when MoveNext runs.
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
	
	                    current = "LocalTaxes";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with the literal "TotalUnrealizedAndTax".
	    /// </summary>
	    private class seq566_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq566_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq566_seq_ closure;
	
	            public Enumerator(seq566_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
	            }
	
	            public int Position {
	                get {
	                    return pos;
	                }
	            }
	
	            /// <summary>
	            /// Returns whatever the last successful step stored. It does not check state, so
	            /// reading it after the end still yields the literal.
	            /// </summary>
	            public object Current {
	                get {
	                    return current;
	                }
	            }
	
	            public bool MoveNext() {
	                while(state != 0) {
	                    switch(state) {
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
	
	                    // The literal is stored as the final item, and state 0 set just above
	                    // stops further output.
	                    current = "TotalUnrealizedAndTax";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence whose last item is "BalanceALV".
	    /// </summary>
	    private class seq567_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq567_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq567_seq_ closure;
	
	            public Enumerator(seq567_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	            /// Walks states 1, 2, 3 and then 0. One call moves exactly one step, and pos goes
	            /// up by exactly one on each true result.
	            /// </summary>
	            public bool MoveNext() {
	                while(state != 0) {
	                    switch(state) {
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
	
	                    // With state already 0, the next call leaves the loop at once and returns
	                    // false.
	                    current = "BalanceALV";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence that yields the two nodes and then "ThirtyPercentOfBalance".
	    /// </summary>
	    private class seq568_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq568_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        /// <summary>
	        /// Returns a new enumerator on every call. Enumerating the sequence again after a full
	        /// pass therefore starts over at state 1, with pos at 0.
	        /// </summary>
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq568_seq_ closure;
	
	            public Enumerator(seq568_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	                while(state != 0) {
	                    switch(state) {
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
	
	                    // Final item. Position reads 3 once this has been returned.
	                    current = "ThirtyPercentOfBalance";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with "IntOnBorwCap".
	    /// </summary>
	    private class seq569_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        /// <summary>
	        /// Both nodes are kept exactly as passed. Either one may equal the other, in which case
	        /// the same reference is yielded twice in a row.
	        /// </summary>
	        public seq569_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq569_seq_ closure;
	
	            public Enumerator(seq569_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	                while(state != 0) {
	                    switch(state) {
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
	
	                    // The third call stores this literal, and the enumerator reports no more
	                    // items after it.
	                    current = "IntOnBorwCap";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with "TotalDeduct".
	    /// </summary>
	    private class seq570_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq570_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq570_seq_ closure;
	
	            public Enumerator(seq570_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	            /// Example: after two true results, state is 3 and pos is 2. The next call stores
	            /// "TotalDeduct", sets state 0, makes pos 3, and returns true.
	            /// </summary>
	            public bool MoveNext() {
	                while(state != 0) {
	                    switch(state) {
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
	
	                    current = "TotalDeduct";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with the literal "NotUsed1", after the two captured nodes.
	    /// </summary>
	    private class seq571_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq571_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq571_seq_ closure;
	
	            public Enumerator(seq571_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	                while(state != 0) {
	                    switch(state) {
	                    case 1:
	                    // Moving to state 2 here means the second node is next. Without this
	                    // assignment the enumerator would return the first node on every call.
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
	
	                    // The literal "NotUsed1" is returned like any other third item. The code
	                    // does not treat it specially.
	                    current = "NotUsed1";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with the literal "NotUsed2".
	    /// </summary>
	    private class seq572_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq572_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq572_seq_ closure;
	
	            public Enumerator(seq572_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	                while(state != 0) {
	                    switch(state) {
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
	                    // State 0 both ends the loop and serves as the finished marker that later
	                    // calls test.
	                    state = 0;
	
	                    current = "NotUsed2";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with the literal "NotUsed3".
	    /// </summary>
	    private class seq573_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq573_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq573_seq_ closure;
	
	            public Enumerator(seq573_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	                // The loop condition is checked before the switch, so once state is 0 no case
	                // runs and the method falls through to return false.
	                while(state != 0) {
	                    switch(state) {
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
	
	                    current = "NotUsed3";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with "IncomeOfHP".
	    /// </summary>
	    private class seq574_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq574_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq574_seq_ closure;
	
	            public Enumerator(seq574_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	                while(state != 0) {
	                    switch(state) {
	                    case 1:
	                    state = 2;
	
	                    // First item: the node passed as the constructor's first argument.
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
	
	                    current = "IncomeOfHP";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with "IfLetout".
	    /// </summary>
	    private class seq575_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq575_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq575_seq_ closure;
	
	            public Enumerator(seq575_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	                while(state != 0) {
	                    switch(state) {
	                    case 1:
	                    state = 2;
	
	                    current = closure.var1_create_attribute_qname;
	                    pos++;
	                    return true;
	                    case 2:
	                    state = 3;
	
	                    // Second item: the node passed as the constructor's second argument,
	                    // returned with pos 2.
	                    current = closure.var2_create_attribute_qname;
	                    pos++;
	                    return true;
	                    case 3:
	                    state = 0;
	
	                    current = "IfLetout";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with "NameofTenant".
	    /// </summary>
	    private class seq576_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq576_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq576_seq_ closure;
	
	            public Enumerator(seq576_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	                while(state != 0) {
	                    switch(state) {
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
	
	                    // Third item. After this the enumerator stays finished until a new one is
	                    // obtained from GetEnumerator.
	                    current = "NameofTenant";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    /// <summary>
	    /// Three-item sequence ending with "PANofTenant". It is the last of the three-item sequence
	    /// classes before the join class.
	    /// </summary>
	    private class seq577_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
	        public seq577_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
	            this.var1_create_attribute_qname = var1_create_attribute_qname;
	            this.var2_create_attribute_qname = var2_create_attribute_qname;
	        }
	
	        public System.Collections.IEnumerator GetEnumerator() {
	            return new Enumerator(this);
	        }
	
	        private class Enumerator : Altova.Mapforce.IMFEnumerator {
	            private object current;
	            private int state = 1;
	            private int pos = 0;
	            private seq577_seq_ closure;
	
	            public Enumerator(seq577_seq_ closure) {
	                this.closure = closure;
	            }
	
	            public void Reset() {
	                state = 0;
	                pos  = 0;
	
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
	            /// Same stepping as the sibling enumerators: two nodes, then "PANofTenant", then
	            /// false on every later call.
	            /// </summary>
	            public bool MoveNext() {
	                while(state != 0) {
	                    switch(state) {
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
	
	                    current = "PANofTenant";
	                    pos++;
	                    return true;
	                    }
	                }
	                return false;
	            }
	public void Dispose() {}
	        }
	    }
	    private partial class seq578_join : System.Collections.IEnumerable {
	        /// <summary>
	        /// One of two QName values the join holds, alongside var3. These are Altova.Types.QName
	        /// values rather than nodes.
	        /// </summary>
	        private Altova.Types.QName var1_create_qname;
	        /// <summary>
	        /// Node field typed like the attribute nodes passed to the sequence classes above.
	        /// </summary>
	        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	        /// <summary>
	        /// Second QName field of the join, typed the same as var1.
	        /// </summary>
	        private Altova.Types.QName var3_create_qname;
	        /// <summary>
	        /// Named for a current item rather than for an attribute, but it is still an IMFNode
	        /// like its neighbours.
	        /// </summary>
	        private Altova.Mapforce.IMFNode var4_current;
	        /// <summary>
	        /// var5 through var23 are nineteen more IMFNode fields. Together with var2 and var4,
	        /// the join holds twenty-one node references.
	        /// </summary>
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
	        /// <summary>
	        /// Last of the twenty-three fields, and the last member declared for the join in this
	        /// part of the class.
	        /// </summary>
	        private Altova.Mapforce.IMFNode var23_create_attribute_qname;
	
	    }
	}
}
