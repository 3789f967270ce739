/*
 * Builds small three-item sequences. Each one yields two prepared attribute nodes and then a value
 * read from one record node, and exposes it as an IEnumerable for the Altova Mapforce runtime
 * through IMFEnumerator. Each seq class stores its inputs in its constructor and passes itself to
 * a nested Enumerator. That Enumerator's MoveNext steps a state counter from 1 through 3 to 0,
 * yielding the first attribute node, then the second, then the extracted value, and then stopping.
 * Nine of the sequences read a numeric child of the record's Rentdetails element and reformat it
 * through decimal, integer and floating-point conversions into a string. Three read a text child
 * of the record directly. The seq635_join class stores the inputs for a join, and its enumerator
 * keeps three inner enumerators beside the same state and position counters.
 */
using Altova.Types;
using System.Collections;
using System.Xml.Serialization;
using System.IO.Compression;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        private partial class seq623_seq_ : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Walks three fixed steps and returns true for each item produced. The state field
                /// records which item comes next, and pos counts the items already handed out, so
                /// Position reads 3 after the third successful call. The attribute nodes and the
                /// record node come from closure, the sequence object that created this enumerator,
                /// so every enumerator of one sequence reads the same inputs.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case below returns, so the loop body runs at most once per call. Once
                    // state has reached 0, the switch is skipped and MoveNext falls through to
                    // return false.
                    while (state != 0)
                        switch (state)
                        {
                            // Step 1 yields the first attribute node as the same object the
                            // sequence holds and moves on to step 2. Current is set before pos is
                            // incremented, so Current and Position describe the same item when
                            // true is returned.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // Step 2 yields the second attribute node. It is assigned by
                            // reference, so each enumeration hands out the stored node rather than
                            // building a new one.
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Step 3 is the last: state becomes 0 before returning, so the next
                            // call returns false. The value comes from the first Rentdetails child
                            // of the record node, then that element's first AnnualLetableValue
                            // child, both in the same namespace, read as text. The text is parsed
                            // as a decimal, made integral, passed through an unsigned long and
                            // back to decimal, converted to double and formatted. For text 2500,
                            // the value 2500 survives every step before DoubleToString formats it.
                            case 3: state = 0; current = (Altova.CoreTypes.DoubleToString((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AnnualLetableValue", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))); pos++; return true;
                        }
                    // Reached only when state is already 0 on entry, that is after the third item
                    // or after Reset.
                    return false;
                }
                /// <summary>
                /// Does no work, so stopping partway through the sequence needs no cleanup from
                /// this class.
                /// </summary>
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence whose last item is the record's Rentdetails/RentNotRealized value as
        /// a reformatted number. Nothing is read from the record until an enumerator reaches step
        /// 3.
        /// </summary>
        private class seq624_seq_ : IEnumerable
        {
            /// <summary>
            /// First item yielded by every enumerator of this sequence.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second item yielded, always after the first.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Record node for the third item: step 3 looks up its Rentdetails child and then the
            /// RentNotRealized child beneath it.
            /// </summary>
            private IMFNode var3_current;
            
            /// <summary>
            /// Only stores the three references. The record is therefore read only when MoveNext
            /// reaches step 3, and an enumeration that stops before the third item never reads it.
            /// </summary>
            public seq624_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// Returns a fresh Enumerator bound to this instance. Two loops over the same sequence
            /// therefore keep separate state and position, and each begins at step 1.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// State machine over the three items: state 1 yields the first attribute, 2 the
            /// second, 3 the converted value, and 0 means finished.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last item yielded. It is null before the first successful MoveNext.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items yielded so far, from 0 up to 3.
                /// </summary>
                private int pos;
                /// <summary>
                /// Sequence whose stored nodes supply every item this enumerator yields.
                /// </summary>
                private seq624_seq_ closure;
                /// <summary>
                /// Starts at 1, so the first MoveNext yields the first attribute node.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq624_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state and pos to 0. With state 0, the next MoveNext returns false at once,
                /// so after this call the enumerator yields nothing more and Position reads 0.
                /// </summary>
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                
                /// <summary>
                /// One-based index of the item in Current: 1, 2 or 3 after each successful
                /// MoveNext.
                /// </summary>
                public int Position { get { return pos; } }
                
                /// <summary>
                /// Keeps the last yielded item even after MoveNext has returned false.
                /// </summary>
                public object Current { get { return current; } }
                
                /// <summary>
                /// Same three-step walk as the other sequences; only the value built in step 3
                /// differs.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Looks up Rentdetails, then RentNotRealized under it, reads the text
                            // and converts it. The value passes through DecimalToInteger and an
                            // unsigned long before it becomes a double, so the string carries
                            // whatever whole number DecimalToInteger produced. An unsigned long
                            // has no negative range, so a negative source value here depends on
                            // how DecimalToULong treats it.
                            case 3: state = 0; current = (Altova.CoreTypes.DoubleToString((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RentNotRealized", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence ending with the record's Rentdetails/LocalTaxes value, built by the
        /// unsigned conversion chain.
        /// </summary>
        private class seq625_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            /// <summary>
            /// Stores the nodes unchanged. Nothing in this class reassigns them afterwards, so
            /// every enumerator sees the values given here.
            /// </summary>
            public seq625_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator()
            {
                // Each call starts an independent walk from step 1.
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq625_seq_ closure;
                /// <summary>
                /// Entry state; 0 is reserved for the finished enumerator.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq625_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    // After this, MoveNext reports no further items.
                    state = 0; pos = 0;
                }
                
                public int Position { get { return pos; } }
                
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Third item for LocalTaxes: the first Rentdetails child, its first
                            // LocalTaxes child, and that element's text parsed as a decimal. The
                            // value is made integral, routed through an unsigned long and back to
                            // decimal, then converted to double and string. A value such as 300
                            // reaches DoubleToString as 300.0.
                            case 3: state = 0; current = (Altova.CoreTypes.DoubleToString((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LocalTaxes", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence ending with the record's Rentdetails/TotalUnrealizedAndTax value,
        /// converted the same way as LocalTaxes.
        /// </summary>
        private class seq626_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            public seq626_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                private object current;
                private int pos;
                private seq626_seq_ closure;
                private int state = 1;
                
                public Enumerator(seq626_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                
                public int Position { get { return pos; } }
                
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Order of conversions matters: the integer step comes before the
                            // double step. Any fraction in the source text is therefore settled by
                            // DecimalToInteger and never reaches floating point.
                            case 3: state = 0; current = (Altova.CoreTypes.DoubleToString((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalUnrealizedAndTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence ending with the record's Rentdetails/BalanceALV value. Unlike most
        /// of its neighbours, it converts through a signed long.
        /// </summary>
        private class seq627_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            public seq627_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                private object current;
                private int pos;
                private seq627_seq_ closure;
                /// <summary>
                /// Begins at the first attribute node; reaching 0 ends the sequence.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq627_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                
                public int Position { get { return pos; } }
                
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Same lookup as the other Rentdetails values, but the integer passes
                            // through DecimalToLong and LongToDecimal. A negative whole value such
                            // as -5000 therefore stays within the range of the intermediate type.
                            // Switching this chain to the unsigned form used elsewhere would
                            // remove that negative range.
                            case 3: state = 0; current = (Altova.CoreTypes.DoubleToString((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.LongToDecimal((Altova.CoreTypes.DecimalToLong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BalanceALV", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence ending with the record's Rentdetails/ThirtyPercentOfBalance value,
        /// converted through an unsigned long.
        /// </summary>
        private class seq628_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            public seq628_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                private object current;
                private int pos;
                private seq628_seq_ closure;
                private int state = 1;
                
                public Enumerator(seq628_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    // Leaves current untouched; only the counters are cleared.
                    state = 0; pos = 0;
                }
                
                public int Position { get { return pos; } }
                
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // For source text 1500 the steps give decimal 1500, integer 1500,
                            // unsigned 1500, decimal 1500 and double 1500.0, which DoubleToString
                            // then formats.
                            case 3: state = 0; current = (Altova.CoreTypes.DoubleToString((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ThirtyPercentOfBalance", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence ending with the record's Rentdetails/IntOnBorwCap value.
        /// </summary>
        private class seq629_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            public seq629_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                private object current;
                private int pos;
                private seq629_seq_ closure;
                private int state = 1;
                
                public Enumerator(seq629_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                
                public int Position { get { return pos; } }
                
                /// <summary>
                /// Typed as object because the first two items are nodes and the third is a string.
                /// </summary>
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Core.First takes only the first matching element at each level. If
                            // the record has several Rentdetails elements, or several IntOnBorwCap
                            // children, only the first of each is read.
                            case 3: state = 0; current = (Altova.CoreTypes.DoubleToString((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntOnBorwCap", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence ending with the record's Rentdetails/TotalDeduct value.
        /// </summary>
        private class seq630_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            public seq630_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                private object current;
                private int pos;
                private seq630_seq_ closure;
                private int state = 1;
                
                public Enumerator(seq630_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                
                /// <summary>
                /// Returns 0 before the first item and after Reset.
                /// </summary>
                public int Position { get { return pos; } }
                
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Same unsigned conversion chain. Element names are matched together
                            // with the namespace given to CreateQName, so a TotalDeduct element in
                            // another namespace is not selected.
                            case 3: state = 0; current = (Altova.CoreTypes.DoubleToString((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.ULongToDecimal((Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalDeduct", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence ending with the record's Rentdetails/IncomeOfHP value, which is the
        /// second one here routed through a signed long.
        /// </summary>
        private class seq631_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            public seq631_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                private object current;
                private int pos;
                private seq631_seq_ closure;
                private int state = 1;
                
                public Enumerator(seq631_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    // Clears both counters, ending this enumerator's output.
                    state = 0; pos = 0;
                }
                
                public int Position { get { return pos; } }
                
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Signed path as for BalanceALV, so a negative IncomeOfHP keeps its
                            // sign through the intermediate long before it becomes a double and
                            // then a string.
                            case 3: state = 0; current = (Altova.CoreTypes.DoubleToString((Altova.CoreTypes.DecimalToDouble((Altova.CoreTypes.LongToDecimal((Altova.CoreTypes.DecimalToLong((Altova.CoreTypes.DecimalToInteger((Altova.CoreTypes.ParseDecimal((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncomeOfHP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence whose last item is the text of ifLetOut, read directly under the
        /// record rather than under Rentdetails.
        /// </summary>
        private class seq632_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            public seq632_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                private object current;
                private int pos;
                private seq632_seq_ closure;
                /// <summary>
                /// Entry state, as in the numeric sequences.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq632_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                
                public int Position { get { return pos; } }
                
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // No numeric conversion here: the first ifLetOut child of the record
                            // node is turned into its string value and yielded as is. Whatever
                            // text it holds passes through unchanged.
                            case 3: state = 0; current = ((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ifLetOut", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence ending with the record's NameofTenant text.
        /// </summary>
        private class seq633_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            public seq633_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                private object current;
                private int pos;
                /// <summary>
                /// Source of both attribute nodes and the record node.
                /// </summary>
                private seq633_seq_ closure;
                private int state = 1;
                
                public Enumerator(seq633_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                
                public int Position { get { return pos; } }
                
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // Reads NameofTenant straight from the record node, not from
                            // Rentdetails, and yields the node's string value without parsing.
                            case 3: state = 0; current = ((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))); pos++; return true;
                        }
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        /// <summary>
        /// Three-item sequence ending with the record's PANofTenant text.
        /// </summary>
        private class seq634_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;
            
            public seq634_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
                private object current;
                private int pos;
                private seq634_seq_ closure;
                /// <summary>
                /// Same entry state as the other enumerators.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq634_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                
                public int Position { get { return pos; } }
                
                public object Current { get { return current; } }
                
                public bool MoveNext()
                {
                    while (state != 0)
                        switch (state)
                        {
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                            // PANofTenant is also yielded as plain text from the record node.
                            // Leading zeros or letters in it are kept, since no number parsing
                            // touches it.
                            case 3: state = 0; current = ((Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))); pos++; return true;

                        }
                    // Returned for every call once step 3 or Reset has set state to 0.
                    return false;
                }
                public void Dispose() {}
                
            }
            
        }
        
        private partial class seq635_join : IEnumerable
        {
            /// <summary>
            /// First of three QName values held for the join; var3 and var5 are the others, kept
            /// alongside two prebuilt element nodes.
            /// </summary>
            private QName var1_create_qname;
            private IMFNode var2_create_element_qname;
            private QName var3_create_qname;
            private IMFNode var4_create_element_qname;
            private QName var5_create_qname;
            /// <summary>
            /// First of five attribute nodes, var6 to var10, stored together with var15 below.
            /// </summary>
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var10_create_attribute_qname;
            /// <summary>
            /// Stored as an IEnumerable, not an IEnumerator, so holding it does not start a pass
            /// over the elements.
            /// </summary>
            private IEnumerable var11_filter_elements_qname;
            /// <summary>
            /// Sixth attribute node, kept next to the five in var6 to var10.
            /// </summary>
            private IMFNode var15_create_attribute_qname;
            
            /// <summary>
            /// Copies all twelve arguments into fields of the same names; nothing is evaluated
            /// here.
            /// </summary>
            public seq635_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, QName var5_create_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IEnumerable var11_filter_elements_qname, IMFNode var15_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_element_qname = var4_create_element_qname;
                this.var5_create_qname = var5_create_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_filter_elements_qname = var11_filter_elements_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call returns a new Enumerator with its own state, so separate walks over one
            /// join do not share progress.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq635_join closure;
                /// <summary>
                /// First of three inner enumerators kept as fields, so their positions persist
                /// between MoveNext calls; they are null until assigned.
                /// </summary>
                private IEnumerator var12_filter;
                private IEnumerator var13_filter_elements_qname;
                private IEnumerator var14_filter_elements_qname;
                /// <summary>
                /// Starts at 1, the same entry state the sequence enumerators use.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq635_join closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Clears state and pos as the sequence enumerators do; the three inner enumerators
                /// are left as they are.
                /// </summary>
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                
                /// <summary>
                /// Count of items this enumerator has yielded.
                /// </summary>
                public int Position { get { return pos; } }
                
                /// <summary>
                /// Last item produced by this enumerator.
                /// </summary>
                public object Current { get { return current; } }
            }
            
        }
        
    }
    
}
