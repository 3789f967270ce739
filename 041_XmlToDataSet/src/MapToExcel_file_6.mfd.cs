/*
 * Builds parts of an XML output tree from an input document using lazy sequences. Each nested
 * class stores node and name values in its constructor. It then hands out an enumerator whose
 * MoveNext runs a small state machine and returns one item per call. seq187_seq_ through
 * seq193_seq_ each yield two ready-made attribute nodes and then one text value read from below
 * the current input node, which makes them the content of a single created element. seq195_seq_
 * lays out a fixed row of child elements. seq194_join yields an attribute, a prebuilt element and
 * that row, then one new element per SubsidiaryCompDetail found under each ITR6 element.
 */
namespace XmlToDataSet
{
    using Altova.Types;
    using Altova.Mapforce;
    using System.Security.Cryptography;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Altova;
    using System.Xml;
    using System.Xml.XPath;
    using System.Collections;
    
    
    public partial class MappingMapToExcel_file_6 : TraceProvider
    {
        
        private partial class seq187_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Next step to run. Steps 1, 2 and 3 yield the three items in order, and 0 means
                /// finished. Once the state is 0, MoveNext returns false without changing current.
                /// </summary>
                private int state = 1;
                
                /// <summary>
                /// Keeps the owning sequence so each step can read the values it stored. One
                /// sequence can hand out several enumerators, and each one starts at step 1 on its
                /// own.
                /// </summary>
                public Enumerator(seq187_seq_ closure)
                {
                    // The enumerator reads the captured values through this reference at each
                    // step, so it needs no copies of them.
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Number of items handed out so far: 0 before the first successful MoveNext, 3
                /// after this sequence's last item.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Valid only after MoveNext has returned true. When the sequence ends, it still
                /// holds the last item, because the end case does not clear it.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each call runs one case and returns, so the order is fixed: first stored
                /// attribute, second stored attribute, then the text value. For example, three
                /// calls return true with pos 1, 2 and 3. The fourth call finds state 0, skips the
                /// loop and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                // The state moves forward before the return, so the next call
                                // resumes at the following step instead of repeating this one.
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // Reads the text of the first CompName child of the first
                                // CompDetails child of the stored input node. Only the first match
                                // at each level is used. The lookup runs on the third call, not
                                // when the sequence is built, so it sees the input as it is at
                                // that moment.
                                current = Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompName", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos = (pos + 1);
                                return true;
                        }
                    }
                    // Reached only when the loop is entered with state already 0, which is the
                    // state every call after the third finds.
                    return false;
                }

                /// <summary>
                /// Nothing to release, because this enumerator opens no inner iterators.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Same three-step shape as the sequence above, except that the text item is the company's
        /// CompPAN value rather than its name.
        /// </summary>
        private class seq188_seq_ : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Yielded first. The enumerator hands out this exact reference, so every walk of the
            /// sequence returns the same attribute node.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Yielded second, directly after the first attribute, so the created element gets both
            /// attributes before its text.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Input node from which the CompDetails path is resolved when the third item is
            /// requested.
            /// </summary>
            private IMFNode var3_current;
            
            /// <summary>
            /// Only stores the three arguments. No input is read until an enumerator reaches its
            /// third step.
            /// </summary>
            public seq188_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Returns a fresh enumerator on each call, so the sequence can be walked more than
            /// once and each walk reads the input again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last item produced. It is null until the first successful MoveNext.
                /// </summary>
                private object current;
                
                private int state = 1;
                
                /// <summary>
                /// Counter raised once per yielded item, so it equals the 1-based index of current.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// Owning sequence whose three stored values feed the three steps.
                /// </summary>
                private seq188_seq_ closure;
                
                public Enumerator(seq188_seq_ closure)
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
                /// Yields the two stored attributes, then the CompPAN text. Four calls give true,
                /// true, true and false, with pos ending at 3.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                // Setting the next state before returning is what lets this method
                                // resume where it stopped.
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // Takes the first CompDetails child of the stored node and then
                                // its first CompPAN child, and turns that node into text for the
                                // element's value.
                                current = Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos = (pos + 1);
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Empty on purpose, because this enumerator holds no iterator that needs
                /// releasing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Yields the two attributes, then the AddrDetail text, which sits one level deeper than
        /// the company name and PAN, under CompDetails/AddressDetail.
        /// </summary>
        private class seq189_seq_ : System.Collections.IEnumerable
        {
            
            private IMFNode var1_create_attribute_qname;
            
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Node the three-level path starts from. It is read only at step 3.
            /// </summary>
            private IMFNode var3_current;
            
            /// <summary>
            /// Stores the arguments as they are. Nothing is validated or resolved here.
            /// </summary>
            public seq189_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumerator gets its own state and position, so separate walks do not
                // disturb each other.
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                
                private int state = 1;
                
                private int pos;
                
                private seq189_seq_ closure;
                
                public Enumerator(seq189_seq_ closure)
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
                /// Same three steps as the sibling sequences. Only the path used for the third item
                /// differs.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // Three nested lookups, each taking the first match: CompDetails
                                // under the stored node, AddressDetail under that, then AddrDetail
                                // under that. The text of the last node becomes the third item.
                                current = Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                                // pos becomes 3 here, and it stays 3 on later calls because the
                                // end path does not touch it.
                                pos = (pos + 1);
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
        /// Yields the two attributes, then the CityOrTownOrDistrict text taken from the same
        /// AddressDetail path as the address line.
        /// </summary>
        private class seq190_seq_ : System.Collections.IEnumerable
        {
            
            private IMFNode var1_create_attribute_qname;
            
            private IMFNode var2_create_attribute_qname;
            
            private IMFNode var3_current;
            
            /// <summary>
            /// Stores the two attributes for the first two items and the input node for the third.
            /// </summary>
            public seq190_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                
                private int state = 1;
                
                private int pos;
                
                private seq190_seq_ closure;
                
                public Enumerator(seq190_seq_ closure)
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
                /// Three calls yield attribute, attribute, then the city text. Any later call
                /// returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // Follows CompDetails, then AddressDetail, then
                                // CityOrTownOrDistrict, using the first match at each level, and
                                // yields that node's text.
                                current = Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                                pos = (pos + 1);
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
        /// Yields the two attributes, then the StateCode text from the company's AddressDetail.
        /// </summary>
        private class seq191_seq_ : System.Collections.IEnumerable
        {
            
            private IMFNode var1_create_attribute_qname;
            
            private IMFNode var2_create_attribute_qname;
            
            private IMFNode var3_current;
            
            /// <summary>
            /// Captures the values used later. The state code itself is looked up lazily at step 3.
            /// </summary>
            public seq191_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                
                private int state = 1;
                
                private int pos;
                
                private seq191_seq_ closure;
                
                public Enumerator(seq191_seq_ closure)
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
                /// Returns the items one per call in a fixed order. The third call is the only one
                /// that touches the input document.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // The state code is copied as text with no parsing or conversion,
                                // unlike the PIN code in the next sequence.
                                current = Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                                pos = (pos + 1);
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
        /// Yields the two attributes, then the PinCode text after it has been rewritten as a whole
        /// number.
        /// </summary>
        private class seq192_seq_ : System.Collections.IEnumerable
        {
            
            private IMFNode var1_create_attribute_qname;
            
            private IMFNode var2_create_attribute_qname;
            
            private IMFNode var3_current;
            
            /// <summary>
            /// As in the sibling sequences, the constructor only stores what step 3 will need.
            /// </summary>
            public seq192_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                
                private int state = 1;
                
                private int pos;
                
                private seq192_seq_ closure;
                
                public Enumerator(seq192_seq_ closure)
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
                /// Three items, one per call. The numeric conversion for the third item happens
                /// only when that item is requested.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // The PinCode text is parsed as a decimal, reduced to an integer
                                // value, passed through an unsigned 64-bit value and back to a
                                // decimal, then written out as text. For example, the text 560001
                                // becomes the decimal 560001 and is written back as the string
                                // 560001. Any parse or range failure comes from these conversion
                                // calls at the moment the third item is requested.
                                current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))));
                                pos = (pos + 1);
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
        /// Yields the two attributes, then the CompSharePercent value after parsing it as a
        /// decimal.
        /// </summary>
        private class seq193_seq_ : System.Collections.IEnumerable
        {
            
            private IMFNode var1_create_attribute_qname;
            
            private IMFNode var2_create_attribute_qname;
            
            private IMFNode var3_current;
            
            /// <summary>
            /// Stores the two attribute nodes and the input node for the later steps.
            /// </summary>
            public seq193_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                
                private int state = 1;
                
                private int pos;
                
                private seq193_seq_ closure;
                
                public Enumerator(seq193_seq_ closure)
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
                /// Same fixed three-step order. Only the third step reads the input.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // Unlike the PIN code, the value is parsed as a decimal and
                                // written back without the integer step, so a fractional
                                // percentage is not cut down to a whole number here.
                                current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompSharePercent", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos = (pos + 1);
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
        /// Produces the content of the subsidiary-company part of the output. First come a fixed
        /// attribute, a prebuilt element and a header element. Then, for each ITR6 element under
        /// the first input item, it yields one element per SubsidiaryCompDetail found below that
        /// ITR6's PartA_GEN2For6/HoldingStatus.
        /// </summary>
        private class seq194_join : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Name of the attribute created at step 1, whose value is the fixed text
            /// SubsidiaryCompany.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            
            /// <summary>
            /// Prebuilt element, yielded as the second item.
            /// </summary>
            private IMFNode var2_create_element_qname;
            
            /// <summary>
            /// One element name shared by the header element and every detail element, so all rows
            /// built here carry the same name.
            /// </summary>
            private QName var3_create_qname;
            
            /// <summary>
            /// Passed through to seq195_seq_ and seq200_join as the name of their child elements.
            /// </summary>
            private QName var4_create_qname;
            
            private IMFNode var5_create_attribute_qname;
            
            private IMFNode var6_create_attribute_qname;
            
            private IMFNode var7_create_attribute_qname;
            
            private IMFNode var8_create_element_qname;
            
            private IMFNode var9_create_element_qname;
            
            private IMFNode var10_create_element_qname;
            
            private IMFNode var11_create_attribute_qname;
            
            private IMFNode var12_create_attribute_qname;
            
            /// <summary>
            /// Input sequence. Only its first item is searched for ITR6 children, and if it is
            /// empty, no detail elements are produced.
            /// </summary>
            private System.Collections.IEnumerable var13_filter_elements_qname;
            
            /// <summary>
            /// var16, var17 and var18 go only to the detail elements built by seq200_join, not to
            /// the header.
            /// </summary>
            private IMFNode var16_create_attribute_qname;
            
            private IMFNode var17_create_attribute_qname;
            
            private IMFNode var18_create_attribute_qname;
            
            /// <summary>
            /// Only stores its arguments. Every lookup and element creation waits until
            /// enumeration.
            /// </summary>
            public seq194_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_element_qname, IMFNode var9_create_element_qname, IMFNode var10_create_element_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, System.Collections.IEnumerable var13_filter_elements_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_element_qname = var8_create_element_qname;
                this.var9_create_element_qname = var9_create_element_qname;
                this.var10_create_element_qname = var10_create_element_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_filter_elements_qname = var13_filter_elements_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new enumerator opens its own inner iterators, so concurrent walks do not share
                // iteration state.
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                
                private int state = 1;
                
                private int pos;
                
                private seq194_join closure;
                
                /// <summary>
                /// Outer iterator over the ITR6 elements of the first input item. It is opened at
                /// step 4 and closed at step 7.
                /// </summary>
                private System.Collections.IEnumerator var14_filter_elements_qname;
                
                /// <summary>
                /// Inner iterator over the SubsidiaryCompDetail elements of the current ITR6. It is
                /// reopened for each ITR6 at step 6 and closed at step 9.
                /// </summary>
                private System.Collections.IEnumerator var15_filter_elements_qname;
                
                public Enumerator(seq194_join closure)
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
                /// States 1 to 3 yield the fixed items. State 4 opens the outer iterator. State 6
                /// advances it and opens an inner iterator. State 8 yields one element per inner
                /// item. State 9 closes the inner iterator and returns to state 6, and state 7
                /// closes the outer one and ends. For example, one ITR6 with two details gives five
                /// items with pos ending at 5; the sixth call passes through states 8, 9, 6 and 7
                /// and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The attribute is created again on every walk, so each
                                // enumeration hands out a new node.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("SubsidiaryCompany"));
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 4;
                                // The header element's content comes from seq195_seq_, which is
                                // not walked until the element is built from it.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq195_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            case 4:
                                // State 6 is set first so the normal path falls through to opening
                                // the inner iterator. The check below overrides it to 0 when there
                                // is no input.
                                state = 6;
                                // With an empty input, enumeration stops after the three fixed
                                // items and no iterator is opened.
                                if (!Altova.Functions.Core.Exists(closure.var13_filter_elements_qname))
                                {
                                    state = 0;
                                    return false;
                                }
                                // Iterates every ITR6 child of the first input item. Later items
                                // of the input sequence are not visited.
                                var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((IMFNode)(Altova.Functions.Core.First(closure.var13_filter_elements_qname)))).GetEnumerator();
                                continue;
                            case 6:
                                // Moving straight to state 8 makes the loop pull the first detail
                                // from the newly opened inner iterator in this same call.
                                state = 8;
                                if (!var14_filter_elements_qname.MoveNext())
                                {
                                    // When no ITR6 is left, state 7 releases the outer iterator
                                    // and ends the sequence.
                                    state = 7;
                                    continue;
                                }
                                // For the current ITR6, takes the first PartA_GEN2For6 child, then
                                // its first HoldingStatus child, and iterates every
                                // SubsidiaryCompDetail under that HoldingStatus. An ITR6 without
                                // one of these levels simply contributes no rows.
                                var15_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SubsidiaryCompDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HoldingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(var14_filter_elements_qname.Current))))))))))).GetEnumerator();
                                continue;
                            case 7:
                                state = 0;
                                // The outer iterator is released as soon as it runs out, and the
                                // field is cleared so Dispose does not release it a second time.
                                Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
                                var14_filter_elements_qname = null;
                                return false;
                            case 8:
                                // State stays at 8, so the next call takes the following detail
                                // from the same inner iterator.
                                state = 8;
                                if (!var15_filter_elements_qname.MoveNext())
                                {
                                    // An exhausted inner iterator leads to state 9, which closes
                                    // it before the next ITR6 is tried.
                                    state = 9;
                                    continue;
                                }
                                // Builds one element per detail, named like the header, with
                                // content from seq200_join. The content is given the detail node
                                // along with the stored attributes. The fifth and sixth stored
                                // attributes are passed here in the order var6, var5, the reverse
                                // of the header call above.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq200_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, ((IMFNode)(var15_filter_elements_qname.Current)), closure.var7_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            case 9:
                                state = 6;
                                // The inner iterator is released before the outer one advances, so
                                // at most one inner iterator is open at a time.
                                Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
                                var15_filter_elements_qname = null;
                                continue;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Lets a consumer stop partway through. Whichever inner and outer iterators are
                /// still open are released, inner first, and both fields are cleared.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
                    var15_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
                    var14_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Yields the seven children of the header element in a fixed order: two created elements,
        /// three prebuilt elements, then two more created elements. Each created element gets the
        /// shared attribute, one attribute of its own and its content sequence.
        /// </summary>
        private class seq195_seq_ : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Single element name used for all four elements created here.
            /// </summary>
            private QName var1_create_qname;
            
            /// <summary>
            /// Attribute shared by all four created elements, passed as the first item of each
            /// content sequence.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
            private IMFNode var3_create_attribute_qname;
            
            private IMFNode var4_create_attribute_qname;
            
            /// <summary>
            /// var5, var6 and var7 are finished elements that are yielded as they are, between the
            /// second and third created elements.
            /// </summary>
            private IMFNode var5_create_element_qname;
            
            private IMFNode var6_create_element_qname;
            
            private IMFNode var7_create_element_qname;
            
            private IMFNode var8_create_attribute_qname;
            
            private IMFNode var9_create_attribute_qname;
            
            /// <summary>
            /// Stores the arguments only. No element is created until the matching step runs.
            /// </summary>
            public seq195_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, IMFNode var7_create_element_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_element_qname = var5_create_element_qname;
                this.var6_create_element_qname = var6_create_element_qname;
                this.var7_create_element_qname = var7_create_element_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                
                private int state = 1;
                
                private int pos;
                
                private seq195_seq_ closure;
                
                public Enumerator(seq195_seq_ closure)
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
                /// Seven calls yield the seven children with pos going from 1 to 7, and the eighth
                /// call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The content from seq196_seq_ is the shared attribute, var3's
                                // attribute, then the fixed text CompName.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq196_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                // The second created element pairs the shared attribute with
                                // var4's attribute.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq197_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 4;
                                // Prebuilt elements are handed out by reference, so every walk
                                // yields the same node objects.
                                current = closure.var5_create_element_qname;
                                pos = (pos + 1);
                                return true;
                            case 4:
                                state = 5;
                                current = closure.var6_create_element_qname;
                                pos = (pos + 1);
                                return true;
                            case 5:
                                state = 6;
                                current = closure.var7_create_element_qname;
                                pos = (pos + 1);
                                return true;
                            case 6:
                                state = 7;
                                // The third created element pairs the shared attribute with var8's
                                // attribute.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq198_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            case 7:
                                // The last step sets state 0, so the next call returns false.
                                state = 0;
                                // The fourth created element pairs the shared attribute with
                                // var9's attribute.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq199_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
                                pos = (pos + 1);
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
        /// Content for one header element: two attributes, then the fixed text CompName rather than
        /// a value read from input.
        /// </summary>
        private class seq196_seq_ : System.Collections.IEnumerable
        {
            
            private IMFNode var1_create_attribute_qname;
            
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The first attribute is the one shared by every header element, and the second is
            /// specific to this element.
            /// </summary>
            public seq196_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                
                private int state = 1;
                
                private int pos;
                
                private seq196_seq_ closure;
                
                public Enumerator(seq196_seq_ closure)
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
                /// Three calls yield attribute, attribute and label, and a fourth returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while ((state != 0))
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // A constant label that stays the same on every walk and does not
                                // depend on any input document.
                                current = "CompName";
                                pos = (pos + 1);
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Holds no inner iterators, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        private partial class seq197_seq_ : System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Shared header attribute, yielded first in this content sequence.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Attribute specific to the second header element, yielded after the shared one.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the pair as given and does no work until it is enumerated.
            /// </summary>
            public seq197_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each call returns a new enumerator that begins at step 1.
                return new Enumerator(this);
            }
            
            private partial class Enumerator : IMFEnumerator
            {
                private object current;
                
                /// <summary>
                /// Starts at step 1. A value of 0 marks the sequence as finished.
                /// </summary>
                private int state = 1;
                
                /// <summary>
                /// Number of items returned so far, starting from 0.
                /// </summary>
                private int pos;
                
                private seq197_seq_ closure;
                
                public Enumerator(seq197_seq_ closure)
                {
					// All steps read the stored attributes through this reference.
					this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Matches the number of successful MoveNext calls made so far on this enumerator.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
            }
        }
    }
}
