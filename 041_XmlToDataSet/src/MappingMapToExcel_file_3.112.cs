/*
 * Builds lazily evaluated sequences of mapping output items. Each is a small class that captures
 * its inputs in the constructor and hands out enumerators whose MoveNext is a numbered state
 * machine. seq1193_seq_ and seq1194_seq_ each yield three items in a fixed order: a captured node,
 * a newly created attribute with the value "n", and a string computed by walking child elements of
 * a captured context node and pushing the text it finds through a chain of numeric conversions.
 * The two differ only in the element path they walk. seq1195_seq_ captures 99 values for its own
 * enumerator, including qualified names, 94 further IMFNode values and one element sequence.
 * Nothing is computed at construction, and all the work happens inside MoveNext, once per
 * enumeration.
 */
using Altova.Mapforce;
using System;
using System.Collections;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
        private partial class seq1193_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Moves through three fixed states and yields one item per call: the captured
                /// node, then a new attribute, then a computed string, and the fourth call returns
                /// false. Each state sets the next state before it assigns current, so a given step
                /// runs at most once per enumerator. pos rises only when an item is actually
                /// yielded, so it reads 1, 2 and 3 after the three successful calls.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case returns, so the loop body runs at most once per call; the loop
                    // condition is what makes a call in state 0 fall straight through to return
                    // false.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // State 1 hands back the node captured by the owning sequence
                            // unchanged; because it is read from the shared closure field, every
                            // enumerator of that sequence returns the same object here.
                            case 1: state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            // State 2 builds a fresh attribute from the captured qualified name,
                            // with the literal "n" boxed into the library's value form as its
                            // content, so two enumerations of one sequence produce two separate
                            // attribute objects.
                            case 2: state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            // State 3 is the last; state is set to 0 first so the next call ends
                            // the sequence even though this step does real work. The value is read
                            // now from the captured context node and not at construction, so a
                            // failure anywhere in the chain surfaces from MoveNext rather than
                            // from the sequence's constructor.
                            case 3: state = 0;
                                // Read inside out: from the context node take the first
                                // ScheduleBFLA child, then its first OthSrcRaceHorse, then
                                // IncBFLA, then IncOfCurYrAfterSetOffBFLosses, all in one
                                // namespace. Take that node's string value, parse it as a decimal,
                                // convert it to an integer, round-trip it through unsigned long
                                // and back to decimal, widen it to double and format it as text.
                                // For a string value of 2500, the number 2500 is carried through
                                // each type in turn and comes back out as the double rendered as a
                                // string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only once state is 0, after the third item; current is not cleared,
                    // so it still holds the last computed string.
                    return false;
                }

                /// <summary>
                /// foreach calls this when the loop ends; nothing in MoveNext acquires a resource
                /// that would need releasing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Captures the three inputs of a second three-item sequence and hands out enumerators over
        /// them. The item order matches seq1193_seq_'s enumerator, but the third item is read from
        /// a shorter, two-level element path under the context node.
        /// </summary>
        private class seq1194_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Node yielded unchanged as the first item of every enumeration.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Qualified name of the attribute built as the second item; a new attribute is created
            /// from it on each enumeration.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node where the element path for the third item starts; it is read only when
            /// an enumerator reaches its third state.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores the arguments and creates or reads no node, so the sequence is cheap to
            /// build and can be enumerated later or never.
            /// </summary>
            public seq1194_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call returns a new enumerator that starts in state 1 with position 0. Separate
            /// or nested foreach loops over one sequence therefore run independently, and each one
            /// repeats the attribute creation and the element lookup.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Last item yielded; it holds null, the field's default, until the first
                /// successful MoveNext.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items yielded so far, from 0 to 3.
                /// </summary>
                private int pos;
                /// <summary>
                /// Owning sequence, read for its captured values; several enumerators can hold the
                /// same one, and MoveNext only reads from it.
                /// </summary>
                private seq1194_seq_ closure;
                /// <summary>
                /// Values 1, 2 and 3 mark the next item to yield and 0 marks the end; starting at 1
                /// makes the first MoveNext yield the captured node.
                /// </summary>
                private int state = 1;
                public Enumerator(seq1194_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, the value MoveNext treats as finished, and zeroes the position;
                /// current keeps whatever item was last yielded.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// After a successful MoveNext this is the 1-based index of Current: 1 for the
                /// captured node, 2 for the attribute and 3 for the string.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }

                /// <summary>
                /// Returns the item from the latest MoveNext without recomputing it, so reading it
                /// repeatedly does not repeat the element lookup or the attribute creation.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Uses the same three-step machine as seq1193_seq_'s enumerator: captured node,
                /// new attribute, computed string, then false. Only the element path in the third
                /// step differs.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Yields the captured node object itself and moves to the attribute
                            // step.
                            case 1: state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            // Builds a new attribute from the captured name with the boxed literal
                            // "n" as its value; this happens again on every enumeration.
                            case 2: state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            // State goes to 0 before the work so the next call ends the sequence;
                            // the lookup runs now, against the context node captured at
                            // construction.
                            case 3: state = 0;
                                // Takes the first ScheduleBFLA child of the context node and then
                                // its first IncomeOfCurrYrAftCYLABFLA child, both in one
                                // namespace. It then passes that node's string value through
                                // decimal, integer, unsigned long, decimal and double and formats
                                // the result as text. For a value of 740, each conversion carries
                                // 740, and the double is turned back into a string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeOfCurrYrAftCYLABFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Every call after the third item ends here and returns false again.
                    return false;
                }

                /// <summary>
                /// The enumerator acquires nothing, so disposing it, as foreach does, has no
                /// effect.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        private partial class seq1195_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The fields keep the 99 constructor arguments in the same order and under the same
            /// names; the constructor only copies each argument into its field.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// The element node among the captures; the values on either side of it are qualified
            /// names.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Types.QName var3_create_qname;
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// var5 through var97 form a run of 93 values of one node type. Each is kept in its own
            /// field rather than in a collection, so each one is reached by name.
            /// </summary>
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
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            private Altova.Mapforce.IMFNode var30_create_attribute_qname;
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            private Altova.Mapforce.IMFNode var32_create_attribute_qname;
            private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            private Altova.Mapforce.IMFNode var34_create_attribute_qname;
            private Altova.Mapforce.IMFNode var35_create_attribute_qname;
            private Altova.Mapforce.IMFNode var36_create_attribute_qname;
            private Altova.Mapforce.IMFNode var37_create_attribute_qname;
            private Altova.Mapforce.IMFNode var38_create_attribute_qname;
            private Altova.Mapforce.IMFNode var39_create_attribute_qname;
            private Altova.Mapforce.IMFNode var40_create_attribute_qname;
            private Altova.Mapforce.IMFNode var41_create_attribute_qname;
            private Altova.Mapforce.IMFNode var42_create_attribute_qname;
            private Altova.Mapforce.IMFNode var43_create_attribute_qname;
            private Altova.Mapforce.IMFNode var44_create_attribute_qname;
            private Altova.Mapforce.IMFNode var45_create_attribute_qname;
            private Altova.Mapforce.IMFNode var46_create_attribute_qname;
            private Altova.Mapforce.IMFNode var47_create_attribute_qname;
            private Altova.Mapforce.IMFNode var48_create_attribute_qname;
            private Altova.Mapforce.IMFNode var49_create_attribute_qname;
            private Altova.Mapforce.IMFNode var50_create_attribute_qname;
            private Altova.Mapforce.IMFNode var51_create_attribute_qname;
            private Altova.Mapforce.IMFNode var52_create_attribute_qname;
            private Altova.Mapforce.IMFNode var53_create_attribute_qname;
            private Altova.Mapforce.IMFNode var54_create_attribute_qname;
            private Altova.Mapforce.IMFNode var55_create_attribute_qname;
            private Altova.Mapforce.IMFNode var56_create_attribute_qname;
            private Altova.Mapforce.IMFNode var57_create_attribute_qname;
            private Altova.Mapforce.IMFNode var58_create_attribute_qname;
            private Altova.Mapforce.IMFNode var59_create_attribute_qname;
            private Altova.Mapforce.IMFNode var60_create_attribute_qname;
            private Altova.Mapforce.IMFNode var61_create_attribute_qname;
            private Altova.Mapforce.IMFNode var62_create_attribute_qname;
            private Altova.Mapforce.IMFNode var63_create_attribute_qname;
            private Altova.Mapforce.IMFNode var64_create_attribute_qname;
            private Altova.Mapforce.IMFNode var65_create_attribute_qname;
            private Altova.Mapforce.IMFNode var66_create_attribute_qname;
            private Altova.Mapforce.IMFNode var67_create_attribute_qname;
            private Altova.Mapforce.IMFNode var68_create_attribute_qname;
            private Altova.Mapforce.IMFNode var69_create_attribute_qname;
            private Altova.Mapforce.IMFNode var70_create_attribute_qname;
            private Altova.Mapforce.IMFNode var71_create_attribute_qname;
            private Altova.Mapforce.IMFNode var72_create_attribute_qname;
            private Altova.Mapforce.IMFNode var73_create_attribute_qname;
            private Altova.Mapforce.IMFNode var74_create_attribute_qname;
            private Altova.Mapforce.IMFNode var75_create_attribute_qname;
            private Altova.Mapforce.IMFNode var76_create_attribute_qname;
            private Altova.Mapforce.IMFNode var77_create_attribute_qname;
            private Altova.Mapforce.IMFNode var78_create_attribute_qname;
            private Altova.Mapforce.IMFNode var79_create_attribute_qname;
            private Altova.Mapforce.IMFNode var80_create_attribute_qname;
            private Altova.Mapforce.IMFNode var81_create_attribute_qname;
            private Altova.Mapforce.IMFNode var82_create_attribute_qname;
            private Altova.Mapforce.IMFNode var83_create_attribute_qname;
            private Altova.Mapforce.IMFNode var84_create_attribute_qname;
            private Altova.Mapforce.IMFNode var85_create_attribute_qname;
            private Altova.Mapforce.IMFNode var86_create_attribute_qname;
            private Altova.Mapforce.IMFNode var87_create_attribute_qname;
            private Altova.Mapforce.IMFNode var88_create_attribute_qname;
            private Altova.Mapforce.IMFNode var89_create_attribute_qname;
            private Altova.Mapforce.IMFNode var90_create_attribute_qname;
            private Altova.Mapforce.IMFNode var91_create_attribute_qname;
            private Altova.Mapforce.IMFNode var92_create_attribute_qname;
            private Altova.Mapforce.IMFNode var93_create_attribute_qname;
            private Altova.Mapforce.IMFNode var94_create_attribute_qname;
            private Altova.Mapforce.IMFNode var95_create_attribute_qname;
            private Altova.Mapforce.IMFNode var96_create_attribute_qname;
            private Altova.Mapforce.IMFNode var97_create_attribute_qname;
            /// <summary>
            /// Kept as the plain IEnumerable that was passed in; storing it does not iterate it, so
            /// any deferred work behind it runs only when something enumerates it.
            /// </summary>
            private System.Collections.IEnumerable var98_filter_elements_qname;
            /// <summary>
            /// Last captured qualified name, stored after the element sequence.
            /// </summary>
            private Altova.Types.QName var99_create_qname;
            /// <summary>
            /// Takes 99 arguments whose order matches the field list exactly. Many of them share a
            /// type, so swapping two at a call site still compiles; callers must keep the positions
            /// aligned by hand.
            /// </summary>
            public seq1195_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var82_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var84_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var86_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var88_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var90_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var92_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var94_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var96_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, System.Collections.IEnumerable var98_filter_elements_qname, Altova.Types.QName var99_create_qname)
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
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var24_create_attribute_qname = var24_create_attribute_qname;
                this.var25_create_attribute_qname = var25_create_attribute_qname;
                this.var26_create_attribute_qname = var26_create_attribute_qname;
                this.var27_create_attribute_qname = var27_create_attribute_qname;
                this.var28_create_attribute_qname = var28_create_attribute_qname;
                this.var29_create_attribute_qname = var29_create_attribute_qname;
                this.var30_create_attribute_qname = var30_create_attribute_qname;
                this.var31_create_attribute_qname = var31_create_attribute_qname;
                this.var32_create_attribute_qname = var32_create_attribute_qname;
                this.var33_create_attribute_qname = var33_create_attribute_qname;
                this.var34_create_attribute_qname = var34_create_attribute_qname;
                this.var35_create_attribute_qname = var35_create_attribute_qname;
                this.var36_create_attribute_qname = var36_create_attribute_qname;
                this.var37_create_attribute_qname = var37_create_attribute_qname;
                this.var38_create_attribute_qname = var38_create_attribute_qname;
                this.var39_create_attribute_qname = var39_create_attribute_qname;
                this.var40_create_attribute_qname = var40_create_attribute_qname;
                this.var41_create_attribute_qname = var41_create_attribute_qname;
                this.var42_create_attribute_qname = var42_create_attribute_qname;
                this.var43_create_attribute_qname = var43_create_attribute_qname;
                this.var44_create_attribute_qname = var44_create_attribute_qname;
                this.var45_create_attribute_qname = var45_create_attribute_qname;
                this.var46_create_attribute_qname = var46_create_attribute_qname;
                this.var47_create_attribute_qname = var47_create_attribute_qname;
                this.var48_create_attribute_qname = var48_create_attribute_qname;
                this.var49_create_attribute_qname = var49_create_attribute_qname;
                this.var50_create_attribute_qname = var50_create_attribute_qname;
                this.var51_create_attribute_qname = var51_create_attribute_qname;
                this.var52_create_attribute_qname = var52_create_attribute_qname;
                this.var53_create_attribute_qname = var53_create_attribute_qname;
                this.var54_create_attribute_qname = var54_create_attribute_qname;
                this.var55_create_attribute_qname = var55_create_attribute_qname;
                this.var56_create_attribute_qname = var56_create_attribute_qname;
                this.var57_create_attribute_qname = var57_create_attribute_qname;
                this.var58_create_attribute_qname = var58_create_attribute_qname;
                this.var59_create_attribute_qname = var59_create_attribute_qname;
                this.var60_create_attribute_qname = var60_create_attribute_qname;
                this.var61_create_attribute_qname = var61_create_attribute_qname;
                this.var62_create_attribute_qname = var62_create_attribute_qname;
                this.var63_create_attribute_qname = var63_create_attribute_qname;
                this.var64_create_attribute_qname = var64_create_attribute_qname;
                this.var65_create_attribute_qname = var65_create_attribute_qname;
                this.var66_create_attribute_qname = var66_create_attribute_qname;
                this.var67_create_attribute_qname = var67_create_attribute_qname;
                this.var68_create_attribute_qname = var68_create_attribute_qname;
                this.var69_create_attribute_qname = var69_create_attribute_qname;
                this.var70_create_attribute_qname = var70_create_attribute_qname;
                this.var71_create_attribute_qname = var71_create_attribute_qname;
                this.var72_create_attribute_qname = var72_create_attribute_qname;
                this.var73_create_attribute_qname = var73_create_attribute_qname;
                this.var74_create_attribute_qname = var74_create_attribute_qname;
                this.var75_create_attribute_qname = var75_create_attribute_qname;
                this.var76_create_attribute_qname = var76_create_attribute_qname;
                this.var77_create_attribute_qname = var77_create_attribute_qname;
                this.var78_create_attribute_qname = var78_create_attribute_qname;
                this.var79_create_attribute_qname = var79_create_attribute_qname;
                this.var80_create_attribute_qname = var80_create_attribute_qname;
                this.var81_create_attribute_qname = var81_create_attribute_qname;
                this.var82_create_attribute_qname = var82_create_attribute_qname;
                this.var83_create_attribute_qname = var83_create_attribute_qname;
                this.var84_create_attribute_qname = var84_create_attribute_qname;
                this.var85_create_attribute_qname = var85_create_attribute_qname;
                this.var86_create_attribute_qname = var86_create_attribute_qname;
                this.var87_create_attribute_qname = var87_create_attribute_qname;
                this.var88_create_attribute_qname = var88_create_attribute_qname;
                this.var89_create_attribute_qname = var89_create_attribute_qname;
                this.var90_create_attribute_qname = var90_create_attribute_qname;
                this.var91_create_attribute_qname = var91_create_attribute_qname;
                this.var92_create_attribute_qname = var92_create_attribute_qname;
                this.var93_create_attribute_qname = var93_create_attribute_qname;
                this.var94_create_attribute_qname = var94_create_attribute_qname;
                this.var95_create_attribute_qname = var95_create_attribute_qname;
                this.var96_create_attribute_qname = var96_create_attribute_qname;
                this.var97_create_attribute_qname = var97_create_attribute_qname;
                this.var98_filter_elements_qname = var98_filter_elements_qname;
                this.var99_create_qname = var99_create_qname;
            }

            /// <summary>
            /// Returns a fresh enumerator bound to this sequence and starting in state 1, so each
            /// enumeration begins again from its first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Item handed out by Current; it holds null until the first successful MoveNext.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items yielded so far, exposed through Position.
                /// </summary>
                private int pos;
                /// <summary>
                /// One reference to the owning sequence, through which the enumerator reaches all
                /// 99 captured values.
                /// </summary>
                private seq1195_seq_ closure;
                /// <summary>
                /// Starts at 1, the first state; 0 is the value Reset assigns and the other
                /// enumerators here treat as finished.
                /// </summary>
                private int state = 1;
                public Enumerator(seq1195_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Works as in seq1194_seq_'s enumerator: state becomes 0 and the count goes back
                /// to 0, while current is left untouched.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Reports pos, the number of items yielded so far.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }

                /// <summary>
                /// Returns the stored item without recomputing it.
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
