/*
 * Builds part of an XML output tree lazily. Each nested class is an enumerable sequence whose
 * enumerator is a small state machine. It yields a fixed number of items, one per MoveNext and in
 * a fixed order. Items are attribute nodes captured by a constructor, literal strings, attributes
 * created on the spot, or elements built with Altova.Functions.Core.CreateElement from a further
 * sequence, so sequences nest to form element trees. Values from the source node are found by
 * element name through FilterElements and First, turned into text, and some are reshaped through
 * double or integer conversions. Nothing is computed until a consumer enumerates, and each
 * GetEnumerator shown starts a fresh pass.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Types;
using Altova.Functions;
using IO = System.IO;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6: Altova.TraceProvider
    {
        private partial class seq3683_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// State machine over the items of seq3683_seq_. State 1 yields the first attribute
            /// node, state 2 the second, state 3 the text 'SpRate', and state 0 means finished.
            /// Every Enumerator in this file uses this same layout and differs only in what each
            /// state yields.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Item produced by the most recent successful MoveNext. It is null before the
                /// first call, and it keeps the last item after the sequence has ended, because the
                /// finishing call does not touch it.
                /// </summary>
                object current;
                /// <summary>
                /// Count of items yielded so far. After the first MoveNext it is 1, so it gives the
                /// one-based position of Current. Position exposes it.
                /// </summary>
                int pos;
                /// <summary>
                /// Next step to run. It starts at 1 so the first MoveNext yields the first item,
                /// and the value 0 marks the sequence as finished.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Owning sequence. Its fields are read at the moment each step runs, not when this
                /// enumerator is built.
                /// </summary>
                seq3683_seq_ closure;
                
                /// <summary>
                /// Stores only the back reference; no item is computed until MoveNext.
                /// </summary>
                public Enumerator(seq3683_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, the finished state, and zeroes Position, so a MoveNext after
                /// Reset returns false. To walk the items again, get a new enumerator from
                /// GetEnumerator.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Runs exactly one step per call. Each case sets the following state, stores its
                /// item in current, increments pos and returns true, so the loop body never runs
                /// twice in one call. Once state is 0 the loop is skipped and false comes back, so
                /// three items come out here.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The captured node is passed through unchanged as the first item;
                                // the IMFNode cast adds no conversion.
                                current = (IMFNode) closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = (IMFNode) closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            
                            // The last step sets state to 0 before returning, so the next call
                            // falls straight through to return false.
                            case 3:
                                state = 0;
                                // The final item is a plain string rather than a node, and it
                                // always follows both attribute nodes.
                                current = "SpRate";
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Same three-item shape as seq3683_seq_: the two attribute nodes given to the constructor,
        /// then the literal 'Income'.
        /// </summary>
        private class seq3684_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Keeps both nodes as given for the enumerator to yield. A null argument is stored and
            /// later yielded as a null item.
            /// </summary>
            public seq3684_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call hands out a new enumerator that starts at state 1, so separate passes over
            /// one sequence do not disturb each other.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3684_seq_ closure;
                
                public Enumerator(seq3684_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Trace: the first three calls return true with Position 1, 2 and 3, yielding
                /// var1, var2 and then 'Income'. The fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = (IMFNode) closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = (IMFNode) closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                current = "Income";
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            /// <summary>
            /// Attribute nodes fixed at construction; each enumerator reads them through its
            /// closure reference.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }
        
        /// <summary>
        /// Three items: the two captured attribute nodes, then the literal 'Tax'.
        /// </summary>
        private class seq3685_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures the attribute pair that is emitted ahead of the 'Tax' text.
            /// </summary>
            public seq3685_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3685_seq_ closure;
                
                public Enumerator(seq3685_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Same step pattern: var1, var2, then the string, after which every further call
                /// returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = (IMFNode) closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = (IMFNode) closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // The only fixed part of this sequence is this literal; the two
                                // items before it are whatever nodes the caller supplied.
                                current = "Tax";
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            /// <summary>
            /// Set once by the constructor and read by every enumerator step.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }
        
        /// <summary>
        /// Yields four elements, all named var1_create_qname, that read from the same source node
        /// var4_current. The first holds SecCode text with attributes var2 and var3. The other
        /// three each pair one captured attribute (var5, var7 or var8) with a new attribute named
        /// var6_create_qname. They also carry a converted number from SplRatePercent, SplRateInc or
        /// SplRateIncTax.
        /// </summary>
        private class seq3686_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// var4_current is the source element that every child reads from. var6_create_qname
            /// names the attribute given the value 'n' in the three numeric children.
            /// </summary>
            public seq3686_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_qname = var6_create_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3686_seq_ closure;
                
                public Enumerator(seq3686_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Each step builds its child sequence and element only when it is reached. A
                /// consumer that stops after the first element never causes the later source values
                /// to be looked up.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First element: seq3687_seq_ gets both attribute nodes and the
                                // source node, from which it pulls the SecCode text.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3687_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                // Second element: seq3688_seq_ combines var5 with a var6-named
                                // attribute and the SplRatePercent value.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3688_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
                                pos++;
                                return true;
                            
                            case 3:
                                state = 4;
                                // Third element: seq3689_seq_ pairs var7 with the var6-named
                                // attribute and reduces SplRateInc to a whole number.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3689_seq_(closure.var7_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
                                pos++;
                                return true;
                            
                            case 4:
                                state = 0;
                                // Fourth and last element, which also ends the sequence:
                                // seq3690_seq_ handles SplRateIncTax with var8, converted the same
                                // way as the third.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3690_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            /// <summary>
            /// Name shared by all four elements this sequence yields.
            /// </summary>
            private QName var1_create_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_create_attribute_qname;
            /// <summary>
            /// Source node shared by all four children. It is searched again each time a child's
            /// enumerator reaches its value step.
            /// </summary>
            private IMFNode var4_current;
            private IMFNode var5_create_attribute_qname;
            /// <summary>
            /// Name of the attribute created with value 'n' in the second, third and fourth
            /// children.
            /// </summary>
            private QName var6_create_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
        }
        
        /// <summary>
        /// Three items: two attribute nodes, then the text of the first SecCode element found under
        /// var3_current.
        /// </summary>
        private class seq3687_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// var3_current is searched only at the third step, so the node's content at that
            /// moment is what gets read.
            /// </summary>
            public seq3687_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3687_seq_ closure;
                
                public Enumerator(seq3687_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = (IMFNode) closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = (IMFNode) closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // FilterElements selects the elements of var3_current whose name
                                // matches the QName built from SecCode and its namespace. First
                                // takes the earliest match, and NodeToString turns it into text.
                                // Any further SecCode elements are ignored.
                                current = Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SecCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Source node searched for SecCode.
            /// </summary>
            private IMFNode var3_current;
        }
        
        /// <summary>
        /// Three items: a captured attribute, a new attribute named var2_create_qname with value
        /// 'n', then the SplRatePercent value as text.
        /// </summary>
        private class seq3688_seq_ : System.Collections.IEnumerable
        {
            public seq3688_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3688_seq_ closure;
                
                public Enumerator(seq3688_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = (IMFNode) closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                // This attribute is created afresh on every pass rather than
                                // captured. Its value is the boxed literal 'n' and its name comes
                                // from var2_create_qname.
                                current = (IMFNode) Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // The first SplRatePercent text under var3_current is parsed as a
                                // double and formatted back. The output therefore follows
                                // DoubleToString, not the source spelling; for example, source
                                // texts 12.50 and 12.5 both give the double 12.5 and so the same
                                // string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRatePercent", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// Source node searched for SplRatePercent.
            /// </summary>
            private IMFNode var3_current;
        }
        
        /// <summary>
        /// Three items: a captured attribute, the var2-named attribute with value 'n', then
        /// SplRateInc reduced to a whole number and formatted.
        /// </summary>
        private class seq3689_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Same argument shape as seq3688_seq_; only the looked-up element and its conversion
            /// differ.
            /// </summary>
            public seq3689_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3689_seq_ closure;
                
                public Enumerator(seq3689_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = (IMFNode) closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = (IMFNode) Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // Conversion chain: text, decimal, integer, unsigned 64-bit,
                                // decimal, double, text. The integer step leaves no fraction, so
                                // an input such as 1500.75 comes out as a whole number. The
                                // unsigned step has no room for a negative amount. The last stage
                                // formats a double, so the digits shown are those DoubleToString
                                // gives for it.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRateInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// Source node searched for SplRateInc.
            /// </summary>
            private IMFNode var3_current;
        }
        
        /// <summary>
        /// Three items: a captured attribute, the var2-named attribute with value 'n', then
        /// SplRateIncTax as a whole number in text form.
        /// </summary>
        private class seq3690_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures the attribute, the attribute name and the source node exactly as
            /// seq3689_seq_ does.
            /// </summary>
            public seq3690_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3690_seq_ closure;
                
                public Enumerator(seq3690_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = (IMFNode) closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = (IMFNode) Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // Same chain as seq3689_seq_, applied to SplRateIncTax. For
                                // example, 2000 stays 2000, while a fractional amount loses its
                                // fraction before formatting.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRateIncTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// Source node searched for SplRateIncTax.
            /// </summary>
            private IMFNode var3_current;
        }
        
        /// <summary>
        /// Three items. First comes an attribute named var1_create_qname with value 'ExemptInc'.
        /// Then come two elements, both named var2_create_qname: the first has seven fixed children
        /// from seq3692_seq_, and the second has content from seq3700_join over
        /// var12_filter_elements_qname.
        /// </summary>
        private class seq3691_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Thirteen captured values. var4_create_attribute_qname goes only to the first
            /// element, and var12 and var13 go only to the second. var3 and var5 through var11 go
            /// to both.
            /// </summary>
            public seq3691_seq_(QName var1_create_qname, QName var2_create_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IEnumerable var12_filter_elements_qname, QName var13_create_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_filter_elements_qname = var12_filter_elements_qname;
                this.var13_create_qname = var13_create_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3691_seq_ closure;
                
                public Enumerator(seq3691_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Three steps: the attribute first, then the fixed element, then the joined
                /// element. State 3 sets state to 0, so a fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The literal 'ExemptInc' is boxed and becomes the value of a new
                                // attribute named var1_create_qname.
                                current = (IMFNode) Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ExemptInc"));
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                // Fixed part: elements named var3_create_qname, each carrying var4
                                // as a common attribute plus one of var5 to var11.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq3692_seq_(closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // Second element with the same name. Its content comes from
                                // seq3700_join over the var12 element sequence, and it receives
                                // var5 to var11 and var13_create_qname but not var4.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq3700_join(closure.var12_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var13_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            private QName var1_create_qname;
            private QName var2_create_qname;
            private QName var3_create_qname;
            private IMFNode var4_create_attribute_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var10_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            /// <summary>
            /// Element sequence handed to seq3700_join for the second element's content.
            /// </summary>
            private IEnumerable var12_filter_elements_qname;
            private QName var13_create_qname;
        }
        
        /// <summary>
        /// Seven elements, all named var1_create_qname. Each gets var2_create_attribute_qname as a
        /// shared attribute plus one of var3 to var9 in order. Their content comes from
        /// seq3693_seq_ through seq3699_seq_ in turn.
        /// </summary>
        private class seq3692_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// var2_create_attribute_qname is repeated in every child; var3 to var9 are used once
            /// each.
            /// </summary>
            public seq3692_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3692_seq_ closure;
                
                public Enumerator(seq3692_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// States 1 to 7 each build one element, and state 7 ends the sequence. Exactly
                /// seven items come out, in the order var3 through var9.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First child: seq3693_seq_ yields the shared attribute, var3, and
                                // the text 'InterestInc'.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3693_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                // Second child: seq3694_seq_ yields the shared attribute, var4,
                                // and the text 'LTCGWhereSTTPaid'.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3694_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 3:
                                state = 4;
                                // Third child: seq3695_seq_ gets the shared attribute and var5.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3695_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 4:
                                state = 5;
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3696_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 5:
                                state = 6;
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3697_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 6:
                                state = 7;
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3698_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 7:
                                state = 0;
                                // Seventh and last child; setting state to 0 here makes the next
                                // call return false.
                                current = (IMFNode) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3699_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            /// <summary>
            /// Name used for all seven elements.
            /// </summary>
            private QName var1_create_qname;
            /// <summary>
            /// Attribute repeated in every one of the seven elements.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_create_attribute_qname;
            private IMFNode var4_create_attribute_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
        }
        
        /// <summary>
        /// Three items: two attribute nodes, then the literal 'InterestInc'.
        /// </summary>
        private class seq3693_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures the shared attribute and the first child's own attribute from seq3692_seq_.
            /// </summary>
            public seq3693_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3693_seq_ closure;
                
                public Enumerator(seq3693_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Yields var1, then var2, then the string, and returns false on the fourth call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = (IMFNode) closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = (IMFNode) closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // Literal text placed after both attribute nodes.
                                current = "InterestInc";
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }
        
        /// <summary>
        /// Three items: two attribute nodes, then the literal 'LTCGWhereSTTPaid'.
        /// </summary>
        private class seq3694_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures the shared attribute and the second child's own attribute from
            /// seq3692_seq_.
            /// </summary>
            public seq3694_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                object current;
                int pos;
                int state = 1;
                seq3694_seq_ closure;
                
                public Enumerator(seq3694_seq_ closure)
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
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Same three-step walk as seq3693_seq_; only the final literal differs.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = (IMFNode) closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = (IMFNode) closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // Literal text placed after both attribute nodes.
                                current = "LTCGWhereSTTPaid";
                                pos++;
                                return true;
                        }
                    }
                    
                    return false;
                }
                
                public void Dispose()
                {
                }
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }
        
        private partial class seq3695_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures the shared attribute and the third child's own attribute, both supplied by
            /// seq3692_seq_.
            /// </summary>
            public seq3695_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a fresh enumerator starting at state 1 on every call.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last item yielded; null before the first successful MoveNext.
                /// </summary>
                object current;
                int pos;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first item; 0 means finished.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Back reference used to read the captured attribute nodes when a step runs.
                /// </summary>
                seq3695_seq_ closure;
                
                public Enumerator(seq3695_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Moves to the finished state and zeroes Position instead of rewinding to state 1.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                public int Position
                {
                    get { return pos; }
                }
                
                public object Current
                {
                    get { return current; }
                }
            }
            /// <summary>
            /// Attribute nodes fixed at construction and read by the enumerator through closure.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
        }
    }
}
