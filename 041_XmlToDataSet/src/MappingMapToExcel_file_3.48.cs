/*
 * Lazily builds the child content of output XML elements from nodes in an input document that uses
 * the ITR3 and master namespaces. Each nested class stores the nodes and names it needs in its
 * constructor. Its GetEnumerator returns a fresh enumerator whose MoveNext is a small state
 * machine, so nothing is read from the input or created until the consumer asks for the next item.
 * seq487_filter selects the ITR3 elements that have a ScheduleTDS1 child. seq488_join turns one
 * input node into a TDS1 attribute, a passed-in element, one header element (built by seq489_seq_)
 * and one element per TDSonSalary entry (built by seq494_seq_). The smaller seq classes fill
 * single child elements with two attribute nodes followed by either a literal heading or a value
 * read from the input.
 */
namespace XmlToDataSet {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using Altova;
    using Altova.Mapforce;
    
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
        /// <summary>
        /// Content for one element: two caller-supplied attribute nodes, then the PinCode text from
        /// the first AddressDetail child of var3_current, normalised through numeric types. The
        /// enumerable can be enumerated more than once, because each GetEnumerator call starts a
        /// new state machine over the same three captured nodes.
        /// </summary>
        private class seq484_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The input node that the third item is read from. It is only touched when MoveNext
            /// reaches state 3, not at construction.
            /// </summary>
            IMFNode var3_current;
            public seq484_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// State machine shared by every class in this file. state 1 is the start, each case
            /// sets the next state before returning its item, and 0 means finished. MoveNext
            /// therefore yields at most three items here and returns false on every later call.
            /// </summary>
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                /// <summary>
                /// Count of items handed out so far, exposed as Position. After the first
                /// successful MoveNext it is 1, and after the third it is 3.
                /// </summary>
                int pos = 0;
                seq484_seq_ closure;
                
