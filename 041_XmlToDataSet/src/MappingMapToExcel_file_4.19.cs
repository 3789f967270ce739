/*
 * Lazy state-machine enumerators walk an income-tax XML tree and emit one value per field. Each
 * filter class takes the first node of its input sequence and enumerates that node's ITR4 child
 * elements. It yields only those whose first PartB-TI child contains a given child element
 * (Salaries, IncomeFromHP, CurrentYearLoss or BroughtFwdLossesSetoff). Each seq_ class yields
 * exactly three items in order: two attribute nodes handed in by its creator, then the text of one
 * PartB-TI child run through a decimal, integer, unsigned long and double conversion chain back to
 * a string. No work happens until MoveNext runs, and every enumerator reads its inputs from the
 * closure object that created it.
 */
namespace XmlToDataSet {
    using System.Xml;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using StreamReader = System.IO.StreamReader;
    using TextReader = System.IO.TextReader;


    using global::Altova.Mapforce;

    public partial class MappingMapToExcel_file_4 :global:: Altova.TraceProvider
    {
        #region Main Algorithm

        private partial class seq203_join : System.Collections.IEnumerable
        {
            private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Releases each child enumerator this join enumerator holds. Each field goes to
                /// MFEnumerator.Dispose and is then set to null, so the enumerator keeps no
                /// reference to a child sequence once it is disposed. The calls do not depend on
                /// one another, so their order carries no meaning.
                /// </summary>
                public void Dispose()
                {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname); var16_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname); var20_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var36_filter); var36_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var38_filter); var38_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var40_filter); var40_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var42_filter); var42_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var44_filter); var44_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var46_filter); var46_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname); var50_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname); var52_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var54_filter); var54_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var56_filter); var56_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname); var58_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname); var60_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname); var62_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var64_filter); var64_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var66_filter); var66_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var68_filter); var68_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname); var70_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname); var72_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname); var74_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname); var76_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname); var78_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var80_filter); var80_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var82_filter); var82_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var84_filter); var84_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var86_filter); var86_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var88_filter); var88_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname); var90_filter_elements_qname = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var92_filter); var92_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var94_filter); var94_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var96_filter); var96_filter = null;
                    global::Altova.Mapforce.MFEnumerator.Dispose(var98_filter); var98_filter = null;
                }
            }
        }
        /// <summary>
        /// Yields the ITR4 children of the first input node whose first PartB-TI child has at least
        /// one Salaries child. A node that fails the test is skipped and does not end the sequence,
        /// so matches further on are still found.
        /// </summary>
        private class seq204_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence. Only its first item is read, as the parent whose ITR4 children are
            /// tested. It is stored here and not touched until an enumerator's first MoveNext.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;

            public seq204_filter(
                System.Collections.IEnumerable var1_filter_elements_qname
            )
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a fresh enumerator starting at state 1 with this object as its
            /// closure. Separate passes over the same input therefore run independently and each
            /// reopens the ITR4 child sequence.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// State machine over the filter. State 1 opens the ITR4 child sequence, state 2
            /// advances and tests one child per step, state 3 releases the child enumerator and
            /// ends, and state 0 means finished.
            /// </summary>
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq204_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Item from the last MoveNext that returned true. It keeps that value after the
                /// sequence ends, because the end states never assign it.
                /// </summary>
                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Number of items yielded so far. ITR4 nodes that fail the Salaries test are not
                /// counted, so with three children of which only the third matches, pos is 1 after
                /// the first true result.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq204_filter closure;
                /// <summary>
                /// Starts at 1 so the first MoveNext opens the child sequence. Once it reaches 0,
                /// the while loop in MoveNext is skipped entirely.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Enumerator over the ITR4 children, opened in state 1. This object owns it until
                /// it is released in state 3 or in Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;

                public bool MoveNext()
                {
                    // The loop lets states that only change state and break run on within the same
                    // call instead of returning. Such states open the sequence, skip a
                    // non-matching node or reach the end. Example with ITR4 children A (no
                    // Salaries) and B (with Salaries): the first call opens the sequence, rejects
                    // A, accepts B and returns true with pos 1. The second call finds no more
                    // children, moves to state 3 and returns false.
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                // filter (PartB-TI): exists PartB-TI[Salaries]
                                state = 2;
                                // Takes the first input item and enumerates its child elements
                                // named ITR4 in the ITR4 namespace. The checks below look for
                                // PartB-TI and Salaries in the master namespace instead, so a
                                // namespace change must be made in both places.
                                var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(
                                                        global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
                                                         (IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)
                                                     ).GetEnumerator();
                                break;

                            case 2:
                                // No ITR4 child is left, so control moves to state 3 to release
                                // the child enumerator and end.
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Matches when the first PartB-TI child of the current ITR4 node
                                // has any Salaries child. Only that first PartB-TI is examined, so
                                // a Salaries element under a later PartB-TI sibling does not make
                                // the node match.
                                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(
                                                        global::Altova.Functions.Core.CreateQName("Salaries", "http://incometaxindiaefiling.gov.in/master"),
                                                         (IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                                                 global::Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"),
                                                                                 (IMFNode) var2_filter_elements_qname.Current
                                                                             ))
                                                     )))
                                {
                                    // Yields the ITR4 node itself, not the Salaries element, so
                                    // the consumer can read other children of the same node from
                                    // it.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                // A node that fails the test leaves state at 2, so the loop moves
                                // on to the next ITR4 child without returning.
                                break;

                            case 3:
                                // End of sequence
                                state = 0;
                                // Releases and nulls the exhausted child enumerator at the natural
                                // end, so it is freed even if the caller never calls Dispose.
                                // Dispose can still run afterwards and then receives the
                                // already-null field.
                                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is called after state has become 0. The sequence
                    // stays ended and current keeps its last value.
                    return false;
                }

                /// <summary>
                /// Releases the ITR4 child enumerator when iteration stops early, for example when
                /// a consumer takes only the first match.
                /// </summary>
                public void Dispose()
                {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Fixed three-item sequence: two attribute nodes supplied by the creator, then the
        /// Salaries value found under PartB-TI of var3_current, turned into a numeric string.
        /// </summary>
        private class seq205_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First and second items to yield, returned exactly as given. This class neither reads
            /// nor changes them.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Node whose first PartB-TI child supplies the Salaries text. It is read only when the
            /// third item is requested.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;

            public seq205_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname,
                Altova.Mapforce.IMFNode var3_current
            )
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call starts a new three-step enumeration at state 1. The numeric third item is
            /// computed again on every pass and is not cached.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq205_seq_ closure)
                {
                    this.closure = closure;
                }

                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq205_seq_ closure;
                /// <summary>
                /// The values 1, 2 and 3 pick the item to return next, and 0 means all three have
                /// been returned. Each case sets the following state before returning, so an item
                /// is never repeated.
                /// </summary>
                int state = 1;

                /// <summary>
                /// Each call returns at most one item and advances the state. After three true
                /// results pos is 3, and a fourth call skips the loop and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                            // sequence
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Reads the text of the first Salaries child under the first
                                // PartB-TI of var3_current and parses it as a decimal. The value
                                // then passes through DecimalToInteger, DecimalToULong,
                                // ULongToDecimal and DecimalToDouble, and is formatted with
                                // DoubleToString. For text 250000 the number stays 250000 at each
                                // step. Because the work happens here, any error from these
                                // conversions is raised from the third MoveNext and not from the
                                // constructor.
                                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                global::Altova.Functions.Core.CreateQName("Salaries", "http://incometaxindiaefiling.gov.in/master"),
                                                 (IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                                         global::Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"),
                                                                         closure.var3_current
                                                                     ))
                                             )))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only once state is 0, after all three items have been returned.
                    return false;
                }

                /// <summary>
                /// Nothing to release: this enumerator opens no child sequences, only reads closure
                /// fields.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Same filter shape as the Salaries filter, but the test child is IncomeFromHP. It yields
        /// ITR4 children of the first input node whose first PartB-TI child holds at least one
        /// IncomeFromHP element.
        /// </summary>
        private class seq206_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is used, as the parent of the ITR4 nodes that
            /// are tested.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;

            public seq206_filter(
                System.Collections.IEnumerable var1_filter_elements_qname
            )
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A new enumerator per call, so each pass reopens the ITR4 child sequence from its
            /// start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq206_filter closure)
                {
                    this.closure = closure;
                }

                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq206_filter closure;
                /// <summary>
                /// Set to 1 so the first MoveNext opens the child sequence. States 2 and 3 then
                /// test and finish, and 0 ends the sequence.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Child enumerator over ITR4 elements, owned here. It is freed and nulled in state
                /// 3 or in Dispose, whichever comes first.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;

                public bool MoveNext()
                {
                    // State 1 and non-matching nodes only break, and the loop continues them
                    // within the same call. So a single MoveNext may skip many ITR4 nodes before
                    // it returns a match or reaches the end.
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                // filter (PartB-TI): exists PartB-TI[IncomeFromHP]
                                state = 2;
                                // Enumerates ITR4 children (ITR4 namespace) of the first input
                                // item. The IncomeFromHP test below uses the master namespace.
                                var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(
                                                        global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
                                                         (IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)
                                                     ).GetEnumerator();
                                break;

                            case 2:
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // True when the first PartB-TI child contains any IncomeFromHP
                                // element. An ITR4 node whose only IncomeFromHP sits under a
                                // second PartB-TI is skipped.
                                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(
                                                        global::Altova.Functions.Core.CreateQName("IncomeFromHP", "http://incometaxindiaefiling.gov.in/master"),
                                                         (IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                                                 global::Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"),
                                                                                 (IMFNode) var2_filter_elements_qname.Current
                                                                             ))
                                                     )))
                                {
                                    // The matching ITR4 node is yielded whole, and pos counts
                                    // matches only.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;

                            case 3:
                                // End of sequence
                                state = 0;
                                // Frees the exhausted child enumerator and clears the field before
                                // the final false.
                                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Covers early abandonment: frees the child enumerator when the consumer stops
                    // before state 3.
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three items: the two given attribute nodes in order, then IncomeFromHP under PartB-TI of
        /// var3_current as a numeric string.
        /// </summary>
        private class seq207_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Node searched for PartB-TI and then IncomeFromHP. Only the first match at each level
            /// is used.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;

            public seq207_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname,
                Altova.Mapforce.IMFNode var3_current
            )
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq207_seq_ closure)
                {
                    this.closure = closure;
                }

                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq207_seq_ closure;
                /// <summary>
                /// Begins at 1. Each true result moves one state on, and 0 marks the end.
                /// </summary>
                int state = 1;

                /// <summary>
                /// Exactly three true results per pass, with pos going 1, 2, 3. Further calls
                /// return false without touching current.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                            // sequence
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Reads the first IncomeFromHP text under the first PartB-TI of
                                // var3_current and converts it with the same chain of steps as the
                                // Salaries value. A text of 1200 is carried as 1200 through each
                                // step and returned as the string form of that double.
                                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                global::Altova.Functions.Core.CreateQName("IncomeFromHP", "http://incometaxindiaefiling.gov.in/master"),
                                                 (IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                                         global::Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"),
                                                                         closure.var3_current
                                                                     ))
                                             )))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Empty, since this enumerator never opens a child sequence.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Filter variant testing for CurrentYearLoss. It yields ITR4 children of the first input
        /// node whose first PartB-TI child holds at least one CurrentYearLoss element.
        /// </summary>
        private class seq208_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Source sequence, of which only the first item is used as the parent of the ITR4
            /// elements.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;

            public seq208_filter(
                System.Collections.IEnumerable var1_filter_elements_qname
            )
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq208_filter closure)
                {
                    this.closure = closure;
                }

                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq208_filter closure;
                /// <summary>
                /// Initial state 1 means the child sequence is opened lazily on the first MoveNext.
                /// </summary>
                int state = 1;
                /// <summary>
                /// ITR4 child enumerator, held from state 1 until state 3 or Dispose releases it.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;

                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                // filter (PartB-TI): exists PartB-TI[CurrentYearLoss]
                                state = 2;
                                // Lists the ITR4 children of the first input item. The
                                // CurrentYearLoss test uses the master namespace for both of its
                                // steps.
                                var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(
                                                        global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
                                                         (IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)
                                                     ).GetEnumerator();
                                break;

                            case 2:
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Keeps a node only if its first PartB-TI child has a
                                // CurrentYearLoss child. Later PartB-TI siblings are not searched.
                                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(
                                                        global::Altova.Functions.Core.CreateQName("CurrentYearLoss", "http://incometaxindiaefiling.gov.in/master"),
                                                         (IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                                                 global::Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"),
                                                                                 (IMFNode) var2_filter_elements_qname.Current
                                                                             ))
                                                     )))
                                {
                                    // Yields the matching ITR4 node and counts it in pos.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                // On a failed test the state stays 2 and the loop pulls the next
                                // ITR4 child.
                                break;

                            case 3:
                                // End of sequence
                                state = 0;
                                // End of input: frees the child enumerator, nulls the field and
                                // reports no more items.
                                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Frees the child enumerator if the caller stops before the sequence ends.
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three items: two given attribute nodes, then the CurrentYearLoss value under PartB-TI of
        /// var3_current as a numeric string.
        /// </summary>
        private class seq209_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            Altova.Mapforce.IMFNode var3_current;

            public seq209_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname,
                Altova.Mapforce.IMFNode var3_current
            )
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq209_seq_ closure)
                {
                    this.closure = closure;
                }

                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq209_seq_ closure;
                /// <summary>
                /// Steps 1, 2 and 3 in turn, with 0 once all three items are out.
                /// </summary>
                int state = 1;

                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                            // sequence
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Reads the first CurrentYearLoss text under the first PartB-TI of
                                // var3_current and converts it the same way as the other fields.
                                // The conversion runs only when the third item is requested, so
                                // the first two items are returned even if this step fails.
                                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                global::Altova.Functions.Core.CreateQName("CurrentYearLoss", "http://incometaxindiaefiling.gov.in/master"),
                                                 (IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                                         global::Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"),
                                                                         closure.var3_current
                                                                     ))
                                             )))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// No child enumerators exist here, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Filter variant for BroughtFwdLossesSetoff. It passes through the ITR4 children of the
        /// first input node whose first PartB-TI child holds at least one BroughtFwdLossesSetoff
        /// element.
        /// </summary>
        private class seq210_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this input is read.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;

            public seq210_filter(
                System.Collections.IEnumerable var1_filter_elements_qname
            )
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq210_filter closure)
                {
                    this.closure = closure;
                }

                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq210_filter closure;
                /// <summary>
                /// Starts at 1. Opening, testing and ending are states 1, 2 and 3, and 0 is
                /// finished.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Enumerator over ITR4 children, released in state 3 or in Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;

                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                // filter (PartB-TI): exists PartB-TI[BroughtFwdLossesSetoff]
                                state = 2;
                                // ITR4 children (ITR4 namespace) of the first input item,
                                // enumerated one per loop step in state 2.
                                var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(
                                                        global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
                                                         (IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)
                                                     ).GetEnumerator();
                                break;

                            case 2:
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // A node is kept when the first PartB-TI child has any
                                // BroughtFwdLossesSetoff child.
                                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(
                                                        global::Altova.Functions.Core.CreateQName("BroughtFwdLossesSetoff", "http://incometaxindiaefiling.gov.in/master"),
                                                         (IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                                                 global::Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"),
                                                                                 (IMFNode) var2_filter_elements_qname.Current
                                                                             ))
                                                     )))
                                {
                                    // Yields the ITR4 node, and pos counts only accepted nodes.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;

                            case 3:
                                // End of sequence
                                state = 0;
                                // Once the children are used up, the enumerator is freed and the
                                // field cleared before returning false.
                                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Frees the child enumerator on early stop. After state 3 the field is already
                    // null.
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three items: the two given attribute nodes, then BroughtFwdLossesSetoff under PartB-TI
        /// of var3_current as a numeric string.
        /// </summary>
        private class seq211_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            Altova.Mapforce.IMFNode var3_current;

            public seq211_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname,
                Altova.Mapforce.IMFNode var3_current
            )
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq211_seq_ closure)
                {
                    this.closure = closure;
                }

                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq211_seq_ closure;
                /// <summary>
                /// Initial state 1, and each true result moves one step toward 0.
                /// </summary>
                int state = 1;

                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                            // sequence
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Reads the first BroughtFwdLossesSetoff text under the first
                                // PartB-TI of var3_current and converts it like the other fields.
                                // It is recomputed on every pass because nothing is cached.
                                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                global::Altova.Functions.Core.CreateQName("BroughtFwdLossesSetoff", "http://incometaxindiaefiling.gov.in/master"),
                                                 (IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                                         global::Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"),
                                                                         closure.var3_current
                                                                     ))
                                             )))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Empty, because only closure fields are read.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Three items: the two given attribute nodes, then GrossTotalIncome under PartB-TI of
        /// var3_current as a numeric string.
        /// </summary>
        private class seq212_seq_ : System.Collections.IEnumerable
        {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            Altova.Mapforce.IMFNode var3_current;

            public seq212_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname,
                Altova.Mapforce.IMFNode var3_current
            )
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq212_seq_ closure)
                {
                    this.closure = closure;
                }

                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq212_seq_ closure;
                /// <summary>
                /// Starts at 1 and becomes 0 after the third item.
                /// </summary>
                int state = 1;

                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state) {
                            // sequence
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Reads the first GrossTotalIncome text under the first PartB-TI
                                // of var3_current and converts it with the same chain of steps.
                                // For text 480000 each step keeps 480000, and the double is then
                                // formatted as a string.
                                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                global::Altova.Functions.Core.CreateQName("GrossTotalIncome", "http://incometaxindiaefiling.gov.in/master"),
                                                 (IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(
                                                                         global::Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"),
                                                                         closure.var3_current
                                                                     ))
                                             )))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Nothing to release, since no child enumerator is opened.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        private partial class seq213_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence for this filter. It is stored until an enumerator uses it.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;

            public seq213_filter(
                System.Collections.IEnumerable var1_filter_elements_qname
            )
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Returns a new enumerator per call that shares this object as its closure.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq213_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Last item yielded, readable through Current.
                /// </summary>
                object current;
                public object Current { get { return current; } }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Count of items yielded so far.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }
                int pos;

                seq213_filter closure;
                /// <summary>
                /// Starts at 1, the first state of the enumerator's state machine.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Child enumerator owned by this enumerator. It is null until opened.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
            }
        }
        #endregion
    }
}
