/*
 * Builds small, fixed sequences, one per nested class, and each yields exactly three items: two
 * fields of the owning object, then a constant string. Each nested class implements IEnumerable by
 * returning a new Enumerator that keeps a reference to its owner and runs a small state machine.
 * State 1 yields the first field and state 2 the second. State 3 yields the literal and then parks
 * in state 0, where MoveNext returns false. The classes differ only in that final literal, which
 * runs from "STBpLoss" to "OsLossCurr". Current is typed object, so consumers receive field values
 * and a string in the same stream.
 */
using System.Web;
using System.Collections;
using Altova.Mapforce;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {

        private partial class seq964_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Each call builds a new Enumerator bound to this instance. Two foreach loops over the
            /// same sequence therefore run independently, each starting from the first item, and no
            /// iteration state lives on the sequence itself.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Hand-written state machine that yields exactly three items in a fixed order:
            /// var1_create_attribute_qname, var2_create_attribute_qname, then the literal
            /// "STBpLoss". It implements the Mapforce enumerator interface, which adds Position to
            /// Current and MoveNext.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Last item handed out. It is null until the first successful MoveNext, and it
                /// still holds "STBpLoss" after the sequence ends because the finishing step does
                /// not clear it.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items yielded so far. It reads 1, 2 and 3 after the three successful
                /// MoveNext calls, and the failing fourth call leaves it unchanged.
                /// </summary>
                private int pos;
                /// <summary>
                /// Owning sequence. The two field values are read through this reference when their
                /// step is reached, not copied when the enumerator is built.
                /// </summary>
                private MappingMapToExcel_file_4.seq964_seq_ closure;
                /// <summary>
                /// Next step to run. Steps 1 and 2 yield the fields, step 3 yields the literal, and
                /// 0 means finished. Starting at 1 is what makes the first MoveNext return the
                /// first field rather than false.
                /// </summary>
                private int state = 1;
                public Enumerator(seq964_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// Reports pos, which is the 1-based count of the item now in Current, or 0 before
                /// any MoveNext.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Typed object because the stream mixes the owner's field values with a string, so
                /// callers must check the type of each item.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Trace: call 1 sets state 2 and Current to var1 (Position 1). Call 2 sets state 3
                /// and Current to var2 (Position 2). Call 3 sets state 0 and Current to "STBpLoss"
                /// (Position 3). Call 4 and later reach default and return false. A null field is
                /// still yielded and counted, so the length stays three.
                /// </summary>
                public bool MoveNext() {
                    // Every case returns, so the loop body runs once per call. The loop and the
                    // switch give the state-machine shape; nothing is retried.
                    while (true) {
                        switch (state) {
                            // Moves the state to 2 before returning, so the next call yields the
                            // second field.
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // State 0 is set before returning, so every later call falls through
                            // to default.
                            case 3: {
                                state = 0;
                                current = "STBpLoss";
                                pos++;
                                return true;
                            }
                            // State 0, or any other value, ends the sequence without changing
                            // current or pos.
                            default: {
                                return false;
                            }
                        }
                    }
                }
                /// <summary>
                /// The enumerator holds only references and counters, so there is nothing to
                /// release.
                /// </summary>
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Same three-step sequence as the one above, ending with the literal "STOsLoss". Here the
        /// two node values are fixed when the object is constructed.
        /// </summary>
        private class seq965_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// First item of every pass. It is stored as given, including null, and only the
            /// constructor writes it.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second item of every pass. Like the first field, it is set once by the constructor
            /// and only read afterwards, through the enumerator's closure reference.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Only stores the two references and does no checking, so null arguments become null
            /// items in the stream rather than errors.
            /// </summary>
            public seq965_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// A fresh enumerator per call means that a pass stopped half-way does not affect the
            /// next pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// Increments once per yielded item and never exceeds 3, because the state machine
                /// has only three yielding steps.
                /// </summary>
                private int pos;
                private MappingMapToExcel_file_4.seq965_seq_ closure;
                /// <summary>
                /// Initialised to 1 so that the first MoveNext yields var1_create_attribute_qname.
                /// </summary>
                private int state = 1;
                public Enumerator(seq965_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Yields var1, var2 and "STOsLoss", then returns false on every later call.
                /// Position reads 3 once the literal has been returned.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // The node value is read from closure at this moment, and the state is
                            // set to 3 to queue the literal.
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Setting the state to 0 here is what ends the sequence after exactly
                            // three items.
                            case 3: {
                                state = 0;
                                current = "STOsLoss";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Three-item sequence of two constructor-supplied nodes followed by "STIncAfter".
        /// </summary>
        private class seq966_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The node order in the stream follows the argument order: the first argument is
            /// yielded first.
            /// </summary>
            public seq966_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Returns an independent enumerator, so concurrent or repeated passes each see all
            /// three items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                /// <summary>
                /// Back-reference through which MoveNext reads var1 and var2 when it reaches their
                /// steps.
                /// </summary>
                private MappingMapToExcel_file_4.seq966_seq_ closure;
                private int state = 1;
                public Enumerator(seq966_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Example: three successful calls give Current values var1, var2 and "STIncAfter"
                /// with Position 1, 2 and 3. The fourth call returns false and leaves Current as
                /// "STIncAfter".
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // The last yielding step returns true even though nothing follows, so
                            // a consumer learns the end only from the next call.
                            case 3: {
                                state = 0;
                                current = "STIncAfter";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Pairs its two node fields with the closing literal "LTInc" in a three-item stream.
        /// </summary>
        private class seq967_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores both references unchanged, and no copy is made.
            /// </summary>
            public seq967_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq967_seq_ closure;
                /// <summary>
                /// Step 1 is the entry state; steps run 1, 2, 3 and then 0.
                /// </summary>
                private int state = 1;
                public Enumerator(seq967_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Each call advances exactly one step: the first field, the second field, then
                /// "LTInc". After that every call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // The literal comes last, after both nodes, so consumers that depend
                            // on position find it at Position 3.
                            case 3: {
                                state = 0;
                                current = "LTInc";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Same pattern again: the first node, the second node, then "LTHpLoss".
        /// </summary>
        private class seq968_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The constructor is the only writer of the two fields, so every pass over one
            /// instance yields the same three items.
            /// </summary>
            public seq968_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                /// <summary>
                /// Typed as the concrete owner class, so the enumerator can read the owner's
                /// private fields directly.
                /// </summary>
                private MappingMapToExcel_file_4.seq968_seq_ closure;
                private int state = 1;
                public Enumerator(seq968_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Returns true three times and false afterwards. Position climbs 1, 2, 3 and then
                /// stays at 3.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // The switch to 0 happens before the return, so an exception elsewhere
                            // cannot leave the enumerator able to yield the literal twice.
                            case 3: {
                                state = 0;
                                current = "LTHpLoss";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Yields its two stored nodes and then the literal "LTBpLoss".
        /// </summary>
        private class seq969_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Argument order decides stream order, so swapping the arguments swaps the first two
            /// items.
            /// </summary>
            public seq969_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq969_seq_ closure;
                /// <summary>
                /// A value of 0 here means the sequence is finished. Only values 1 to 3 produce
                /// items.
                /// </summary>
                private int state = 1;
                public Enumerator(seq969_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Trace for one pass: (true, var1, 1), (true, var2, 2), (true, "LTBpLoss", 3),
                /// then (false). The tuples show MoveNext's result, then Current, then Position.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Middle step, which hands out the second node and points at the
                            // literal step.
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 3: {
                                state = 0;
                                current = "LTBpLoss";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Three-item stream whose final, constant item is "LTOsLoss".
        /// </summary>
        private class seq970_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Accepts null for either node without complaint, and the null then appears as an
            /// item.
            /// </summary>
            public seq970_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq970_seq_ closure;
                private int state = 1;
                /// <summary>
                /// Keeps only the owner reference, so the node values are looked up at each step
                /// rather than snapshotted here.
                /// </summary>
                public Enumerator(seq970_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// The sequence length is fixed at three whatever the node values are, because no
                /// step inspects them.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Ends the pass with the literal; afterwards Current keeps returning
                            // "LTOsLoss" until the enumerator is discarded.
                            case 3: {
                                state = 0;
                                current = "LTOsLoss";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Two nodes followed by the literal "LTIncAfter".
        /// </summary>
        private class seq971_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq971_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Every enumeration starts a new state machine at step 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq971_seq_ closure;
                /// <summary>
                /// The state starts at 1, so a newly made enumerator has its first item ready.
                /// </summary>
                private int state = 1;
                public Enumerator(seq971_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Worked pass: Position goes 0, 1, 2, 3 across the first three calls, with Current
                /// changing from null to var1, var2 and "LTIncAfter". The fourth call returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // The third and last yielding step. Setting the state to 0 prevents
                            // any fourth item.
                            case 3: {
                                state = 0;
                                current = "LTIncAfter";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Emits its first node, then its second node, then the literal "OSInc".
        /// </summary>
        private class seq972_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Holds the references for the object's lifetime. Enumerators reach them through their
            /// closure field.
            /// </summary>
            public seq972_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Exactly three items per pass, in this order: the first constructor argument, the
            /// second, then "OSInc".
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq972_seq_ closure;
                private int state = 1;
                public Enumerator(seq972_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// The first three calls return true and any later call returns false. pos is only
                /// incremented alongside a true result.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Only the final literal distinguishes this class from its siblings.
                            // The steps before it are identical.
                            case 3: {
                                state = 0;
                                current = "OSInc";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Three-item stream ending in the literal "OSHpLoss".
        /// </summary>
        private class seq973_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq973_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// Equals the number of true results so far, which is at most 3.
                /// </summary>
                private int pos;
                private MappingMapToExcel_file_4.seq973_seq_ closure;
                private int state = 1;
                public Enumerator(seq973_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Items appear in the order var1, var2, "OSHpLoss". Checking Current before the
                /// first call gives null.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Sets the finished state and publishes the literal in one step, so
                            // the pass ends with Position 3.
                            case 3: {
                                state = 0;
                                current = "OSHpLoss";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Nodes first, then the fixed string "OSBpLoss".
        /// </summary>
        private class seq974_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The two arguments are stored in order and come back out in the same order.
            /// </summary>
            public seq974_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq974_seq_ closure;
                private int state = 1;
                public Enumerator(seq974_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Each call runs exactly one case and returns. After case 3, the default case
                /// answers every later call with false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Closing step; its literal is "OSBpLoss".
                            case 3: {
                                state = 0;
                                current = "OSBpLoss";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Yields two nodes and then "OsIncAfter", which is written with a lowercase s, unlike the
        /// "OS" literals above.
        /// </summary>
        private class seq975_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq975_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq975_seq_ closure;
                /// <summary>
                /// Entry state 1; the sequence then advances through 2, 3 and finally 0.
                /// </summary>
                private int state = 1;
                public Enumerator(seq975_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Example: after the third true result, Position is 3 and Current is "OsIncAfter".
                /// A fourth call leaves both unchanged and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // The literal step runs after both node steps, so a consumer reading
                            // items by position finds the string last.
                            case 3: {
                                state = 0;
                                current = "OsIncAfter";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Three items: the first node, the second node, then "OsRaceInc".
        /// </summary>
        private class seq976_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Nulls are accepted and yielded as they are, which keeps the item count at three.
            /// </summary>
            public seq976_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq976_seq_ closure;
                private int state = 1;
                public Enumerator(seq976_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Returns true for the first three calls, yielding var1, var2 and "OsRaceInc", and
                /// false afterwards.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Setting the state to 0 before returning is what stops the sequence
                            // at three items.
                            case 3: {
                                state = 0;
                                current = "OsRaceInc";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Same state machine, with final literal "OsRaceHpLoss".
        /// </summary>
        private class seq977_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq977_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                /// <summary>
                /// Used to read the two node fields at steps 1 and 2. The literal step does not
                /// touch it.
                /// </summary>
                private MappingMapToExcel_file_4.seq977_seq_ closure;
                private int state = 1;
                public Enumerator(seq977_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Trace: the first two true results yield the nodes with Position 1 and 2, and the
                /// third yields "OsRaceHpLoss" with Position 3.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 3: {
                                state = 0;
                                current = "OsRaceHpLoss";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Two constructor-supplied nodes, then the literal "OsRaceBpLoss".
        /// </summary>
        private class seq978_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq978_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq978_seq_ closure;
                /// <summary>
                /// Each new enumerator starts at step 1, independent of any other pass over the
                /// same owner.
                /// </summary>
                private int state = 1;
                public Enumerator(seq978_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// The pass is always three items long. Later calls fall to default and return
                /// false without changing Current or Position.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Final step, which yields "OsRaceBpLoss" and marks the enumerator
                            // finished.
                            case 3: {
                                state = 0;
                                current = "OsRaceBpLoss";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Three-item sequence closing with "OsRaceIncAfter".
        /// </summary>
        private class seq979_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores the pair of node references, which every enumeration replays in argument
            /// order.
            /// </summary>
            public seq979_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq979_seq_ closure;
                private int state = 1;
                public Enumerator(seq979_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Yields var1 at Position 1, var2 at Position 2 and "OsRaceIncAfter" at Position
                /// 3, then returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 3: {
                                state = 0;
                                current = "OsRaceIncAfter";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Two nodes followed by the literal "HpLossCurr".
        /// </summary>
        private class seq980_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq980_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq980_seq_ closure;
                /// <summary>
                /// Starts at 1; 0 is the terminal value that the last yielding step sets.
                /// </summary>
                private int state = 1;
                public Enumerator(seq980_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// The first three calls each return true with one item, and any further call
                /// returns false with the last item still in Current.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // The constant third item; the state becomes 0 so that nothing follows
                            // it.
                            case 3: {
                                state = 0;
                                current = "HpLossCurr";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Yields its two nodes, then "BpLossCurr".
        /// </summary>
        private class seq981_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// No checks are made on the arguments; they become the first and second items of every
            /// pass.
            /// </summary>
            public seq981_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq981_seq_ closure;
                private int state = 1;
                public Enumerator(seq981_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Example: a foreach over this sequence runs its body three times, with var1, var2
                /// and "BpLossCurr".
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Last item, after which the state is 0.
                            case 3: {
                                state = 0;
                                current = "BpLossCurr";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                public void Dispose() {
                }
            }
        }    

        /// <summary>
        /// Final three-item sequence shape, yielding its two nodes and then "OsLossCurr".
        /// </summary>
        private class seq982_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Both references are kept as given, and each enumerator reads them through its
            /// closure.
            /// </summary>
            public seq982_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq982_seq_ closure;
                /// <summary>
                /// Value 1 marks the enumerator as ready to yield its first node.
                /// </summary>
                private int state = 1;
                public Enumerator(seq982_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    this.pos = 0;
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
                /// Trace: true with var1 (Position 1), true with var2 (Position 2), true with
                /// "OsLossCurr" (Position 3), then false on every later call.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            // Closing step, which publishes "OsLossCurr" and moves to the finished
                            // state 0.
                            case 3: {
                                state = 0;
                                current = "OsLossCurr";
                                pos++;
                                return true;
                            }
                            default: {
                                return false;
                            }
                        }
                    }
                }
                /// <summary>
                /// Releases nothing, since the enumerator holds only a reference and two counters.
                /// </summary>
                public void Dispose() {
                }
            }
        }    
    
    }
}