                public Enumerator(seq484_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Each call runs the case for the current state, stores the item in current and
                /// returns true. When state is 0 the while loop is skipped and false is returned.
                /// Items are produced in this order: the first attribute, the second attribute,
                /// then the PinCode string.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // The attribute node is yielded as given, not created here, so the
                                // caller decides its name and value.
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
                                // Takes the first PinCode element inside the first AddressDetail
                                // element of the current node, reads its text and parses it as a
                                // decimal. The value then goes through integer, unsigned 64-bit
                                // and decimal forms before DecimalToString turns it back into
                                // text. What comes out is therefore that conversion's rendering of
                                // the parsed number, not the source text. Only the first
                                // AddressDetail and its first PinCode are ever used.
                                current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        /// <summary>
        /// Content for one element: a caller-supplied attribute, a newly created attribute whose
        /// value is the literal "n", then the DonationAmt text of var3_current converted through
        /// numeric types. seq486_seq_ is identical except for the element it reads.
        /// </summary>
        private class seq485_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute created in state 2. A new attribute node is built from it on
            /// each enumeration, whereas var1 is reused as is.
            /// </summary>
            Altova.Types.QName var2_create_qname;
            IMFNode var3_current;
            public seq485_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq485_seq_ closure;
                
                public Enumerator(seq485_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Yields exactly three items in a fixed order: the given attribute, the created
                /// "n" attribute, then the amount string. After that it returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The attribute is created inside MoveNext, so every enumeration
                                // of this sequence produces a new attribute node with the same
                                // name and value.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Reads the first DonationAmt child of the current node and parses
                                // its text as a decimal. The value then goes through integer,
                                // unsigned 64-bit and decimal forms, and finally to double, so
                                // DoubleToString renders it rather than DecimalToString as in
                                // seq484_seq_. Only the first DonationAmt child is used.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        /// <summary>
        /// Same three-item layout as seq485_seq_: the given attribute, a created "n" attribute,
        /// then a converted amount. Here the amount is taken from the first EligibleDonationAmt
        /// child of var3_current.
        /// </summary>
        private class seq486_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            IMFNode var3_current;
            public seq486_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq486_seq_ closure;
                
                public Enumerator(seq486_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Yields the captured attribute, then the created attribute, then the formatted
                /// eligible amount, and after that it is exhausted.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Same conversion chain as the donation amount: decimal, integer,
                                // unsigned 64-bit, decimal, double, then string. Only the first
                                // EligibleDonationAmt child of the current node is consulted.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        /// <summary>
        /// Filters, without eagerly computing anything, the ITR3 children of the first node in
        /// var1_filter_elements_qname. Only the ITR3 elements that contain at least one
        /// ScheduleTDS1 element in the master namespace are yielded. Any further nodes in the input
        /// sequence are ignored.
        /// </summary>
        private class seq487_filter : IEnumerable {
            /// <summary>
            /// Input sequence. Only its first item is consulted, and only when the first MoveNext
            /// runs.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq487_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq487_filter closure;
                
                /// <summary>
                /// Inner enumerator over the candidate ITR3 elements. It is created in state 1,
                /// kept open across calls so filtering can resume where it stopped, and released in
                /// state 3 or by Dispose.
                /// </summary>
                IEnumerator var2_filter_elements_qname = null;
                
                public Enumerator(seq487_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// State 1 opens the candidate enumerator and falls through to state 2 without
                /// returning. State 2 advances it and skips, using continue, every element that
                /// fails the test. It returns true on the first element that passes and stays in
                /// state 2 for the next call. When the candidates run out, state 3 releases the
                /// enumerator and ends the sequence. Example: three ITR3 children of which only the
                /// second has ScheduleTDS1 gives one item, and Position ends at 1.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                                continue;
                            case 2: 
                                // Staying in state 2 makes the next MoveNext resume scanning after
                                // the element just yielded, instead of restarting the scan.
                                state = 2;
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    continue;
                                }
                                // Exists only checks whether any ScheduleTDS1 child is present; it
                                // does not look at what those children contain.
                                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS1", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) var2_filter_elements_qname.Current))))
                                    continue;
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // The inner enumerator is released as soon as it is exhausted, so
                                // resources are freed even if Dispose is never called.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Covers a consumer that stops before the end. The inner enumerator is released
                /// wherever the state machine stopped, and the field is cleared.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Produces the full content of one output element from var10_current. In order, it yields
        /// an attribute with the value TDS1, the element var2, one header element, and then one
        /// element per TDSonSalary child of the first ScheduleTDS1 element. var5 to var9 are
        /// attribute nodes shared by the header and the data elements. var12 is only passed on to
        /// the data-element builder.
        /// </summary>
        private class seq488_join : IEnumerable {
            Altova.Types.QName var1_create_qname;
            IMFNode var2_create_element_qname;
            Altova.Types.QName var3_create_qname;
            Altova.Types.QName var4_create_qname;
            IMFNode var5_create_attribute_qname;
            IMFNode var6_create_attribute_qname;
            IMFNode var7_create_attribute_qname;
            IMFNode var8_create_attribute_qname;
            IMFNode var9_create_attribute_qname;
            /// <summary>
            /// The input node being mapped. It is read only in state 4, after the three fixed items
            /// have been yielded.
            /// </summary>
            IMFNode var10_current;
            Altova.Types.QName var12_create_qname;
            /// <summary>
            /// Argument order matters. var5 is given to every header cell, while var6 to var9 each
            /// go to one header column. The same nodes are reordered when passed to seq494_seq_ so
            /// that each data column receives the same column attribute as its header.
            /// </summary>
            public seq488_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, Altova.Types.QName var12_create_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_current = var10_current;
                this.var12_create_qname = var12_create_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq488_join closure;
                
                /// <summary>
                /// Enumerator over the TDSonSalary elements. It is held open across MoveNext calls
                /// while rows are yielded one at a time.
                /// </summary>
                IEnumerator var11_filter_elements_qname = null;
                
                public Enumerator(seq488_join closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// States 1 to 3 yield the three fixed leading items. State 4 opens the TDSonSalary
                /// enumerator without yielding anything. State 5 yields one data element per entry,
                /// and state 6 releases the enumerator and ends. Example: a ScheduleTDS1 with two
                /// TDSonSalary children gives five items, and Position ends at 5. With no
                /// TDSonSalary children, only the first three items are produced.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("TDS1"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // The header element is built by seq489_seq_ from the same element
                                // name (var3) as the data elements, so the header and the data
                                // share one element shape.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq489_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
                                pos++;
                                return true;
                            case 4: 
                                state = 5;
                                // Only the first ScheduleTDS1 child of the current node is
                                // searched. TDSonSalary entries under any later ScheduleTDS1
                                // sibling are never yielded.
                                var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSonSalary", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS1", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current)))).GetEnumerator();
                                continue;
                            case 5: 
                                // Stays in state 5 so the next call continues with the next
                                // TDSonSalary entry.
                                state = 5;
                                if (!var11_filter_elements_qname.MoveNext()) {
                                    state = 6;
                                    continue;
                                }
                                // Each entry becomes one element of the same name as the header.
                                // var6 and var5 are passed in swapped order compared with
                                // seq489_seq_, and var12 is added for the later cells. The entry
                                // node itself becomes seq494_seq_'s var4_current.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq494_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, ((IMFNode) var11_filter_elements_qname.Current), closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var12_create_qname, closure.var9_create_attribute_qname));
                                pos++;
                                return true;
                            case 6:
                                state = 0;
                                // Once the entries are exhausted, the enumerator is released here,
                                // and the field is cleared so a later Dispose call does not act on
                                // it again.
                                MFEnumerator.Dispose(var11_filter_elements_qname);
                                var11_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the TDSonSalary enumerator when enumeration is abandoned part-way
                /// through the rows.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var11_filter_elements_qname);
                    var11_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Header content: four child elements, all named var1_create_qname. Each holds the shared
        /// attribute var2, one column-specific attribute (var3 to var6, in order) and a literal
        /// heading text taken from seq490_seq_ to seq493_seq_.
        /// </summary>
        private class seq489_seq_ : IEnumerable {
            Altova.Types.QName var1_create_qname;
            IMFNode var2_create_attribute_qname;
            IMFNode var3_create_attribute_qname;
            IMFNode var4_create_attribute_qname;
            IMFNode var5_create_attribute_qname;
            IMFNode var6_create_attribute_qname;
            public seq489_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq489_seq_ closure;
                
                public Enumerator(seq489_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Yields exactly four child elements in column order: the TAN, DedName, IncChrgSal
                /// and TotalTDSSal headings. Then it is done. Each child is created only when its
                /// state is reached.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // var2 is passed first to every heading cell. The data cells in
                                // seq494_seq_ put the column attribute first for their first two
                                // cells.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq490_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq491_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq492_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 0;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq493_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        /// <summary>
        /// Header cell content: two attribute nodes, then the literal text "TAN".
        /// </summary>
        private class seq490_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            public seq490_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq490_seq_ closure;
                
                public Enumerator(seq490_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Yields the two attributes in the order given, then the fixed heading string, and
                /// stops after three items.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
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
                                current = "TAN";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        /// <summary>
        /// Header cell content: two attribute nodes, then the literal text "DedName".
        /// </summary>
        private class seq491_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            public seq491_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq491_seq_ closure;
                
                public Enumerator(seq491_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Same three-step sequence as seq490_seq_: the first attribute, the second
                /// attribute, then the heading string.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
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
                                current = "DedName";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        /// <summary>
        /// Header cell content: two attribute nodes, then the literal text "IncChrgSal".
        /// </summary>
        private class seq492_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            public seq492_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq492_seq_ closure;
                
                public Enumerator(seq492_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Three items in fixed order: the two attributes, then the heading. After the
                /// third item it returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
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
                                current = "IncChrgSal";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        /// <summary>
        /// Header cell content: two attribute nodes, then the literal text "TotalTDSSal".
        /// </summary>
        private class seq493_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            public seq493_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq493_seq_ closure;
                
                public Enumerator(seq493_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Yields the two captured attributes, then the heading. The constant heading is
                /// the only thing that differs from the other heading-cell classes.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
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
                                current = "TotalTDSSal";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        /// <summary>
        /// Content of one data element for a single TDSonSalary entry (var4_current). It has four
        /// child elements named var1_create_qname, each built by its own class from seq495_seq_ to
        /// seq498_seq_. All four read from the same entry node.
        /// </summary>
        private class seq494_seq_ : IEnumerable {
            Altova.Types.QName var1_create_qname;
            IMFNode var2_create_attribute_qname;
            IMFNode var3_create_attribute_qname;
            /// <summary>
            /// The TDSonSalary entry that all four cells draw their values from.
            /// </summary>
            IMFNode var4_current;
            IMFNode var5_create_attribute_qname;
            IMFNode var6_create_attribute_qname;
            /// <summary>
            /// Name passed on to the third and fourth cell builders. It is not used by the first
            /// two.
            /// </summary>
            Altova.Types.QName var7_create_qname;
            IMFNode var8_create_attribute_qname;
            public seq494_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, IMFNode var8_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_qname = var7_create_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq494_seq_ closure;
                
                public Enumerator(seq494_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Yields the four cells in column order, matching the header order built by
                /// seq489_seq_. Then it is done. A cell's value is read from the input only when
                /// the consumer enumerates that cell's own content.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // First cell: the column attribute var2 comes first, then the
                                // shared attribute var3. This is the reverse of the header cell's
                                // order.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq495_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second cell: its own column attribute var5, then the shared
                                // attribute var3, with the value taken from the same entry.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq496_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // Third cell uses var7_create_qname instead of the shared
                                // attribute node.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq497_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
                                pos++;
                                return true;
                            case 4:
                                state = 0;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq498_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        /// <summary>
        /// First data cell content: two attribute nodes, then the TAN text read from the first
        /// EmployerOrDeductorOrCollectDetl child of the current entry.
        /// </summary>
        private class seq495_seq_ : IEnumerable {
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            IMFNode var3_current;
            public seq495_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int state = 1;
                int pos = 0;
                seq495_seq_ closure;
                
                public Enumerator(seq495_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Yields the two attributes in the order given, then the TAN string read at that
                /// moment. The sequence ends after three items.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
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
                                // Unlike the amount cells, the text is passed through as it is,
                                // with no numeric conversion. Only the first
                                // EmployerOrDeductorOrCollectDetl element and its first TAN child
                                // are read.
                                current = CoreTypes.NodeToString(((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() { }
            }
        }
        
        private partial class seq496_seq_ : IEnumerable {
            /// <summary>
            /// Same captured values as seq495_seq_: the column attribute, the shared attribute and
            /// the TDSonSalary entry node, in the order seq494_seq_ passes them.
            /// </summary>
            IMFNode var1_create_attribute_qname;
            IMFNode var2_create_attribute_qname;
            IMFNode var3_current;
        }
    }
}
