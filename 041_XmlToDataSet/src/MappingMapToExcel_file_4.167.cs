/*
 * Builds parts of an output element tree from an input XML tree as lazily evaluated sequences.
 * Each seqNNNN class stores its constructor arguments as fields, a closure, and hands out an
 * Enumerator that works as a state machine. In that Enumerator, `state` chooses the next step,
 * `current` holds the item just produced, `pos` counts the items produced, and state 0 means
 * finished. seq1830_filter selects ITR4 elements that have a ScheduleFA child. seq1836_join emits
 * an attribute, a given element, a row of fixed text, then one element for each
 * DetailsOfAccntsHvngSigningAuth entry. seq1831_seq_ and seq1832_seq_ to seq1835_seq_ turn one
 * source node into four elements whose text comes from its named children.
 */
namespace XmlToDataSet {
    using System.Xml.Xsl;
    using System.Xml.XPath;
    using System.Numerics;
    using System.Collections;
    using System.Security.Cryptography;
    using System.Web;
    using System.Windows.Forms;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Altova;
    using Altova.Types;
    using Altova.Mapforce;
    using Altova.Functions;
    
    
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
        private partial class seq1829_seq_ : System.Collections.IEnumerable {
            
            private partial class Enumerator : IMFEnumerator {
                
                /// <summary>
                /// Yields the closure's four element nodes in the fixed order var1, var2, var3,
                /// var4, one per call. Each case returns true after setting the state for the next
                /// call.
                /// </summary>
                public bool MoveNext() {
                    // Every case returns, so the loop never runs twice in one call. It only exists
                    // so that a state of 0 falls through to return false.
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_element_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_element_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 4;
                                this.current = this.closure.var3_create_element_qname;
                                this.pos++;
                                return true;
                            // The last item sets state to 0 before returning. The fifth call then
                            // skips the loop and returns false, so the sequence always has exactly
                            // four items.
                            case 4:
                                this.state = 0;
                                this.current = this.closure.var4_create_element_qname;
                                this.pos++;
                                return true;
                        }
                    }
                    // Reached only once the state is 0, that is, after the fourth item or after
                    // Reset.
                    return false;
                }
                
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Lazily selects the ITR4 children of the first item of the source sequence, keeping only
        /// those that have at least one ScheduleFA child. Matches are yielded in document order.
        /// </summary>
        private class seq1830_filter : System.Collections.IEnumerable {
            
            /// <summary>
            /// Source sequence. Only its first item is used, and that item is cast to IMFNode.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            /// <summary>
            /// Only stores the reference. No filtering happens until an enumerator's MoveNext runs.
            /// </summary>
            public seq1830_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call returns a new enumerator with its own state. Enumerating twice runs the
            /// query twice, independently.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                /// <summary>
                /// Last matching ITR4 element yielded. It is null before the first successful
                /// MoveNext.
                /// </summary>
                private object current;
                
                /// <summary>
                /// Number of matches yielded so far. After the first true result it is 1.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// Back-reference to the owning sequence, used to reach the source in state 1.
                /// </summary>
                private seq1830_filter closure;
                
