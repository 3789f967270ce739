/*
 * Reads numeric fields from the PartB-TI block of ITR6 XML elements and turns each into a short
 * lazily produced sequence of values. Every sequence class stores its inputs from the constructor,
 * and each GetEnumerator call hands back an enumerator that holds that instance and reads those
 * inputs only as MoveNext advances. seq1062_filter keeps those ITR6 elements that contain a
 * PartB-TI/IncomeFromHP child. Each seqNNNN_seq_ class yields three items in fixed order: a given
 * attribute node, a new attribute whose value is "n", and one PartB-TI figure converted to text.
 * Every enumerator is a switch-driven state machine in which state 0 means finished, and Dispose
 * releases any inner enumerator it still holds.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Collections.Generic;
    using Altova;
    using Altova.Mapforce;
    using Altova.Functions;
    using Core = Altova.Functions.Core;
    
    
    public partial class MappingMapToExcel_file_6: Altova.TraceProvider {
        
        private partial class seq1061_join : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Releases every inner filter enumerator this join enumerator holds, one after
                /// another, and clears each field afterwards so the enumerator keeps no reference
                /// to a released enumerator. If a new inner enumerator field is added to this
                /// enumerator, it needs a matching pair of lines here, or it stays undisposed when
                /// the caller ends the enumeration early.
                /// </summary>
                public void Dispose() {
                    // The fields fall into two kinds, plain filter enumerators and enumerators
                    // over element-name filters; both kinds are released the same way, so the
                    // order here follows the field numbering and not any dependency between them.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
                    var6_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
                    var8_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
                    var10_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
                    var12_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
                    var14_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                    var16_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
                    var18_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
                    var20_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
                    var22_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
                    var24_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
                    var26_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
                    var28_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
                    var30_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
                    var32_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
                    var34_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
                    var36_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
                    var38_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
                    var40_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
                    var42_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
                    var44_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
                    var46_filter = null;
                    // The element-name filter enumerators and the plain filters are interleaved;
                    // each pair still disposes first and clears second.
                    Altova.Mapforce.MFEnumerator.Dispose(var48_filter_elements_qname);
                    var48_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname);
                    var50_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
                    var52_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var54_filter_elements_qname);
                    var54_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var56_filter_elements_qname);
                    var56_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
                    var58_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
                    var60_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
                    var62_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname);
                    var64_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname);
                    var66_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname);
                    var68_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
                    var70_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
                    var72_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
                    var74_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
                    var76_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
                    var78_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
                    var80_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname);
                    var82_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
                    var84_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var86_filter);
                    var86_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var88_filter);
                    var88_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var90_filter);
                    var90_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var92_filter);
                    var92_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var94_filter);
                    var94_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var96_filter);
                    var96_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname);
                    var98_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var100_filter);
                    var100_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var102_filter);
                    var102_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var104_filter);
                    var104_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var106_filter);
                    var106_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname);
                    var108_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname);
                    var110_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname);
                    var112_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname);
                    var114_filter_elements_qname = null;
                    // Last pair in the chain; after this line none of the listed enumerator fields
                    // refers to an enumerator.
                    Altova.Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname);
                    var116_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Lazily filters a sequence of ITR6 elements, passing on only those whose PartB-TI child
        /// contains at least one IncomeFromHP element. Nothing is read when the object is built;
        /// the source is looked at only when an enumerator first advances.
        /// </summary>
        private class seq1062_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Source sequence; only its first item is used, as the node whose ITR6 children are
            /// searched.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            /// <summary>
            /// Only stores the source, so building a filter costs nothing until it is enumerated.
            /// </summary>
            public seq1062_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call builds a new Enumerator holding this instance, so two loops over the same
            /// filter keep their own position and inner enumerator.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// State machine: 1 means not started, 2 means scanning ITR6 children, 3 means the scan
            /// is exhausted and cleanup is due, 0 means finished.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Last element that passed the filter; it stays unchanged after MoveNext returns
                /// false.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of elements yielded so far, so after the first match Position is 1.
                /// </summary>
                private int pos = 0;
                private  seq1062_filter closure;
                
                /// <summary>
                /// Starts at 1 so the first MoveNext sets up the inner enumerator before scanning.
                /// </summary>
                private int state = 1;
                
                /// <summary>
                /// Enumerator over the ITR6 children, created lazily in state 1 and released in
                /// state 3 or in Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                
                public Enumerator( seq1062_filter closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, which the MoveNext loop treats as finished, and zeroes the
                /// count; the inner enumerator is not touched here.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Number of items yielded so far, counted up by one on each successful MoveNext.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Holds the element from the most recent successful MoveNext.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Resumes at the saved state each call: it finds the next ITR6 element with
                /// PartB-TI/IncomeFromHP and returns true, or, once the children run out, releases
                /// the inner enumerator and returns false. Calls made after that find state 0 and
                /// return false straight away.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            // First call only: moves to scanning before building the inner
                            // enumerator, so later calls go straight to the loop.
                            case 1:
                                state = 2;
                                // Takes the first node of the source sequence and enumerates its
                                // ITR6 children; the remaining items of the source are ignored.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 2;
                            // A later MoveNext comes in here and continues from the element after
                            // the one last yielded.
                            case 2: 
                                // Keeps skipping children until one passes the test or the
                                // children run out.
                                while (true) {
                                    state = 2;
                                    // The children have run out, so control passes to cleanup
                                    // instead of yielding.
                                    if (!var2_filter_elements_qname.MoveNext()) {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // Looks only inside the first PartB-TI child of the candidate;
                                    // an element whose first PartB-TI has no IncomeFromHP is
                                    // skipped even if a later PartB-TI has one.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("IncomeFromHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
                                        break;
                                    state = 2;
                                }
                                // A match: state stays 2, so the next call carries on scanning
                                // after this element.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            // Cleanup runs once; setting state 0 before returning makes every
                            // later call return false without touching the released enumerator.
                            case 3: 
                                state = 0;
                                // Releasing here frees the inner enumerator as soon as the scan
                                // ends, without waiting for the caller to call Dispose.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is called after state has already become 0.
                    return false;
                }
                
                /// <summary>
                /// Covers a caller that stops before the end; after a full run the field is already
                /// null from state 3.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Yields exactly three items for one PartB-TI field, here IncomeFromHP: the attribute
        /// passed in, a new attribute named by the stored QName with value "n", and the field's
        /// number as text. The later seq_ classes follow the same pattern and differ only in which
        /// PartB-TI child they read and, for one of them, the integer type used in the conversion.
        /// </summary>
        private class seq1063_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Attribute node passed in by the caller and yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute built for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose first PartB-TI child supplies the number for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Only stores the three inputs; the attribute and the text are built later, when the
            /// enumerator reaches them.
            /// </summary>
            public seq1063_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// State machine with states 1, 2 and 3 for the three items and 0 for finished; it
            /// holds no inner enumerator, so Dispose has nothing to release.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private  seq1063_seq_ closure;
                
                /// <summary>
                /// Starting at 1 makes the first MoveNext yield the passed-in attribute.
                /// </summary>
                private int state = 1;
                
                public Enumerator( seq1063_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each call yields the next of the three items and moves to the following state;
                /// once state 0 is reached, the while condition fails and false is returned, so a
                /// full enumeration gives Position values 1, 2, 3 and then stops.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            // Item one: returns the stored attribute node as it is.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            // Item two: builds a new attribute on every pass, so two enumerations
                            // produce two separate attribute nodes.
                            case 2:
                                state = 3;
                                // The value "n" is fixed; only the attribute name comes from the
                                // constructor.
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            // Item three: setting state 0 before returning means the following
                            // call ends the sequence.
                            case 3:
                                state = 0;
                                // Takes the first IncomeFromHP inside the first PartB-TI of the
                                // stored node, reads its text, parses it as a decimal, narrows it
                                // through integer and unsigned 64-bit types, then widens it back
                                // to decimal and double before formatting it as text. For example
                                // the text 1500 goes 1500 decimal, 1500 integer, 1500 unsigned
                                // long, 1500 decimal, 1500.0 double, and is then formatted.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncomeFromHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Empty because this enumerator owns no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item pattern as seq1063_seq_, but the third item comes from the
        /// CurrentYearLoss child of PartB-TI.
        /// </summary>
        private class seq1064_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Only stores the inputs; the work happens during enumeration.
            /// </summary>
            public seq1064_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private  seq1064_seq_ closure;
                
                private int state = 1;
                
                public Enumerator( seq1064_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Yields the stored attribute, then a new "n" attribute, then the CurrentYearLoss
                /// figure, and returns false from the fourth call onward.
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
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Same conversion chain as for IncomeFromHP: text to decimal, to
                                // integer, to unsigned 64-bit, back to decimal and double, then to
                                // text, applied to the first CurrentYearLoss in the first
                                // PartB-TI.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentYearLoss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item pattern; the third item comes from the BroughtFwdLossesSetoff child of
        /// PartB-TI.
        /// </summary>
        private class seq1065_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1065_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private  seq1065_seq_ closure;
                
                private int state = 1;
                
                public Enumerator( seq1065_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Three calls yield the stored attribute, the "n" attribute and the converted
                /// figure; state 0 ends the sequence.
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
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Reads the first BroughtFwdLossesSetoff in the first PartB-TI and
                                // runs it through the same unsigned 64-bit conversion chain as the
                                // sibling sequences before formatting it as text.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BroughtFwdLossesSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item pattern; the third item comes from the GrossTotalIncome child of
        /// PartB-TI.
        /// </summary>
        private class seq1066_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1066_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private  seq1066_seq_ closure;
                
                private int state = 1;
                
                public Enumerator( seq1066_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// The state order matches the sibling sequences: stored attribute, "n" attribute,
                /// then the figure.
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
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Unlike the sibling sequences, GrossTotalIncome is narrowed
                                // through the signed 64-bit type (DecimalToLong and LongToDecimal)
                                // rather than the unsigned one; the other steps, parse to decimal,
                                // integer, widen to double, format as text, are the same.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("GrossTotalIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item pattern; the third item comes from the DeductionsUnderScheduleVIA child
        /// of PartB-TI.
        /// </summary>
        private class seq1067_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1067_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private  seq1067_seq_ closure;
                
                private int state = 1;
                
                public Enumerator( seq1067_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Yields three items and then reports the end; calling again after that keeps
                /// returning false.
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
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // First DeductionsUnderScheduleVIA in the first PartB-TI, read as
                                // text and taken through the unsigned 64-bit conversion chain
                                // before it is formatted.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionsUnderScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item pattern; the third item comes from the TotalIncome child of PartB-TI.
        /// </summary>
        private class seq1068_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1068_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private  seq1068_seq_ closure;
                
                private int state = 1;
                
                public Enumerator( seq1068_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// States 1, 2, 3 each yield one item; state 0 ends the loop.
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
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // First TotalIncome in the first PartB-TI, converted through
                                // decimal, integer and unsigned 64-bit, then widened to double and
                                // formatted as text.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item pattern; the third item comes from the
        /// NetAgricultureIncomeOrOtherIncomeForRate child of PartB-TI.
        /// </summary>
        private class seq1069_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1069_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private  seq1069_seq_ closure;
                
                private int state = 1;
                
                public Enumerator( seq1069_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Yields the stored attribute, a new "n" attribute and the figure, in that order.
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
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Reads the first NetAgricultureIncomeOrOtherIncomeForRate in the
                                // first PartB-TI and runs it through the same unsigned 64-bit
                                // chain as the sibling sequences.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetAgricultureIncomeOrOtherIncomeForRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item pattern; the third item comes from the AggregateIncome child of
        /// PartB-TI.
        /// </summary>
        private class seq1070_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1070_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private  seq1070_seq_ closure;
                
                private int state = 1;
                
                public Enumerator( seq1070_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// As in the sibling sequences, each state yields one item, and the state set
                /// before returning decides what the next call produces.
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
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // First AggregateIncome in the first PartB-TI, parsed as a
                                // decimal, narrowed through integer and unsigned 64-bit, widened
                                // back to double and formatted as text.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AggregateIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        private partial class seq1071_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Attribute node handed in by the caller, stored in the same three-field layout as the
            /// sibling sequence classes.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for an attribute this sequence can build.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node this sequence reads its values from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Only stores the three inputs, so building the sequence reads nothing from the tree.
            /// </summary>
            public seq1071_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// Each call creates a new Enumerator holding this instance, so separate enumerations
            /// do not share a position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
    }
}
