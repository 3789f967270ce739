/*
 * Builds node sequences lazily, to be used as the content of output XML elements. Each class here
 * is an enumerable whose enumerator hands out items one per MoveNext call, driven by an integer
 * state field that starts at 1 and ends at 0. The seq..._seq_ classes capture nodes and qualified
 * names in their constructors. They yield those values in a fixed order, together with freshly
 * created attributes and numbers read from an input node. The two filter classes chain:
 * seq2658_filter consumes what seq2659_filter yields and keeps only items with a Rate40 element
 * under ScheduleDPM/PlantMachinery. Enumerators read shared values through a closure field and
 * never write them, so one enumerable can be enumerated repeatedly.
 */
using Altova;
using Altova.Types;
using Altova.Mapforce;
using System.Collections.Generic;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : TraceProvider
    {
        private partial class seq2654_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Yields exactly three items and then false. State 1 passes out the captured
                /// attribute node, state 2 creates a new attribute, and state 3 reads
                /// TotalDepreciation from the current node. Each call returns inside a case, so one
                /// call moves exactly one step.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 means finished. Once it is reached, every later call skips the loop
                    // and falls through to return false.
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                // The captured node is returned as it is; nothing is copied or
                                // created at this step.
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // A new attribute is built on every enumeration. Its name is the
                                // captured qualified name and its value is the boxed literal "n".
                                this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Walks ScheduleDPM, PlantMachinery, Rate30, DepreciationDetail
                                // and TotalDepreciation under var3_current, taking only the first
                                // match at each level, so later duplicate siblings are ignored.
                                // The text is parsed as a decimal, made integral, passed through
                                // an unsigned 64-bit value, then widened to double and turned into
                                // a string. For example, text "5000" becomes decimal 5000, integer
                                // 5000, ulong 5000, decimal 5000 again, double 5000, and then the
                                // string for that double.
                                this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    // Reached only when state is already 0, after the third item or after Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release: this enumerator holds no inner enumerator, only a reference
                /// to its closure.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Same three-item shape as the TotalDepreciation sequence, but its third item comes from
        /// ExpdrOnTrforSaleAsset under the same Rate30 path.
        /// </summary>
        private class seq2655_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Used only as the name of the attribute that gets the value "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node that the element path in the third step starts from; it is read only
            /// when that step runs.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the values; no XML is read until the third MoveNext, so the input is
            /// looked up again on every enumeration.
            /// </summary>
            public seq2655_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call returns a new enumerator at state 1, so every foreach starts from the
            /// first item. Enumerators share the closure but not their position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Holds the item from the latest successful MoveNext; it starts as null.
                /// </summary>
                private object current = null;
                /// <summary>
                /// Count of items yielded so far.
                /// </summary>
                private int pos = 0;
                /// <summary>
                /// Source of the captured values; the enumerator only reads from it.
                /// </summary>
                private seq2655_seq_ closure = null;
                /// <summary>
                /// Next step to run: 1, 2 or 3, with 0 meaning the sequence is over.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2655_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, not 1, so MoveNext returns false after a Reset instead of
                /// starting over. A new pass needs a fresh GetEnumerator.
                /// </summary>
                public void Reset() 
                {
                    this.state = 0; 
                    this.pos = 0; 
                }

                /// <summary>
                /// One-based index of Current: 1 after the first successful MoveNext and 3 after
                /// the last, and 0 again after Reset.
                /// </summary>
                public int Position 
                { 
                    get { return this.pos; } 
                }

                /// <summary>
                /// No case clears this field, so after the sequence ends it still returns the third
                /// item, and Reset does not clear it either.
                /// </summary>
                public object Current 
                { 
                    get { return this.current; } 
                }

                /// <summary>
                /// The same three-state walk as the other sequences; only the element read in state
                /// 3 differs.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Reads ExpdrOnTrforSaleAsset, the fifth level of the path, with
                                // the same unsigned 64-bit round trip before it becomes a double
                                // string. Text "250" comes out as the string for double 250.
                                this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    // Returns false for every call after the third item.
                    return false;
                }

                /// <summary>
                /// Empty, because no resource is opened during enumeration.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose third item is read from CapGainUs50 under
        /// ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail.
        /// </summary>
        private class seq2656_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Argument order is the created attribute node, then the qualified name for the "n"
            /// attribute, then the context node. All three are stored as they are.
            /// </summary>
            public seq2656_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A fresh state machine is returned each time, so parallel loops over one instance do
            /// not disturb each other's position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current = null;
                private int pos = 0;
                private seq2656_seq_ closure = null;
                /// <summary>
                /// Starting at 1 makes the first MoveNext yield the captured attribute node.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2656_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// The sequence ends here rather than rewinding.
                /// </summary>
                public void Reset() 
                {
                    this.state = 0; 
                    this.pos = 0; 
                }

                public int Position 
                { 
                    get { return this.pos; } 
                }

                public object Current 
                { 
                    get { return this.current; } 
                }

                /// <summary>
                /// Yields the captured node, the "n" attribute and the CapGainUs50 value in that
                /// order, and returns false on the fourth call.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Unlike its sibling sequences, this value passes through a signed
                                // 64-bit long (DecimalToLong and LongToDecimal) rather than an
                                // unsigned one. For text "42" the steps give decimal 42, integer
                                // 42, long 42, decimal 42 and double 42.
                                this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// No inner enumerator to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose third item is read from WDVLastDay under
        /// ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail.
        /// </summary>
        private class seq2657_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Stores the node, name and context exactly as they are passed; nothing is evaluated
            /// until MoveNext.
            /// </summary>
            public seq2657_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Every call builds a new enumerator that starts at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current = null;
                private int pos = 0;
                private seq2657_seq_ closure = null;
                /// <summary>
                /// Steps go 1, 2, 3 and then 0; each value is set before its item is returned, so
                /// the next call picks up the following step.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2657_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// After this, Position reads 0 and MoveNext returns false.
                /// </summary>
                public void Reset() 
                {
                    this.state = 0; 
                    this.pos = 0; 
                }

                public int Position 
                { 
                    get { return this.pos; } 
                }

                public object Current 
                { 
                    get { return this.current; } 
                }

                /// <summary>
                /// Same walk as the other three-item sequences, ending with the WDVLastDay value.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Reads WDVLastDay through the unsigned 64-bit round trip. Text
                                // "1200" becomes the string for double 1200.
                                this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Empty because state alone drives this enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Passes through, in their original order and unchanged, those items from seq2659_filter
        /// whose first ScheduleDPM, and that element's first PlantMachinery, contain at least one
        /// Rate40 element.
        /// </summary>
        private class seq2658_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence that is handed straight to seq2659_filter, which uses only its first
            /// item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq2658_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // The inner seq2659_filter is not built here but on the first MoveNext of the new
                // enumerator.
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current = null;
                private int pos = 0;
                private seq2658_filter closure = null;
                /// <summary>
                /// Inner enumerator over the seq2659_filter results. It is created in state 1 and
                /// released in state 3 or by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter = null;
                private int state = 1;

                public Enumerator(seq2658_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0 without touching var2_filter, so an inner enumerator that is
                /// still open stays open until Dispose.
                /// </summary>
                public void Reset() 
                {
                    this.state = 0; 
                    this.pos = 0; 
                }

                public int Position 
                { 
                    get { return this.pos; } 
                }

                public object Current 
                { 
                    get { return this.current; } 
                }

                /// <summary>
                /// Pulls from the inner enumerator until an item passes the Rate40 test or the
                /// inner one runs out. A single call may therefore consume many inner items.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            // Creating the inner enumerator yields nothing. The break leaves only
                            // the switch, so the while loop goes straight on to state 2 in the
                            // same call.
                            case 1:
                                this.state = 2;
                                this.var2_filter = (new MappingMapToExcel_file_5.seq2659_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // Staying in state 2 lets a rejected item loop back here for the
                                // next inner item.
                                this.state = 2;
                                // When the inner source is used up, state 3 runs in the same call;
                                // it releases the inner enumerator and returns false.
                                if (!this.var2_filter.MoveNext())
                                {
                                    this.state = 3;
                                    break;
                                }
                                // An item whose path has no Rate40 is skipped by the break. For
                                // example, if the inner enumerator yields A, B and C and only B
                                // qualifies, the first call consumes A and B and returns B with
                                // Position 1. The next call consumes C and returns false.
                                if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current)))))))
                                {
                                    break;
                                }
                                // The accepted item is passed on as it is, and pos counts only
                                // accepted items.
                                this.current = this.var2_filter.Current;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The inner enumerator is released as soon as it is exhausted
                                // rather than left for Dispose.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                this.var2_filter = null;
                                // Returns false directly from here; the trailing return is reached
                                // only once state is already 0.
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator when a caller stops before the end, for example by
                /// leaving a foreach early.
                /// </summary>
                public void Dispose()
                { 
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// From the first item of its input, yields the ITR5 child elements (in their own
        /// namespace, distinct from the one used for ScheduleDPM) that have at least one
        /// ScheduleDPM child.
        /// </summary>
        private class seq2659_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is ever read; any further items are ignored.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq2659_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current = null;
                private int pos = 0;
                private seq2659_filter closure = null;
                /// <summary>
                /// Enumerator over the ITR5 children of the first input item.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname = null;
                private int state = 1;

                public Enumerator(seq2659_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset() 
                {
                    // Ends the sequence but leaves the ITR5 enumerator held until Dispose.
                    this.state = 0; 
                    this.pos = 0; 
                }

                public int Position 
                { 
                    get { return this.pos; } 
                }

                public object Current 
                { 
                    get { return this.current; } 
                }

                /// <summary>
                /// Uses the same skip-and-continue loop as seq2658_filter, but its source is the
                /// ITR5 children rather than another filter.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                // First takes the first input item, and FilterElements then
                                // enumerates only its ITR5 children. This happens once, on the
                                // first call.
                                this.var2_filter_elements_qname = (Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname))).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                // Running out of ITR5 children moves to state 3, which cleans up
                                // and returns false in this call.
                                if (!this.var2_filter_elements_qname.MoveNext())
                                {
                                    this.state = 3;
                                    break;
                                }
                                // An ITR5 element with no ScheduleDPM child is skipped, and the
                                // loop pulls the next one.
                                if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current)))
                                {
                                    break;
                                }
                                // Position after this is the count of ITR5 elements accepted so
                                // far, not of those examined.
                                this.current = this.var2_filter_elements_qname.Current;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Released here so an exhausted enumeration does not hold the
                                // child enumerator.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                                this.var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Covers early abandonment, when state 3 never ran.
                /// </summary>
                public void Dispose()
                { 
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields four items: an attribute with the value "DPM40", a captured element node, and two
        /// elements that share the qualified name var3_create_qname. The first of those elements is
        /// filled by seq2661_seq_ and the second by seq2678_seq_.
        /// </summary>
        private class seq2660_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Name of the attribute that gets the value "DPM40".
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Yielded unchanged as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Qualified name used for both elements built in states 3 and 4.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Passed as the first argument to both child sequences.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// This and var6 go only to seq2661_seq_; seq2678_seq_ does not receive them.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            /// <summary>
            /// Passed to both child sequences, but in a different position: fifth for seq2661_seq_
            /// and second for seq2678_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            /// <summary>
            /// From here through var21 the values are passed to both child sequences in the same
            /// relative order.
            /// </summary>
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            /// <summary>
            /// Passed only to seq2678_seq_, together with var23_current.
            /// </summary>
            private Altova.Types.QName var22_create_qname;
            /// <summary>
            /// The only input node this class receives; it is forwarded only to seq2678_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var23_current;

            /// <summary>
            /// The arguments arrive in a long positional list of mostly identical types, so a
            /// swapped pair would still type-check. Callers must keep this exact order.
            /// </summary>
            public seq2660_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current)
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
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_qname = var22_create_qname;
                this.var23_current = var23_current;
            }

            /// <summary>
            /// Each enumerator built here creates the two child elements anew when it reaches
            /// states 3 and 4.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current = null;
                private int pos = 0;
                private seq2660_seq_ closure = null;
                /// <summary>
                /// Runs 1 to 4 and then 0, one item per call.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2660_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset() 
                {
                    // Ends enumeration; a fresh GetEnumerator is needed to produce the four items
                    // again.
                    this.state = 0; 
                    this.pos = 0; 
                }

                public int Position 
                { 
                    get { return this.pos; } 
                }

                public object Current 
                { 
                    get { return this.current; } 
                }

                /// <summary>
                /// Each of the four states returns one item. The fifth call finds state 0 and
                /// returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                // A new attribute named var1_create_qname with the value "DPM40"
                                // is created on every enumeration.
                                this.current = Functions.Core.CreateAttribute(this.closure.var1_create_qname, Functions.Core.Box("DPM40"));
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // The captured element node is returned as it is.
                                this.current = this.closure.var2_create_element_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 4;
                                // Hands seq2660_seq_'s var4 through var21 to seq2661_seq_ in
                                // order, so each index drops by three. For example,
                                // var10_create_attribute_qname becomes seq2661_seq_'s
                                // var7_create_attribute_qname.
                                this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, new seq2661_seq_(this.closure.var4_create_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname));
                                this.pos++;
                                return true;
                            case 4:
                                this.state = 0;
                                // The argument list differs from the one in the previous step.
                                // var7 moves to the second slot, var22 and var23 are inserted
                                // before var8, and var5 and var6 are left out, so the two elements
                                // get different children.
                                this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, new seq2678_seq_(this.closure.var4_create_qname, this.closure.var7_create_attribute_qname, this.closure.var22_create_qname, this.closure.var23_current, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname));
                                this.pos++;
                                return true;
                        }
                    }
                    // Also returned for every call after Reset, because Reset sets state to 0.
                    return false;
                }

                /// <summary>
                /// Nothing to release; the child sequences are held only inside the elements
                /// already yielded.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        private partial class seq2661_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Receives seq2660_seq_'s var4_create_qname; the remaining fields hold seventeen
            /// attribute nodes in the order they were passed.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Comes from seq2660_seq_'s var5_create_attribute_qname, which only this child
            /// sequence receives.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Comes from seq2660_seq_'s var6_create_attribute_qname, the other value seq2678_seq_
            /// does not get.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// Comes from seq2660_seq_'s var7_create_attribute_qname.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            /// <summary>
            /// Comes from seq2660_seq_'s var21_create_attribute_qname, the last of the forwarded
            /// nodes.
            /// </summary>
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;

            /// <summary>
            /// Stores its eighteen arguments as they are, in positional order. Reordering them here
            /// or at the call in seq2660_seq_ changes which node goes into which field.
            /// </summary>
            public seq2661_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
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
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
            }

            /// <summary>
            /// Returns a new enumerator at state 1 on each call, with its own position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Holds the latest item and starts as null, like the other enumerators in this
                /// class.
                /// </summary>
                private object current = null;
                private int pos = 0;
                /// <summary>
                /// Read-only link to the eighteen stored values.
                /// </summary>
                private seq2661_seq_ closure = null;
                /// <summary>
                /// Starts at 1; 0 ends the enumeration.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2661_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Puts the enumerator in its finished state and clears the item count, but leaves
                /// current as it is.
                /// </summary>
                public void Reset() 
                {
                    this.state = 0; 
                    this.pos = 0; 
                }

                /// <summary>
                /// Exposes how many items have been yielded, which is 0 after Reset.
                /// </summary>
                public int Position 
                { 
                    get { return this.pos; } 
                }

                /// <summary>
                /// Returns whatever was last stored in current, or null if nothing has been stored
                /// yet.
                /// </summary>
                public object Current 
                { 
                    get { return this.current; } 
                }
            }
        }
    }
}
