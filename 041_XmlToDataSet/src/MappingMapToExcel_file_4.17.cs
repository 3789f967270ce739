/*
 * Builds small lazy sequences for the enclosing mapping class. Each enumerable class stores its
 * inputs in fields and passes itself as "closure" to a new Enumerator on every GetEnumerator call,
 * so separate enumerations keep separate positions. seq201_seq_ and seq202_seq_ each yield three
 * items in a fixed order: two stored attribute nodes, then a constant string. seq203_join holds an
 * element sequence, a qualified name and a long run of attribute nodes, and its enumerator keeps
 * one IEnumerator field per filtering step. Callers must call MoveNext and get true before reading
 * Current or Position.
 */
namespace XmlToDataSet {
    using System.Collections;
    
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
        private partial class seq201_seq_: IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Works as a three-step state machine. Each call handles the current state, moves
                /// state to the next step and returns true, so the next call resumes where this one
                /// stopped. Trace from state 1: the first call yields var1 (Position 1), the second
                /// yields var2 (Position 2), the third yields the constant (Position 3) and sets
                /// state to 0, and the fourth returns false.
                /// </summary>
                public bool MoveNext() {
                    // The loop exits only when state is 0. Every numbered case returns from inside
                    // the loop, so in practice each call takes at most one pass.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // The state is advanced before returning. Without this step, every
                                // call would yield the first node again and the sequence would
                                // never end.
                                state=2;
                                current = closure.var1_create_attribute_qname;
                                // pos counts the items yielded so far, so it is 1 after the first
                                // successful MoveNext and 0 before it.
                                pos++;
                                return true;
                            case 2:
                                state=3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                // State 0 marks the end of the sequence. Later calls skip the loop
                                // and return false, and current keeps this constant as its last
                                // value.
                                state=0;
                                current = "TotalIncomeChargeableUnHP";
                                pos++;
                                return true;
                            default:
                                break;
                        }
                    }
                    // Reached once state is 0, either after the third item or after Reset.
                    return false;
                }
                
                /// <summary>
                /// Has an empty body because the enumerator holds only references and counters,
                /// with nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Same three-item shape as seq201_seq_: it yields the two nodes given to the constructor,
        /// then the constant "SpIncome".
        /// </summary>
        private class seq202_seq_: IEnumerable {
            /// <summary>
            /// Set once in the constructor and read by the enumerator through closure at each
            /// MoveNext. A null node passed in is yielded as null.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq202_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a fresh enumerator that starts at state 1 with pos 0. Concurrent or repeated
            /// foreach loops therefore each see all three items.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Holds null until the first MoveNext returns true. After that it holds the last
                /// item yielded.
                /// </summary>
                private object current;
                private int pos = 0;
                /// <summary>
                /// The owning sequence object. The captured nodes are read from it, not copied into
                /// the enumerator.
                /// </summary>
                private seq202_seq_ closure;

                /// <summary>
                /// Starts at 1 so that the first MoveNext yields the first node. State 0 means
                /// finished.
                /// </summary>
                private int state=1;
                
                public Enumerator(seq202_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, the finished state, and clears pos. A MoveNext after Reset
                /// returns false instead of replaying the items, and current is left unchanged.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Reports how many items have been yielded. After the full sequence it is 3, and
                /// it drops to 0 only through Reset.
                /// </summary>
                public int Position {
                    get {return pos;}
                }
                
                public object Current {
                    get {return current;}
                }
                
                /// <summary>
                /// Same state machine as seq201_seq_. State 1 yields var1, state 2 yields var2, and
                /// state 3 yields "SpIncome" and sets state 0. Four calls give true, true, true,
                /// false, and Position ends at 3.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // The next state is set before returning, so a later call
                                // continues with the second node.
                                state=2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state=3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            // Last step. After this item, state 0 makes any further call return
                            // false.
                            case 3:
                                state=0;
                                current = "SpIncome";
                                pos++;
                                return true;
                            default:
                                break;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        private partial class seq203_join : IEnumerable {
        /// <summary>
        /// The input element sequence for the join. It is stored as given and not enumerated here;
        /// enumeration happens only when the enumerator walks it.
        /// </summary>
        private IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// A qualified name stored alongside the nodes. Like every other field, it is set only
            /// in the constructor.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// This field and the following ones hold attribute nodes passed in by the caller. They
            /// are numbered with odd suffixes from 5 upward and stored one to one with the
            /// constructor parameters, so adding a node means touching the field list, the
            /// parameter list and the assignments together.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            private Altova.Mapforce.IMFNode var35_create_attribute_qname;
            private Altova.Mapforce.IMFNode var37_create_attribute_qname;
            private Altova.Mapforce.IMFNode var39_create_attribute_qname;
            private Altova.Mapforce.IMFNode var41_create_attribute_qname;
            private Altova.Mapforce.IMFNode var43_create_attribute_qname;
            private Altova.Mapforce.IMFNode var45_create_attribute_qname;
            private Altova.Mapforce.IMFNode var47_create_attribute_qname;
            private Altova.Mapforce.IMFNode var49_create_attribute_qname;
            private Altova.Mapforce.IMFNode var51_create_attribute_qname;
            private Altova.Mapforce.IMFNode var53_create_attribute_qname;
            private Altova.Mapforce.IMFNode var55_create_attribute_qname;
            private Altova.Mapforce.IMFNode var57_create_attribute_qname;
            private Altova.Mapforce.IMFNode var59_create_attribute_qname;
            private Altova.Mapforce.IMFNode var61_create_attribute_qname;
            private Altova.Mapforce.IMFNode var63_create_attribute_qname;
            private Altova.Mapforce.IMFNode var65_create_attribute_qname;
            private Altova.Mapforce.IMFNode var67_create_attribute_qname;
            private Altova.Mapforce.IMFNode var69_create_attribute_qname;
            private Altova.Mapforce.IMFNode var71_create_attribute_qname;
            private Altova.Mapforce.IMFNode var73_create_attribute_qname;
            private Altova.Mapforce.IMFNode var75_create_attribute_qname;
            private Altova.Mapforce.IMFNode var77_create_attribute_qname;
            private Altova.Mapforce.IMFNode var79_create_attribute_qname;
            private Altova.Mapforce.IMFNode var81_create_attribute_qname;
            private Altova.Mapforce.IMFNode var83_create_attribute_qname;
            private Altova.Mapforce.IMFNode var85_create_attribute_qname;
            private Altova.Mapforce.IMFNode var87_create_attribute_qname;
            private Altova.Mapforce.IMFNode var89_create_attribute_qname;
            private Altova.Mapforce.IMFNode var91_create_attribute_qname;
            private Altova.Mapforce.IMFNode var93_create_attribute_qname;
            private Altova.Mapforce.IMFNode var95_create_attribute_qname;
            private Altova.Mapforce.IMFNode var97_create_attribute_qname;
            private Altova.Mapforce.IMFNode var99_create_attribute_qname;

            /// <summary>
            /// Copies each argument into the field of the same name, with no checks: nulls are
            /// stored as given. Parameter order matters, because all the node parameters share one
            /// type and a swapped argument would compile silently.
            /// </summary>
            public seq203_join (IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var25_create_attribute_qname = var25_create_attribute_qname;
                this.var27_create_attribute_qname = var27_create_attribute_qname;
                this.var29_create_attribute_qname = var29_create_attribute_qname;
                this.var31_create_attribute_qname = var31_create_attribute_qname;
                this.var33_create_attribute_qname = var33_create_attribute_qname;
                this.var35_create_attribute_qname = var35_create_attribute_qname;
                this.var37_create_attribute_qname = var37_create_attribute_qname;
                this.var39_create_attribute_qname = var39_create_attribute_qname;
                this.var41_create_attribute_qname = var41_create_attribute_qname;
                this.var43_create_attribute_qname = var43_create_attribute_qname;
                this.var45_create_attribute_qname = var45_create_attribute_qname;
                this.var47_create_attribute_qname = var47_create_attribute_qname;
                this.var49_create_attribute_qname = var49_create_attribute_qname;
                this.var51_create_attribute_qname = var51_create_attribute_qname;
                this.var53_create_attribute_qname = var53_create_attribute_qname;
                this.var55_create_attribute_qname = var55_create_attribute_qname;
                this.var57_create_attribute_qname = var57_create_attribute_qname;
                this.var59_create_attribute_qname = var59_create_attribute_qname;
                this.var61_create_attribute_qname = var61_create_attribute_qname;
                this.var63_create_attribute_qname = var63_create_attribute_qname;
                this.var65_create_attribute_qname = var65_create_attribute_qname;
                this.var67_create_attribute_qname = var67_create_attribute_qname;
                this.var69_create_attribute_qname = var69_create_attribute_qname;
                this.var71_create_attribute_qname = var71_create_attribute_qname;
                this.var73_create_attribute_qname = var73_create_attribute_qname;
                this.var75_create_attribute_qname = var75_create_attribute_qname;
                this.var77_create_attribute_qname = var77_create_attribute_qname;
                this.var79_create_attribute_qname = var79_create_attribute_qname;
                this.var81_create_attribute_qname = var81_create_attribute_qname;
                this.var83_create_attribute_qname = var83_create_attribute_qname;
                this.var85_create_attribute_qname = var85_create_attribute_qname;
                this.var87_create_attribute_qname = var87_create_attribute_qname;
                this.var89_create_attribute_qname = var89_create_attribute_qname;
                this.var91_create_attribute_qname = var91_create_attribute_qname;
                this.var93_create_attribute_qname = var93_create_attribute_qname;
                this.var95_create_attribute_qname = var95_create_attribute_qname;
                this.var97_create_attribute_qname = var97_create_attribute_qname;
                this.var99_create_attribute_qname = var99_create_attribute_qname;
            }
            /// <summary>
            /// Creates a new enumerator over this object on each call, so the stored inputs can be
            /// walked more than once.
            /// </summary>
            public IEnumerator GetEnumerator () {
                return new Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Holds null until MoveNext yields a first item.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts yielded items, starting from 0.
                /// </summary>
                private int pos = 0;
                /// <summary>
                /// The join object whose captured fields this enumerator reads.
                /// </summary>
                private seq203_join closure;

                /// <summary>
                /// Per-step enumerators, one field for each filter or element-selection step, with
                /// even numbers that pair with the odd-numbered node fields of the join. As class
                /// fields they start as null.
                /// </summary>
                IEnumerator var2_filter; IEnumerator var6_filter; IEnumerator var8_filter; IEnumerator var10_filter; IEnumerator var12_filter_elements_qname; IEnumerator var14_filter; IEnumerator var16_filter_elements_qname; IEnumerator var18_filter; IEnumerator var20_filter_elements_qname; IEnumerator var22_filter; IEnumerator var24_filter; IEnumerator var26_filter; IEnumerator var28_filter; IEnumerator var30_filter; IEnumerator var32_filter; IEnumerator var34_filter; IEnumerator var36_filter; IEnumerator var38_filter; IEnumerator var40_filter; IEnumerator var42_filter; IEnumerator var44_filter; IEnumerator var46_filter; IEnumerator var48_filter; IEnumerator var50_filter_elements_qname; IEnumerator var52_filter_elements_qname; IEnumerator var54_filter; IEnumerator var56_filter; IEnumerator var58_filter_elements_qname; IEnumerator var60_filter_elements_qname; IEnumerator var62_filter_elements_qname; IEnumerator var64_filter; IEnumerator var66_filter; IEnumerator var68_filter; IEnumerator var70_filter_elements_qname; IEnumerator var72_filter_elements_qname; IEnumerator var74_filter_elements_qname; IEnumerator var76_filter_elements_qname; IEnumerator var78_filter_elements_qname; IEnumerator var80_filter; IEnumerator var82_filter; IEnumerator var84_filter; IEnumerator var86_filter; IEnumerator var88_filter; IEnumerator var90_filter_elements_qname; IEnumerator var92_filter; IEnumerator var94_filter; IEnumerator var96_filter; IEnumerator var98_filter;    
        
                /// <summary>
                /// Begins at 1, matching the other enumerators in this file, where 1 is the first
                /// step and 0 means finished.
                /// </summary>
                private int state=1;
                
                /// <summary>
                /// Stores the owning join only. No inner enumerator is created here, so
                /// construction does no work on the input sequence.
                /// </summary>
                public Enumerator(seq203_join closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, the finished state, and clears pos. Like the other enumerators
                /// here, it does not return to the first step, and the inner enumerator fields are
                /// left as they are.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Reports how many items have been yielded since creation or the last Reset.
                /// </summary>
                public int Position {
                    get {return pos;}
                }
                
                /// <summary>
                /// Returns the last yielded item. Before the first successful MoveNext it returns
                /// null.
                /// </summary>
                public object Current {
                    get {return current;}
                }
            }
        }
}
}
