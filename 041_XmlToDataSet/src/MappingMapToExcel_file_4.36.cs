/*
 * Builds lazy node sequences over an ITR4 return tree: filters keep ITR4 elements only when nested
 * ScheduleVIA, DeductUndChapVIA and particular Section80 elements exist, and three-item sequences
 * pair two given nodes with a whole-number value read from one Section80 element. The filters
 * stack: seq384 wraps seq385, which wraps seq386; seq388 wraps seq389, which wraps seq390; seq392
 * wraps seq393, which wraps seq394. Each level pulls one item at a time from the level below, so
 * an ITR4 element is passed out only after every condition in its chain has held. Every sequence
 * only stores its inputs when built and does no reading until its enumerator's first MoveNext. The
 * enumerators are small state machines: 1 means not started, 2 iterating, 3 releasing the inner
 * enumerator, and 0 finished.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Xsl;
    using System.Xml.XPath;
    using Altova;
    using IN = Altova.Functions.Core;
    using Altova.Mapforce;

    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
        // seq382 [filter]
        private partial class seq382_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Yields each ITR4 child of the first item of the input sequence that has at least one
            /// ScheduleVIA child, in the order FilterElements returns them; storing the reference
            /// reads nothing from the input.
            /// </summary>
            public seq382_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Every call returns a new enumerator at state 1, so two loops over the same sequence
            /// each rerun the filter from the start and share no progress.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                /// <summary>
                /// Starts at 1 so the first MoveNext builds the ITR4 enumerator; once state is 0,
                /// every later call falls through to the final return false.
                /// </summary>
                int state = 1;
                System.Collections.IEnumerator var2_filter_elements_qname;
                object current;
                /// <summary>
                /// Counts accepted nodes only; rejected ITR4 elements do not advance it.
                /// </summary>
                int pos;
                seq382_filter closure;
                public Enumerator(seq382_filter closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                /// <summary>
                /// Position is 0 before the first match, then 1, 2 and so on, one step for each
                /// node that passed the ScheduleVIA test.
                /// </summary>
                public int Position { get { return pos; } }
                /// <summary>
                /// Holds the last accepted node; it is null before the first match and is not
                /// cleared when the sequence ends.
                /// </summary>
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    if (this.state == 1) {
                        this.state = 2;
                        // Built lazily on the first call. Only the first item of the input is
                        // searched, so ITR4 elements under a second or later input item never
                        // appear.
                        var2_filter_elements_qname = IN.FilterElements(IN.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)IN.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (this.state == 2) {
                        // On a match the method returns true with state still 2, so the next call
                        // resumes this loop at the following ITR4 element.
                        while (var2_filter_elements_qname.MoveNext()) {
                            // Exists is true for a non-empty child sequence, so an ITR4 with two
                            // ScheduleVIA children is still yielded once, as a single parent node.
                            bool var3_exists_v_30v = IN.Exists(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current));
                            if (var3_exists_v_30v) {
                                this.current = var2_filter_elements_qname.Current;
                                this.pos++;
                                return true;
                            }
                        }
                        // The ITR4 children are used up; the state-3 block below runs in this same
                        // call.
                        this.state = 3;
                    }
                    if (this.state == 3) {
                        this.state = 0;
                        // Releasing and nulling the enumerator before returning false means a
                        // finished enumerator holds no reference to the source nodes.
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Covers early exit, such as a foreach that breaks after the first match while
                /// state is still 2; state itself is left unchanged.
                /// </summary>
                public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
            }
        }
        
        // seq383 [seq_]
        private class seq383_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded unchanged as the second item.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Node whose ScheduleVIA, DeductUndChapVIA and Section80RRB path supplies the third
            /// item; it is read only when that item is requested.
            /// </summary>
            private IMFNode var3_current;
            /// <summary>
            /// Produces exactly three items in order: the two stored nodes, then the text of the
            /// first Section80RRB under the first DeductUndChapVIA under the first ScheduleVIA of
            /// var3_current, passed through whole-number types and back to a string.
            /// </summary>
            public seq383_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// A fresh enumerator per call means the third item is recomputed on every enumeration
            /// of the sequence.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                /// <summary>
                /// States 1, 2 and 3 each yield one item and then advance, and state 0 ends the
                /// sequence, so a full run gives exactly three true results and then false.
                /// </summary>
                int state = 1;
                object current;
                int pos;
                seq383_seq_ closure;
                public Enumerator(seq383_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    // Every case returns, so the loop body runs at most once per call; at state 0
                    // the loop is skipped and the call returns false.
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                // State moves forward before the return so that the next call
                                // yields the second node.
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                // Moving to 3 here makes the third call perform the Section80RRB
                                // read.
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                // State drops to 0 before the value is computed, so if reading or
                                // parsing throws, later calls return false instead of retrying.
                                this.state = 0;
                                // The text is parsed as a decimal and passes through integer and
                                // unsigned 64-bit types before becoming a double and then a
                                // string, so any fractional part is lost. For example, a text of
                                // 1500 parses to 1500, stays 1500 through each step and is yielded
                                // as the string form of the double 1500. Because this runs only on
                                // the third call, a failure here comes after both nodes were
                                // already yielded.
                                this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)IN.First(IN.FilterElements(IN.CreateQName("Section80RRB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Nothing to release, since this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose() {}
            }
        }
        
        // seq384 [filter]
        private class seq384_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence, handed on untouched to seq385_filter when enumeration starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Yields each ITR4 element that passes seq385_filter and whose first ScheduleVIA
            /// child's first DeductUndChapVIA child has at least one Section80QQB child.
            /// </summary>
            public seq384_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                System.Collections.IEnumerator var2_filter;
                object current;
                int pos;
                seq384_filter closure;
                public Enumerator(seq384_filter closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    if (this.state == 1) {
                        this.state = 2;
                        // The whole seq384, seq385 and seq386 chain is set up here on the first
                        // MoveNext and is not touched before that.
                        var2_filter = (new seq385_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (this.state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Only the first ScheduleVIA and the first DeductUndChapVIA are
                            // checked. If the first DeductUndChapVIA lacks Section80QQB but a
                            // second one has it, the element is skipped. The filters below have
                            // already required both first elements to exist, so each First call
                            // here has an element.
                            bool var3_exists_v_22v = IN.Exists(IN.FilterElements(IN.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))));
                            if (var3_exists_v_22v) {
                                this.current = var2_filter.Current;
                                // pos counts only elements that also passed this Section80QQB
                                // test, not everything seq385 produced.
                                this.pos++;
                                return true;
                            }
                        }
                        // seq385 reported no more items; cleanup follows in this same call.
                        this.state = 3;
                    }
                    if (this.state == 3) {
                        this.state = 0;
                        // Releases the seq385 enumerator once it is exhausted, so the chain below
                        // is no longer held.
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the seq385 enumerator when a caller stops before the end; after normal
                /// completion the field is already null.
                /// </summary>
                public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
            }
        }
        
        // seq385 [filter]
        private class seq385_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Passed on untouched to seq386_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Middle stage: yields each ITR4 element from seq386_filter whose first ScheduleVIA
            /// child has at least one DeductUndChapVIA child.
            /// </summary>
            public seq385_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                System.Collections.IEnumerator var2_filter;
                object current;
                int pos;
                seq385_filter closure;
                public Enumerator(seq385_filter closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    if (this.state == 1) {
                        this.state = 2;
                        // Built on the first call only, like every inner enumerator in this set.
                        var2_filter = (new seq386_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (this.state == 2) {
                        while (var2_filter.MoveNext()) {
                            // seq386 already required a ScheduleVIA child, so First returns an
                            // element here. An ITR4 whose first ScheduleVIA has no
                            // DeductUndChapVIA is dropped even if a later ScheduleVIA has one.
                            bool var3_exists_v_22v = IN.Exists(IN.FilterElements(IN.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))));
                            if (var3_exists_v_22v) {
                                this.current = var2_filter.Current;
                                // Advances only on a match, so Position counts elements that
                                // passed both this test and seq386's test.
                                this.pos++;
                                return true;
                            }
                        }
                        // Input from seq386 is used up; the inner enumerator is released below.
                        this.state = 3;
                    }
                    if (this.state == 3) {
                        this.state = 0;
                        // Disposal and nulling happen before false is returned, and state 0 keeps
                        // later calls from touching the field again.
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Handles early termination while the seq386 enumerator is still live.
                /// </summary>
                public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
            }
        }
        
        // seq386 [filter]
        private class seq386_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Innermost stage of the seq384 chain, reading the sequence passed down from seq384
            /// through seq385.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Same test as seq382_filter: yields ITR4 children of the first input item that have
            /// at least one ScheduleVIA child.
            /// </summary>
            public seq386_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                System.Collections.IEnumerator var2_filter_elements_qname;
                object current;
                int pos;
                seq386_filter closure;
                public Enumerator(seq386_filter closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    if (this.state == 1) {
                        this.state = 2;
                        // Only the first input item is searched; if the input is a sequence of
                        // several documents, ITR4 elements under the later ones are ignored.
                        var2_filter_elements_qname = IN.FilterElements(IN.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)IN.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (this.state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // A match requires only that some ScheduleVIA child exists; whether it
                            // has content is left to the stages above.
                            bool var3_exists_v_22v = IN.Exists(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current));
                            if (var3_exists_v_22v) {
                                // The yielded value is the ITR4 element itself, not its
                                // ScheduleVIA child, so the stages above navigate down from ITR4
                                // again.
                                this.current = var2_filter_elements_qname.Current;
                                this.pos++;
                                return true;
                            }
                        }
                        // All ITR4 children have been seen; release follows in this call.
                        this.state = 3;
                    }
                    if (this.state == 3) {
                        this.state = 0;
                        // Release runs once, on the call that first finds no more ITR4 children.
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the ITR4 enumerator if the stages above stop pulling before the end.
                /// </summary>
                public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
            }
        }
        
        // seq387 [seq_]
        private class seq387_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded unchanged as the second item.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Source node for the Section80QQB path read in the third item.
            /// </summary>
            private IMFNode var3_current;
            /// <summary>
            /// Produces three items: the two stored nodes, then the whole-number text of the first
            /// Section80QQB under the first DeductUndChapVIA under the first ScheduleVIA of
            /// var3_current. This is the same path that seq384_filter tests for existence.
            /// </summary>
            public seq387_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos;
                seq387_seq_ closure;
                public Enumerator(seq387_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    // Every case returns, so the loop runs at most once per call; state 0 goes
                    // straight to return false.
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                // Advancing before the return is what makes the next call yield
                                // the second node.
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                // Set before the value is computed, so an exception here leaves
                                // the enumerator finished.
                                this.state = 0;
                                // Same conversion chain as for Section80RRB: decimal parse, then
                                // integer and unsigned 64-bit steps, then double and string. A
                                // text of 2500 comes out as the string form of the double 2500.
                                // Text that ParseDecimal cannot read fails only on this third
                                // call.
                                this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)IN.First(IN.FilterElements(IN.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {}
            }
        }
        
        // seq388 [filter]
        private class seq388_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Forwarded untouched to seq389_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Yields each ITR4 element that passes seq389_filter and whose first ScheduleVIA
            /// child's first DeductUndChapVIA child has at least one Section80IA child.
            /// </summary>
            public seq388_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                System.Collections.IEnumerator var2_filter;
                object current;
                int pos;
                seq388_filter closure;
                public Enumerator(seq388_filter closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    if (this.state == 1) {
                        this.state = 2;
                        // The seq388, seq389 and seq390 chain is created here, on the first
                        // MoveNext only.
                        var2_filter = (new seq389_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (this.state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Exact element-name matching is used, so a Section80IAB child does
                            // not satisfy this Section80IA test; seq392_filter tests Section80IAB
                            // separately.
                            bool var3_exists_v_22v = IN.Exists(IN.FilterElements(IN.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))));
                            if (var3_exists_v_22v) {
                                this.current = var2_filter.Current;
                                // Counts only elements that also passed the Section80IA test.
                                this.pos++;
                                return true;
                            }
                        }
                        this.state = 3;
                    }
                    if (this.state == 3) {
                        this.state = 0;
                        // The seq389 enumerator is released as soon as it is exhausted.
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Covers a caller that stops early while seq389 is still being walked.
                /// </summary>
                public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
            }
        }
        
        // seq389 [filter]
        private class seq389_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Forwarded untouched to seq390_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Middle stage of the seq388 chain, with the same DeductUndChapVIA test as
            /// seq385_filter.
            /// </summary>
            public seq389_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                System.Collections.IEnumerator var2_filter;
                object current;
                int pos;
                seq389_filter closure;
                public Enumerator(seq389_filter closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    if (this.state == 1) {
                        this.state = 2;
                        // Built lazily; until this call no ITR4 navigation has happened.
                        var2_filter = (new seq390_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (this.state == 2) {
                        while (var2_filter.MoveNext()) {
                            // seq390 guarantees a ScheduleVIA child, so First finds one. Only the
                            // first ScheduleVIA is checked for a DeductUndChapVIA child.
                            bool var3_exists_v_22v = IN.Exists(IN.FilterElements(IN.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))));
                            if (var3_exists_v_22v) {
                                this.current = var2_filter.Current;
                                this.pos++;
                                return true;
                            }
                        }
                        // seq390 has no more items; cleanup runs below in this call.
                        this.state = 3;
                    }
                    if (this.state == 3) {
                        this.state = 0;
                        // Releasing before returning false leaves the finished enumerator holding
                        // no inner sequence.
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the seq390 enumerator on early exit.
                /// </summary>
                public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
            }
        }
        
        // seq390 [filter]
        private class seq390_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Innermost input of the seq388 chain, passed down through seq389.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Same test as seq386_filter: yields ITR4 children of the first input item that have a
            /// ScheduleVIA child.
            /// </summary>
            public seq390_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                System.Collections.IEnumerator var2_filter_elements_qname;
                object current;
                int pos;
                seq390_filter closure;
                public Enumerator(seq390_filter closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    if (this.state == 1) {
                        this.state = 2;
                        // Built on the first call from only the first input item; later input
                        // items are never examined.
                        var2_filter_elements_qname = IN.FilterElements(IN.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)IN.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (this.state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // Only the existence of a ScheduleVIA child matters here; deeper
                            // structure is checked by seq389 and seq388.
                            bool var3_exists_v_22v = IN.Exists(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current));
                            if (var3_exists_v_22v) {
                                // The ITR4 element itself is yielded, so the stages above start
                                // their navigation from ITR4.
                                this.current = var2_filter_elements_qname.Current;
                                this.pos++;
                                return true;
                            }
                        }
                        this.state = 3;
                    }
                    if (this.state == 3) {
                        this.state = 0;
                        // One-time release on the call that finds the ITR4 children exhausted.
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the ITR4 enumerator if enumeration is abandoned early.
                /// </summary>
                public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
            }
        }
        
        // seq391 [seq_]
        private class seq391_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded unchanged as the second item.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Source node for the Section80IA path read in the third item.
            /// </summary>
            private IMFNode var3_current;
            /// <summary>
            /// Produces three items: the two stored nodes, then the whole-number text of the first
            /// Section80IA under the first DeductUndChapVIA under the first ScheduleVIA of
            /// var3_current. This matches the path seq388_filter tests.
            /// </summary>
            public seq391_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                object current;
                int pos;
                seq391_seq_ closure;
                public Enumerator(seq391_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    // At most one pass per call, because each case returns; at state 0 the call
                    // returns false at once.
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                // Set to 0 first, so whether or not the conversion below succeeds,
                                // the sequence is over after this call.
                                this.state = 0;
                                // The value passes through integer types, so a text such as 750.9
                                // does not come back with its fraction. Its integer part is fixed
                                // by DecimalToInteger, before the unsigned, double and string
                                // steps.
                                this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)IN.First(IN.FilterElements(IN.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// No inner enumerator exists, so there is nothing to release.
                /// </summary>
                public void Dispose() {}
            }
        }
        
        // seq392 [filter]
        private class seq392_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Forwarded untouched to seq393_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Yields each ITR4 element that passes seq393_filter and whose first ScheduleVIA
            /// child's first DeductUndChapVIA child has at least one Section80IAB child.
            /// </summary>
            public seq392_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                System.Collections.IEnumerator var2_filter;
                object current;
                int pos;
                seq392_filter closure;
                public Enumerator(seq392_filter closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    if (this.state == 1) {
                        this.state = 2;
                        // The seq393 enumerator, and through it seq394, is created on the first
                        // MoveNext only.
                        var2_filter = (new seq393_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (this.state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Same first-element navigation as the Section80QQB and Section80IA
                            // filters. Only the first ScheduleVIA and the first DeductUndChapVIA
                            // are searched for Section80IAB.
                            bool var3_exists_v_22v = IN.Exists(IN.FilterElements(IN.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))));
                            if (var3_exists_v_22v) {
                                this.current = var2_filter.Current;
                                // Counts elements that passed this Section80IAB test.
                                this.pos++;
                                return true;
                            }
                        }
                        this.state = 3;
                    }
                    if (this.state == 3) {
                        this.state = 0;
                        // Releases the seq393 enumerator once it is exhausted.
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the seq393 enumerator if the caller stops early.
                /// </summary>
                public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
            }
        }
        
        // seq393 [filter]
        private class seq393_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Forwarded untouched to seq394_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Middle stage of the seq392 chain: yields elements from seq394_filter whose first
            /// ScheduleVIA child has at least one DeductUndChapVIA child.
            /// </summary>
            public seq393_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                int state = 1;
                System.Collections.IEnumerator var2_filter;
                object current;
                int pos;
                seq393_filter closure;
                public Enumerator(seq393_filter closure) {
                    this.closure = closure;
                }
                public void Reset() { this.state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return this.current; } }
                public bool MoveNext() {
                    if (this.state == 1) {
                        this.state = 2;
                        // Built on first use, so constructing seq393_filter reads nothing.
                        var2_filter = (new seq394_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (this.state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Unlike seq385 and seq389, this stage's input comes from
                            // seq394_filter, and First finds a ScheduleVIA here only if that input
                            // element has one.
                            bool var3_exists_v_22v = IN.Exists(IN.FilterElements(IN.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)IN.First(IN.FilterElements(IN.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))));
                            if (var3_exists_v_22v) {
                                this.current = var2_filter.Current;
                                this.pos++;
                                return true;
                            }
                        }
                        // Input is exhausted; release follows in this call.
                        this.state = 3;
                    }
                    if (this.state == 3) {
                        this.state = 0;
                        // Disposed and nulled before false is returned, and state 0 stops any
                        // further use.
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Covers early exit while the seq394 enumerator is still live.
                /// </summary>
                public void Dispose() { MFEnumerator.Dispose(var2_filter); var2_filter = null; }
            }
        }
    }
}
