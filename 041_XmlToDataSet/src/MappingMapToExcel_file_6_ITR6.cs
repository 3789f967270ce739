/*
 * Lazy sequences that select parts of an input tree and build the items of output entries from it.
 * Each filter class narrows the ITR6 elements under the first input node to those holding a
 * ScheduleDOA, then Building, then Rate5 nesting. The filters come in chains three deep: the outer
 * filter pulls from the middle one, and the middle one pulls from the innermost. Each seq_ class
 * yields three items: a stored node, an attribute with the value "n", and a number read as text
 * from under Rate5/DepreciationDetail. Every enumerator is a state machine advanced only by
 * MoveNext, so input is read only as far as a caller pulls.
 */
using System.Xml.Schema;
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
        private partial class seq1721_seq_ : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Yields three items, one per call, then returns false; state records which item
                /// comes next, so each call resumes at the right step.
                /// </summary>
                public bool MoveNext() {
                    while (state!=0) {
                        switch (state) {
                            // First item is the stored var1_create_attribute_qname node itself.
                            case 1: {state= 2; current = closure.var1_create_attribute_qname; pos = pos + 1; return true;}
                            // Second item is a new attribute named by var2_create_qname, whose
                            // value is the boxed text "n".
                            case 2: {state= 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos = pos + 1; return true;}
                            // Walks ScheduleDOA, Building, Rate5 and DepreciationDetail below
                            // var3_current, taking the first element at each level, then reads the
                            // first RealizationPeriodDuringYear text. The text passes through
                            // decimal, integer, unsigned long, decimal and double before it is
                            // formatted, so a value such as 1500 keeps its value at every step.
                            // Setting state to 0 here makes the next call return false.
                            case 3: {state= 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))); pos = pos + 1; return true;}
                        }
                    }
                    // Reached once state is 0, either after the third item or after Reset.
                    return false;
                }
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {}
            }
        }
        /// <summary>
        /// Outer filter of the first chain: keeps the candidates from seq1723_filter whose first
        /// ScheduleDOA has a first Building with at least one Rate5 child.
        /// </summary>
        private class seq1722_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Each MoveNext pulls candidates from the inner sequence until one passes, then
            /// exposes it as Current.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// Number of matches returned so far, exposed through Position.
                /// </summary>
                private int pos;
                private seq1722_filter closure;
                /// <summary>
                /// Open enumerator over seq1723_filter; it stays open between calls, so scanning
                /// resumes just after the previous match.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// 1 means the inner sequence is not opened yet, 2 means it is being scanned, 3
                /// means it is used up and must be released, and 0 means finished.
                /// </summary>
                private int state= 1;
                /// <summary>
                /// The closure supplies the input sequence stored by the enclosing seq1722_filter.
                /// </summary>
                public Enumerator(seq1722_filter closure){this.closure=closure;}
                /// <summary>
                /// Sets state and pos to 0, after which MoveNext returns false without touching the
                /// inner enumerator.
                /// </summary>
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                public bool MoveNext() {
                    while (state!=0) {
                        // The inner sequence is opened on the first MoveNext rather than in the
                        // constructor, so no input is read until a caller asks for an item.
                        if (state == 1) {state= 2; var2_filter= new seq1723_filter(closure.var1_filter_elements_qname).GetEnumerator();}
                        if (state == 2) {
                            while (var2_filter.MoveNext()) {
                                // First is taken at the ScheduleDOA and Building levels, so only
                                // the first Building of the first ScheduleDOA is checked for
                                // Rate5. A later Building that has Rate5 does not make the
                                // candidate pass.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {current= var2_filter.Current; pos = pos + 1; return true;}
                            }
                            // The inner sequence ran out without another match; control falls
                            // through to state 3 within the same call.
                            state= 3;
                        }
                        // Releases and clears the inner enumerator before reporting the end, so
                        // any later call finds state 0 and returns false at once.
                        if (state == 3) {state= 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null; return false;}
                    }
                    return false;
                }
                /// <summary>
                /// Lets a caller that stops early release the inner enumerator; clearing the field
                /// drops the reference.
                /// </summary>
                public void Dispose() {Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null;}
            }
            /// <summary>
            /// Input sequence, handed down unchanged to seq1723_filter; only its first item is ever
            /// read, further down the chain.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1722_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname=var1_filter_elements_qname;}
            /// <summary>
            /// Each call returns a fresh enumerator, so the sequence can be walked again and
            /// re-reads the input each time.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        /// <summary>
        /// Middle filter of the first chain: keeps the candidates from seq1724_filter whose first
        /// ScheduleDOA child has at least one Building child.
        /// </summary>
        private class seq1723_filter : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq1723_filter closure;
                /// <summary>
                /// Open enumerator over seq1724_filter, kept between calls so the scan continues
                /// where it stopped.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// Uses the same state codes as the outer filter: 1 opens, 2 scans, 3 releases, 0
                /// is done.
                /// </summary>
                private int state= 1;
                public Enumerator(seq1723_filter closure){this.closure=closure;}
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                public bool MoveNext() {
                    while (state!=0) {
                        // Opens the innermost filter on first use, passing the same input sequence
                        // down.
                        if (state == 1) {state= 2; var2_filter= new seq1724_filter(closure.var1_filter_elements_qname).GetEnumerator();}
                        if (state == 2) {
                            while (var2_filter.MoveNext()) {
                                // Every candidate already has a ScheduleDOA child, because
                                // seq1724_filter passes only those, so First finds an element
                                // here; the test is only whether it holds a Building.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {current= var2_filter.Current; pos = pos + 1; return true;}
                            }
                            // No further match exists; state 3 runs next in this same call to
                            // release the inner enumerator.
                            state= 3;
                        }
                        // Releasing here keeps the open inner enumerator from outliving a fully
                        // read sequence.
                        if (state == 3) {state= 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null; return false;}
                    }
                    return false;
                }
                /// <summary>
                /// Early release for callers that stop before the end.
                /// </summary>
                public void Dispose() {Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null;}
            }
            /// <summary>
            /// Stored only to be passed to seq1724_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1723_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname=var1_filter_elements_qname;}
            /// <summary>
            /// A new enumerator starts at state 1 and reopens the whole chain below it.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        /// <summary>
        /// Innermost filter of the first chain: takes the first item of the input as a node, lists
        /// its ITR6 child elements, and keeps those with at least one ScheduleDOA child.
        /// </summary>
        private class seq1724_filter : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq1724_filter closure;
                /// <summary>
                /// Enumerator over the ITR6 children directly, not over another filter.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// State 1 builds the ITR6 child list, 2 scans it, 3 releases it, 0 is done.
                /// </summary>
                private int state= 1;
                public Enumerator(seq1724_filter closure){this.closure=closure;}
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                public bool MoveNext() {
                    while (state!=0) {
                        // Only the first input item is used, and any later items are ignored. If
                        // that item is not an IMFNode, the cast throws InvalidCastException.
                        if (state == 1) {state= 2; var2_filter_elements_qname= Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();}
                        if (state == 2) {
                            while (var2_filter_elements_qname.MoveNext()) {
                                // For example, an input node with two ITR6 children, of which only
                                // the second holds ScheduleDOA, yields one item, the second child,
                                // with pos then 1.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {current= var2_filter_elements_qname.Current; pos = pos + 1; return true;}
                            }
                            // All ITR6 children have been tested; the release step follows in this
                            // call.
                            state= 3;
                        }
                        // Releases the child enumerator and ends the sequence.
                        if (state == 3) {state= 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null; return false;}
                    }
                    return false;
                }
                /// <summary>
                /// Releases the child enumerator when a caller abandons the sequence early.
                /// </summary>
                public void Dispose() {Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;}
            }
            /// <summary>
            /// Input sequence whose first item is the node searched for ITR6 children.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1724_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname=var1_filter_elements_qname;}
            /// <summary>
            /// Every enumeration rebuilds the ITR6 child list from the input.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        /// <summary>
        /// Same three-item shape as the seq1721 sequence, but the third item comes from
        /// HalfRateDeprAmt.
        /// </summary>
        private class seq1725_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                /// <summary>
                /// Count of items returned so far; it reaches 3 after the last item.
                /// </summary>
                private int pos;
                private seq1725_seq_ closure;
                /// <summary>
                /// 1, 2 and 3 select the first, second and third item; 0 means all three are
                /// returned.
                /// </summary>
                private int state= 1;
                public Enumerator(seq1725_seq_ closure){this.closure=closure;}
                /// <summary>
                /// With state 0 the while loop is skipped, so MoveNext returns false straight away.
                /// </summary>
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                /// <summary>
                /// Each call returns exactly one item until state reaches 0; a fourth call returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while (state!=0) {
                        switch (state) {
                            // The stored node is handed on as the first item.
                            case 1: {state= 2; current = closure.var1_create_attribute_qname; pos = pos + 1; return true;}
                            // Builds a new attribute on every enumeration, named by
                            // var2_create_qname, with the value "n".
                            case 2: {state= 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos = pos + 1; return true;}
                            // The path is read again each time this state is reached, so walking
                            // the sequence twice reads the HalfRateDeprAmt element twice. The
                            // conversion chain matches the first seq_ sequence: text to decimal,
                            // integer, unsigned long, decimal, double, then text.
                            case 3: {state= 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))); pos = pos + 1; return true;}
                        }
                    }
                    // Reached only when state is already 0.
                    return false;
                }
                /// <summary>
                /// Holds no resources of its own.
                /// </summary>
                public void Dispose() {}
            }
            /// <summary>
            /// Node returned as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node for the ScheduleDOA path that supplies the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores all three values as given, without checks; they are read only when the
            /// matching state runs.
            /// </summary>
            public seq1725_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){
                this.var1_create_attribute_qname=var1_create_attribute_qname;
                this.var2_create_qname=var2_create_qname;
                this.var3_current=var3_current;}
            /// <summary>
            /// Each enumerator starts at state 1, so each walk yields all three items again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        /// <summary>
        /// Outer filter of the second chain, built like seq1722_filter: keeps the candidates from
        /// seq1727_filter whose first ScheduleDOA's first Building has a Rate5 child.
        /// </summary>
        private class seq1726_filter : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq1726_filter closure;
                /// <summary>
                /// Open enumerator over seq1727_filter, kept between calls.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// State codes: 1 opens, 2 scans, 3 releases, 0 is done.
                /// </summary>
                private int state= 1;
                public Enumerator(seq1726_filter closure){this.closure=closure;}
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                public bool MoveNext() {
                    while (state!=0) {
                        // The inner chain is opened lazily, on the first call.
                        if (state == 1) {state= 2; var2_filter= new seq1727_filter(closure.var1_filter_elements_qname).GetEnumerator();}
                        if (state == 2) {
                            while (var2_filter.MoveNext()) {
                                // The same three-level test as seq1722_filter; a match is returned
                                // at once, and the scan resumes from here on the next call.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {current= var2_filter.Current; pos = pos + 1; return true;}
                            }
                            // The inner sequence is used up; it is released in the same call.
                            state= 3;
                        }
                        // After this step every later MoveNext returns false without reading
                        // input.
                        if (state == 3) {state= 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null; return false;}
                    }
                    return false;
                }
                /// <summary>
                /// Early release of the inner enumerator.
                /// </summary>
                public void Dispose() {Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null;}
            }
            /// <summary>
            /// Passed unchanged to seq1727_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1726_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname=var1_filter_elements_qname;}
            /// <summary>
            /// Fresh enumerator per walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        /// <summary>
        /// Middle filter of the second chain: passes the candidates from seq1728_filter whose first
        /// ScheduleDOA has a Building child.
        /// </summary>
        private class seq1727_filter : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq1727_filter closure;
                /// <summary>
                /// Open enumerator over seq1728_filter.
                /// </summary>
                private IEnumerator var2_filter;
                private int state= 1;
                public Enumerator(seq1727_filter closure){this.closure=closure;}
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                public bool MoveNext() {
                    while (state!=0) {
                        // Opens the innermost filter of this chain with the same input.
                        if (state == 1) {state= 2; var2_filter= new seq1728_filter(closure.var1_filter_elements_qname).GetEnumerator();}
                        if (state == 2) {
                            while (var2_filter.MoveNext()) {
                                // Only the first ScheduleDOA is inspected for a Building child.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {current= var2_filter.Current; pos = pos + 1; return true;}
                            }
                            // No candidates remain.
                            state= 3;
                        }
                        // Releases the inner enumerator, then ends the sequence.
                        if (state == 3) {state= 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null; return false;}
                    }
                    return false;
                }
                /// <summary>
                /// Lets an early-stopping caller release the inner enumerator.
                /// </summary>
                public void Dispose() {Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null;}
            }
            /// <summary>
            /// Input sequence handed to seq1728_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1727_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname=var1_filter_elements_qname;}
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        /// <summary>
        /// Innermost filter of the second chain: ITR6 children of the first input node that have a
        /// ScheduleDOA child.
        /// </summary>
        private class seq1728_filter : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq1728_filter closure;
                /// <summary>
                /// Enumerator over the ITR6 child elements.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                private int state= 1;
                public Enumerator(seq1728_filter closure){this.closure=closure;}
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                public bool MoveNext() {
                    while (state!=0) {
                        // Reads only the first input item, cast to IMFNode.
                        if (state == 1) {state= 2; var2_filter_elements_qname= Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();}
                        if (state == 2) {
                            while (var2_filter_elements_qname.MoveNext()) {
                                // An ITR6 element without ScheduleDOA is skipped, and the next one
                                // is tested.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {current= var2_filter_elements_qname.Current; pos = pos + 1; return true;}
                            }
                            // Every ITR6 child has been tested.
                            state= 3;
                        }
                        // Releases the child enumerator and marks the sequence finished.
                        if (state == 3) {state= 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null; return false;}
                    }
                    return false;
                }
                /// <summary>
                /// Releases the child enumerator if enumeration stops early.
                /// </summary>
                public void Dispose() {Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;}
            }
            /// <summary>
            /// Input whose first item supplies the ITR6 elements.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1728_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname=var1_filter_elements_qname;}
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        /// <summary>
        /// Three-item sequence like seq1725_seq_, with the third item taken from
        /// DepreciationAtFullRate.
        /// </summary>
        private class seq1729_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq1729_seq_ closure;
                /// <summary>
                /// Selects which of the three items the next call returns; 0 means done.
                /// </summary>
                private int state= 1;
                public Enumerator(seq1729_seq_ closure){this.closure=closure;}
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                /// <summary>
                /// One item per call, three in all, then false.
                /// </summary>
                public bool MoveNext() {
                    while (state!=0) {
                        switch (state) {
                            // Returns the stored node as is.
                            case 1: {state= 2; current = closure.var1_create_attribute_qname; pos = pos + 1; return true;}
                            // A new attribute named var2_create_qname with the value "n".
                            case 2: {state= 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos = pos + 1; return true;}
                            // Reads the first DepreciationAtFullRate under the first
                            // DepreciationDetail, Rate5, Building and ScheduleDOA below
                            // var3_current, and passes its text through the same numeric
                            // conversions as the other seq_ sequences before returning it as text.
                            case 3: {state= 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))); pos = pos + 1; return true;}
                        }
                    }
                    // Reached when state is 0.
                    return false;
                }
                /// <summary>
                /// Nothing to release.
                /// </summary>
                public void Dispose() {}
            }
            /// <summary>
            /// First item of the sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Attribute name for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Root for the DepreciationAtFullRate path.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1729_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){
                this.var1_create_attribute_qname=var1_create_attribute_qname;
                this.var2_create_qname=var2_create_qname;
                this.var3_current=var3_current;}
            /// <summary>
            /// Each walk starts again at the first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        /// <summary>
        /// Outer filter of the third chain: candidates from seq1731_filter whose first
        /// ScheduleDOA's first Building holds Rate5.
        /// </summary>
        private class seq1730_filter : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq1730_filter closure;
                /// <summary>
                /// Open enumerator over seq1731_filter.
                /// </summary>
                private IEnumerator var2_filter;
                private int state= 1;
                public Enumerator(seq1730_filter closure){this.closure=closure;}
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                public bool MoveNext() {
                    while (state!=0) {
                        // Opens the middle filter lazily.
                        if (state == 1) {state= 2; var2_filter= new seq1731_filter(closure.var1_filter_elements_qname).GetEnumerator();}
                        if (state == 2) {
                            while (var2_filter.MoveNext()) {
                                // Checks only first elements at the ScheduleDOA and Building
                                // levels before testing for Rate5.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {current= var2_filter.Current; pos = pos + 1; return true;}
                            }
                            // Inner candidates are used up.
                            state= 3;
                        }
                        // Releases the inner enumerator and finishes.
                        if (state == 3) {state= 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null; return false;}
                    }
                    return false;
                }
                /// <summary>
                /// Early release.
                /// </summary>
                public void Dispose() {Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null;}
            }
            /// <summary>
            /// Passed down to seq1731_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1730_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname=var1_filter_elements_qname;}
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        /// <summary>
        /// Middle filter of the third chain: candidates from seq1732_filter whose first ScheduleDOA
        /// has a Building child.
        /// </summary>
        private class seq1731_filter : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq1731_filter closure;
                /// <summary>
                /// Open enumerator over seq1732_filter.
                /// </summary>
                private IEnumerator var2_filter;
                private int state= 1;
                public Enumerator(seq1731_filter closure){this.closure=closure;}
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
                public bool MoveNext() {
                    while (state!=0) {
                        // Opens the innermost filter with the same input sequence.
                        if (state == 1) {state= 2; var2_filter= new seq1732_filter(closure.var1_filter_elements_qname).GetEnumerator();}
                        if (state == 2) {
                            while (var2_filter.MoveNext()) {
                                // Passes a candidate only when its first ScheduleDOA holds at
                                // least one Building.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {current= var2_filter.Current; pos = pos + 1; return true;}
                            }
                            // No further candidates.
                            state= 3;
                        }
                        // Releases the inner enumerator before reporting the end.
                        if (state == 3) {state= 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null; return false;}
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator early.
                /// </summary>
                public void Dispose() {Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter= null;}
            }
            /// <summary>
            /// Input sequence for seq1732_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1731_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname=var1_filter_elements_qname;}
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
        private partial class seq1732_filter : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Last item accepted, returned through Current.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items returned so far, exposed as Position.
                /// </summary>
                private int pos;
                private seq1732_filter closure;
                /// <summary>
                /// Enumerator over the candidate elements.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1, so the first MoveNext begins by opening the candidate list.
                /// </summary>
                private int state= 1;
                public Enumerator(seq1732_filter closure){this.closure=closure;}
                /// <summary>
                /// Sets state and pos to 0, which ends enumeration rather than restarting it.
                /// </summary>
                public void Reset() {state= 0; pos = 0;}
                public int Position {get {return pos;}}
                public object Current {get{return current;}}
            }
            /// <summary>
            /// Input sequence whose first item is searched.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1732_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname=var1_filter_elements_qname;}
            /// <summary>
            /// Each walk gets its own enumerator starting at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {return new Enumerator(this);}
        }
    }
}