                /// <summary>
                /// Enumerator over the ITR4 children. It is opened in state 1 and released in state
                /// 3 or in Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                
                /// <summary>
                /// 1 means not started, 2 means scanning children, 3 means cleanup, and 0 means
                /// done.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1830_filter closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets the state to 0 and clears the count, so MoveNext returns false from then
                /// on. It neither restarts the scan nor releases var2_filter_elements_qname.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Exposes the count of matches yielded, which callers can read as a one-based
                /// position.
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
                /// Advances to the next ITR4 child that has a ScheduleFA child. It returns false
                /// once the children run out.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Takes the first item of the source, casts it to IMFNode, and
                                // lists its ITR4 children in the given namespace. A non-node first
                                // item would fail this cast.
                                this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                // Falls straight into scanning, so the very first call already
                                // tries to find a match.
                                goto case 2;
                            case 2:
                                // The state stays 2, so the next call resumes with the child after
                                // the one just yielded.
                                this.state = 2;
                                // When no children remain, control moves to cleanup instead of
                                // yielding.
                                if (!this.var2_filter_elements_qname.MoveNext()) {
                                    this.state = 3;
                                    goto case 3;
                                }
                                // Keeps a child only if FilterElements finds a ScheduleFA element
                                // under it. For example, with three ITR4 children where only the
                                // second has ScheduleFA, one item is yielded and pos ends at 1.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) {
                                    this.current = this.var2_filter_elements_qname.Current;
                                    this.pos++;
                                    return true;
                                }
                                // A child without ScheduleFA is skipped without returning, and the
                                // scan continues in the same call.
                                this.state = 2;
                                goto case 2;
                            case 3:
                                // Setting state 0 before the break ends the while loop, so this
                                // call and every later call return false.
                                this.state = 0;
                                // Releases the child enumerator and clears the field, so Dispose
                                // does not touch it again.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                                this.var2_filter_elements_qname = null;
                                break;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the child enumerator if the caller stops before the scan reaches state
                /// 3. After state 3 the field is already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Yields four sibling elements, all named var1_create_qname. Each element's content is two
        /// attribute nodes followed by a text value read from var4_current.
        /// </summary>
        private class seq1831_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Element name shared by all four elements this sequence creates.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Attribute node placed second in each of the first three elements. The fourth element
            /// uses var8 instead.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            
            /// <summary>
            /// Source node whose CountryName, CountryCode, NatureOfAsset and TotalInvestment
            /// children give the text of the four elements.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            
            /// <summary>
            /// Stores the eight inputs without evaluating anything. The attribute nodes are reused
            /// by reference in every element built from them.
            /// </summary>
            public seq1831_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a fresh enumerator, so each pass builds new element nodes from the same
            /// inputs.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1831_seq_ closure;
                
                /// <summary>
                /// Counts 1 through 4 for the four elements. 0 means all have been produced.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1831_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Puts the enumerator into the finished state. It does not rewind to the first
                /// element.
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
                /// Each call builds one element with CreateElement and a new content sequence. No
                /// element is created before its call.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // The first element gets attributes var2 and var3, then the
                                // CountryName text of var4_current.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq1832_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // The second element swaps the first attribute for var5, keeps
                                // var3, and takes its text from CountryCode.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq1833_seq_(this.closure.var5_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 4;
                                // The third element uses var6 and var3, with NatureOfAsset as its
                                // text.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq1834_seq_(this.closure.var6_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
                                this.pos++;
                                return true;
                            case 4:
                                this.state = 0;
                                // The fourth element uses var7 and var8, and its text is the
                                // TotalInvestment value converted to a number string by
                                // seq1835_seq_. Setting state to 0 here makes the fifth call
                                // return false.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq1835_seq_(this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var4_current));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing is held open between calls, so Dispose has nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Content sequence for one element: two attribute nodes, then the string value of the
        /// first CountryName child of a source node. It always yields exactly three items.
        /// </summary>
        private class seq1832_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// First attribute node, yielded as the first content item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Node searched for a CountryName child. The search covers its direct element children
            /// in the given namespace.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Keeps the three inputs. The CountryName lookup is deferred until the third MoveNext.
            /// </summary>
            public seq1832_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// New enumerator on each call, so the CountryName lookup is repeated for each pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1832_seq_ closure;
                
                /// <summary>
                /// 1 and 2 yield the attributes, 3 yields the text, and 0 ends the sequence.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1832_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Marks the sequence as finished; a later MoveNext returns false.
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
                /// Yields both attributes before the text item. Keep that order if items are added,
                /// since the attributes belong to the element being constructed.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // The attribute node is yielded as is, with no copy made here.
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Filters the CountryName children of var3_current, takes the
                                // first one, and converts that node to its string value. If
                                // several exist, only the first one's text appears.
                                this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// No inner enumerator is stored, so there is nothing to dispose.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item shape as seq1832_seq_, but the text comes from the first CountryCode
        /// child of the source node.
        /// </summary>
        private class seq1833_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Attribute yielded first. seq1831_seq_ passes var5 here.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Attribute yielded second. seq1831_seq_ passes its shared var3 here.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Node whose CountryCode child supplies the text.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Deferred like the other sequences. The lookup runs on the third MoveNext.
            /// </summary>
            public seq1833_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// Each enumeration gets a new state machine starting at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1833_seq_ closure;
                
