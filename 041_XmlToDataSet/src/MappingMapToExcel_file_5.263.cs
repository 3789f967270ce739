/*
 * Lazy sequences over an XML input that pick out ITR5 elements and produce three-item outputs for
 * the DeprBlockTot values beneath them. The filter classes are layered. An inner filter walks the
 * ITR5 children of the first input node and keeps those that have a ScheduleDCG child. An outer
 * filter wraps that inner sequence and also requires a PlantMachinerySummaryCG child under the
 * first ScheduleDCG/SummaryFromDeprSchCG path. Each three-item sequence takes a context node and
 * yields, in order, an attribute node it was given, a new attribute with the value "n", and one
 * DeprBlockTot value turned into number text. Every enumerator is a small state machine: it starts
 * in state 1, yields from intermediate states, treats state 0 as finished, and uses pos to count
 * the items it has yielded.
 */
namespace XmlToDataSet
{
    using System.Xml.Schema;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using Altova.Mapforce;
    
    
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        private partial class seq3123_filter : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Steps through the ITR5 children of the first node in the closure's input and
                /// yields each one that has at least one ScheduleDCG child. Children that fail the
                /// test loop back through the while without returning. For example, with three ITR5
                /// children where only the second has a ScheduleDCG child, the first call returns
                /// true with Current set to the second child, and the next call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop keeps running steps that do not yield (setup, skipped children, the
                    // move to cleanup) until one of them returns. Once state is 0, a call falls
                    // straight through to false.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // State 1 runs once per pass and builds the child enumerator lazily,
                            // so nothing is read from the input until the first MoveNext.
                            case 1:
                                state = 2;
                                // Only the first item of the input sequence serves as the parent
                                // for the ITR5 lookup; any further items in that sequence are
                                // never visited.
                                this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            // State 2 tests one child per loop pass. A break that leaves the state
                            // unchanged re-enters this case for the next child.
                            case 2:
                                // When the children run out, control moves to state 3 so that the
                                // child enumerator is released before false is returned.
                                if (!this.var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // The test only asks whether a ScheduleDCG child exists; that
                                // child's content is not examined here.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
                                {
                                    // The ITR5 child itself, not its ScheduleDCG child, becomes
                                    // Current. State stays at 2, so the next call resumes with the
                                    // following child.
                                    this.current = this.var2_filter_elements_qname.Current;
                                    // pos counts matches, not children visited, so after the first
                                    // match Position is 1 no matter how many children were
                                    // skipped.
                                    pos++;
                                    return true;
                                }
                                break;
                            // State is set to 0 before cleanup, so any later MoveNext returns
                            // false without reaching the released enumerator.
                            case 3:
                                state = 0;
                                // The field is cleared after disposal so that a later Dispose call
                                // does not receive the same enumerator again.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when state was already 0 on entry, or after the loop has ended.
                    return false;
                }
                
                /// <summary>
                /// Lets a caller that stops before the end release the child enumerator. After
                /// state 3 has run, the field is already null.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence built from a prepared attribute node, an attribute name and a
        /// context node. Each GetEnumerator call starts a fresh pass over the same captured values.
        /// </summary>
        private class seq3124_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
            /// <summary>
            /// Name given to the attribute created as the second item; that attribute's value is
            /// always the text "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname = null;
            /// <summary>
            /// Context node from which the ScheduleDCG path down to DeprBlockTot30Percent is
            /// followed for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current = null;
            
