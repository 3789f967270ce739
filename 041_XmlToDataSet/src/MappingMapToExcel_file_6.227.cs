/*
 * Defines lazy sequence objects for the MappingMapToExcel_file_6 mapping: each IEnumerable class
 * captures its inputs, and each call to GetEnumerator hands out a new state-machine Enumerator
 * that produces items one at a time from MoveNext. seq2563_seq_ yields three items in a fixed
 * order: two values read from its closure, then the literal string "OSLSREM". seq2564_join takes a
 * filter enumerable, two QName values and a long run of IMFNode values in its constructor and
 * keeps them as fields. Its Enumerator reaches those values through a closure reference and keeps
 * its own filter cursors, state, position and current item.
 */
namespace XmlToDataSet {
    using System.Collections;
    using Altova.Types;
    using Altova.Mapforce;
    using Altova;
    public partial class MappingMapToExcel_file_6 : TraceProvider {
        private partial class seq2563_seq_ : IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Returns the item set by the last MoveNext call that returned true; before the
                /// first call, and after MoveNext returns false, it is whatever current last held.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Works as a resumable state machine: state names the next item to produce, and
                /// each case stores that item in current, advances state and returns true, so
                /// successive calls yield three items in a fixed order.
                /// </summary>
                public bool MoveNext() {
                    // The loop only exits when state reaches 0; every case returns, so no pass
                    // runs more than once per call. A state value outside 1 to 3 other than 0
                    // would make this loop spin forever, so any new case must set state before
                    // returning.
                    while (state!=0) {
                        switch(state) {
                            case 1:
                            state = 2;
                            // Moves to state 2 and yields the first captured value; it is read
                            // from the closure at this moment, so a change to the closure field
                            // before this call is seen here.
                            current = closure.var1_create_attribute_qname;
                            pos = pos + 1;
                            return true;
                            case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos = pos + 1;
                            return true;
                            case 3:
                            state = 0;
                            // Third and last item is a constant string rather than a closure
                            // value; setting state to 0 here means the next call falls straight
                            // through to return false.
                            current = "OSLSREM";
                            pos = pos + 1;
                            return true;
                        }
                    }
                    // Reached once all three items have been produced, or on any call after that;
                    // current keeps the last item and pos stays at 3.
                    return false;
                }

