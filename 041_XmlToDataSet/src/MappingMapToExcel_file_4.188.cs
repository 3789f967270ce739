/*
 * Provides lazy, state-machine enumerators that supply values to a mapping run. Two small
 * sequences each yield two attribute nodes they hold, followed by one literal string. A join
 * sequence holds a filtered element sequence, a qualified name and a long run of attribute nodes.
 * Each sequence object keeps its inputs in fields set by its constructor, and its nested
 * Enumerator reads them through a closure reference to that object; seq2114_seq_ and seq2115_join
 * build a fresh Enumerator on every GetEnumerator call, so separate passes never share position.
 * In the three-step enumerators, Current only returns what the latest MoveNext stored, so it must
 * follow a MoveNext that returned true.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;

using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        private partial class seq2113_seq_ : global::System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Counts the items produced so far, since each successful MoveNext adds one. After
                /// the first call returns true, Position is 1 and Current is
                /// closure.var1_create_attribute_qname; after the third it is 3 and Current holds
                /// the string. A MoveNext that returns false leaves it at 3.
                /// </summary>
                public int Position { get { return this.pos; } }


                #region IMFEnumerator Members

                /// <summary>
                /// Typed as object because this sequence mixes kinds: the first two items are
                /// IMFNode values from the closure and the third is a string, so callers must check
                /// the runtime type before casting.
                /// </summary>
                public object Current
                {
                    // Returns the value stored by the latest MoveNext without advancing, so
                    // reading it twice gives the same item.
                    get { return current; }
                }

                /// <summary>
                /// Walks a fixed three-step state machine. State 1 yields the first node and moves
                /// to 2, state 2 yields the second node and moves to 3, and state 3 yields the
                /// literal text and moves to 0. Each of these steps stores Current, increments pos
                /// and returns true, so the sequence is exactly three items long. Once state is 0
                /// the loop body is skipped and every later call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // The while only guards entry: every case ends in return, so at most one case
                    // runs per call. State 0 makes the condition false at once, which is how the
                    // finished state is detected.
                    while (this.state != 0) switch (this.state)
                        {
                            // The state is advanced before the item is stored, so the next call
                            // moves on to the second node whatever this step yields.
                            case 1:
                                this.state = 2;
                                // Yields the node reference exactly as the closure holds it.
                                // Nothing checks it, so a null node comes out as a null Current
                                // and still counts as an item.
                                this.current = this.closure.var1_create_attribute_qname;
                                // pos rises in step with each yielded item; this is the number
                                // Position reports.
                                ++this.pos;
                                return true;
                            // The second node always follows the first because of the state
                            // numbering, not because of anything in the nodes themselves.
                            case 2:
                                this.state = 3;
                                // Yields the other node held by the closure, again without a null
                                // check.
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            case 3:
                                // Setting state to 0 before returning true ends the sequence: the
                                // caller still receives this last item, and only the following
                                // MoveNext reports false.
                                this.state = 0;
                                // The closing item is a constant string rather than a node, so
                                // this sequence ends with the same text whatever nodes were
                                // supplied.
                                this.current = "OthDutyTaxCessRates";
                                ++this.pos;
                                return true;
                        }
                    // Reached when state is 0 on entry, as it is after the third item. pos and
                    // current keep their last values, so Position stays at 3 and Current still
                    // returns the string.
                    return false;
                }

                /// <summary>
                /// Empty body: disposing changes no state, so an enumerator used after Dispose
                /// behaves exactly as before.
                /// </summary>
                public void Dispose()
                { }

                #endregion
            }
        }

        /// <summary>
        /// A three-item sequence that can be enumerated again: the two attribute nodes passed to
        /// the constructor, followed by a fixed string. Every GetEnumerator call starts a new pass
        /// from the first node.
        /// </summary>
        private class seq2114_seq_ : global::System.Collections.IEnumerable
        {
            /// <summary>
            /// Both node fields are assigned only by the constructor and read by the nested
            /// Enumerator through its closure, so every pass yields the same two objects.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded second, between var1_create_attribute_qname and the closing string.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores the two nodes without checks. Null arguments are accepted and show up as null
            /// items during enumeration.
            /// </summary>
            public seq2114_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                // The parameters shadow the fields of the same name, so this. is required to
                // assign the fields; without it each line would assign a parameter to itself.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Returns a new Enumerator on each call, starting at state 1 and pos 0. Repeated or
            /// nested foreach loops over one instance therefore each see all three items,
            /// independently.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator()
            {
                // Passing this as the closure lets the enumerator read the private node fields,
                // which a nested class is allowed to access.
                return new Enumerator(this);
            }

            /// <summary>
            /// Iterator over one seq2114_seq_. Its state field selects the next item to produce,
            /// and its pos field counts the items produced.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the item from the most recent successful MoveNext. It is null until the
                /// first call, so reading Current before MoveNext gives null.
                /// </summary>
                private object current;
                /// <summary>
                /// Items produced so far; it ranges from 0 to 3.
                /// </summary>
                private int pos;

                /// <summary>
                /// Link to the owning sequence, the source of both node values; it is set once, by
                /// the constructor.
                /// </summary>
                private seq2114_seq_ closure;
                /// <summary>
                /// Starts at 1 so that the first MoveNext yields the first node. States 2 and 3
                /// mark the following items, and 0 means finished.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// After the k-th successful MoveNext this reads k. For example, it reads 2 while
                /// Current is var2_create_attribute_qname.
                /// </summary>
                public int Position { get { return this.pos; } }

                /// <summary>
                /// Takes only the owning sequence; current and pos start at their defaults of null
                /// and 0, and state starts at 1.
                /// </summary>
                public Enumerator(seq2114_seq_ closure)
                {
                    this.closure = closure;
                }


                #region IMFEnumerator Members

                /// <summary>
                /// Returns object because the items differ in type: two IMFNode values, then a
                /// string.
                /// </summary>
                public object Current
                {
                    // Reading does not advance the enumerator; only MoveNext changes current.
                    get { return current; }
                }

                /// <summary>
                /// Same three-step machine as in seq2113_seq_, differing only in the closing
                /// literal. Calls one to three return true with the var1 node, the var2 node and
                /// the text, in that order; every later call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // Each case returns, so the loop runs at most one case per call. With state 0
                    // the body never runs.
                    while (this.state != 0) switch (this.state)
                        {
                            // First call on a fresh enumerator, because the field initializer sets
                            // state to 1.
                            case 1:
                                this.state = 2;
                                // Yields the first node as the closure holds it; a null node is
                                // still a counted item.
                                this.current = this.closure.var1_create_attribute_qname;
                                // Position becomes 1 here.
                                ++this.pos;
                                return true;
                            // Second call: state 2 was set by the previous step.
                            case 2:
                                this.state = 3;
                                // Yields the second node; Position becomes 2 on the next line.
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            // Third and last yielding step.
                            case 3:
                                // Marking the enumerator finished before returning means this item
                                // is still delivered, and the next call falls through to false.
                                this.state = 0;
                                // Constant text ends this sequence; Position reads 3 once it has
                                // been handed out.
                                this.current = "TotExciseCustomsVATRates";
                                ++this.pos;
                                return true;
                        }
                    // Reached once state is 0; current still holds the string and pos stays at 3.
                    return false;
                }

                /// <summary>
                /// Empty body: the enumerator holds only references and counters, and Dispose
                /// touches neither state nor pos.
                /// </summary>
                public void Dispose()
                { }

                public void Reset()
                {
                    // 0 is the same value MoveNext uses to mark the end of the sequence.
                    this.state = 0;
                    // Position reads 0 again after this line.
                    this.pos = 0;
                }

                #endregion
            }
        }

        // join sequence
        private partial class seq2115_join : global::System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Item most recently stored by this enumerator; it is null until one has been
                /// stored.
                /// </summary>
                private object current;
                /// <summary>
                /// Backs Position and is zero for a fresh enumerator.
                /// </summary>
                private int pos;

                /// <summary>
                /// Owning join sequence, through which the enumerator reaches the inputs that were
                /// passed in.
                /// </summary>
                private seq2115_join closure;
                /// <summary>
                /// Begins at 1, the same starting state the three-item enumerators use; Reset sets
                /// it to 0.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Reports the count held in pos without changing it.
                /// </summary>
                public int Position { get { return this.pos; } }

                /// <summary>
                /// Cursor fields begin here. Because they are instance fields of Enumerator, each
                /// enumeration of the same seq2115_join gets its own set, all null when the
                /// enumerator is created, so advancing one enumeration never moves another.
                /// </summary>
                private global::System.Collections.IEnumerator var2_filter_elements_qname;
                private global::System.Collections.IEnumerator var6_filter;
                private global::System.Collections.IEnumerator var8_filter;
                private global::System.Collections.IEnumerator var10_filter;
                private global::System.Collections.IEnumerator var12_filter;
                private global::System.Collections.IEnumerator var14_filter_elements_qname;
                private global::System.Collections.IEnumerator var16_filter_elements_qname;
                private global::System.Collections.IEnumerator var18_filter_elements_qname;
                private global::System.Collections.IEnumerator var20_filter_elements_qname;
                private global::System.Collections.IEnumerator var22_filter_elements_qname;
                private global::System.Collections.IEnumerator var24_filter_elements_qname;
                private global::System.Collections.IEnumerator var26_filter_elements_qname;
                private global::System.Collections.IEnumerator var28_filter_elements_qname;
                private global::System.Collections.IEnumerator var30_filter_elements_qname;
                private global::System.Collections.IEnumerator var32_filter_elements_qname;
                private global::System.Collections.IEnumerator var34_filter_elements_qname;
                private global::System.Collections.IEnumerator var36_filter_elements_qname;
                private global::System.Collections.IEnumerator var38_filter_elements_qname;
                private global::System.Collections.IEnumerator var40_filter_elements_qname;
                private global::System.Collections.IEnumerator var42_filter_elements_qname;
                private global::System.Collections.IEnumerator var44_filter_elements_qname;
                private global::System.Collections.IEnumerator var46_filter;
                private global::System.Collections.IEnumerator var48_filter;
                private global::System.Collections.IEnumerator var50_filter;
                private global::System.Collections.IEnumerator var52_filter;
                private global::System.Collections.IEnumerator var54_filter;
                private global::System.Collections.IEnumerator var56_filter;
                private global::System.Collections.IEnumerator var58_filter;
                private global::System.Collections.IEnumerator var60_filter_elements_qname;
                private global::System.Collections.IEnumerator var62_filter_elements_qname;
                private global::System.Collections.IEnumerator var64_filter_elements_qname;
                private global::System.Collections.IEnumerator var66_filter_elements_qname;
                private global::System.Collections.IEnumerator var68_filter_elements_qname;
                private global::System.Collections.IEnumerator var70_filter_elements_qname;
                private global::System.Collections.IEnumerator var72_filter_elements_qname;
                private global::System.Collections.IEnumerator var74_filter_elements_qname;
                private global::System.Collections.IEnumerator var76_filter_elements_qname;
                private global::System.Collections.IEnumerator var78_filter_elements_qname;
                private global::System.Collections.IEnumerator var80_filter_elements_qname;
                private global::System.Collections.IEnumerator var82_filter_elements_qname;
                private global::System.Collections.IEnumerator var84_filter_elements_qname;
                private global::System.Collections.IEnumerator var86_filter_elements_qname;
                private global::System.Collections.IEnumerator var88_filter_elements_qname;
                private global::System.Collections.IEnumerator var90_filter_elements_qname;
                private global::System.Collections.IEnumerator var92_filter_elements_qname;
                private global::System.Collections.IEnumerator var94_filter_elements_qname;
                private global::System.Collections.IEnumerator var96_filter_elements_qname;
                private global::System.Collections.IEnumerator var98_filter_elements_qname;
                private global::System.Collections.IEnumerator var100_filter_elements_qname;
                private global::System.Collections.IEnumerator var102_filter_elements_qname;
                private global::System.Collections.IEnumerator var104_filter_elements_qname;
                private global::System.Collections.IEnumerator var106_filter_elements_qname;
                private global::System.Collections.IEnumerator var108_filter_elements_qname;
                private global::System.Collections.IEnumerator var110_filter_elements_qname;
                private global::System.Collections.IEnumerator var112_filter_elements_qname;
                private global::System.Collections.IEnumerator var114_filter_elements_qname;
                private global::System.Collections.IEnumerator var116_filter_elements_qname;
                private global::System.Collections.IEnumerator var118_filter_elements_qname;
                private global::System.Collections.IEnumerator var120_filter_elements_qname;
                private global::System.Collections.IEnumerator var122_filter_elements_qname;
                private global::System.Collections.IEnumerator var124_filter_elements_qname;
                private global::System.Collections.IEnumerator var126_filter_elements_qname;
                private global::System.Collections.IEnumerator var128_filter_elements_qname;
                private global::System.Collections.IEnumerator var130_filter_elements_qname;
                private global::System.Collections.IEnumerator var132_filter_elements_qname;
                private global::System.Collections.IEnumerator var134_filter_elements_qname;
                private global::System.Collections.IEnumerator var136_filter_elements_qname;
                private global::System.Collections.IEnumerator var138_filter_elements_qname;
                private global::System.Collections.IEnumerator var140_filter_elements_qname;
                private global::System.Collections.IEnumerator var142_filter_elements_qname;
                private global::System.Collections.IEnumerator var144_filter_elements_qname;
                private global::System.Collections.IEnumerator var146_filter_elements_qname;
                private global::System.Collections.IEnumerator var148_filter_elements_qname;
                private global::System.Collections.IEnumerator var150_filter_elements_qname;
                private global::System.Collections.IEnumerator var152_filter_elements_qname;
                private global::System.Collections.IEnumerator var154_filter_elements_qname;
                private global::System.Collections.IEnumerator var156_filter_elements_qname;
                private global::System.Collections.IEnumerator var158_filter_elements_qname;
                private global::System.Collections.IEnumerator var160_filter_elements_qname;
                private global::System.Collections.IEnumerator var162_filter_elements_qname;
                private global::System.Collections.IEnumerator var164_filter_elements_qname;
                private global::System.Collections.IEnumerator var166_filter_elements_qname;
                private global::System.Collections.IEnumerator var168_filter_elements_qname;
                private global::System.Collections.IEnumerator var170_filter_elements_qname;
                private global::System.Collections.IEnumerator var172_filter;
                private global::System.Collections.IEnumerator var174_filter;
                private global::System.Collections.IEnumerator var176_filter;
                private global::System.Collections.IEnumerator var178_filter;
                private global::System.Collections.IEnumerator var180_filter;
                private global::System.Collections.IEnumerator var182_filter;
                private global::System.Collections.IEnumerator var184_filter;
                private global::System.Collections.IEnumerator var186_filter;
                private global::System.Collections.IEnumerator var188_filter;
                private global::System.Collections.IEnumerator var190_filter_elements_qname;

                /// <summary>
                /// Stores only the closure. Every cursor field stays null and state stays 1 until
                /// enumeration begins.
                /// </summary>
                public Enumerator(seq2115_join closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                /// <summary>
                /// Returns the stored item without advancing.
                /// </summary>
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Zeroes state and pos; the cursor fields are left as they are.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    // Position reads 0 again after this line.
                    this.pos = 0;
                }

                #endregion
            }
            /// <summary>
            /// Held as an IEnumerable rather than an IEnumerator, so it is a sequence that can be
            /// enumerated again, not a cursor with a shared position.
            /// </summary>
            private global::System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Qualified name passed in with the nodes and stored as given.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// The IMFNode fields are var4, var5 and every odd number from var7 to var191, 95 in
            /// all. The constructor sets each one from the parameter of the same name.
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
            private Altova.Mapforce.IMFNode var101_create_attribute_qname;
            private Altova.Mapforce.IMFNode var103_create_attribute_qname;
            private Altova.Mapforce.IMFNode var105_create_attribute_qname;
            private Altova.Mapforce.IMFNode var107_create_attribute_qname;
            private Altova.Mapforce.IMFNode var109_create_attribute_qname;
            private Altova.Mapforce.IMFNode var111_create_attribute_qname;
            private Altova.Mapforce.IMFNode var113_create_attribute_qname;
            private Altova.Mapforce.IMFNode var115_create_attribute_qname;
            private Altova.Mapforce.IMFNode var117_create_attribute_qname;
            private Altova.Mapforce.IMFNode var119_create_attribute_qname;
            private Altova.Mapforce.IMFNode var121_create_attribute_qname;
            private Altova.Mapforce.IMFNode var123_create_attribute_qname;
            private Altova.Mapforce.IMFNode var125_create_attribute_qname;
            private Altova.Mapforce.IMFNode var127_create_attribute_qname;
            private Altova.Mapforce.IMFNode var129_create_attribute_qname;
            private Altova.Mapforce.IMFNode var131_create_attribute_qname;
            private Altova.Mapforce.IMFNode var133_create_attribute_qname;
            private Altova.Mapforce.IMFNode var135_create_attribute_qname;
            private Altova.Mapforce.IMFNode var137_create_attribute_qname;
            private Altova.Mapforce.IMFNode var139_create_attribute_qname;
            private Altova.Mapforce.IMFNode var141_create_attribute_qname;
            private Altova.Mapforce.IMFNode var143_create_attribute_qname;
            private Altova.Mapforce.IMFNode var145_create_attribute_qname;
            private Altova.Mapforce.IMFNode var147_create_attribute_qname;
            private Altova.Mapforce.IMFNode var149_create_attribute_qname;
            private Altova.Mapforce.IMFNode var151_create_attribute_qname;
            private Altova.Mapforce.IMFNode var153_create_attribute_qname;
            private Altova.Mapforce.IMFNode var155_create_attribute_qname;
            private Altova.Mapforce.IMFNode var157_create_attribute_qname;
            private Altova.Mapforce.IMFNode var159_create_attribute_qname;
            private Altova.Mapforce.IMFNode var161_create_attribute_qname;
            private Altova.Mapforce.IMFNode var163_create_attribute_qname;
            private Altova.Mapforce.IMFNode var165_create_attribute_qname;
            private Altova.Mapforce.IMFNode var167_create_attribute_qname;
            private Altova.Mapforce.IMFNode var169_create_attribute_qname;
            private Altova.Mapforce.IMFNode var171_create_attribute_qname;
            private Altova.Mapforce.IMFNode var173_create_attribute_qname;
            private Altova.Mapforce.IMFNode var175_create_attribute_qname;
            private Altova.Mapforce.IMFNode var177_create_attribute_qname;
            private Altova.Mapforce.IMFNode var179_create_attribute_qname;
            private Altova.Mapforce.IMFNode var181_create_attribute_qname;
            private Altova.Mapforce.IMFNode var183_create_attribute_qname;
            private Altova.Mapforce.IMFNode var185_create_attribute_qname;
            private Altova.Mapforce.IMFNode var187_create_attribute_qname;
            private Altova.Mapforce.IMFNode var189_create_attribute_qname;
            private Altova.Mapforce.IMFNode var191_create_attribute_qname;

            /// <summary>
            /// Takes 97 arguments in a fixed order: the element sequence, the qualified name, then
            /// 95 attribute nodes. Because all the nodes share the type IMFNode, swapping two of
            /// them still compiles, so the argument order at call sites must match this list
            /// exactly. Nothing is validated or evaluated here, so null arguments and empty
            /// sequences are accepted.
            /// </summary>
            public seq2115_join(
                global::System.Collections.IEnumerable var1_filter_elements_qname,
                Altova.Types.QName var3_create_qname,
                Altova.Mapforce.IMFNode var4_create_attribute_qname,
                Altova.Mapforce.IMFNode var5_create_attribute_qname,
                Altova.Mapforce.IMFNode var7_create_attribute_qname,
                Altova.Mapforce.IMFNode var9_create_attribute_qname,
                Altova.Mapforce.IMFNode var11_create_attribute_qname,
                Altova.Mapforce.IMFNode var13_create_attribute_qname,
                Altova.Mapforce.IMFNode var15_create_attribute_qname,
                Altova.Mapforce.IMFNode var17_create_attribute_qname,
                Altova.Mapforce.IMFNode var19_create_attribute_qname,
                Altova.Mapforce.IMFNode var21_create_attribute_qname,
                Altova.Mapforce.IMFNode var23_create_attribute_qname,
                Altova.Mapforce.IMFNode var25_create_attribute_qname,
                Altova.Mapforce.IMFNode var27_create_attribute_qname,
                Altova.Mapforce.IMFNode var29_create_attribute_qname,
                Altova.Mapforce.IMFNode var31_create_attribute_qname,
                Altova.Mapforce.IMFNode var33_create_attribute_qname,
                Altova.Mapforce.IMFNode var35_create_attribute_qname,
                Altova.Mapforce.IMFNode var37_create_attribute_qname,
                Altova.Mapforce.IMFNode var39_create_attribute_qname,
                Altova.Mapforce.IMFNode var41_create_attribute_qname,
                Altova.Mapforce.IMFNode var43_create_attribute_qname,
                Altova.Mapforce.IMFNode var45_create_attribute_qname,
                Altova.Mapforce.IMFNode var47_create_attribute_qname,
                Altova.Mapforce.IMFNode var49_create_attribute_qname,
                Altova.Mapforce.IMFNode var51_create_attribute_qname,
                Altova.Mapforce.IMFNode var53_create_attribute_qname,
                Altova.Mapforce.IMFNode var55_create_attribute_qname,
                Altova.Mapforce.IMFNode var57_create_attribute_qname,
                Altova.Mapforce.IMFNode var59_create_attribute_qname,
                Altova.Mapforce.IMFNode var61_create_attribute_qname,
                Altova.Mapforce.IMFNode var63_create_attribute_qname,
                Altova.Mapforce.IMFNode var65_create_attribute_qname,
                Altova.Mapforce.IMFNode var67_create_attribute_qname,
                Altova.Mapforce.IMFNode var69_create_attribute_qname,
                Altova.Mapforce.IMFNode var71_create_attribute_qname,
                Altova.Mapforce.IMFNode var73_create_attribute_qname,
                Altova.Mapforce.IMFNode var75_create_attribute_qname,
                Altova.Mapforce.IMFNode var77_create_attribute_qname,
                Altova.Mapforce.IMFNode var79_create_attribute_qname,
                Altova.Mapforce.IMFNode var81_create_attribute_qname,
                Altova.Mapforce.IMFNode var83_create_attribute_qname,
                Altova.Mapforce.IMFNode var85_create_attribute_qname,
                Altova.Mapforce.IMFNode var87_create_attribute_qname,
                Altova.Mapforce.IMFNode var89_create_attribute_qname,
                Altova.Mapforce.IMFNode var91_create_attribute_qname,
                Altova.Mapforce.IMFNode var93_create_attribute_qname,
                Altova.Mapforce.IMFNode var95_create_attribute_qname,
                Altova.Mapforce.IMFNode var97_create_attribute_qname,
                Altova.Mapforce.IMFNode var99_create_attribute_qname,
                Altova.Mapforce.IMFNode var101_create_attribute_qname,
                Altova.Mapforce.IMFNode var103_create_attribute_qname,
                Altova.Mapforce.IMFNode var105_create_attribute_qname,
                Altova.Mapforce.IMFNode var107_create_attribute_qname,
                Altova.Mapforce.IMFNode var109_create_attribute_qname,
                Altova.Mapforce.IMFNode var111_create_attribute_qname,
                Altova.Mapforce.IMFNode var113_create_attribute_qname,
                Altova.Mapforce.IMFNode var115_create_attribute_qname,
                Altova.Mapforce.IMFNode var117_create_attribute_qname,
                Altova.Mapforce.IMFNode var119_create_attribute_qname,
                Altova.Mapforce.IMFNode var121_create_attribute_qname,
                Altova.Mapforce.IMFNode var123_create_attribute_qname,
                Altova.Mapforce.IMFNode var125_create_attribute_qname,
                Altova.Mapforce.IMFNode var127_create_attribute_qname,
                Altova.Mapforce.IMFNode var129_create_attribute_qname,
                Altova.Mapforce.IMFNode var131_create_attribute_qname,
                Altova.Mapforce.IMFNode var133_create_attribute_qname,
                Altova.Mapforce.IMFNode var135_create_attribute_qname,
                Altova.Mapforce.IMFNode var137_create_attribute_qname,
                Altova.Mapforce.IMFNode var139_create_attribute_qname,
                Altova.Mapforce.IMFNode var141_create_attribute_qname,
                Altova.Mapforce.IMFNode var143_create_attribute_qname,
                Altova.Mapforce.IMFNode var145_create_attribute_qname,
                Altova.Mapforce.IMFNode var147_create_attribute_qname,
                Altova.Mapforce.IMFNode var149_create_attribute_qname,
                Altova.Mapforce.IMFNode var151_create_attribute_qname,
                Altova.Mapforce.IMFNode var153_create_attribute_qname,
                Altova.Mapforce.IMFNode var155_create_attribute_qname,
                Altova.Mapforce.IMFNode var157_create_attribute_qname,
                Altova.Mapforce.IMFNode var159_create_attribute_qname,
                Altova.Mapforce.IMFNode var161_create_attribute_qname,
                Altova.Mapforce.IMFNode var163_create_attribute_qname,
                Altova.Mapforce.IMFNode var165_create_attribute_qname,
                Altova.Mapforce.IMFNode var167_create_attribute_qname,
                Altova.Mapforce.IMFNode var169_create_attribute_qname,
                Altova.Mapforce.IMFNode var171_create_attribute_qname,
                Altova.Mapforce.IMFNode var173_create_attribute_qname,
                Altova.Mapforce.IMFNode var175_create_attribute_qname,
                Altova.Mapforce.IMFNode var177_create_attribute_qname,
                Altova.Mapforce.IMFNode var179_create_attribute_qname,
                Altova.Mapforce.IMFNode var181_create_attribute_qname,
                Altova.Mapforce.IMFNode var183_create_attribute_qname,
                Altova.Mapforce.IMFNode var185_create_attribute_qname,
                Altova.Mapforce.IMFNode var187_create_attribute_qname,
                Altova.Mapforce.IMFNode var189_create_attribute_qname,
                Altova.Mapforce.IMFNode var191_create_attribute_qname)
            {
                // Each assignment copies a parameter into the field it shadows; this. is what
                // makes the left side the field.
                this.var1_filter_elements_qname = var1_filter_elements_qname;
                this.var3_create_qname = var3_create_qname;
                // From here on, every attribute node is stored in the field whose name matches its
                // parameter.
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
                this.var101_create_attribute_qname = var101_create_attribute_qname;
                this.var103_create_attribute_qname = var103_create_attribute_qname;
                this.var105_create_attribute_qname = var105_create_attribute_qname;
                this.var107_create_attribute_qname = var107_create_attribute_qname;
                this.var109_create_attribute_qname = var109_create_attribute_qname;
                this.var111_create_attribute_qname = var111_create_attribute_qname;
                this.var113_create_attribute_qname = var113_create_attribute_qname;
                this.var115_create_attribute_qname = var115_create_attribute_qname;
                this.var117_create_attribute_qname = var117_create_attribute_qname;
                this.var119_create_attribute_qname = var119_create_attribute_qname;
                this.var121_create_attribute_qname = var121_create_attribute_qname;
                this.var123_create_attribute_qname = var123_create_attribute_qname;
                this.var125_create_attribute_qname = var125_create_attribute_qname;
                this.var127_create_attribute_qname = var127_create_attribute_qname;
                this.var129_create_attribute_qname = var129_create_attribute_qname;
                this.var131_create_attribute_qname = var131_create_attribute_qname;
                this.var133_create_attribute_qname = var133_create_attribute_qname;
                this.var135_create_attribute_qname = var135_create_attribute_qname;
                this.var137_create_attribute_qname = var137_create_attribute_qname;
                this.var139_create_attribute_qname = var139_create_attribute_qname;
                this.var141_create_attribute_qname = var141_create_attribute_qname;
                this.var143_create_attribute_qname = var143_create_attribute_qname;
                this.var145_create_attribute_qname = var145_create_attribute_qname;
                this.var147_create_attribute_qname = var147_create_attribute_qname;
                this.var149_create_attribute_qname = var149_create_attribute_qname;
                this.var151_create_attribute_qname = var151_create_attribute_qname;
                this.var153_create_attribute_qname = var153_create_attribute_qname;
                this.var155_create_attribute_qname = var155_create_attribute_qname;
                this.var157_create_attribute_qname = var157_create_attribute_qname;
                this.var159_create_attribute_qname = var159_create_attribute_qname;
                this.var161_create_attribute_qname = var161_create_attribute_qname;
                this.var163_create_attribute_qname = var163_create_attribute_qname;
                this.var165_create_attribute_qname = var165_create_attribute_qname;
                this.var167_create_attribute_qname = var167_create_attribute_qname;
                this.var169_create_attribute_qname = var169_create_attribute_qname;
                this.var171_create_attribute_qname = var171_create_attribute_qname;
                this.var173_create_attribute_qname = var173_create_attribute_qname;
                this.var175_create_attribute_qname = var175_create_attribute_qname;
                this.var177_create_attribute_qname = var177_create_attribute_qname;
                this.var179_create_attribute_qname = var179_create_attribute_qname;
                this.var181_create_attribute_qname = var181_create_attribute_qname;
                this.var183_create_attribute_qname = var183_create_attribute_qname;
                this.var185_create_attribute_qname = var185_create_attribute_qname;
                this.var187_create_attribute_qname = var187_create_attribute_qname;
                this.var189_create_attribute_qname = var189_create_attribute_qname;
                // Last assignment. The assignments here match the field list above one for one, 97
                // fields in all.
                this.var191_create_attribute_qname = var191_create_attribute_qname;
            }

            /// <summary>
            /// Creates a fresh Enumerator on each call, starting at state 1 with pos 0, so two
            /// enumerations of one join never share cursor fields or position.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator()
            {
                // Passing this as the closure gives the enumerator access to the private captured
                // fields.
                return new Enumerator(this);
            }
        }
    }
}