                /// <summary>
                /// Step counter. 0 means the three items have been produced.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1833_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Leaves the enumerator finished rather than back at its first item.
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
                /// Produces attribute, attribute, then the CountryCode text, one per call.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // String value of the first CountryCode element child of
                                // var3_current in the given namespace.
                                this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// No state needs releasing.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item shape as seq1832_seq_, with the text taken from the first NatureOfAsset
        /// child of the source node.
        /// </summary>
        private class seq1834_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// First attribute. seq1831_seq_ supplies var6 here.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Node whose NatureOfAsset child is read.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Stores references only. The element lookup is not done here.
            /// </summary>
            public seq1834_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// Returns an independent enumerator each time.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1834_seq_ closure;
                
                /// <summary>
                /// Runs through states 1, 2 and 3, then 0.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1834_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// After this call MoveNext keeps returning false.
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
                /// Yields the two attributes, then the NatureOfAsset text.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Only the first NatureOfAsset child is read, turned into its
                                // string value as found, with no conversion.
                                this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfAsset", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item shape, but the text item is TotalInvestment passed through a chain of
        /// numeric conversions instead of the raw node text.
        /// </summary>
        private class seq1835_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// First attribute. seq1831_seq_ passes var7 here.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Second attribute. seq1831_seq_ passes var8 here, not the shared var3 used by the
            /// other three elements.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Node whose TotalInvestment child supplies the number.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Keeps the inputs. Parsing only happens on the third MoveNext, so a malformed value
            /// surfaces there, not here.
            /// </summary>
            public seq1835_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// Each pass reparses the value.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1835_seq_ closure;
                
                /// <summary>
                /// States 1 and 2 yield the attributes, 3 yields the number string, and 0 ends the
                /// sequence.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1835_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Leaves the enumerator finished instead of rewinding it.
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
                /// Yields the two attributes, then the converted TotalInvestment text.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Reads the first TotalInvestment child as a string, parses it as
                                // a decimal, then converts it to an integer, to an unsigned long,
                                // back to a decimal and to a double, and writes it out as text. A
                                // whole value such as 1500 comes through as the double's string
                                // form. Fractional, negative or unparsable values behave according
                                // to the ParseDecimal, DecimalToInteger and DecimalToULong
                                // helpers.
                                this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// No inner enumerator is held.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Yields, in order, an attribute whose value is the fixed text ForeignInstitution, a
        /// ready-made element, and an element of fixed texts built by seq1837_seq_. After that it
        /// yields one element per DetailsOfAccntsHvngSigningAuth entry found under each node
        /// produced by seq1842_filter.
        /// </summary>
        private class seq1836_join : System.Collections.IEnumerable {
            
            /// <summary>
            /// Name of the leading attribute, whose value is fixed.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            
            /// <summary>
            /// Element yielded unchanged as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            
            /// <summary>
            /// Name given to the fixed-text element and to every per-entry element.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            
            /// <summary>
            /// Name passed down to seq1837_seq_ and seq1843_seq_ for the inner elements they
            /// create.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            
            /// <summary>
            /// var5 to var9 are attribute nodes shared by the fixed-text element and the per-entry
            /// elements. Their order differs between the two constructors.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            
            /// <summary>
            /// Source handed to seq1842_filter. An empty source ends the sequence after the first
            /// three items.
            /// </summary>
            private System.Collections.IEnumerable var10_filter_elements_qname;
            
            /// <summary>
            /// Stores all ten inputs. The per-entry part is only started when MoveNext reaches
            /// state 4.
            /// </summary>
            public seq1836_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, System.Collections.IEnumerable var10_filter_elements_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_filter_elements_qname = var10_filter_elements_qname;
            }
            
            /// <summary>
            /// A new enumerator re-runs the whole sequence, including the filter over var10.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1836_join closure;
                
                /// <summary>
                /// Outer enumerator from seq1842_filter over var10. It is opened in state 4 and
                /// released in state 7 or in Dispose.
                /// </summary>
                private System.Collections.IEnumerator var11_filter;
                