            /// <summary>
            /// Stores the three values for later use; nothing is read from the tree until
            /// enumeration begins.
            /// </summary>
            public seq3124_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new enumerator per call keeps separate passes independent; they share only the
                // closure's fields.
                return new MappingMapToExcel_file_5.seq3124_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// Yields its three items from states 1, 2 and 3. It holds no inner enumerator, so it
            /// needs no cleanup.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Holds the last yielded item; it is null before the first MoveNext.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items yielded so far, from 0 up to 3.
                /// </summary>
                private int pos = 0;
                /// <summary>
                /// Source of the captured attribute, name and context node.
                /// </summary>
                private MappingMapToExcel_file_5.seq3124_seq_ closure;
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                /// <summary>
                /// Starts at 1, so the first MoveNext yields the first item; 0 marks the end.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_5.seq3124_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// One-based index of the item in Current, or 0 before the first yield.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Each call runs exactly one state and returns, so a pass yields three items, and
                /// the fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First item: the attribute node passed to the constructor,
                                // yielded as is.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item: a new attribute is created each time this state
                                // runs. It is named by the closure's QName and its value is "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // State 0 is set before the value is computed, so the next call
                                // ends the sequence even though this step returns true.
                                state = 0;
                                // Third item. The code walks ScheduleDCG, SummaryFromDeprSchCG,
                                // PlantMachinerySummaryCG and DeprBlockTot30Percent from the
                                // context node, taking the first match at each level. It parses
                                // the node's text as a decimal, passes the value through integer,
                                // long and back to decimal, converts it to double and formats it
                                // as text. For an element whose text is 12500, the chain gives
                                // decimal 12500, integer and long 12500, double 12500, and the
                                // text 12500.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot30Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only after state 3 has set state to 0.
                    return false;
                }
                
                /// <summary>
                /// Nothing to release, because the values come straight from the closure's fields.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Outer filter that wraps the ITR5 sequence of seq3126_filter and narrows it to elements
        /// that also have a PlantMachinerySummaryCG child under their first
        /// ScheduleDCG/SummaryFromDeprSchCG path.
        /// </summary>
        private class seq3125_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input node sequence handed on unchanged to the inner filter, which uses only its
            /// first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
            
            public seq3125_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3125_filter.Enumerator(this);
            }
            
            /// <summary>
            /// State machine with the same shape as the inner filter: state 1 creates the inner
            /// enumerator, state 2 tests items and yields matches, and state 3 disposes.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                /// <summary>
                /// Supplies the input sequence when the inner filter is built.
                /// </summary>
                private MappingMapToExcel_file_5.seq3125_filter closure;
                /// <summary>
                /// The inner filter's enumerator. This enumerator owns it and releases it in state
                /// 3 or in Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                public Enumerator(MappingMapToExcel_file_5.seq3125_filter closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                /// <summary>
                /// 1 means not yet started, 2 means iterating, 3 means cleaning up, and 0 means
                /// finished.
                /// </summary>
                private int state = 1;
                
                /// <summary>
                /// Yields ITR5 elements from the inner filter whose first ScheduleDCG's first
                /// SummaryFromDeprSchCG has a PlantMachinerySummaryCG child. Each survivor has
                /// therefore passed both the inner ScheduleDCG test and this test.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The inner sequence is built on the first call rather than in the
                                // constructor, so creating this filter reads nothing.
                                this.var2_filter = new MappingMapToExcel_file_5.seq3126_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // When the inner filter is exhausted, this filter ends as well.
                                if (!this.var2_filter.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Only the first ScheduleDCG and its first SummaryFromDeprSchCG
                                // are checked. If ScheduleDCG A lacks the summary and a later
                                // sibling ScheduleDCG B has it, the ITR5 element is still skipped.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
                                {
                                    // Current is the ITR5 element, so consumers walk down to the
                                    // summary again themselves.
                                    this.current = this.var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                // No match: state stays at 2 and the loop moves on to the next
                                // inner item.
                                break;
                            case 3:
                                // Marked finished before disposal, so repeated calls return false
                                // without touching the released enumerator.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the inner enumerator if enumeration stops early; after state 3 the
                /// field is already null.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Inner filter that yields, in document order, the ITR5 children of the first input node
        /// that have a ScheduleDCG child.
        /// </summary>
        private class seq3126_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is used, as the parent of the ITR5 lookup.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
            
            public seq3126_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3126_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_5.seq3126_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 children, created on the first MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                public Enumerator(MappingMapToExcel_file_5.seq3126_filter closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                /// <summary>
                /// 1 runs setup, 2 scans the children, 3 cleans up, and 0 is the end.
                /// </summary>
                private int state = 1;
                
                /// <summary>
                /// The walk has three steps: create the child enumerator, test each child for a
                /// ScheduleDCG child and yield the matches, then dispose once the children run out.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Later items of the input sequence are never consulted.
                                this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!this.var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // This is an existence test only; the ScheduleDCG content is left
                                // to the outer filter and the value sequences.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
                                {
                                    // pos increases only on a match, so it counts kept elements.
                                    this.current = this.var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                // Cleanup runs once, when the children are exhausted.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Covers callers that stop before the end; after state 3 the field is null.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence of the same form as seq3124_seq_; the third item is read from
        /// DeprBlockTot40Percent.
        /// </summary>
        private class seq3127_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First item, yielded as given.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
            /// <summary>
            /// Attribute name for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname = null;
            /// <summary>
            /// Start node for the path down to DeprBlockTot40Percent.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current = null;
            
            public seq3127_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3127_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// It holds no inner enumerator, so Dispose has nothing to do.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_5.seq3127_seq_ closure;
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                /// <summary>
                /// Values 1 to 3 select the item to yield next; 0 ends the sequence.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_5.seq3127_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Reaches 3 after the last item.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Yields one item per call in a fixed order; the fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The constructor's attribute node, yielded as is.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // A fresh attribute with the text "n" is created on each pass, so
                                // two passes yield two distinct nodes.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Takes the first match at each of ScheduleDCG,
                                // SummaryFromDeprSchCG, PlantMachinerySummaryCG and
                                // DeprBlockTot40Percent. The text is parsed as a decimal, sent
                                // through integer, long, decimal and double, and then turned back
                                // into text, so an element containing 800 comes out as 800.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot40Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only once state is 0.
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Outer filter over seq3129_filter that applies the same PlantMachinerySummaryCG test as
        /// seq3125_filter.
        /// </summary>
        private class seq3128_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed through unchanged to the inner filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
            
            public seq3128_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3128_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_5.seq3128_filter closure;
                /// <summary>
                /// Enumerator of the inner filter, held between calls.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                public Enumerator(MappingMapToExcel_file_5.seq3128_filter closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                /// <summary>
                /// 1 runs setup, 2 scans, 3 releases, and 0 is finished.
                /// </summary>
                private int state = 1;
                
                /// <summary>
                /// Keeps the inner filter's ITR5 elements whose first ScheduleDCG's first
                /// SummaryFromDeprSchCG contains a PlantMachinerySummaryCG child.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Created lazily on the first call.
                                this.var2_filter = new MappingMapToExcel_file_5.seq3129_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // The end of the inner sequence moves this filter to cleanup.
                                if (!this.var2_filter.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Tests only the first match at each level of the path.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
                                {
                                    // The ITR5 element is yielded, not the summary node.
                                    this.current = this.var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // State 0 was set first, so calls after this one return false at
                                // once.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the inner enumerator when enumeration ends early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Inner ITR5 filter feeding seq3128_filter; it applies the same ScheduleDCG test as
        /// seq3126_filter.
        /// </summary>
        private class seq3129_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Its first item is the parent whose ITR5 children are scanned.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
            
            public seq3129_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3129_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_5.seq3129_filter closure;
                /// <summary>
                /// Child enumerator over the ITR5 elements.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                public Enumerator(MappingMapToExcel_file_5.seq3129_filter closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                private int state = 1;
                
                /// <summary>
                /// Yields the ITR5 children of the first input node that contain a ScheduleDCG
                /// child.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The parent is the first input item only.
                                this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!this.var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Children without ScheduleDCG are skipped by leaving state at 2.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
                                {
                                    this.current = this.var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // Disposes first, then signals the end.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the child enumerator when enumeration ends early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence for DeprBlockTot50Percent, built like seq3124_seq_.
        /// </summary>
        private class seq3130_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
            private Altova.Types.QName var2_create_qname = null;
            /// <summary>
            /// Root of the path that leads to DeprBlockTot50Percent.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current = null;
            
            public seq3130_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3130_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_5.seq3130_seq_ closure;
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                /// <summary>
                /// Begins at 1; 0 means no items remain.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_5.seq3130_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Yields the given attribute, then a new "n" attribute, then the formatted value,
                /// one item per call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The value text is fixed as "n"; only the name comes from the
                                // closure.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Uses the same path and numeric chain as the other value
                                // sequences, ending at DeprBlockTot50Percent; an element
                                // containing 3200 comes out as 3200.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot50Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// No resources to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Outer filter over seq3132_filter that applies the PlantMachinerySummaryCG test.
        /// </summary>
        private class seq3131_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Handed to the inner filter on the first MoveNext.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
            
            public seq3131_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3131_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_5.seq3131_filter closure;
                /// <summary>
                /// Holds the inner filter's enumerator between calls.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                public Enumerator(MappingMapToExcel_file_5.seq3131_filter closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                private int state = 1;
                
                /// <summary>
                /// Yields inner ITR5 elements that also have the summary path, tested on the first
                /// match at each level.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The inner filter is built and started on the first call.
                                this.var2_filter = new MappingMapToExcel_file_5.seq3132_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                if (!this.var2_filter.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // An element whose first ScheduleDCG lacks this path is skipped,
                                // even if a later ScheduleDCG has it.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))
                                {
                                    this.current = this.var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // The end state is set before disposal, so a further MoveNext
                                // returns false.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the inner enumerator if the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Inner ITR5 filter feeding seq3131_filter.
        /// </summary>
        private class seq3132_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only its first item is looked at.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
            
            public seq3132_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3132_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_5.seq3132_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 children of that first item.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                public Enumerator(MappingMapToExcel_file_5.seq3132_filter closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                private int state = 1;
                
                /// <summary>
                /// Scans the ITR5 children and yields those that have a ScheduleDCG child.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // ITR5 children of the first input item only.
                                this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!this.var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Existence check only; a match leaves state at 2 so the scan can
                                // resume.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
                                {
                                    this.current = this.var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // Releases the child enumerator once, at the end.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                public void Dispose()
                {
                    // Covers enumeration that stops before the end.
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence for DeprBlockTot60Percent, with the same shape as seq3124_seq_.
        /// </summary>
        private class seq3133_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Yielded as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
            private Altova.Types.QName var2_create_qname = null;
            /// <summary>
            /// Start node for the DeprBlockTot60Percent path.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current = null;
            
            public seq3133_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3133_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_5.seq3133_seq_ closure;
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_5.seq3133_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Yields three items across three calls, then returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The stored attribute node, passed through.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // A newly created attribute with the value "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // First match at each of ScheduleDCG, SummaryFromDeprSchCG,
                                // PlantMachinerySummaryCG and DeprBlockTot60Percent, parsed as a
                                // decimal and carried through integer, long, decimal and double
                                // into text; text such as 450 stays 450.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot60Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing is held, so nothing is freed.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        private partial class seq3134_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input node sequence captured for enumeration; each enumerator reads it through the
            /// closure.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname = null;
            
            public seq3134_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// A new enumerator per call, so each pass starts from state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq3134_filter.Enumerator(this);
            }
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_5.seq3134_filter closure;
                /// <summary>
                /// Enumerator kept between MoveNext calls.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                public Enumerator(MappingMapToExcel_file_5.seq3134_filter closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                /// <summary>
                /// Starts at 1, so the first MoveNext performs setup; Reset sets it to 0.
                /// </summary>
                private int state = 1;
            }
        }
    }
}
