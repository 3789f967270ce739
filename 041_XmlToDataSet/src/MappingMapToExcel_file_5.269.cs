/*
 * Lazily builds parts of an output element tree from an input XML document. The filter classes
 * walk the ITR5 children of the first node of a given sequence and yield only those that have a
 * ScheduleESR child. The sequence classes yield a fixed series of items: an attribute node they
 * were given, a new attribute with value "n", and a number string read from a path under
 * ScheduleESR/DeductionUs35. Each IEnumerable stores its constructor arguments as a closure, and
 * GetEnumerator returns a fresh state-machine enumerator whose integer state tells the next
 * MoveNext where to resume, with state 0 meaning finished. seq3190_seq_ emits a Section35_1_iv
 * attribute and two given elements, then an element whose content comes from seq3191_join, which
 * runs three filter passes over the same input in a fixed order.
 */
#pragma warning disable 1591
#pragma warning disable 0642


namespace XmlToDataSet {
    using System.Collections;
    using Altova;
    using Altova.Mapforce;
    using Altova.Functions;
    
    
    public partial class MappingMapToExcel_file_5 : TraceProvider
    {
        # region class seq3185_seq_
        private partial class seq3185_seq_ : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Yields three items over three calls. First comes the attribute node held in the
                /// closure, then a new attribute named by the closure's QName with value "n", then
                /// the AmtDebPL amount found under the closure's current node. The fourth call
                /// returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // Every live case returns from inside the loop, so the loop body runs at most
                    // once per call; a finished enumerator (state 0) skips it and falls through to
                    // return false.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The attribute node supplied by the caller comes first, ahead of
                                // the attribute created in state 2, so the output keeps that
                                // attribute order.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Builds a new attribute whose name is the closure's QName and
                                // whose content is the literal "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // State 0 is set before the value is computed, so if the
                                // conversion chain throws, the next MoveNext returns false instead
                                // of retrying this step.
                                state = 0;
                                // Walks down from closure.var3_current through ScheduleESR,
                                // DeductionUs35, Section35_1_iii and DeductUs35 to AmtDebPL, all
                                // in the Corpmaster namespace, taking only the first match at each
                                // level. The element text is parsed as a decimal, cut to an
                                // integer, passed through unsigned long and decimal, and written
                                // out from a double. For example, text "2500" comes out as the
                                // string form of 2500.0. Text "2500.75" has no fractional part
                                // left after the integer step.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)
                                    Core.First(
                                        Core.FilterElements(
                                            Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                            (IMFNode)
                                                Core.First(
                                                    Core.FilterElements(
                                                        Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                        (IMFNode)
                                                            Core.First(
                                                                Core.FilterElements(
                                                                    Core.CreateQName("Section35_1_iii", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                    (IMFNode)
                                                                        Core.First(
                                                                            Core.FilterElements(
                                                                                Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                                (IMFNode)
                                                                                    Core.First(
                                                                                        Core.FilterElements(
                                                                                            Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                                            closure.var3_current)))))))))))))))));
                                // pos counts the items yielded, so Position reads 3 once the
                                // amount has been returned.
                                pos++;
                                return true;
                        }
                    }
                    // Reached once state is 0, that is, after all three items or after Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release: this enumerator holds no inner enumerator, and all its
                /// values come from the closure.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        #endregion
    
        # region class seq3186_filter
        /// <summary>
        /// Yields, one per MoveNext, each ITR5 child of the first input node that contains at least
        /// one ScheduleESR element. Children without one are skipped.
        /// </summary>
        private class seq3186_filter : IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is searched; any later items are never read.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Stores the sequence without reading it; the search begins on the first MoveNext of
            /// each enumerator.
            /// </summary>
            public seq3186_filter(
                System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                // Each call gets its own enumerator with its own state and position, so two walks
                // over the same filter do not affect each other.
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last ITR5 node yielded; it is not cleared when the walk ends.
                /// </summary>
                private object current;
                private int pos;
                /// <summary>
                /// The owning filter, read for its input sequence on the first MoveNext.
                /// </summary>
                private MappingMapToExcel_file_5.seq3186_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 children. It is created on the first MoveNext and set
                /// back to null once the walk ends or Dispose runs.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 means not started, 2 means inside the child walk, 3 means the walk is
                /// exhausted and cleanup is pending, and 0 means done.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_5.seq3186_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Setting state to 0 marks the enumerator as finished, so a later MoveNext returns
                /// false. It does not rewind to the first match, and it does not touch the inner
                /// enumerator.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                /// <summary>
                /// Number of nodes yielded so far: 0 before the first match, 1 after it, and so on.
                /// </summary>
                public int Position
                {
                    get
                    {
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
                /// Example: with three ITR5 children where only the second has ScheduleESR, the
                /// first call skips the first child and yields the second with pos 1. The second
                /// call resumes at label2, skips the third child, reaches the end, disposes the
                /// inner enumerator and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // Only state 1 breaks out of the switch, which runs the one-time
                                // setup below it.
                                break;
                            case 2:
                                // Resuming after a yielded match goes back into the child walk, so
                                // the search continues after the node just returned.
                                goto label2;
                            case 3:
                                // An exhausted walk whose cleanup has not yet run goes straight to
                                // disposal.
                                goto label5;
                            default:
                                continue;
                        }

                        state = 2;
               
                        // Collects the ITR5 children, in the ITR5 namespace, of the first node of
                        // the input sequence.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

                        label2:

                        while (true)
                        {
                            // Re-set on each pass so that a return from inside the loop leaves the
                            // enumerator resumable at label2.
                            state = 2;
                            if (var2_filter_elements_qname.MoveNext())
                            {
                                // A candidate passes only if it has at least one ScheduleESR child
                                // in the Corpmaster namespace; otherwise the loop moves on to the
                                // next child.
                                if (Core.Exists(
                                    Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    // Leaves the loop with the matching child still current in the
                                    // inner enumerator, so it can be yielded below.
                                    break;
                                }
                                state = 2;
                            }
                            else
                            {
                                // No children are left: state 3 records that only cleanup remains,
                                // and the jump performs it now.
                                state = 3;
                                goto label5;
                            }
                        }
                        // The matching ITR5 node itself is yielded, not its ScheduleESR child;
                        // later steps walk down from it again.
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;

                        label5:

                        state = 0;
                        // The inner enumerator is released as soon as the walk ends rather than
                        // waiting for the caller's Dispose.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    // Reached only when MoveNext is called with state already 0.
                    return false;
                }

                /// <summary>
                /// Releases the child walk when the caller stops before the end. After a full walk
                /// the field is already null, so null is what gets passed here.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        #endregion
    
        # region class seq3187_seq_
        /// <summary>
        /// Same three-item series as seq3185_seq_: the given attribute, an "n" attribute, then the
        /// AmtUs35Allowable amount under Section35_1_iii of the current node.
        /// </summary>
        private class seq3187_seq_ : IEnumerable
        {
            /// <summary>
            /// Attribute node yielded first, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute with value "n" created in the second step.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which the ScheduleESR path starts for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the three values; nothing is read or built until MoveNext is called.
            /// </summary>
            public seq3187_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Types.QName var2_create_qname,
                Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                // A fresh enumerator per call, so each walk yields all three items again.
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq3187_seq_ closure;
                /// <summary>
                /// 1, 2 and 3 select the next item; 0 means all three have been yielded.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_5.seq3187_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, so MoveNext returns false afterwards rather than starting over
                /// at the first item.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get
                    {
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
                /// Three calls yield the three items in a fixed order; the fourth call and any call
                /// after it return false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // New attribute named by var2_create_qname, with the literal "n"
                                // as content.
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // State 0 is set before the conversion runs, so an exception here
                                // leaves the enumerator finished.
                                state = 0;
                                // Path: ScheduleESR, DeductionUs35, Section35_1_iii, DeductUs35,
                                // then AmtUs35Allowable, taking the first match at each level. The
                                // text goes through decimal, integer, unsigned long, decimal and
                                // double before becoming a string, so "1200" yields the string
                                // form of 1200.0 and any fraction is lost at the integer step.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)
                                    Core.First(
                                        Core.FilterElements(
                                            Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                            (IMFNode)
                                                Core.First(
                                                    Core.FilterElements(
                                                        Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                        (IMFNode)
                                                            Core.First(
                                                                Core.FilterElements(
                                                                    Core.CreateQName("Section35_1_iii", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                    (IMFNode)
                                                                        Core.First(
                                                                            Core.FilterElements(
                                                                                Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                                (IMFNode)
                                                                                    Core.First(
                                                                                        Core.FilterElements(
                                                                                            Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                                            closure.var3_current)))))))))))))))));
                                // Position becomes 3 after this last item.
                                pos++;
                                return true;
                        }
                    }
                    // Reached only after the third item has been yielded or after Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release; this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        #endregion
    
        # region class seq3188_filter
        /// <summary>
        /// Behaves the same as seq3186_filter: yields each ITR5 child of the first input node that
        /// has a ScheduleESR child, in document order.
        /// </summary>
        private class seq3188_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence; only its first item is searched.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Stores the input without reading it; each enumerator starts its own search.
            /// </summary>
            public seq3188_filter(
                System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                // Each enumerator keeps separate state, so repeated walks over the same input do
                // not interfere.
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq3188_filter closure;
                /// <summary>
                /// Child walk over the ITR5 elements; null before the first MoveNext and after the
                /// walk ends.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 means not started, 2 means walking, 3 means cleanup pending, and 0 means done.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_5.seq3188_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// After Reset, MoveNext returns false; the walk is not restarted.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get
                    {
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
                /// Returns true once for each matching ITR5 child and then false. The inner
                /// enumerator is disposed on the call that finds no more children.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                break;
                            case 2:
                                goto label2;
                            case 3:
                                goto label5;
                            default:
                                continue;
                        }

                        state = 2;
               
                        // Only the first node of the input sequence is used as the parent whose
                        // ITR5 children are tried.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

                        label2:

                        while (true)
                        {
                            // Keeps state at 2 so that a yielded match resumes inside this loop.
                            state = 2;
                            if (var2_filter_elements_qname.MoveNext())
                            {
                                // The ScheduleESR test only checks for existence; the matching
                                // child is not kept, and later steps search for it again from the
                                // yielded node.
                                if (Core.Exists(
                                    Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    // Stops the walk with the match still current so it can be
                                    // returned.
                                    break;
                                }
                                state = 2;
                            }
                            else
                            {
                                // Children exhausted; state 3 sends any resumed call to cleanup.
                                state = 3;
                                goto label5;
                            }
                        }
                        // Yields the ITR5 node that passed the test.
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;

                        label5:

                        state = 0;
                        // Frees the child walk as soon as it is exhausted and clears the field so
                        // Dispose does not see it again.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }

                /// <summary>
                /// Covers callers that stop early while the child walk is still open.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        #endregion
    
        # region class seq3189_seq_
        /// <summary>
        /// Yields the given attribute, an attribute with value "n", then the ExcessAmtOverDebPL
        /// amount under Section35_1_iii of the current node.
        /// </summary>
        private class seq3189_seq_ : IEnumerable
        {
            /// <summary>
            /// Attribute node yielded as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the "n" attribute produced as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node for the ScheduleESR path read in the third step.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq3189_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Types.QName var2_create_qname,
                Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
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
                private MappingMapToExcel_file_5.seq3189_seq_ closure;
                /// <summary>
                /// 1, 2 and 3 pick which item comes next; 0 ends the series.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_5.seq3189_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Ends the enumeration instead of rewinding it: any MoveNext after Reset returns
                /// false.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get
                    {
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
                /// One item per call in the order attribute, "n" attribute, amount; any further
                /// call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Creates the attribute named by var2_create_qname with content
                                // "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // Marked finished before the value is computed, so a failure in
                                // the conversion is not retried on the next call.
                                state = 0;
                                // Follows ScheduleESR, DeductionUs35, Section35_1_iii and
                                // DeductUs35 to ExcessAmtOverDebPL, first match at each level. The
                                // text is parsed as a decimal, cut to an integer, then carried
                                // through unsigned long, decimal and double to a string; for
                                // example "800" comes out as the string form of 800.0.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)
                                    Core.First(
                                        Core.FilterElements(
                                            Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                            (IMFNode)
                                                Core.First(
                                                    Core.FilterElements(
                                                        Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                        (IMFNode)
                                                            Core.First(
                                                                Core.FilterElements(
                                                                    Core.CreateQName("Section35_1_iii", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                    (IMFNode)
                                                                        Core.First(
                                                                            Core.FilterElements(
                                                                                Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                                (IMFNode)
                                                                                    Core.First(
                                                                                        Core.FilterElements(
                                                                                            Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                                            closure.var3_current)))))))))))))))));
                                // Third increment, so Position ends at 3.
                                pos++;
                                return true;
                        }
                    }
                    // Only reached when state is already 0.
                    return false;
                }

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to dispose.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        #endregion
    
        # region class seq3190_seq_
        /// <summary>
        /// Yields four items in order: an attribute whose content is the literal Section35_1_iv,
        /// the two given elements, and a new element whose content is produced by seq3191_join.
        /// </summary>
        private class seq3190_seq_ : IEnumerable
        {
            /// <summary>
            /// Name for the attribute holding the literal Section35_1_iv.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Element yielded second, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Element yielded third, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_element_qname;
            /// <summary>
            /// Name of the element built in the fourth step around the join.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// Input sequence handed to the join, which uses it as the filters' input.
            /// </summary>
            private System.Collections.IEnumerable var5_filter_elements_qname;
            /// <summary>
            /// Forwarded to the join as the name of every element it yields.
            /// </summary>
            private Altova.Types.QName var6_create_qname;
            /// <summary>
            /// Forwarded to the join as the leading attribute for its first pass.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            /// <summary>
            /// Forwarded to the join as the QName it passes to each per-node series.
            /// </summary>
            private Altova.Types.QName var8_create_qname;
            /// <summary>
            /// Forwarded to the join as the leading attribute for its second pass.
            /// </summary>
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            /// <summary>
            /// Forwarded to the join as the leading attribute for its third pass.
            /// </summary>
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;

            /// <summary>
            /// Only stores the ten values. The join receives var5 to var10 under its own names, so
            /// var6 here becomes the join's var3, and so on.
            /// </summary>
            public seq3190_seq_(
                Altova.Types.QName var1_create_qname,
                Altova.Mapforce.IMFNode var2_create_element_qname,
                Altova.Mapforce.IMFNode var3_create_element_qname,
                Altova.Types.QName var4_create_qname,
                System.Collections.IEnumerable var5_filter_elements_qname,
                Altova.Types.QName var6_create_qname,
                Altova.Mapforce.IMFNode var7_create_attribute_qname,
                Altova.Types.QName var8_create_qname,
                Altova.Mapforce.IMFNode var9_create_attribute_qname,
                Altova.Mapforce.IMFNode var10_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_element_qname = var3_create_element_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_filter_elements_qname = var5_filter_elements_qname;
                this.var6_create_qname = var6_create_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_qname = var8_create_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq3190_seq_ closure;
                /// <summary>
                /// 1 to 4 select the next item; 0 means all four have been yielded.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_5.seq3190_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, so the series ends instead of restarting.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get
                    {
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
                /// Each call returns one of the four items; the fifth and later calls return false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The attribute's content is the fixed text Section35_1_iv, not a
                                // value read from the input.
                                current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("Section35_1_iv"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Given elements are yielded as they were passed in, with no
                                // filtering.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                current = closure.var3_create_element_qname;
                                pos++;
                                return true;
                            case 4:
                                // State 0 is set before the element is built, so a failure here
                                // ends the series.
                                state = 0;
                                // The join does no work when constructed; its filter passes run
                                // only when its enumerator is driven, and the resulting elements
                                // become this new element's content.
                                current = Core.CreateElement(closure.var4_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq3191_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// No inner enumerator is held, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        #endregion
    
        # region class seq3191_join
        /// <summary>
        /// Runs three passes in a row over the same input. Each pass filters ITR5 nodes that hold
        /// ScheduleESR, and for each one yields an element named var3_create_qname whose content is
        /// a per-node series. All elements from pass one come before those of pass two, which come
        /// before those of pass three.
        /// </summary>
        private class seq3191_join : IEnumerable
        {
            /// <summary>
            /// Input for all three passes; it is checked for emptiness before each pass.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Name given to every element this join yields, in all three passes.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Leading attribute of each pass-one element's content.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            /// <summary>
            /// QName passed to the per-node series in every pass.
            /// </summary>
            private Altova.Types.QName var5_create_qname;
            /// <summary>
            /// Leading attribute of each pass-two element's content.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            /// <summary>
            /// Leading attribute of each pass-three element's content.
            /// </summary>
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;

            public seq3191_join(
                System.Collections.IEnumerable var1_filter_elements_qname,
                Altova.Types.QName var3_create_qname,
                Altova.Mapforce.IMFNode var4_create_attribute_qname,
                Altova.Types.QName var5_create_qname,
                Altova.Mapforce.IMFNode var7_create_attribute_qname,
                Altova.Mapforce.IMFNode var9_create_attribute_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_qname = var5_create_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq3191_join closure;
                /// <summary>
                /// Pass-one filter walk; non-null only while pass one is in progress.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Pass-two filter walk; non-null only while pass two is in progress.
                /// </summary>
                private System.Collections.IEnumerator var6_filter;
                /// <summary>
                /// Pass-three filter walk; non-null only while pass three is in progress.
                /// </summary>
                private System.Collections.IEnumerator var8_filter;
                /// <summary>
                /// 1 means not started. 3, 8 and 13 mean inside pass one, two and three. 4, 9 and
                /// 14 mean the matching pass is exhausted. 6 and 11 mean the next pass is about to
                /// start. 0 means done.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_5.seq3191_join closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, so MoveNext returns false afterwards; the open filter walks are
                /// left for Dispose.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get
                    {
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
                /// Example: if the pass-one filter matches two ITR5 nodes, pass two matches one and
                /// pass three matches none, calls one and two yield pass-one elements and call
                /// three yields the pass-two element. Call four starts pass three, finds no match,
                /// disposes it and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // State 1 leaves the switch to start pass one at the code below.
                                break;
                            // Each case jumps back to the point where the previous call stopped:
                            // inside a pass after a yielded element, at a pass's cleanup, or at
                            // the start of the next pass.
                            case 3:
                                goto label4;
                            case 4:
                                goto label6;
                            case 6:
                                goto label7;
                            case 8:
                                goto label9;
                            case 9:
                                goto label11;
                            case 11:
                                goto label12;
                            case 13:
                                goto label14;
                            case 14:
                                goto label16;
                            default:
                                continue;
                        }

                        // State 3 is set before any yield, so a resumed call continues pass one.
                        state = 3;
                        // An empty input skips pass one entirely, and its filter is never created.
                        if (!Core.Exists(closure.var1_filter_elements_qname))
                        {
                            state = 6;
                            goto label7;
                        }
                
                        // Starts the pass-one filter, which yields ITR5 nodes holding ScheduleESR
                        // from the first input node.
                        var2_filter = new MappingMapToExcel_file_5.seq3192_filter(closure.var1_filter_elements_qname).GetEnumerator();

                        label4:

                        state = 3;
                        // Each match produces one output element; on exhaustion the code falls
                        // through to pass-one cleanup.
                        if (var2_filter.MoveNext())
                        {
                            // The matched ITR5 node becomes the current node of a seq3193_seq_,
                            // whose items become the new element's content.
                            current = Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq3193_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
                            pos++;
                            return true;
                        }
                        else
                        {
                            // Marks pass one as exhausted before its cleanup below.
                            state = 4;
                        }

                        label6:

                        state = 6;
                        // Pass one's walk is released before pass two starts, so at most one
                        // filter walk is open at a time during normal flow.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;

                        label7:

                        state = 8;
                        // The input is checked again for pass two; if it is empty, pass two is
                        // skipped entirely.
                        if (!Core.Exists(closure.var1_filter_elements_qname))
                        {
                            state = 11;
                            goto label12;
                        }
                
                        // Pass two runs a different filter class over the same input sequence.
                        var6_filter = new MappingMapToExcel_file_5.seq3194_filter(closure.var1_filter_elements_qname).GetEnumerator();

                        label9:

                        state = 8;
                        if (var6_filter.MoveNext())
                        {
                            // Pass-two elements use the same element name and QName as pass one
                            // but a different leading attribute and a seq3195_seq_ series.
                            current = Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq3195_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
                            pos++;
                            return true;
                        }
                        else
                        {
                            // Marks pass two as exhausted before its cleanup below.
                            state = 9;
                        }

                        label11:

                        state = 11;
                        // Releases pass two's walk and clears the field, so Dispose does not act
                        // on it again.
                        MFEnumerator.Dispose(var6_filter);
                        var6_filter = null;

                        label12:

                        state = 13;
                        // Last pass: an empty input ends the whole join here without creating a
                        // third filter.
                        if (!Core.Exists(closure.var1_filter_elements_qname))
                        {
                            state = 0;
                            return false;
                        }
                
                        // Starts the pass-three filter over the same input.
                        var8_filter = new MappingMapToExcel_file_5.seq3196_filter(closure.var1_filter_elements_qname).GetEnumerator();

                        label14:

                        state = 13;
                        if (var8_filter.MoveNext())
                        {
                            // Pass-three elements pair the third leading attribute with a
                            // seq3197_seq_ series built on the matched node.
                            current = Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_5.seq3197_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
                            pos++;
                            return true;
                        }
                        else
                        {
                            // Marks pass three as exhausted before final cleanup.
                            state = 14;
                        }

                        label16:

                        state = 0;
                        // Final cleanup; after this, every MoveNext returns false.
                        MFEnumerator.Dispose(var8_filter);
                        var8_filter = null;
                        return false;
                    }
                    // Reached only when called with state already 0.
                    return false;
                }

                /// <summary>
                /// Disposes all three walks because a caller may stop during any pass. Walks that
                /// already finished were set to null by their own cleanup.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                    MFEnumerator.Dispose(var6_filter);
                    var6_filter = null;
                    MFEnumerator.Dispose(var8_filter);
                    var8_filter = null;
                }
            }
        }
        #endregion
    
        # region class seq3192_filter
        /// <summary>
        /// Yields each ITR5 child of the first input node that has a ScheduleESR child; it is used
        /// by the join's first pass.
        /// </summary>
        private class seq3192_filter : IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is searched.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq3192_filter(
                System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A separate enumerator per call, so each pass over it starts from the first child.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq3192_filter closure;
                /// <summary>
                /// Child walk; created on the first MoveNext and set to null when the walk ends or
                /// is disposed.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 means not started, 2 means walking, 3 means cleanup pending, and 0 means done.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_5.seq3192_filter closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, so MoveNext returns false afterwards; no rewind takes place.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get
                    {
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
                /// Returns true once per matching ITR5 child in document order, then disposes the
                /// walk and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                break;
                            case 2:
                                goto label2;
                            case 3:
                                goto label5;
                            default:
                                continue;
                        }

                        state = 2;
               
                        // The ITR5 children, in the ITR5 namespace, of the first input node are
                        // the candidates.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

                        label2:

                        while (true)
                        {
                            // Keeping state 2 during the loop lets a yielded match resume at
                            // label2.
                            state = 2;
                            if (var2_filter_elements_qname.MoveNext())
                            {
                                // A candidate is yielded only if it has at least one ScheduleESR
                                // child in the Corpmaster namespace.
                                if (Core.Exists(
                                    Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    break;
                                }
                                state = 2;
                            }
                            else
                            {
                                state = 3;
                                goto label5;
                            }
                        }
                        // The matching ITR5 node itself is returned; the per-node series later
                        // walks down from it to ScheduleESR.
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;

                        label5:

                        state = 0;
                        // Releases the walk as soon as it is exhausted and clears the field.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }

                /// <summary>
                /// Closes the child walk if the join stops before this filter is exhausted.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        #endregion
    
        # region class seq3193_seq_
        /// <summary>
        /// Per-node series for the join's first pass: the given attribute, an "n" attribute, then
        /// the AmtDebPL amount under Section35_1_iv of the matched ITR5 node.
        /// </summary>
        private class seq3193_seq_ : IEnumerable
        {
            /// <summary>
            /// Attribute node yielded first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the "n" attribute yielded second.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// ITR5 node passed in by the join's first pass; the amount path starts here.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq3193_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Types.QName var2_create_qname,
                Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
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
                private MappingMapToExcel_file_5.seq3193_seq_ closure;
                /// <summary>
                /// 1, 2 and 3 choose the next item; 0 means the series is done.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_5.seq3193_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, so the series ends rather than restarting.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get
                    {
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
                /// Yields three items across three calls, then returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // New attribute named by var2_create_qname, with content "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // Set to 0 before the conversion, so an exception ends this
                                // series.
                                state = 0;
                                // Follows ScheduleESR, DeductionUs35, Section35_1_iv and
                                // DeductUs35 to AmtDebPL, taking the first match at each level.
                                // The text goes through decimal, integer, unsigned long, decimal
                                // and double to a string, so "3000" gives the string form of
                                // 3000.0 and fractions are removed at the integer step.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)
                                    Core.First(
                                        Core.FilterElements(
                                            Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                            (IMFNode)
                                                Core.First(
                                                    Core.FilterElements(
                                                        Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                        (IMFNode)
                                                            Core.First(
                                                                Core.FilterElements(
                                                                    Core.CreateQName("Section35_1_iv", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                    (IMFNode)
                                                                        Core.First(
                                                                            Core.FilterElements(
                                                                                Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                                (IMFNode)
                                                                                    Core.First(
                                                                                        Core.FilterElements(
                                                                                            Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), 
                                                                                            closure.var3_current)))))))))))))))));
                                // Position reaches 3 with this last item.
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// No inner enumerator is held, so nothing is released.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        #endregion
    
        # region class seq3194_filter
        private partial class seq3194_filter : IEnumerable
        {
            /// <summary>
            /// Input for the join's second pass; only its first item is searched.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Stores the input without reading it.
            /// </summary>
            public seq3194_filter(
                System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                // A new enumerator per call, each starting its own walk of the ITR5 children.
                return new Enumerator(this);
            }

            private partial class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq3194_filter closure;
                /// <summary>
                /// Child walk, released and cleared as soon as it is exhausted.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 means not started, 2 means walking, 3 means cleanup pending, and 0 means done.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_5.seq3194_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// After Reset, MoveNext returns false; the walk does not restart.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get
                    {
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
                /// Returns true for each ITR5 child of the first input node that has ScheduleESR,
                /// then releases the walk and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                break;
                            case 2:
                                goto label2;
                            case 3:
                                goto label5;
                            default:
                                continue;
                        }

                        state = 2;
               
                        // Candidates are the ITR5 children, in the ITR5 namespace, of the first
                        // input node.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

                        label2:

                        while (true)
                        {
                            // State stays 2 so that a yielded match resumes inside this loop.
                            state = 2;
                            if (var2_filter_elements_qname.MoveNext())
                            {
                                // Children without a ScheduleESR element in the Corpmaster
                                // namespace are skipped.
                                if (Core.Exists(
                                    Core.FilterElements(Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    break;
                                }
                                state = 2;
                            }
                            else
                            {
                                state = 3;
                                goto label5;
                            }
                        }
                        // The matching ITR5 node is yielded for the join to wrap in a pass-two
                        // element.
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;

                        label5:

                        state = 0;
                        // Releases the walk at the end and clears the field.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    // Reached only when state is already 0.
                    return false;
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
