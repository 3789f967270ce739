/*
 * Builds, only when a caller enumerates, the item sequences that make up output elements drawn
 * from a source node's employer, deductor or collector details and its tax-collected amounts. Each
 * nested class keeps its inputs in fields and hands out an Enumerator that walks a small state
 * machine: one MoveNext runs one case, sets the next state, stores the item in current, increments
 * pos and returns true, and state 0 ends the walk. seq3840_join yields one element per detail
 * field, each built from a seq38xx_seq_ that yields two stored nodes and then a string read from
 * the source. seq3847_filter keeps ITR6 children that contain ScheduleDDTP.
 */
using System.Collections;
using System.Xml.Schema;
using Altova;
using Altova.Functions;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq3837_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Each call makes a fresh Enumerator that starts at state 1, so two walks over the
            /// same sequence keep separate positions and do not disturb each other.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }	
        	
            /// <summary>
            /// Yields exactly three items: the closure's first node, its second node, then the
            /// literal string FinYear.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Holds the item produced by the last successful MoveNext; it stays null until the
                /// first call returns true.
                /// </summary>
                object current;
                /// <summary>
                /// Counts the items yielded so far, so after the full walk of three items it reads
                /// 3.
                /// </summary>
                private int pos = 0;
                /// <summary>
                /// The sequence whose values supply the first two items; they are read from it at
                /// the moment each item is produced.
                /// </summary>
                private seq3837_seq_ closure;
                /// <summary>
                /// Starts at 1, the first case in MoveNext; state 0, like any value without a case,
                /// makes MoveNext return false.
                /// </summary>
                private int state = 1;
            
                public Enumerator(seq3837_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Reports how many items have been yielded, not a zero-based index of current:
                /// after the first item it is 1.
                /// </summary>
                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                /// <summary>
                /// The surrounding loop only matters for cases that jump with goto; here each case
                /// returns on its first pass.
                /// </summary>
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            // State 1 moves to 2 and yields the first stored node.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Last item: setting state to 0 sends the next MoveNext to default,
                            // which returns false and ends the sequence after three items.
                            case 3: state = 0; current = "FinYear"; pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Same three-item shape as seq3837_seq_, taking its two nodes through the constructor and
        /// ending with the literal string TotalTCS.
        /// </summary>
        private class seq3838_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First item yielded; the second field below is the second item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Only stores the two references; nothing is inspected until enumeration begins.
            /// </summary>
            public seq3838_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each enumeration gets its own Enumerator, starting again at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }	
        	
            private class Enumerator : IMFEnumerator
            {
                object current;
                private int pos = 0;
                private seq3838_seq_ closure;
                /// <summary>
                /// Runs 1, 2, 3 and then 0; any value other than 1, 2 or 3 ends the walk.
                /// </summary>
                private int state = 1;
            
                public Enumerator(seq3838_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                /// <summary>
                /// Every case returns, so the loop never runs twice within one call.
                /// </summary>
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // The string comes last, after both nodes; state 0 makes the fourth
                            // call return false.
                            case 3: state = 0; current = "TotalTCS"; pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Three-item sequence like seq3838_seq_, ending with the literal string
        /// AmtTCSClaimedThisYear instead of TotalTCS.
        /// </summary>
        private class seq3839_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores both nodes for later use by the Enumerator; it does no checking on them.
            /// </summary>
            public seq3839_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
                object current;
                private int pos = 0;
                private seq3839_seq_ closure;
                /// <summary>
                /// Walks states 1, 2 and 3, yielding one item each, then state 0 stops the walk.
                /// </summary>
                private int state = 1;
            
                public Enumerator(seq3839_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Third and final item; the next call finds state 0 and returns false.
                            case 3: state = 0; current = "AmtTCSClaimedThisYear"; pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Yields up to six elements, each named by var1_create_qname and each filled from its own
        /// inner sequence, in a fixed order: TAN, collector name, certificate number, TDSFinYr,
        /// TotalTCS, AmtTCSClaimedThisYear.
        /// </summary>
        private class seq3840_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// Name given to every element this join yields.
            /// </summary>
            private QName var1_create_qname;
            /// <summary>
            /// First item in the content of the TAN element; var5, var6 and var7 play the same role
            /// for the next three elements.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Second item shared by the first four elements' content.
            /// </summary>
            private IMFNode var3_create_attribute_qname;
            /// <summary>
            /// Source node all inner sequences read from: the first four go through its first
            /// EmployerOrDeductorOrCollectDetl child, while the last two read amounts directly
            /// beneath it.
            /// </summary>
            private IMFNode var4_current;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            /// <summary>
            /// Name passed to the last two inner sequences, which create an attribute with it
            /// carrying the value n.
            /// </summary>
            private QName var9_create_qname;
            private IMFNode var10_create_attribute_qname;

            /// <summary>
            /// Only stores the references; elements are created one at a time as the caller
            /// advances.
            /// </summary>
            public seq3840_join(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, QName var9_create_qname, IMFNode var10_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_qname = var9_create_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }	
        	
            private class Enumerator : IMFEnumerator
            {
                object current;
                private int pos = 0;
                private seq3840_join closure;
                /// <summary>
                /// Steps through 1, 2, 3, 6, 9, 10 and then 0; the gaps in the numbers carry no
                /// meaning, since the jumps between cases are written out.
                /// </summary>
                private int state = 1;
            
                public Enumerator(seq3840_join closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                /// <summary>
                /// The loop and the goto jumps let a skipped optional field fall through to the
                /// next case within the same call, so a missing field neither yields an empty
                /// element nor ends the sequence early.
                /// </summary>
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            // Builds the TAN element from var2's node, var3's node and the TAN
                            // text of the source.
                            case 1: state = 2; current = Core.CreateElement(closure.var1_create_qname, new seq3841_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                            // Same pattern with var5's node and the collector name text.
                            case 2: state = 3; current = Core.CreateElement(closure.var1_create_qname, new seq3842_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                            case 3:
                            {
                                // State is set before the presence test, so the next call resumes
                                // at 6 whether or not this element is yielded.
                                state = 6;
                                // The certificate element is only produced when the first
                                // EmployerOrDeductorOrCollectDetl child of the source has at least
                                // one TDSCertificateNumber child.
                                if (!Core.Exists(Core.FilterElements(Core.CreateQName("TDSCertificateNumber", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))))
                                {
                                    state = 6;
                                    // Skipping jumps into case 6 in the same call instead of
                                    // returning, so the caller still receives the next element.
                                    goto case 6;
                                }
                                current = Core.CreateElement(closure.var1_create_qname, new seq3843_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                            }

                            case 6:
                            {
                                state = 9;
                                // Same presence test for TDSFinYr: with both optional fields
                                // absent the join yields four elements and Position ends at 4
                                // instead of 6.
                                if (!Core.Exists(Core.FilterElements(Core.CreateQName("TDSFinYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))))
                                {
                                    state = 9;
                                    goto case 9;
                                }
                                current = Core.CreateElement(closure.var1_create_qname, new seq3844_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                            }

                            // Always yielded; its content ends with an attribute of value n and
                            // the TotalTCS amount.
                            case 9: state = 10; current = Core.CreateElement(closure.var1_create_qname, new seq3845_seq_(closure.var8_create_attribute_qname, closure.var9_create_qname, closure.var4_current)); pos++; return true;
                            // Final element, built like the one before but from
                            // AmtTCSClaimedThisYear; state 0 makes the following call return
                            // false.
                            case 10: state = 0; current = Core.CreateElement(closure.var1_create_qname, new seq3846_seq_(closure.var10_create_attribute_qname, closure.var9_create_qname, closure.var4_current)); pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Content of the TAN element: two stored nodes, then the text of TAN beneath the source's
        /// first EmployerOrDeductorOrCollectDetl child.
        /// </summary>
        private class seq3841_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Only the first EmployerOrDeductorOrCollectDetl child of this node is consulted; any
            /// later ones are ignored.
            /// </summary>
            private IMFNode var3_current;

            public seq3841_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                object current;
                private int pos = 0;
                private seq3841_seq_ closure;
                private int state = 1;
            
                public Enumerator(seq3841_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Takes the first TAN child of that first detail element and converts
                            // it to text; if there are several TAN children, only the first one is
                            // used.
                            case 3: state = 0; current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))); pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Content of the collector name element, built the same way as seq3841_seq_ but reading
        /// EmployerOrDeductorOrCollecterName.
        /// </summary>
        private class seq3842_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq3842_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                object current;
                private int pos = 0;
                private seq3842_seq_ closure;
                private int state = 1;
            
                public Enumerator(seq3842_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // The text of the first matching name element under the first detail
                            // element becomes the third item.
                            case 3: state = 0; current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))); pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Content of the certificate element; seq3840_join only builds it after confirming that a
        /// TDSCertificateNumber exists under the same first detail element.
        /// </summary>
        private class seq3843_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq3843_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                object current;
                private int pos = 0;
                private seq3843_seq_ closure;
                private int state = 1;
            
                public Enumerator(seq3843_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Reads the first TDSCertificateNumber under the first detail element,
                            // which is the same path the presence test in seq3840_join checks.
                            case 3: state = 0; current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TDSCertificateNumber", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))); pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Content of the TDSFinYr element, whose third item is the year reduced to a whole number
        /// rather than the raw text.
        /// </summary>
        private class seq3844_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq3844_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                object current;
                private int pos = 0;
                private seq3844_seq_ closure;
                private int state = 1;
            
                public Enumerator(seq3844_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // The text is parsed as a decimal, made an integer, passed through
                            // ulong and back to decimal, then formatted; for example, text 2019.00
                            // is carried through as the whole number 2019 before formatting.
                            case 3: state = 0; current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TDSFinYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))); pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Content of the TotalTCS element: a stored node, a newly created attribute, then the
        /// amount as text.
        /// </summary>
        private class seq3845_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute this sequence creates.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// TotalTCS is read as a direct child of this node, not through
            /// EmployerOrDeductorOrCollectDetl as in the preceding sequences.
            /// </summary>
            private IMFNode var3_current;

            public seq3845_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }	
        	
            private class Enumerator : IMFEnumerator
            {
                object current;
                private int pos = 0;
                private seq3845_seq_ closure;
                private int state = 1;
            
                public Enumerator(seq3845_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // A new attribute is created on every enumeration, named by
                            // var2_create_qname and boxed with the value n.
                            case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
                            // Parses the first TotalTCS text as a decimal, makes it a whole
                            // number, routes it through ulong and decimal, then converts it to
                            // double before formatting; for example, text 1500.00 is carried
                            // through as the value 1500.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalTCS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))); pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Same shape as seq3845_seq_ but for AmtTCSClaimedThisYear, giving the content of the last
        /// element seq3840_join yields.
        /// </summary>
        private class seq3846_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// AmtTCSClaimedThisYear is read as a direct child of this node.
            /// </summary>
            private IMFNode var3_current;

            public seq3846_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }	
        	
            private class Enumerator : IMFEnumerator
            {
                object current;
                private int pos = 0;
                private seq3846_seq_ closure;
                private int state = 1;
            
                public Enumerator(seq3846_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // Creates an attribute named by var2_create_qname with the value n, as
                            // seq3845_seq_ does.
                            case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
                            // Same whole-number then double conversion as TotalTCS, applied to the
                            // first AmtTCSClaimedThisYear child.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtTCSClaimedThisYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))); pos++; return true;
                            default: return false;
                        }
                    }
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Yields the ITR6 children of the first item in its input sequence that contain at least
        /// one ScheduleDDTP child, in document order.
        /// </summary>
        private class seq3847_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is used, as the parent whose ITR6 children are
            /// scanned.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq3847_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }	
        	
            private class Enumerator : IMFEnumerator
            {
                object current;
                private int pos = 0;
                private seq3847_filter closure;
                /// <summary>
                /// Inner enumerator over the ITR6 children; it is a field so that scanning resumes
                /// where it stopped on the next MoveNext.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
            
                public Enumerator(seq3847_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
                
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (this.state)
                        {
                            // State 1 opens the child scan once, then goes straight to case 2 so
                            // the first match is looked for in the same call.
                            case 1: state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); goto case 2;
                            case 2:
                            {
                                // Skips ITR6 children that fail the test until one passes or the
                                // children run out.
                                while (true)
                                {
                                    state = 2;
                                    // Children exhausted: case 3 releases the inner enumerator and
                                    // ends the sequence.
                                    if (!var2_filter_elements_qname.MoveNext())
                                    {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // Keeps a child only if it has at least one ScheduleDDTP
                                    // element beneath it; the ITR6 element itself is what gets
                                    // yielded.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDDTP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        break;
                                    }
                                    state = 2;
                                }

                                // State is still 2 here, so the next call continues the scan after
                                // this child instead of restarting it.
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            }
                            case 3:
                            {
                                state = 0;
                                // Releases the inner enumerator as soon as the scan finishes and
                                // clears the field, so a later Dispose has nothing left to
                                // release.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                            }

                            default: return false;
                        }
                    }
                }

                /// <summary>
                /// Lets a caller that stops early release the inner enumerator; the field is
                /// cleared after release.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        private partial class seq3848_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// Fields captured for the Enumerator, which builds this join's items from them.
            /// </summary>
            private QName var1_create_qname;
            /// <summary>
            /// A single prebuilt element stored for the Enumerator's use.
            /// </summary>
            private IMFNode var2_create_element_qname;
            private QName var3_create_qname;
            private QName var4_create_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            /// <summary>
            /// Source node that this join's output is read from.
            /// </summary>
            private IMFNode var10_current;
            private QName var12_create_qname;

            /// <summary>
            /// Only stores the inputs; no work happens until enumeration.
            /// </summary>
            public seq3848_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, QName var12_create_qname)
            {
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

            /// <summary>
            /// Each call starts a new walk at state 1 with its own scan state.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }	
        	
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Item from the last successful MoveNext.
                /// </summary>
                object current;
                private int pos = 0;
                private seq3848_join closure;
                /// <summary>
                /// Enumerator over filtered elements, kept as a field so that it persists between
                /// MoveNext calls.
                /// </summary>
                System.Collections.IEnumerator var11_filter_elements_qname;
                /// <summary>
                /// Starts at 1, the first step of the walk.
                /// </summary>
                private int state = 1;
            
                public Enumerator(seq3848_join closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    pos = 0;
                }

                public int Position
                {
                    // Number of items yielded so far.
                    get{ return pos; }
                }

                public object Current
                {
                    get{ return current; }
                }
            }
        }
    }
}
