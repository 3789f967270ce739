/*
 * Builds sequences of XML nodes on demand. Each class is an IEnumerable whose enumerator is a
 * state machine that hands out one node or value per MoveNext call. seq3142_seq_ yields a
 * fixed-text attribute, two nodes it was given, and an element whose content is a seq3143_join.
 * That join first yields one element built from seq3144_seq_, then runs fifteen filter loops in
 * turn over one shared input sequence and yields one element per filter item. The partial
 * seq3141_seq_ enumerator yields two stored values and then a number read from a ScheduleDOA path
 * under its current node.
 */
using System.Collections;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        private partial class seq3141_seq_ : IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// MoveNext implementation of mapseq node
                /// </summary>
                public bool MoveNext()
                {
                    // state holds the step to run next: 1 and 2 hand back the two values stored on
                    // closure, 3 computes the number, and 0 means finished. A fourth call
                    // therefore skips the loop and returns false. Each step sets the following
                    // state before it returns, so the next call resumes where this one stopped,
                    // and pos counts the values handed out.
                    while (state != 0) switch (state) {
                        case 1:
                            state = 2;
                            current = /*var1_create_attribute_qname*//*closure.var1_create_attribute_qname*/closure.var1_create_attribute_qname;
                            ++pos;
                            return true;
                        case 2:
                            state = 3;
                            current = /*var2_create_attribute_qname*/closure./*var2_create_attribute_qname*/var2_create_attribute_qname;
                            ++pos;
                            return true;
                        case 3:
                            state = 0;
                            // Takes the first ScheduleDOA child of closure.var3_current, then the
                            // first Building, Rate10, DepreciationDetail and WDVLastDay below each
                            // one in turn. The text of that last node is converted through
                            // decimal, integer, unsigned long, decimal and double, then back into
                            // a string. For a text of 250000, every step holds 250000 and the
                            // result is the string form of that number. A fractional text such as
                            // 250000.75 keeps no fraction past the integer step.
                            current = /*-------------- map value --------------*/Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                            ++pos;
                            return true;
                    }
                    // Reached only once state is 0, after the third value or after Reset.
                    return false;
                }

                /// <summary>
                /// The three steps open no inner enumerator, so there is nothing to release here.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Holds twenty-three values and, when enumerated, yields four items. Most of the stored
        /// values are not used directly: they are forwarded to the seq3143_join built for the
        /// fourth item.
        /// </summary>
        private class seq3142_seq_ : IEnumerable
        {
            /// <summary>
            /// Name of the attribute produced as the first item, whose value is the fixed text
            /// DOABuild100.
            /// </summary>
            private Altova.Types.QName /*var1_create_qname*/var1_create_qname;
            /// <summary>
            /// This field and the next are handed out unchanged as the second and third items.
            /// </summary>
            private Altova.Mapforce.IMFNode /*var2_create_element_qname*/var2_create_element_qname;
            private Altova.Mapforce.IMFNode /*var3_create_element_qname*/var3_create_element_qname;
            /// <summary>
            /// Name of the fourth element, the one whose content is the join sequence.
            /// </summary>
            private Altova.Types.QName /*var4_create_qname*/var4_create_qname;
            /// <summary>
            /// From here to the last field, every value goes only into the seq3143_join. This field
            /// becomes the join's element name, var8 becomes the input its filters read, and all
            /// the others become its attributes.
            /// </summary>
            private Altova.Types.QName /*var5_create_qname*/var5_create_qname;
            private Altova.Mapforce.IMFNode /*var6_create_attribute_qname*/var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var7_create_attribute_qname*/var7_create_attribute_qname;
            /// <summary>
            /// The only sequence among the stored values. Each of the join's fifteen loops tests it
            /// and, if it is not empty, enumerates it again through its own filter.
            /// </summary>
            private IEnumerable /*var8_filter_elements_qname*/var8_filter_elements_qname;
            private Altova.Mapforce.IMFNode /*var9_create_attribute_qname*/var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var10_create_attribute_qname*/var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var11_create_attribute_qname*/var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var12_create_attribute_qname*/var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var13_create_attribute_qname*/var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var14_create_attribute_qname*/var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var15_create_attribute_qname*/var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var16_create_attribute_qname*/var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var17_create_attribute_qname*/var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var18_create_attribute_qname*/var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var19_create_attribute_qname*/var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var20_create_attribute_qname*/var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var21_create_attribute_qname*/var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var22_create_attribute_qname*/var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var23_create_attribute_qname*/var23_create_attribute_qname;

            /// <summary>
            /// Only copies its arguments, so no node is created here. The argument order must stay
            /// aligned with the field meanings, because the enumerator reads the fields by position
            /// in the join call.
            /// </summary>
            public seq3142_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, IEnumerable var8_filter_elements_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_element_qname = var3_create_element_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_qname = var5_create_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_filter_elements_qname = var8_filter_elements_qname;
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
            }

            public IEnumerator GetEnumerator()
            {
                // Each call returns a new enumerator starting at state 1. The same sequence can be
                // walked several times, and every walk reads the same stored fields.
                return new MappingMapToExcel_file_4.seq3142_seq_.Enumerator(this);
            }

            /// <summary>
            /// Four-step state machine: one created attribute, two stored elements, then one
            /// created element wrapping the join.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// The owning sequence, read for every stored value the steps hand out.
                /// </summary>
                private MappingMapToExcel_file_4.seq3142_seq_ /*closure*/closure;
                /// <summary>
                /// Last item handed out. It starts as null and keeps its last value after MoveNext
                /// returns false.
                /// </summary>
                private object current;
                /// <summary>
                /// 1 is the first step and 0 ends the walk. States 2 to 4 are the remaining steps,
                /// each set just before the previous item is returned.
                /// </summary>
                int state = /*begin*/1;
                /// <summary>
                /// Number of items handed out so far. After a full walk it is 4.
                /// </summary>
                private int pos;

                public Enumerator(MappingMapToExcel_file_4.seq3142_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, which is the end state, so after Reset this enumerator yields
                /// nothing more. To walk again, call GetEnumerator on the sequence. pos returns to
                /// 0 and current is left unchanged.
                /// </summary>
                public void Reset()
                {
                    state = /*end*/0;
                    pos = 0;
                }

                /// <summary>
                /// Counts items already returned, not the index of the next one; after the first
                /// MoveNext it is 1.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }

                /// <summary>
                /// Returns null before the first MoveNext, since current is never set until a step
                /// runs.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// MoveNext implementation of mapseq node
                /// </summary>
                public bool MoveNext()
                {
                    // Each case sets the next state, stores one item in current, increments pos
                    // and returns true. Case 4 sets state to 0, so the fifth call finds the loop
                    // condition false and returns false without changing current.
                    while (state != 0) switch (state) {
                        case 1:
                            state = 2;
                            // The attribute is built here on each walk by Core.CreateAttribute,
                            // from the stored name and the boxed fixed text, rather than kept in a
                            // field.
                            current = /*var1_create_attribute_qname*/Altova.Functions.Core.CreateAttribute(/*closure.var1_create_qname*/closure.var1_create_qname, /*var3_value*/Altova.Functions.Core.Box("DOABuild100"));
                            ++pos;
                            return true;
                        case 2:
                            state = 3;
                            // Handed out as stored. A second walk of the same sequence hands out
                            // the same stored node again.
                            current = /*var2_create_element_qname*/closure./*var2_create_element_qname*/var2_create_element_qname;
                            ++pos;
                            return true;
                        case 3:
                            state = 4;
                            // Third item, also taken unchanged from the sequence's fields.
                            current = /*var3_create_element_qname*/closure./*var3_create_element_qname*/var3_create_element_qname;
                            ++pos;
                            return true;
                        case 4:
                            state = 0;
                            // State is set to 0 before the item is built, so the next call ends
                            // the walk. The content handed to Core.CreateElement is a new
                            // seq3143_join whose arguments are closure var5 to var23 in order.
                            // That makes closure var5 the join's element name and closure var8 its
                            // shared input.
                            current = /*var4_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var4_create_qname*/closure.var4_create_qname, /*var13_company_OrgFY_PreviousYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit_DOAFY18_DOAFY19_OthersAnyOtherType*/(IEnumerable)new MappingMapToExcel_file_4.seq3143_join(/*closure.var5_create_qname*/closure.var5_create_qname, /*closure.var6_create_attribute_qname*/closure.var6_create_attribute_qname, /*closure.var7_create_attribute_qname*/closure.var7_create_attribute_qname, /*closure.var8_filter_elements_qname*/closure.var8_filter_elements_qname, /*closure.var9_create_attribute_qname*/closure.var9_create_attribute_qname, /*closure.var10_create_attribute_qname*/closure.var10_create_attribute_qname, /*closure.var11_create_attribute_qname*/closure.var11_create_attribute_qname, /*closure.var12_create_attribute_qname*/closure.var12_create_attribute_qname, /*closure.var13_create_attribute_qname*/closure.var13_create_attribute_qname, /*closure.var14_create_attribute_qname*/closure.var14_create_attribute_qname, /*closure.var15_create_attribute_qname*/closure.var15_create_attribute_qname, /*closure.var16_create_attribute_qname*/closure.var16_create_attribute_qname, /*closure.var17_create_attribute_qname*/closure.var17_create_attribute_qname, /*closure.var18_create_attribute_qname*/closure.var18_create_attribute_qname, /*closure.var19_create_attribute_qname*/closure.var19_create_attribute_qname, /*closure.var20_create_attribute_qname*/closure.var20_create_attribute_qname, /*closure.var21_create_attribute_qname*/closure.var21_create_attribute_qname, /*closure.var22_create_attribute_qname*/closure.var22_create_attribute_qname, /*closure.var23_create_attribute_qname*/closure.var23_create_attribute_qname));
                            ++pos;
                            return true;
                    }
                    return false;
                }

                /// <summary>
                /// None of the four steps opens an enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }

        }

        /// <summary>
        /// Yields one leading element, then up to fifteen groups of elements, one group per filter
        /// loop. Every element it yields carries the same element name and the same shared
        /// attribute var3.
        /// </summary>
        private class seq3143_join : IEnumerable
        {
            /// <summary>
            /// Element name used for every item this join yields, both the leading one and each
            /// loop row.
            /// </summary>
            private Altova.Types.QName /*var1_create_qname*/var1_create_qname;
            /// <summary>
            /// Attribute used only in the leading element, together with var3.
            /// </summary>
            private Altova.Mapforce.IMFNode /*var2_create_attribute_qname*/var2_create_attribute_qname;
            /// <summary>
            /// Attribute placed in the content of every element the join yields, next to the
            /// attribute that depends on the loop.
            /// </summary>
            private Altova.Mapforce.IMFNode /*var3_create_attribute_qname*/var3_create_attribute_qname;
            /// <summary>
            /// Shared input of all fifteen loops. Each loop first checks it with Core.Exists and,
            /// only if it is not empty, builds its own filter over it.
            /// </summary>
            private IEnumerable /*var4_filter_elements_qname*/var4_filter_elements_qname;
            /// <summary>
            /// From here down, each attribute belongs to exactly one loop, in order: var6 to loop
            /// 1, var8 to loop 2, and so on up to var34 for loop 15 (6 + 2 × 14 = 34).
            /// </summary>
            private Altova.Mapforce.IMFNode /*var6_create_attribute_qname*/var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var8_create_attribute_qname*/var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var10_create_attribute_qname*/var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var12_create_attribute_qname*/var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var14_create_attribute_qname*/var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var16_create_attribute_qname*/var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var18_create_attribute_qname*/var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var20_create_attribute_qname*/var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var22_create_attribute_qname*/var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var24_create_attribute_qname*/var24_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var26_create_attribute_qname*/var26_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var28_create_attribute_qname*/var28_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var30_create_attribute_qname*/var30_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var32_create_attribute_qname*/var32_create_attribute_qname;
            private Altova.Mapforce.IMFNode /*var34_create_attribute_qname*/var34_create_attribute_qname;

            /// <summary>
            /// Parameter numbering skips var5 and the other odd numbers from 5 to 33. Those numbers
            /// name the enumerator's fifteen filter fields instead. The constructor only stores its
            /// arguments.
            /// </summary>
            public seq3143_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, IEnumerable var4_filter_elements_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_filter_elements_qname = var4_filter_elements_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var24_create_attribute_qname = var24_create_attribute_qname;
                this.var26_create_attribute_qname = var26_create_attribute_qname;
                this.var28_create_attribute_qname = var28_create_attribute_qname;
                this.var30_create_attribute_qname = var30_create_attribute_qname;
                this.var32_create_attribute_qname = var32_create_attribute_qname;
                this.var34_create_attribute_qname = var34_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                // Each call starts a fresh walk at state 1 with no open filter.
                return new MappingMapToExcel_file_4.seq3143_join.Enumerator(this);
            }

            /// <summary>
            /// Runs the leading step and then fifteen loops strictly one after another. All rows of
            /// one loop come out before any row of the next loop.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private MappingMapToExcel_file_4.seq3143_join /*closure*/closure;
                /// <summary>
                /// One enumerator field per loop: var5_filter for loop 1, var7_filter for loop 2,
                /// up to var33_filter for loop 15. Each field is set when its loop opens and set
                /// back to null when the loop ends, so during a walk that runs to the end, at most
                /// one field is non-null at a time.
                /// </summary>
                IEnumerator var5_filter;
                IEnumerator var7_filter;
                IEnumerator var9_filter;
                IEnumerator var11_filter;
                IEnumerator var13_filter;
                IEnumerator var15_filter;
                IEnumerator var17_filter;
                IEnumerator var19_filter;
                IEnumerator var21_filter;
                IEnumerator var23_filter;
                IEnumerator var25_filter;
                IEnumerator var27_filter;
                IEnumerator var29_filter;
                IEnumerator var31_filter;
                IEnumerator var33_filter;
                /// <summary>
                /// Last element yielded, kept after the walk ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Loop k uses three states. State 2 + 5(k − 1) tests the input and opens the
                /// filter, state 4 + 5(k − 1) yields rows, and state 5 + 5(k − 1) cleans up. The
                /// values 3, 6, 8 and the like are never assigned.
                /// </summary>
                int state = /*begin*/1;
                /// <summary>
                /// Incremented once per yielded element. It equals 1 plus the total number of
                /// filter items seen so far.
                /// </summary>
                private int pos;

                public Enumerator(MappingMapToExcel_file_4.seq3143_join closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    // Moves straight to the end state. Any filter that is still open stays open
                    // until Dispose.
                    state = /*end*/0;
                    pos = 0;
                }

                public int Position
                {
                    get
                    {
                        // For example, if loop 2's filter returns three items and every other
                        // filter returns none, Position ends at 4.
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
                /// MoveNext implementation of filter node
                /// </summary>
                public bool MoveNext()
                {
                    // A break leaves only the switch, so the while loop runs the next state within
                    // the same call; only a return ends the call. If the shared input is empty,
                    // the first call yields the leading element. The second call then passes
                    // through all fifteen entry states, one after another, and returns false.
                    while (state != 0) switch (state) {
                        case 1:
                            state = 2;
                            // Yielded once, before any loop, without reading the shared input. Its
                            // content is a seq3144_seq_ built from var2 and var3.
                            current = /*var1_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var6_company_OrgFY_PreviousYear_Items_DepreciationReport_PlantMachinary*/(IEnumerable)new MappingMapToExcel_file_4.seq3144_seq_(/*closure.var2_create_attribute_qname*/closure.var2_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname));
                            ++pos;
                            return true;
                        case 2:
                            /*loop1*/
                            state = 4;
                            // When the input is empty, no filter is built and control jumps
                            // straight to loop 2's entry state 7, skipping the cleanup state 5.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 7;
                            break;
                            }
                            // State was already set to 4 above, so the while loop goes on to pull
                            // from this filter within the same call. Exists tests the input, not
                            // the filter's output, so a filter that returns nothing is still
                            // opened and then disposed.
                            var5_filter = new MappingMapToExcel_file_4.seq3145_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 4:
                            // Once the filter runs out, control moves to state 5 to release it.
                            // Otherwise one row is built from the item the filter returned.
                            if (!var5_filter.MoveNext()) {
                            state = 5;
                            break;
                            }
                            // Each row is an element with the shared name. Its content is a
                            // seq3148_seq_ built from loop 1's attribute var6, the shared
                            // attribute var3 and the current filter item cast to a node. State
                            // stays at 4, so the next call pulls the next item.
                            current = /*var22_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var29_company_OrgFY_CurrentYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit_DOAFY19_OthersAnyOtherType*/(IEnumerable)new MappingMapToExcel_file_4.seq3148_seq_(/*closure.var6_create_attribute_qname*/closure.var6_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var30_current_var1*/(Altova.Mapforce.IMFNode)var5_filter.Current));
                            ++pos;
                            return true;
                        case 5:
                            state = 7;
                            // Releases the finished filter and clears its field before moving on
                            // to loop 2.
                            Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
                            var5_filter = null;
                            break;
                        case 7:
                            /*loop2*/
                            state = 9;
                            // Loop 2 has the same shape as loop 1: states 7, 9 and 10, filter
                            // seq3149_filter, row content seq3152_seq_ and loop attribute var8.
                            // The input is tested again here because each loop makes its own
                            // check.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 12;
                            break;
                            }
                            var7_filter = new MappingMapToExcel_file_4.seq3149_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 9:
                            if (!var7_filter.MoveNext()) {
                            state = 10;
                            break;
                            }
                            // The item from var7_filter is passed to seq3152_seq_ as a node, so
                            // the filter must yield nodes.
                            current = /*var42_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var49_company_OrgFY_PreviousYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors*/(IEnumerable)new MappingMapToExcel_file_4.seq3152_seq_(/*closure.var8_create_attribute_qname*/closure.var8_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var50_current_var1*/(Altova.Mapforce.IMFNode)var7_filter.Current));
                            ++pos;
                            return true;
                        case 10:
                            state = 12;
                            Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
                            var7_filter = null;
                            break;
                        case 12:
                            /*loop3*/
                            state = 14;
                            // Loop 3: states 12, 14 and 15, filter seq3153_filter, row content
                            // seq3156_seq_, loop attribute var10.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 17;
                            break;
                            }
                            var9_filter = new MappingMapToExcel_file_4.seq3153_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 14:
                            if (!var9_filter.MoveNext()) {
                            state = 15;
                            break;
                            }
                            current = /*var66_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var73_company_OrgFY_CurrentYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors*/(IEnumerable)new MappingMapToExcel_file_4.seq3156_seq_(/*closure.var10_create_attribute_qname*/closure.var10_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var74_current_var1*/(Altova.Mapforce.IMFNode)var9_filter.Current));
                            ++pos;
                            return true;
                        case 15:
                            state = 17;
                            Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
                            var9_filter = null;
                            break;
                        case 17:
                            /*loop4*/
                            state = 19;
                            // Loop 4: states 17, 19 and 20, filter seq3157_filter, row content
                            // seq3160_seq_, loop attribute var12.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 22;
                            break;
                            }
                            var11_filter = new MappingMapToExcel_file_4.seq3157_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 19:
                            if (!var11_filter.MoveNext()) {
                            state = 20;
                            break;
                            }
                            current = /*var86_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var93_company_OrgFY_PreviousYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances*/(IEnumerable)new MappingMapToExcel_file_4.seq3160_seq_(/*closure.var12_create_attribute_qname*/closure.var12_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var94_current_var1*/(Altova.Mapforce.IMFNode)var11_filter.Current));
                            ++pos;
                            return true;
                        case 20:
                            state = 22;
                            Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
                            var11_filter = null;
                            break;
                        case 22:
                            /*loop5*/
                            state = 24;
                            // Loop 5: states 22, 24 and 25, filter seq3161_filter, row content
                            // seq3164_seq_, loop attribute var14.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 27;
                            break;
                            }
                            var13_filter = new MappingMapToExcel_file_4.seq3161_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 24:
                            if (!var13_filter.MoveNext()) {
                            state = 25;
                            break;
                            }
                            current = /*var110_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var117_company_OrgFY_CurrentYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances*/(IEnumerable)new MappingMapToExcel_file_4.seq3164_seq_(/*closure.var14_create_attribute_qname*/closure.var14_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var118_current_var1*/(Altova.Mapforce.IMFNode)var13_filter.Current));
                            ++pos;
                            return true;
                        case 25:
                            state = 27;
                            Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                            var13_filter = null;
                            break;
                        case 27:
                            /*loop6*/
                            state = 29;
                            // Loop 6: states 27, 29 and 30, filter seq3165_filter, row content
                            // seq3168_seq_, loop attribute var16.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 32;
                            break;
                            }
                            var15_filter = new MappingMapToExcel_file_4.seq3165_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 29:
                            if (!var15_filter.MoveNext()) {
                            state = 30;
                            break;
                            }
                            current = /*var130_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var137_company_OrgFY_PreviousYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance*/(IEnumerable)new MappingMapToExcel_file_4.seq3168_seq_(/*closure.var16_create_attribute_qname*/closure.var16_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var138_current_var1*/(Altova.Mapforce.IMFNode)var15_filter.Current));
                            ++pos;
                            return true;
                        case 30:
                            state = 32;
                            Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
                            var15_filter = null;
                            break;
                        case 32:
                            /*loop7*/
                            state = 34;
                            // Loop 7: states 32, 34 and 35, filter seq3169_filter, row content
                            // seq3172_seq_, loop attribute var18.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 37;
                            break;
                            }
                            var17_filter = new MappingMapToExcel_file_4.seq3169_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 34:
                            if (!var17_filter.MoveNext()) {
                            state = 35;
                            break;
                            }
                            current = /*var154_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var161_company_OrgFY_CurrentYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance*/(IEnumerable)new MappingMapToExcel_file_4.seq3172_seq_(/*closure.var18_create_attribute_qname*/closure.var18_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var162_current_var1*/(Altova.Mapforce.IMFNode)var17_filter.Current));
                            ++pos;
                            return true;
                        case 35:
                            state = 37;
                            Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
                            var17_filter = null;
                            break;
                        case 37:
                            /*loop8*/
                            state = 39;
                            // Loop 8: states 37, 39 and 40, filter seq3173_filter, row content
                            // seq3176_seq_, loop attribute var20.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 42;
                            break;
                            }
                            var19_filter = new MappingMapToExcel_file_4.seq3173_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 39:
                            if (!var19_filter.MoveNext()) {
                            state = 40;
                            break;
                            }
                            current = /*var179_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var186_company_OrgFY_PreviousYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit*/(IEnumerable)new MappingMapToExcel_file_4.seq3176_seq_(/*closure.var20_create_attribute_qname*/closure.var20_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var187_current_var1*/(Altova.Mapforce.IMFNode)var19_filter.Current));
                            ++pos;
                            return true;
                        case 40:
                            state = 42;
                            Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
                            var19_filter = null;
                            break;
                        case 42:
                            /*loop9*/
                            state = 44;
                            // Loop 9: states 42, 44 and 45, filter seq3177_filter, row content
                            // seq3180_seq_, loop attribute var22.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 47;
                            break;
                            }
                            var21_filter = new MappingMapToExcel_file_4.seq3177_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 44:
                            if (!var21_filter.MoveNext()) {
                            state = 45;
                            break;
                            }
                            current = /*var209_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var216_company_OrgFY_CurrentYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit*/(IEnumerable)new MappingMapToExcel_file_4.seq3180_seq_(/*closure.var22_create_attribute_qname*/closure.var22_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var217_current_var1*/(Altova.Mapforce.IMFNode)var21_filter.Current));
                            ++pos;
                            return true;
                        case 45:
                            state = 47;
                            Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
                            var21_filter = null;
                            break;
                        case 47:
                            /*loop10*/
                            state = 49;
                            // Loop 10: states 47, 49 and 50, filter seq3181_filter, row content
                            // seq3184_seq_, loop attribute var24.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 52;
                            break;
                            }
                            var23_filter = new MappingMapToExcel_file_4.seq3181_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 49:
                            if (!var23_filter.MoveNext()) {
                            state = 50;
                            break;
                            }
                            current = /*var235_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var243_company_OrgFY_PreviousYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit_DOAFY18*/(IEnumerable)new MappingMapToExcel_file_4.seq3184_seq_(/*closure.var24_create_attribute_qname*/closure.var24_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var244_current_var1*/(Altova.Mapforce.IMFNode)var23_filter.Current));
                            ++pos;
                            return true;
                        case 50:
                            state = 52;
                            Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
                            var23_filter = null;
                            break;
                        case 52:
                            /*loop11*/
                            state = 54;
                            // Loop 11: states 52, 54 and 55, filter seq3185_filter, row content
                            // seq3188_seq_, loop attribute var26.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 57;
                            break;
                            }
                            var25_filter = new MappingMapToExcel_file_4.seq3185_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 54:
                            if (!var25_filter.MoveNext()) {
                            state = 55;
                            break;
                            }
                            current = /*var263_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var271_company_OrgFY_CurrentYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit*/(IEnumerable)new MappingMapToExcel_file_4.seq3188_seq_(/*closure.var26_create_attribute_qname*/closure.var26_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var272_current_var1*/(Altova.Mapforce.IMFNode)var25_filter.Current));
                            ++pos;
                            return true;
                        case 55:
                            state = 57;
                            Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
                            var25_filter = null;
                            break;
                        case 57:
                            /*loop12*/
                            state = 59;
                            // Loop 12: states 57, 59 and 60, filter seq3189_filter, row content
                            // seq3192_seq_, loop attribute var28.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 62;
                            break;
                            }
                            var27_filter = new MappingMapToExcel_file_4.seq3189_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 59:
                            if (!var27_filter.MoveNext()) {
                            state = 60;
                            break;
                            }
                            current = /*var293_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var300_company_OrgFY_CurrentYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit_DOAFY19*/(IEnumerable)new MappingMapToExcel_file_4.seq3192_seq_(/*closure.var28_create_attribute_qname*/closure.var28_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var301_current_var1*/(Altova.Mapforce.IMFNode)var27_filter.Current));
                            ++pos;
                            return true;
                        case 60:
                            state = 62;
                            Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
                            var27_filter = null;
                            break;
                        case 62:
                            /*loop13*/
                            state = 64;
                            // Loop 13: states 62, 64 and 65, filter seq3193_filter, row content
                            // seq3196_seq_, loop attribute var30.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 67;
                            break;
                            }
                            var29_filter = new MappingMapToExcel_file_4.seq3193_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 64:
                            if (!var29_filter.MoveNext()) {
                            state = 65;
                            break;
                            }
                            current = /*var318_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var326_company_OrgFY_CurrentYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit_DOAFY18*/(IEnumerable)new MappingMapToExcel_file_4.seq3196_seq_(/*closure.var30_create_attribute_qname*/closure.var30_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var327_current_var1*/(Altova.Mapforce.IMFNode)var29_filter.Current));
                            ++pos;
                            return true;
                        case 65:
                            state = 67;
                            Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
                            var29_filter = null;
                            break;
                        case 67:
                            /*loop14*/
                            state = 69;
                            // Loop 14: states 67, 69 and 70, filter seq3197_filter, row content
                            // seq3200_seq_, loop attribute var32.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 72;
                            break;
                            }
                            var31_filter = new MappingMapToExcel_file_4.seq3197_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 69:
                            if (!var31_filter.MoveNext()) {
                            state = 70;
                            break;
                            }
                            current = /*var339_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var346_company_OrgFY_PreviousYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit_DOAFY19*/(IEnumerable)new MappingMapToExcel_file_4.seq3200_seq_(/*closure.var32_create_attribute_qname*/closure.var32_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var347_current_var1*/(Altova.Mapforce.IMFNode)var31_filter.Current));
                            ++pos;
                            return true;
                        case 70:
                            state = 72;
                            Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
                            var31_filter = null;
                            break;
                        case 72:
                            /*loop15*/
                            state = 74;
                            // Loop 15 has no following loop, so an empty input ends the walk here:
                            // state becomes 0 and the call returns false instead of moving on.
                            if (!Altova.Functions.Core.Exists(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname)) {
                            state = 0;
                            return false;
                            }
                            var33_filter = new MappingMapToExcel_file_4.seq3201_filter(/*closure.var4_filter_elements_qname*/closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                        case 74:
                            if (!var33_filter.MoveNext()) {
                            state = 75;
                            break;
                            }
                            // The last group of rows uses filter seq3201_filter, row content
                            // seq3204_seq_ and loop attribute var34, still together with the
                            // shared attribute var3.
                            current = /*var363_create_element_qname*/Altova.Functions.Core.CreateElement(/*closure.var1_create_qname*/closure.var1_create_qname, /*var370_company_OrgFY_CurrentYear_Items_DepreciationReport_PlantMachinary_office_Furniture_Debtors_CashinHand_BankBalances_LoanAdvance_Deposit_DOAFY19*/(IEnumerable)new MappingMapToExcel_file_4.seq3204_seq_(/*closure.var34_create_attribute_qname*/closure.var34_create_attribute_qname, /*closure.var3_create_attribute_qname*/closure.var3_create_attribute_qname, /*var371_current_var1*/(Altova.Mapforce.IMFNode)var33_filter.Current));
                            ++pos;
                            return true;
                        case 75:
                            // Ends the walk in the same call that releases the last filter, so the
                            // call returns false and yields no further item.
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
                            var33_filter = null;
                            return false;
                    }
                    // Reached only when MoveNext is called with state already 0.
                    return false;
                }

                /// <summary>
                /// Releases whichever filter is still open when the consumer stops partway through
                /// a loop. MFEnumerator.Dispose is called on all fifteen fields, most of which are
                /// already null because their loop has finished or never started, and each field is
                /// cleared afterwards.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
                    var5_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
                    var7_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
                    var9_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
                    var11_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                    var13_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
                    var15_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
                    var17_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
                    var19_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
                    var21_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
                    var23_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
                    var25_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
                    var27_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
                    var29_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
                    var31_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
                    var33_filter = null;
                }
            }

        }
    }
}