                /// <summary>
                /// Nothing to release: the enumerator holds no resources beyond references to
                /// managed objects.
                /// </summary>
                public void Dispose() { }
            }
        }

        private partial class seq2564_join : IEnumerable {
            /// <summary>
            /// Source sequence for the join's filter steps; it is kept as an IEnumerable rather
            /// than a single enumerator, so each new Enumerator can start its own pass over it.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// The two QName fields and the IMFNode fields are fixed for the life of the join; all
            /// enumerators created from this object share them.
            /// </summary>
            private QName var3_create_qname;
            /// <summary>
            /// The IMFNode fields from here on are stored exactly as passed to the constructor;
            /// nothing here checks them for null.
            /// </summary>
            private IMFNode var4_create_attribute_qname;
            private QName var5_create_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            private IMFNode var13_create_attribute_qname;
            private IMFNode var15_create_attribute_qname;
            private IMFNode var17_create_attribute_qname;
            private IMFNode var19_create_attribute_qname;
            private IMFNode var21_create_attribute_qname;
            private IMFNode var23_create_attribute_qname;
            private IMFNode var25_create_attribute_qname;
            private IMFNode var27_create_attribute_qname;
            private IMFNode var29_create_attribute_qname;
            private IMFNode var31_create_attribute_qname;
            private IMFNode var33_create_attribute_qname;
            private IMFNode var35_create_attribute_qname;
            private IMFNode var37_create_attribute_qname;
            private IMFNode var39_create_attribute_qname;
            private IMFNode var41_create_attribute_qname;
            private IMFNode var43_create_attribute_qname;
            private IMFNode var45_create_attribute_qname;
            private IMFNode var47_create_attribute_qname;
            private IMFNode var49_create_attribute_qname;
            private IMFNode var51_create_attribute_qname;
            private IMFNode var53_create_attribute_qname;
            private IMFNode var55_create_attribute_qname;
            private IMFNode var57_create_attribute_qname;
            private IMFNode var59_create_attribute_qname;
            private IMFNode var61_create_attribute_qname;
            private IMFNode var63_create_attribute_qname;
            private IMFNode var65_create_attribute_qname;
            private IMFNode var67_create_attribute_qname;
            private IMFNode var69_create_attribute_qname;
            private IMFNode var71_create_attribute_qname;
            private IMFNode var73_create_attribute_qname;
            private IMFNode var75_create_attribute_qname;
            private IMFNode var77_create_attribute_qname;
            private IMFNode var79_create_attribute_qname;
            private IMFNode var81_create_attribute_qname;
            private IMFNode var83_create_attribute_qname;
            private IMFNode var85_create_attribute_qname;
            private IMFNode var87_create_attribute_qname;
            private IMFNode var89_create_attribute_qname;

            /// <summary>
            /// Only copies each argument into the field of the same name, in the same order as the
            /// parameter list; it performs no checks and no work, so every cost of the join is
            /// deferred until enumeration.
            /// </summary>
            public seq2564_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var89_create_attribute_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_qname = var5_create_qname;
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
            }

            /// <summary>
            /// Each call returns a new Enumerator starting at state 1, so two loops over the same
            /// join do not share position or filter cursors.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Holds the item last produced; Current returns it unchanged.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of positions advanced so far; Reset sets it back to 0 and Position reports
                /// it.
                /// </summary>
                private int pos;
                /// <summary>
                /// Back reference to the join that created this enumerator, through which the
                /// captured filter source, QNames and nodes are reached.
                /// </summary>
                private MappingMapToExcel_file_6.seq2564_join closure;
                /// <summary>
                /// The IEnumerator fields from here on are per-enumerator cursors; keeping them on
                /// the Enumerator instead of the join is what lets separate enumerations progress
                /// independently.
                /// </summary>
                private IEnumerator var2_filter;
                private IEnumerator var6_filter;
                private IEnumerator var8_filter;
                private IEnumerator var10_filter;
                private IEnumerator var12_filter;
                private IEnumerator var14_filter;
                private IEnumerator var16_filter;
                private IEnumerator var18_filter;
                private IEnumerator var20_filter;
                private IEnumerator var22_filter;
                private IEnumerator var24_filter;
                private IEnumerator var26_filter;
                private IEnumerator var28_filter;
                private IEnumerator var30_filter;
                private IEnumerator var32_filter;
                private IEnumerator var34_filter;
                private IEnumerator var36_filter;
                private IEnumerator var38_filter;
                private IEnumerator var40_filter;
                private IEnumerator var42_filter;
                private IEnumerator var44_filter;
                private IEnumerator var46_filter;
                private IEnumerator var48_filter;
                private IEnumerator var50_filter;
                private IEnumerator var52_filter;
                private IEnumerator var54_filter;
                private IEnumerator var56_filter;
                private IEnumerator var58_filter;
                private IEnumerator var60_filter;
                private IEnumerator var62_filter;
                private IEnumerator var64_filter;
                private IEnumerator var66_filter;
                private IEnumerator var68_filter;
                private IEnumerator var70_filter;
                private IEnumerator var72_filter;
                private IEnumerator var74_filter;
                private IEnumerator var76_filter;
                private IEnumerator var78_filter;
                private IEnumerator var80_filter;
                private IEnumerator var82_filter;
                private IEnumerator var84_filter;
                private IEnumerator var86_filter;
                private IEnumerator var88_filter;
                /// <summary>
                /// Starts at 1, so a fresh enumerator begins at its first step.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Stores only the closure; the filter cursors start as null and the state starts
                /// at 1.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_6.seq2564_join closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state and pos to 0 but leaves current and the filter cursors as they are.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Exposes pos, the IMFEnumerator position counter, without changing it.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                /// <summary>
                /// Same contract as in the sibling enumerator: returns the stored current item,
                /// with no check on whether enumeration has started or finished.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
            }
        }
    }
}