                /// <summary>
                /// Inner enumerator over the DetailsOfAccntsHvngSigningAuth entries of the current
                /// outer node. It is replaced for each outer node.
                /// </summary>
                private System.Collections.IEnumerator var12_filter_elements_qname;
                
                /// <summary>
                /// 1 to 3 yield the three fixed items, 4 starts the outer loop, 6 advances it, 8
                /// walks the entries, 9 closes an inner pass, and 7 ends. 0 means done.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1836_join closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Ends the sequence for later MoveNext calls but does not release var11 or var12.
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
                /// Works as a nested loop: the outer loop over filtered nodes in state 6, and the
                /// inner loop over their entries in state 8. The break in state 9 returns control
                /// to the while loop, which re-enters state 6.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // First item: a new attribute named var1_create_qname holding the
                                // boxed string ForeignInstitution.
                                this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("ForeignInstitution"));
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // Second item: the element supplied by the caller, passed through
                                // as is.
                                this.current = this.closure.var2_create_element_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 4;
                                // Third item: an element built from seq1837_seq_, which holds four
                                // inner elements with fixed texts. It is created once per
                                // enumeration, before any data element.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1837_seq_(this.closure.var4_create_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname));
                                this.pos++;
                                return true;
                            case 4:
                                // State 6 is set first, so that once the filter has been opened
                                // the next step advances it.
                                this.state = 6;
                                // If var10 has no items, the filter is never opened and the
                                // sequence stops at three items.
                                if (!Altova.Functions.Core.Exists(this.closure.var10_filter_elements_qname)) {
                                    this.state = 0;
                                    return false;
                                }
                                // Opens the outer filter over var10. Later calls never repeat this
                                // step, since state 4 is left behind.
                                this.var11_filter = new seq1842_filter(this.closure.var10_filter_elements_qname).GetEnumerator();
                                // Moves directly to the first outer node within this call.
                                goto case 6;
                            case 6:
                                // State 8 is set before the inner enumerator exists. This is only
                                // reached after the assignment below or after a jump to 7.
                                this.state = 8;
                                // When the outer nodes run out, cleanup in state 7 ends the
                                // sequence.
                                if (!this.var11_filter.MoveNext()) {
                                    this.state = 7;
                                    goto case 7;
                                }
                                // Takes the first ScheduleFA child of the current outer node and
                                // lists its DetailsOfAccntsHvngSigningAuth children in the given
                                // namespace. Only that first ScheduleFA is searched.
                                this.var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DetailsOfAccntsHvngSigningAuth", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var11_filter.Current))).GetEnumerator();
                                // Continues within the same call to try for the first entry of
                                // this node.
                                goto case 8;
                            case 7:
                                // Final step: the outer enumerator is released and false is
                                // returned. For example, two outer nodes with 2 and 1 entries give
                                // 3 + 2 + 1 = 6 items in total.
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var11_filter);
                                this.var11_filter = null;
                                return false;
                            case 8:
                                // The state stays 8, so the next call moves to the next entry of
                                // the same outer node.
                                this.state = 8;
                                // With no entries left, state 9 closes this inner pass before the
                                // outer loop advances.
                                if (!this.var12_filter_elements_qname.MoveNext()) {
                                    this.state = 9;
                                    goto case 9;
                                }
                                // Builds one element per entry from seq1843_seq_. The arguments go
                                // in the order var4, var6, var5, entry, var7, var8, var9, which
                                // swaps var5 and var6 compared with the fixed-text element. Keep
                                // this order in step with the constructor that receives it.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq1843_seq_(this.closure.var4_create_qname, this.closure.var6_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var12_filter_elements_qname.Current, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname));
                                this.pos++;
                                return true;
                            case 9:
                                // Sets state 6 so the loop returns to the outer filter for the
                                // next node.
                                this.state = 6;
                                // Releases the finished inner enumerator before a new one is
                                // opened for the next outer node.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter_elements_qname);
                                this.var12_filter_elements_qname = null;
                                // The break leaves the switch, and the while loop then continues
                                // in state 6 within the same call.
                                break;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the inner enumerator before the outer one, so an early stop in the
                /// middle of an entry leaves neither open.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter_elements_qname);
                    this.var12_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(this.var11_filter);
                    this.var11_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Yields four elements, all named var1_create_qname. Each contains the shared attribute
        /// var2, one of var3 to var6, and a fixed text provided by seq1838_seq_ to seq1841_seq_.
        /// </summary>
        private class seq1837_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Name shared by the four fixed-text elements.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            
            /// <summary>
            /// Attribute included in all four elements.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// var3 to var6 each go into exactly one of the four elements, in the order they are
            /// yielded.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            
            /// <summary>
            /// Stores the six inputs. No element is created until MoveNext is called.
            /// </summary>
            public seq1837_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a fresh enumerator, so each pass creates new element nodes.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1837_seq_ closure;
                
                /// <summary>
                /// Counts the four elements. 0 means finished.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1837_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Ends the sequence instead of restarting it.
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
                /// Builds the four elements one per call, in the fixed order of their text
                /// contents.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // The first element pairs var2 with var3, and its text is the
                                // fixed string Name.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq1838_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // The second element pairs var2 with var4, and its text is the
                                // fixed string Address.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq1839_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 4;
                                // The third element pairs var2 with var5, and its text is the
                                // fixed string NameInAccount.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq1840_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
                                this.pos++;
                                return true;
                            case 4:
                                this.state = 0;
                                // The fourth element pairs var2 with var6, and its content comes
                                // from seq1841_seq_. State 0 then ends the sequence.
                                this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq1841_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Creates no inner enumerator, so nothing is released.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Content of the first fixed-text element: two attributes, then the literal text Name.
        /// </summary>
        private class seq1838_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Attribute placed first, the one shared by all four fixed-text elements.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Attribute placed second, specific to this element.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the two attribute references.
            /// </summary>
            public seq1838_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// New enumerator per pass. The output is the same every time.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1838_seq_ closure;
                
                /// <summary>
                /// Three steps, then 0.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1838_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Marks the enumerator as finished.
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
                /// Yields the attributes first and the text last, so the text becomes the element's
                /// only non-attribute content.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Constant text, not read from the input.
                                this.current = "Name";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing to dispose.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Content of the second fixed-text element: two attributes, then the literal text Address.
        /// </summary>
        private class seq1839_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Shared first attribute from seq1837_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Attribute specific to this element, supplied as var4 in seq1837_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the two references without copying them.
            /// </summary>
            public seq1839_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each pass starts again from state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1839_seq_ closure;
                
                /// <summary>
                /// 1 and 2 yield the attributes, 3 yields the text, and 0 ends the sequence.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1839_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// After this call MoveNext returns false.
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
                /// Three items, in the order attribute, attribute, text.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Constant text. No input node is involved.
                                this.current = "Address";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing held open.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Content of the third fixed-text element: two attributes, then the literal text
        /// NameInAccount.
        /// </summary>
        private class seq1840_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Shared first attribute.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Attribute supplied as var5 in seq1837_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the attribute references.
            /// </summary>
            public seq1840_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Independent enumerator per call.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private object current;
                
                private int pos;
                
                private seq1840_seq_ closure;
                
                /// <summary>
                /// Step counter for the three items.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1840_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Leaves the enumerator in its finished state.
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
                /// Yields both attributes, then the constant text.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Literal text, identical on every pass.
                                this.current = "NameInAccount";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// No resources are held.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        private partial class seq1841_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Shared first attribute from seq1837_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Attribute supplied as var6 in seq1837_seq_, placed second.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the two attributes used by the fourth fixed-text element.
            /// </summary>
            public seq1841_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Hands out a new enumerator bound to this sequence's attributes.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Item most recently produced. It is null before the first step.
                /// </summary>
                private object current;
                
                /// <summary>
                /// Count of items produced so far.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// Gives the enumerator access to the two stored attributes.
                /// </summary>
                private seq1841_seq_ closure;
                
                /// <summary>
                /// Starts at 1. A state of 0 marks the sequence as finished.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1841_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets the finished state and clears the count, without rewinding.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Number of items produced, exposed as a position.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Returns the item from the latest step without advancing.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
            }
        }
    }
}
