/*
 * Defines small enumerable classes inside the mapping class. Their enumerators replay a fixed
 * three-item sequence: the two IMFNode values given to the owner's constructor, in order, followed
 * by one string literal that differs from class to class. Each GetEnumerator call creates a new
 * Enumerator, which holds a back reference to its owner. The enumerator walks states 1, 2, 3 and
 * then 0, reading the owner's two fields when their steps come up, setting Current and
 * incrementing Position on each step. Callers must call MoveNext before reading Current, which is
 * typed as object because it holds nodes first and a string last.
 */
namespace XmlToDataSet {

    public partial class MappingMapToExcel_file_4 : global::Altova.TraceProvider {

        private partial class seq1265_seq_ : global::System.Collections.IEnumerable {
            private partial class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Advances through the three items. Each call moves state forward one step, stores
                /// the item in current and increments pos, so pos is 3 after the third true result.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        // State 0 is the finished state, reached after the third item. From
                        // here MoveNext keeps returning false, and Current keeps whatever it last
                        // held.
                        case 0: return false;
                        // State 1 hands out var1_create_attribute_qname. It is read from closure
                        // at the moment of this call, not when the enumerator was made.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The last state yields the literal "HPLS8" instead of a node, so Current
                        // switches from a node to a string here. Consumers of this sequence must
                        // accept both kinds in one pass.
                        case 3:
                            state = 0;
                            current = "HPLS8";
                            this.pos++;
                            return true;
                    }
                    // Any state value other than 0 to 3 also ends the sequence with false.
                    return false;
                }
                /// <summary>
                /// Has nothing to release, because the enumerator holds only references and
                /// counters.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Enumerable over three items in order: the two nodes passed to the constructor, then the
        /// string "BP8". The class stores only the two nodes, and every enumerator it hands out
        /// reads them back.
        /// </summary>
        private class seq1266_seq_ : global::System.Collections.IEnumerable {
            /// <summary>
            /// First item of the sequence. It is stored as given with no null check, so a null here
            /// appears as a null Current on the first step.
            /// </summary>
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second item, produced by the second successful MoveNext.
            /// </summary>
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Only assigns the two fields; nothing is enumerated until GetEnumerator and MoveNext
            /// run.
            /// </summary>
            public seq1266_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Returns a new Enumerator on every call. Two foreach loops over the same object each
            /// see all three items from the start and do not disturb each other.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// State machine over the owner's two nodes and one literal. It also exposes Position
            /// through the IMFEnumerator interface.
            /// </summary>
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Holds the item last produced. It is null until the first MoveNext and keeps the
                /// third item after the sequence ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first node. Values 2 and 3 pick the
                /// next items, and 0 means finished.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Count of items produced so far, from 0 to 3.
                /// </summary>
                private int pos = 0;
                /// <summary>
                /// Back reference to the owning seq1266_seq_, whose private fields this nested
                /// class can read.
                /// </summary>
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1266_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1266_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// Reports how many items MoveNext has returned: 1 after the first node and 3 after
                /// "BP8". It stays 3 once MoveNext starts returning false.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                /// <summary>
                /// Typed as object because the sequence mixes IMFNode values with a string.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
                /// <summary>
                /// Trace for owner nodes a and b: the first call sets state 2, current a and pos 1,
                /// then returns true. The second gives b with pos 2, and the third gives "BP8" with
                /// pos 3 and sets state 0. The fourth and later calls return false and change
                /// nothing.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Setting state to 0 before returning the last item makes the next call
                        // end the sequence.
                        case 3:
                            state = 0;
                            current = "BP8";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                /// <summary>
                /// Empty because the enumerator opens or locks nothing. foreach calls it at the end
                /// of a loop, and it changes no state.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Follows the same three-step pattern with "BS8" as the closing item: enumerating yields
        /// the first constructor node, the second constructor node, then "BS8".
        /// </summary>
        private class seq1267_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Arguments are kept in the order given, so swapping them swaps the first two items of
            /// every enumeration.
            /// </summary>
            public seq1267_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each call builds an independent Enumerator at state 1 and pos 0, so enumeration can
            /// be repeated any number of times.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1267_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1267_seq_ closure) {
                    this.closure = closure;
                }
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
                /// Each successful call does three things in a fixed order: it moves state on, sets
                /// current and increments pos. After each true result, Position gives the 1-based
                /// index of Current.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // "BS8" is the only item that does not come from the owner's fields.
                        case 3:
                            state = 0;
                            current = "BS8";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Yields its two stored nodes and then the string "SF8", in that order and once per
        /// enumerator.
        /// </summary>
        private class seq1268_seq_ : global::System.Collections.IEnumerable {
            /// <summary>
            /// Private and assigned only in the constructor, so every enumerator of one instance
            /// sees the same two nodes.
            /// </summary>
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1268_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Tracks its place in three fields: state picks the next item, pos counts produced
            /// items and current holds the last one.
            /// </summary>
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1268_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1268_seq_ closure) {
                    this.closure = closure;
                }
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
                /// With owner nodes x and y, successive calls return true, true, true, false,
                /// false. Current reads x, y, "SF8", "SF8", "SF8".
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        // Once finished, the enumerator stays finished; later calls return false
                        // without touching current or pos.
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            state = 0;
                            current = "SF8";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Three-item sequence ending in the string "ST8". The count does not depend on the node
        /// values, so two nulls still give three items.
        /// </summary>
        private class seq1269_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1269_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Passes this as the closure so the new Enumerator can read the private node fields
            /// directly.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                private int pos = 0;
                /// <summary>
                /// Set once in the constructor and never reassigned. The enumerator reads both
                /// nodes through it when their states come up.
                /// </summary>
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1269_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1269_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// Belongs to the IMFEnumerator contract alongside MoveNext and Current. Here it is
                /// the number of successful MoveNext calls.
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
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Final step: Current becomes "ST8", Position becomes 3, and state 0
                        // blocks further items.
                        case 3:
                            state = 0;
                            current = "ST8";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Enumerable whose items are var1_create_attribute_qname, var2_create_attribute_qname and
        /// the literal "LT8".
        /// </summary>
        private class seq1270_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// No validation happens here; whatever the caller passes, including null, is returned
            /// as-is by the enumerator.
            /// </summary>
            public seq1270_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// The initial value matters: starting at 0 would make the first MoveNext return
                /// false and the sequence empty.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1270_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1270_seq_ closure) {
                    this.closure = closure;
                }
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
                /// Returns the stored item without side effects, so reading it several times
                /// between MoveNext calls gives the same value.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
                /// <summary>
                /// Runs two node steps followed by one string step. The switch has no loop, so each
                /// call does constant work.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            state = 0;
                            current = "LT8";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Sequence of two nodes and then "RACE8". It differs from the neighbouring classes only in
        /// that closing literal and its own type names.
        /// </summary>
        private class seq1271_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1271_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Returns the non-generic IEnumerator, so foreach over this object gives items as
            /// object. The caller must cast each node or string.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// Steps 1, 2 and 3 map to var1_create_attribute_qname, var2_create_attribute_qname
                /// and "RACE8"; 0 is the end.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1271_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1271_seq_ closure) {
                    this.closure = closure;
                }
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
                /// A caller wanting only the string can call MoveNext three times and then read
                /// Current, which holds "RACE8".
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // No item follows "RACE8"; the state change here is what makes the next
                        // call return false.
                        case 3:
                            state = 0;
                            current = "RACE8";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Supplies the two nodes passed in and then "DT7" as a three-item enumeration.
        /// </summary>
        private class seq1272_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1272_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Creates the enumerator on demand; constructing the owner does no work beyond storing
            /// its two nodes.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                /// <summary>
                /// Incremented before each true return and never decremented by MoveNext. It is
                /// capped at 3 because only three steps return true.
                /// </summary>
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1272_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1272_seq_ closure) {
                    this.closure = closure;
                }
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
                /// Reads closure fields at call time. The owner assigns them only in its
                /// constructor, so the items are fixed for the owner's life.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            state = 0;
                            current = "DT7";
                            this.pos++;
                            return true;
                    }
                    // Fallback for a state outside the four handled ones; it returns false like
                    // the finished state.
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Three items: the first node, the second node, then "HPLS7".
        /// </summary>
        private class seq1273_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The parameters share the names of the fields they fill, which is why the this.
            /// qualifiers are needed.
            /// </summary>
            public seq1273_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                private int pos = 0;
                /// <summary>
                /// Reference to the owning instance, set by GetEnumerator and used for the first
                /// two items only.
                /// </summary>
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1273_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1273_seq_ closure) {
                    this.closure = closure;
                }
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
                /// Only one switch case runs per call. States 1 to 3 produce an item and return
                /// true; state 0 returns false.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The string item comes last, after both nodes, so code reading Current
                        // must handle a string here rather than an IMFNode.
                        case 3:
                            state = 0;
                            current = "HPLS7";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Two constructor nodes followed by the literal "BP7".
        /// </summary>
        private class seq1274_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1274_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// A fresh enumerator per call keeps nested loops over the same object independent of
            /// each other's state.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1274_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1274_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// After the full sequence Position is 3. When Position is 2, Current holds
                /// var2_create_attribute_qname.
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
                /// Trace: call 1 gives the var1 node with Position 1, and call 2 the var2 node with
                /// Position 2. Call 3 gives "BP7" with Position 3, and call 4 returns false.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            state = 0;
                            current = "BP7";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                /// <summary>
                /// Releases nothing and changes no state; calling it at any point leaves the
                /// enumerator as it was.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Enumerates the two stored nodes and then "BS7".
        /// </summary>
        private class seq1275_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores references only; the nodes are not read until MoveNext reaches states 1 and
            /// 2.
            /// </summary>
            public seq1275_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Null until the first successful MoveNext; afterwards it holds one of the two
                /// nodes or "BS7".
                /// </summary>
                private object current;
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1275_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1275_seq_ closure) {
                    this.closure = closure;
                }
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
                /// Produces three true results per enumerator, no matter how often Current or
                /// Position are read between calls.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // "BS7" closes the sequence, and the state drop to 0 stops it from
                        // repeating.
                        case 3:
                            state = 0;
                            current = "BS7";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose last item is the string "SF7".
        /// </summary>
        private class seq1276_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1276_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each enumerator starts at the first node regardless of how far any earlier
            /// enumerator got.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// State 1 is the entry point. Each true return moves it up by one until case 3
                /// drops it to 0.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1276_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1276_seq_ closure) {
                    this.closure = closure;
                }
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
                /// Given nodes p and q, Current runs p, q, "SF7" and Position runs 1, 2, 3.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        // The finished state returns at once, so extra calls past the end do no
                        // work and report false.
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            state = 0;
                            current = "SF7";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Yields the constructor's two nodes and then "ST7".
        /// </summary>
        private class seq1277_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1277_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Kept as object so one field can hold either an IMFNode or a string.
                /// </summary>
                private object current;
                private int state = 1;
                /// <summary>
                /// Starts at 0 so Position reads 0 before the first MoveNext.
                /// </summary>
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1277_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1277_seq_ closure) {
                    this.closure = closure;
                }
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
                /// The order of the two node steps follows the constructor parameter order, not any
                /// property of the nodes.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // After this step Current stays "ST7" for as long as the enumerator is
                        // kept.
                        case 3:
                            state = 0;
                            current = "ST7";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Enumerable yielding two nodes and then "LT7".
        /// </summary>
        private class seq1278_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Only assigns two fields and calls nothing else.
            /// </summary>
            public seq1278_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// The returned enumerator holds this object, so the owner stays reachable while the
            /// enumerator is referenced.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1278_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1278_seq_ closure) {
                    this.closure = closure;
                }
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
                /// The three item-producing cases follow the same three assignments and differ only
                /// in where the item comes from.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The literal "LT7" is written into current directly; nothing in the owner
                        // affects it.
                        case 3:
                            state = 0;
                            current = "LT7";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Three-item enumeration ending in the string "RACE7".
        /// </summary>
        private class seq1279_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1279_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Implements IEnumerator and IDisposable so foreach can drive it and dispose of it;
            /// IMFEnumerator adds Position.
            /// </summary>
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                private int pos = 0;
                /// <summary>
                /// Read in states 1 and 2 only.
                /// </summary>
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1279_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1279_seq_ closure) {
                    this.closure = closure;
                }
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
                /// Four calls on a new enumerator give: true with the var1 node, true with the var2
                /// node, true with "RACE7", then false.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Unlike the two earlier cases, this one does not consult closure.
                        case 3:
                            state = 0;
                            current = "RACE7";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Returns the two nodes given at construction and then "DT6".
        /// </summary>
        private class seq1280_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1280_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Repeated calls give separate enumerators, each with its own state, pos and current.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                /// <summary>
                /// Equals the number of items produced so far, which is 0 on a new enumerator.
                /// </summary>
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1280_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1280_seq_ closure) {
                    this.closure = closure;
                }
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
                /// State 2 follows state 1 and state 3 follows state 2. No case skips ahead, so the
                /// items come out in the fixed order shown.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Last item, "DT6". State 0 is set before returning, so the sequence ends
                        // on the following call.
                        case 3:
                            state = 0;
                            current = "DT6";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Enumerates the stored nodes followed by "HPLS6".
        /// </summary>
        private class seq1281_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The first parameter becomes the first item and the second becomes the second.
            /// </summary>
            public seq1281_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1281_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1281_seq_ closure) {
                    this.closure = closure;
                }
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
                /// Meaningful only after MoveNext has returned true; after the end it still returns
                /// "HPLS6".
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
                /// <summary>
                /// Returns true three times, then false on every later call.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Closing step with the literal "HPLS6".
                        case 3:
                            state = 0;
                            current = "HPLS6";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Three-item sequence: two nodes, then "BP6".
        /// </summary>
        private class seq1282_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1282_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                /// <summary>
                /// Never exceeds 3, since only three cases increment it before state reaches 0.
                /// </summary>
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1282_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1282_seq_ closure) {
                    this.closure = closure;
                }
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
                /// With owner nodes m and n: m at Position 1, n at Position 2, "BP6" at Position 3;
                /// later calls return false.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Ends the sequence after yielding "BP6".
                        case 3:
                            state = 0;
                            current = "BP6";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Yields its two nodes, then "BS6".
        /// </summary>
        private class seq1283_seq_ : global::System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1283_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each call gives an enumerator positioned before the first node.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int state = 1;
                private int pos = 0;
                private global::XmlToDataSet.MappingMapToExcel_file_4.seq1283_seq_ closure;
                public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_4.seq1283_seq_ closure) {
                    this.closure = closure;
                }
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
                /// Takes one step per call through states 1, 2 and 3; state 0 and any other value
                /// return false.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 0: return false;
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // "BS6" is the third and final item.
                        case 3:
                            state = 0;
                            current = "BS6";
                            this.pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        private partial class seq1284_seq_ : global::System.Collections.IEnumerable {
            /// <summary>
            /// First of the two nodes this object holds, stored exactly as the constructor received
            /// it.
            /// </summary>
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Assigns both node fields in parameter order; nothing is validated or read here.
            /// </summary>
            public seq1284_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        }
    }
}
