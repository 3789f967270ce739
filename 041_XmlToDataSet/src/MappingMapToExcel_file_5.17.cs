/*
 * Builds lazy sequences of attribute nodes and text read from an XML tree. Each _seq_ class yields
 * a fixed list: first the attribute nodes it was given, then, in three of them, two more
 * attributes it creates itself, and last the text of one element found by a chain of first-child
 * lookups under the context node. Where that element is a date, its text goes through
 * Xlsx.DateToXLSX. Each _filter class keeps only those ITR5 children of its input's first node
 * that contain a given element. Every enumerator is a state machine moved on by MoveNext, and the
 * filter enumerators open an inner enumerator on their first call and release it at the end or on
 * Dispose.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Collections.Specialized;
    using StringCollection = System.Collections.Specialized.StringCollection;
    using QName = Altova.Types.QName;
    using Altova.Mapforce;
    
    
    #region Mapping class for MappingMapToExcel_file_5
    
    /// <summary>Contains the mapping code for this mapping</summary>
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
        /// <summary>Class implments the expression 'seq164'</summary>
        private partial class seq164_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Only stores its arguments. Nothing under var3_current is read until an enumerator is
            /// moved, so a missing or odd element shows up during iteration, not here.
            /// </summary>
            public seq164_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                // Every call makes a new enumerator at Start, so the sequence can be walked again.
                // Each walk reads the XML afresh and builds new attribute nodes.
                return new Enumerator(this);
            }
            /// <summary>
            /// Hands out four items in a fixed order: the given attribute node, a new attribute
            /// named by var2_create_qname, a new attribute f, and then the converted NoticeDate
            /// text.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// Counts the items handed out: 0 before the first MoveNext, 1 after the given
                /// attribute and 4 after the date text. It stops growing once the end is reached.
                /// </summary>
                private int pos = 0;
                
                /// <summary>
                /// The enumerator only reads fields of this shared sequence object, so several
                /// enumerators over one sequence keep separate positions.
                /// </summary>
                private seq164_seq_ closure;
                
                public Enumerator(seq164_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.End;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    // Null until the first MoveNext that returns true. After the last item the
                    // default branch leaves it unchanged, so it still holds the date text.
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    // Each case moves the state on before it builds its item. If building the date
                    // item throws, the state is already End and later calls return false.
                    switch (state)
                    {
                        case State.Start:
                            state = State.Item0;
                            // The caller's node is returned by reference, not copied, so it comes
                            // first in the sequence exactly as it was passed.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item0:
                            state = State.Item1;
                            // A fresh attribute is made on each walk. Its name comes from the
                            // constructor and its value is the boxed text n.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case State.Item1:
                            state = State.Item2;
                            // CreateQName with an empty namespace string gives the name f with no
                            // namespace. The attribute's value is the boxed text d.
                            current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", @""), Altova.Functions.Core.Box("d"));
                            pos++;
                            return true;
                        case State.Item2:
                            state = State.End;
                            // Takes the first PartA_GEN1 child of the context node, then its first
                            // FilingStatus, then its first NoticeDate. It reads that element as
                            // text, parses the text as a date, converts the date with
                            // Xlsx.DateToXLSX to a double and formats the double as a string. The
                            // whole chain runs on this call, so its cost and any parse failure
                            // fall here.
                            current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeDate", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnFileSec", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
                            pos++;
                            return true;
                        default:
                            // Reached from End on every call after the date item. It returns false
                            // without touching current or pos.
                            return false;
                    }
                }
                
                /// <summary>
                /// End is 0, the enum default, but the state field is set to Start explicitly, so a
                /// new enumerator begins with the first item.
                /// </summary>
                private enum State {
                    Start = 1,
                    Item0 = 2,
                    Item1 = 3,
                    Item2 = 4,
                    End = 0
                }
                
                private State state = State.Start;
                /// <summary>
                /// Empty because this enumerator opens no inner enumerators and holds nothing to
                /// release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>Class implments the expression 'seq165'</summary>
        private class seq165_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Passed through as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Passed through as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Context node under which the ReturnType path is looked up.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores the three nodes. The ReturnType lookup waits for the third MoveNext.
            /// </summary>
            public seq165_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                // Returns a fresh enumerator on each call, so each walk repeats the lookup against
                // the tree as it is at that time.
                return new Enumerator(this);
            }
            /// <summary>
            /// Yields three items: both given attribute nodes in order, then the text of
            /// ReturnType. Unlike the date sequences, it creates no attributes.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// Runs from 0 to 3. Position 3 means the ReturnType text has been handed out.
                /// </summary>
                private int pos = 0;
                
                private seq165_seq_ closure;
                
                public Enumerator(seq165_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.End;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Start, Item0 and Item1 each yield one item and move on. End and any other value
                /// fall to default and return false.
                /// </summary>
                public bool MoveNext() {
                    switch (state)
                    {
                        case State.Start:
                            state = State.Item0;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item0:
                            state = State.Item1;
                            // Second given node, returned by reference.
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item1:
                            state = State.End;
                            // Follows PartA_GEN1, FilingStatus and then ReturnType under the
                            // context node, taking the first match at each step. It returns the
                            // element's text with no date or number conversion.
                            current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnType", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
                            pos++;
                            return true;
                        default:
                            return false;
                    }
                }
                
                /// <summary>
                /// Item1 is the last state that yields an item here. After it the enumerator goes
                /// to End, which shares the value 0 with the enum default.
                /// </summary>
                private enum State {
                    Start = 1,
                    Item0 = 2,
                    Item1 = 3,
                    End = 0
                }
                
                private State state = State.Start;
                /// <summary>
                /// No inner enumerator is opened, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>Class implments the expression 'seq166'</summary>
        private class seq166_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Only its first item is ever used, as the parent whose ITR5 children are filtered.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Stores the input without evaluating it. First is applied when the first MoveNext
            /// runs.
            /// </summary>
            public seq166_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                // Each enumerator re-reads the input and builds its own inner enumerator, so
                // separate walks do not share progress.
                return new Enumerator(this);
            }
            /// <summary>
            /// Yields each ITR5 child of the input's first node that has PartA_GEN1, FilingStatus
            /// and ReceiptNo below it, in the order FilterElements returns them. For example, if
            /// the parent has three ITR5 children and only the first and third have ReceiptNo, the
            /// first MoveNext yields child one with Position 1. The second call skips child two and
            /// yields child three with Position 2, and the third finds none left, disposes and
            /// returns false.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// Counts the matches yielded, not the candidates tested, so skipped children leave
                /// it unchanged.
                /// </summary>
                private int pos = 0;
                
                private seq166_filter closure;
                /// <summary>
                /// Stays null until the first MoveNext opens it, and is null again after End or
                /// Dispose releases it. It is the only resource this enumerator owns.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname = null;
                
                public Enumerator(seq166_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.Done;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    // States go Start, Items, End, Done. Start runs once, Items is entered again
                    // on each call, End runs once to clean up, and Done returns false from then
                    // on.
                    switch (state)
                    {
                        case State.Start:
                            state = State.Items;
                            // Takes the first input node and opens an enumerator over its ITR5
                            // children in the ITR5 namespace. Later input items are never looked
                            // at.
                            this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            // Falls straight into the search, so the first call already returns a
                            // match instead of an empty step.
                            goto case State.Items;
                        case State.Items:
                            // Loops over the candidates until one passes the test or the inner
                            // enumerator runs out, so a caller sees only matches.
                            do {
                                state = State.Items;
                                // When no candidate is left, the code jumps to End, which releases
                                // the inner enumerator before it reports the end.
                                if (!this.var2_filter_elements_qname.MoveNext()) {
                                    state = State.End;
                                    goto case State.End;
                                }
                                // Keeps the candidate if the first FilingStatus child of its first
                                // PartA_GEN1 child has at least one ReceiptNo child. Only presence
                                // is tested, not content.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReceiptNo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))))))) {
                                    // Leaves the loop with the inner enumerator still on the
                                    // match, so Current below reads that candidate.
                                    break;
                                }
                                } while(true);
                            // The candidate node itself is yielded, not the ReceiptNo element that
                            // was tested.
                            current = this.var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        case State.End:
                            // Moves to Done before the cleanup, so later calls hit default and
                            // return false without disposing twice.
                            state = State.Done;
                            MFEnumerator.Dispose(this.var2_filter_elements_qname);
                            // Cleared so that a later Dispose hands null, not the finished
                            // enumerator, to MFEnumerator.Dispose.
                            this.var2_filter_elements_qname = null;
                            return false;
                        default:
                            return false;
                    }
                }
                
                /// <summary>
                /// Done is 0, the enum default. The field starts at Start so the first call opens
                /// the inner enumerator.
                /// </summary>
                private enum State {
                    Start = 1,
                    Items = 2,
                    End = 3,
                    Done = 0
                }
                
                private State state = State.Start;
                /// <summary>
                /// Lets a caller stop early: the inner enumerator is released even if the search
                /// never reached End.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>Class implments the expression 'seq167'</summary>
        private class seq167_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Context node under which the ReceiptNo path is read.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the nodes only. No lookup happens until the third MoveNext.
            /// </summary>
            public seq167_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Yields both given nodes, then the text of the ReceiptNo element, the same element
            /// whose presence seq166_filter tests.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                
                private seq167_seq_ closure;
                
                public Enumerator(seq167_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.End;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    switch (state)
                    {
                        case State.Start:
                            state = State.Item0;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item0:
                            state = State.Item1;
                            // Second node, passed through by reference without change.
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item1:
                            state = State.End;
                            // Follows PartA_GEN1, FilingStatus and ReceiptNo, taking the first
                            // match at each step. The result is plain text without conversion.
                            current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReceiptNo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
                            pos++;
                            return true;
                        default:
                            return false;
                    }
                }
                
                private enum State {
                    Start = 1,
                    Item0 = 2,
                    Item1 = 3,
                    End = 0
                }
                
                private State state = State.Start;
                public void Dispose() {
                }
            }
        }
        
        /// <summary>Class implments the expression 'seq168'</summary>
        private class seq168_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Its first item only supplies the parent of the ITR5 candidates.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq168_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                
                private seq168_filter closure;
                /// <summary>
                /// Opened on the first MoveNext, then released and set to null at End or by
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname = null;
                
                public Enumerator(seq168_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.Done;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Same state flow as seq166_filter: open the inner enumerator on Start, search in
                /// Items, clean up once in End, then stay in Done.
                /// </summary>
                public bool MoveNext() {
                    switch (state)
                    {
                        case State.Start:
                            state = State.Items;
                            // The candidates are the ITR5 children of the input's first node. The
                            // rest of the input is ignored.
                            this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            goto case State.Items;
                        case State.Items:
                            do {
                                state = State.Items;
                                if (!this.var2_filter_elements_qname.MoveNext()) {
                                    state = State.End;
                                    goto case State.End;
                                }
                                // Keeps the candidate only if the first FilingStatus child of its
                                // first PartA_GEN1 child has an OrigRetFiledDate child. Children
                                // without one are skipped and leave pos unchanged.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OrigRetFiledDate", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))))))) {
                                    break;
                                }
                                } while(true);
                            // Yields the ITR5 candidate node, not the date element that was
                            // tested.
                            current = this.var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        case State.End:
                            // Done is set first, so a later call returns false from default
                            // instead of disposing again.
                            state = State.Done;
                            MFEnumerator.Dispose(this.var2_filter_elements_qname);
                            this.var2_filter_elements_qname = null;
                            return false;
                        default:
                            return false;
                    }
                }
                
                private enum State {
                    Start = 1,
                    Items = 2,
                    End = 3,
                    Done = 0
                }
                
                private State state = State.Start;
                /// <summary>
                /// Releases the inner enumerator when a caller stops before the end.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>Class implments the expression 'seq169'</summary>
        private class seq169_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the attribute node, the name for the new attribute and the context node. The
            /// date is not read yet.
            /// </summary>
            public seq169_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Four items: the given node, a new attribute named by var2_create_qname with value n,
            /// a new attribute f with value d, then OrigRetFiledDate converted to a number string.
            /// That date is the element seq168_filter requires.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// Reaches 4 after the date item.
                /// </summary>
                private int pos = 0;
                
                private seq169_seq_ closure;
                
                public Enumerator(seq169_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.End;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    switch (state)
                    {
                        case State.Start:
                            state = State.Item0;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item0:
                            state = State.Item1;
                            // A new attribute node is built on every walk.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case State.Item1:
                            state = State.Item2;
                            current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", @""), Altova.Functions.Core.Box("d"));
                            pos++;
                            return true;
                        case State.Item2:
                            state = State.End;
                            // Reads the first OrigRetFiledDate under the first FilingStatus under
                            // the first PartA_GEN1. It parses the text as a date, converts it with
                            // Xlsx.DateToXLSX to a double and renders that as a string. The work
                            // and any parse failure happen on this fourth call.
                            current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OrigRetFiledDate", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
                            pos++;
                            return true;
                        default:
                            return false;
                    }
                }
                
                /// <summary>
                /// Item2 is the last state that yields an item. End shares 0 with the enum default.
                /// </summary>
                private enum State {
                    Start = 1,
                    Item0 = 2,
                    Item1 = 3,
                    Item2 = 4,
                    End = 0
                }
                
                private State state = State.Start;
                public void Dispose() {
                }
            }
        }
        
        /// <summary>Class implments the expression 'seq170'</summary>
        private class seq170_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Context node whose Verification child holds Place.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the nodes only. Place is read on the third MoveNext.
            /// </summary>
            public seq170_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Three items: both given nodes, then the Place text read from the first Verification
            /// child. Unlike the other text sequences, this path does not go through PartA_GEN1.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                
                private seq170_seq_ closure;
                
                public Enumerator(seq170_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.End;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    switch (state)
                    {
                        case State.Start:
                            state = State.Item0;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item0:
                            state = State.Item1;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item1:
                            state = State.End;
                            // Takes the first Verification child of the context node, then its
                            // first Place, and returns the text with no conversion.
                            current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Place", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                            pos++;
                            return true;
                        default:
                            return false;
                    }
                }
                
                private enum State {
                    Start = 1,
                    Item0 = 2,
                    Item1 = 3,
                    End = 0
                }
                
                private State state = State.Start;
                public void Dispose() {
                }
            }
        }
        
        /// <summary>Class implments the expression 'seq171'</summary>
        private class seq171_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the inputs. The Verification date is read only on the fourth MoveNext.
            /// </summary>
            public seq171_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Works like the NoticeDate sequence but reads Verification then Date, two levels
            /// below the context node instead of three.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                
                private seq171_seq_ closure;
                
                public Enumerator(seq171_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.End;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    switch (state)
                    {
                        case State.Start:
                            state = State.Item0;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item0:
                            state = State.Item1;
                            // Fresh attribute with the given name and value n.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case State.Item1:
                            state = State.Item2;
                            // Attribute f in no namespace, with value d.
                            current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", @""), Altova.Functions.Core.Box("d"));
                            pos++;
                            return true;
                        case State.Item2:
                            state = State.End;
                            // Takes the first Verification child, then its first Date. The text is
                            // parsed as a date, converted with Xlsx.DateToXLSX to a double and
                            // formatted as a string.
                            current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Date", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
                            pos++;
                            return true;
                        default:
                            return false;
                    }
                }
                
                private enum State {
                    Start = 1,
                    Item0 = 2,
                    Item1 = 3,
                    Item2 = 4,
                    End = 0
                }
                
                private State state = State.Start;
                public void Dispose() {
                }
            }
        }
        
        /// <summary>Class implments the expression 'seq172'</summary>
        private class seq172_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Only the first item is used.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq172_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                
                private seq172_filter closure;
                /// <summary>
                /// Inner enumerator owned by this enumerator. It is null before the first call and
                /// after cleanup.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname = null;
                
                public Enumerator(seq172_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.Done;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    switch (state)
                    {
                        case State.Start:
                            state = State.Items;
                            // Opens an enumerator over the ITR5 children of the first input node.
                            this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            goto case State.Items;
                        case State.Items:
                            do {
                                state = State.Items;
                                if (!this.var2_filter_elements_qname.MoveNext()) {
                                    state = State.End;
                                    goto case State.End;
                                }
                                // Passes a candidate when the first FilingStatus under its first
                                // PartA_GEN1 has a ClaimUS9090A91Flg child. The flag's value is
                                // not examined, only its presence.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ClaimUS9090A91Flg", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))))))) {
                                    break;
                                }
                                } while(true);
                            // Yields the matching ITR5 node.
                            current = this.var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        case State.End:
                            // The state becomes Done before disposal, so the cleanup runs once.
                            state = State.Done;
                            MFEnumerator.Dispose(this.var2_filter_elements_qname);
                            this.var2_filter_elements_qname = null;
                            return false;
                        default:
                            return false;
                    }
                }
                
                private enum State {
                    Start = 1,
                    Items = 2,
                    End = 3,
                    Done = 0
                }
                
                private State state = State.Start;
                public void Dispose() {
                    // Cleanup for callers that stop before the end.
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>Class implments the expression 'seq173'</summary>
        private class seq173_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Context node under which ClaimUS9090A91Flg is read.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq173_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>Returns an Enumerator for the sequence.</summary>
            /// <returns>An Enumerator for the sequence.</returns>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Three items: the two given nodes, then the text of the ClaimUS9090A91Flg element
            /// that seq172_filter requires.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                
                private seq173_seq_ closure;
                
                public Enumerator(seq173_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = State.End;
                    this.pos = 0;
                }
                
                /// <summary>Returns the position of the enumerator within the sequence.</summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
                    switch (state)
                    {
                        case State.Start:
                            state = State.Item0;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item0:
                            state = State.Item1;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case State.Item1:
                            state = State.End;
                            // Follows PartA_GEN1, FilingStatus and ClaimUS9090A91Flg, taking the
                            // first match at each step, and returns the element's text unchanged.
                            current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ClaimUS9090A91Flg", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
                            pos++;
                            return true;
                        default:
                            return false;
                    }
                }
                
                private enum State {
                    Start = 1,
                    Item0 = 2,
                    Item1 = 3,
                    End = 0
                }
                
                private State state = State.Start;
                /// <summary>
                /// No inner enumerator is opened, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
    }
    #endregion // Mapping class for MappingMapToExcel_file_5
    
}
