/*
 * Builds lazy sequences that find ITR4 elements containing a ScheduleCGFor4, ShortTermCapGainFor4
 * and CapGainSlumpSale path, and that produce row values read from that path. There are three
 * identical filter chains: seq691→seq692→seq693, seq695→seq696→seq697 and seq699→seq700→seq701.
 * Each chain starts from the first node of its input, takes that node's ITR4 children, and each
 * outer layer drops elements that lack one more level of the path. seq694_seq_ and seq698_seq_
 * each yield two given attribute nodes and then a string taken from FullConsideration or
 * NetWorthOfUTDivn under the same path; seq702_seq_ stores the same three kinds of input. The
 * enumerators that have a MoveNext are switch-driven state machines in which state 0 means
 * finished, and nothing is read until MoveNext is first called.
 */
namespace XmlToDataSet {
    using System;
    using System.Collections;
    using Altova.Mapforce;

    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        /// <summary>
        /// Outer layer of the first chain. It keeps only those elements from seq692_filter whose
        /// first ScheduleCGFor4 child's first ShortTermCapGainFor4 child has at least one
        /// CapGainSlumpSale child. Its input is passed unchanged to seq692_filter, so the search
        /// starts from the first item of that input.
        /// </summary>
        private class seq691_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Source sequence. Only its first item is ever used: seq693_filter takes it and lists
            /// that item's ITR4 children.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq691_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator with its own state, so the sequence can be
            /// enumerated again, and each pass rebuilds the inner chain from the source.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Pulls items from seq692_filter one at a time and tests each before yielding it. The
            /// source is not read until the first MoveNext call.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Last matching element returned by MoveNext. It is null before the first match
                /// and keeps its last value after MoveNext returns false.
                /// </summary>
                private System.Object current;
                /// <summary>
                /// Count of items yielded so far, so Position is 1 after the first match and 2
                /// after the second.
                /// </summary>
                private System.Int32 pos = 0;
                /// <summary>
                /// State codes: 1 means the inner enumerator is not built yet, 2 means items are
                /// being pulled and tested, 3 means the inner sequence is used up and about to be
                /// released, and 0 means finished. MoveNext's loop runs only while this is not 0.
                /// </summary>
                int state = 1;

                /// <summary>
                /// Owning sequence, kept so the enumerator can reach the source sequence when it
                /// builds the inner chain on the first MoveNext.
                /// </summary>
                private seq691_filter closure;

                /// <summary>
                /// Enumerator of seq692_filter. It is created in state 1 and set to null once it is
                /// released, in state 3 or by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

                public Enumerator(seq691_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Setting state to 0 rather than 1 makes every later MoveNext return false at
                /// once, because the while loop never starts. The inner enumerator and current are
                /// not touched here.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of items returned so far, taken from pos. It is not an index into the
                /// source sequence.
                /// </summary>
                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Pulls inner items until one passes the CapGainSlumpSale test or the inner
                /// sequence ends. Example: the inner sequence yields A, which has no
                /// CapGainSlumpSale, then B, which has one. The first call skips A, returns true
                /// with Current = B and Position = 1. The next call finds the inner sequence empty,
                /// releases it and returns false.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Reached only on the first call. It builds the inner chain and then
                            // jumps straight into the pull step within the same MoveNext.
                            case 1:
                                state = 2;
                                // Building the chain here, not in the constructor, means the
                                // source is read only once enumeration starts.
                                var2_filter = new seq692_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                state = 2;
                                // The inner sequence is used up, so control moves to the clean-up
                                // state, which returns false.
                                if (var2_filter.MoveNext() == false) // test for 3
                                {
                                    state = 3;
                                    goto case 3;
                                }

                                // Steps down one child level at a time and uses First at each
                                // level, so only the first ScheduleCGFor4 and the first
                                // ShortTermCapGainFor4 are examined. The element passes only if
                                // the set of CapGainSlumpSale children found under them is not
                                // empty.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))
                                {
                                    state = 2;
                                    // break leaves the switch but not the while loop. With state
                                    // still 2, the loop returns to case 2 and pulls the next inner
                                    // item.
                                    break;
                                }

                                // Yields the element that passed the test, not the nested child
                                // that was examined.
                                this.current = var2_filter.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator as soon as it is used up. Setting
                                // state to 0 keeps later MoveNext calls from reaching the now-null
                                // field.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                                var2_filter = null;
                                return false;
                        }
                    }
                    // Reached when MoveNext is called with state already 0, either after the end
                    // of the sequence or after Reset.
                    return false;
                }

                /// <summary>
                /// Lets a caller that stops early release the inner enumerator. The field is nulled
                /// so the same enumerator object is not released twice by this class.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle layer of the first chain. It keeps elements from seq693_filter whose first
        /// ScheduleCGFor4 child has at least one ShortTermCapGainFor4 child. seq691_filter then
        /// repeats this walk one level deeper.
        /// </summary>
        private class seq692_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed unchanged to seq693_filter, which uses only its first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq692_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A new enumerator per call, so every pass restarts from seq693_filter.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Same state machine as the seq691_filter enumerator, but it draws from seq693_filter
            /// and tests one level less deep.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                /// <summary>
                /// 1 = not started, 2 = pulling, 3 = releasing the inner enumerator, 0 = done.
                /// </summary>
                int state = 1;

                private seq692_filter closure;

                /// <summary>
                /// Enumerator of seq693_filter. It is null before the first MoveNext and after
                /// release.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

                public Enumerator(seq692_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Leaves state at 0, so MoveNext reports no items afterwards instead of
                /// restarting.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Example: seq693_filter yields E1, whose first ScheduleCGFor4 has no
                /// ShortTermCapGainFor4, and E2, whose first ScheduleCGFor4 has one. E1 is skipped
                /// by looping back to case 2, and E2 is returned with Position 1.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Builds the innermost layer lazily, on the first call only.
                                var2_filter = new seq693_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                state = 2;
                                // When seq693_filter has no more ITR4 elements, enumeration moves
                                // to clean-up.
                                if (var2_filter.MoveNext() == false) // test for 3
                                {
                                    state = 3;
                                    goto case 3;
                                }

                                // Only the first ScheduleCGFor4 child counts. Another
                                // ScheduleCGFor4 that holds ShortTermCapGainFor4 does not rescue
                                // the element.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))
                                {
                                    state = 2;
                                    // Leaves the switch with state 2, so the while loop tests the
                                    // next item.
                                    break;
                                }

                                // Yields the ITR4 element unchanged, which lets the outer layer
                                // walk the same path again from it.
                                this.current = var2_filter.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Release happens once the inner sequence is used up, so an
                                // enumeration run to its end does not rely on Dispose.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                                var2_filter = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is entered with state 0.
                    return false;
                }

                public void Dispose()
                {
                    // Releases the seq693_filter enumerator if the caller stops before the end.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost layer of the first chain. It takes the first item of the source, lists that
        /// item's ITR4 child elements, and keeps those that have at least one ScheduleCGFor4 child.
        /// ITR4 is looked up in its own namespace, while the schedule elements use a separate
        /// namespace shared by the outer layers.
        /// </summary>
        private class seq693_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only its first item is used, so any later items in this sequence never contribute
            /// ITR4 elements.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq693_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                int state = 1;

                private seq693_filter closure;

                /// <summary>
                /// Enumerator over the ITR4 children of the first source node, rather than over
                /// another filter layer.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;

                public Enumerator(seq693_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// As in the outer layers, state 0 ends enumeration; it does not restart it.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First picks only the first source node. Example: with source
                                // nodes R1 and R2, only the ITR4 children of R1 are listed.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 2;
                            case 2:
                                state = 2;
                                // No more ITR4 children, so control moves to clean-up and returns
                                // false.
                                if (var2_filter_elements_qname.MoveNext() == false) // test for 3
                                {
                                    state = 3;
                                    goto case 3;
                                }

                                // Exists is true when the filtered set holds one or more
                                // ScheduleCGFor4 children of this ITR4 element.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))
                                {
                                    state = 2;
                                    break;
                                }

                                // Each ITR4 element that has a ScheduleCGFor4 child is yielded in
                                // document order as the enumerator returns it.
                                this.current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Releases the ITR4 child enumerator once it is used up and clears
                                // the field.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);                        
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is entered with state 0.
                    return false;
                }

                public void Dispose()
                {
                    // Releases the child enumerator when the caller stops before the end.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);                        
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// A three-item sequence. It yields the two attribute nodes given at construction, then a
        /// string built from the FullConsideration element under var3_current's ScheduleCGFor4,
        /// ShortTermCapGainFor4 and CapGainSlumpSale path, taking the first element at each level.
        /// </summary>
        private class seq694_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;

            /// <summary>
            /// Returned unchanged as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Node where the FullConsideration path starts. It is read only when the third item is
            /// requested, not at construction.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq694_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new enumerator per call, so the string value is computed again on each pass.
                return new Enumerator(this);
            }

            /// <summary>
            /// Holds no inner enumerator, which is why Dispose below has nothing to release.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                /// <summary>
                /// Here state tracks which item comes next: 1 is the first attribute, 2 is the
                /// second attribute, 3 is the computed value, and 0 is done.
                /// </summary>
                int state = 1;

                private seq694_seq_ closure;

                public Enumerator(seq694_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Each call yields one item and advances the state, with no loop back. The fourth
                /// call finds state 0, skips the loop and returns false.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // No work is done for the first item beyond handing back the
                                // stored node.
                                this.current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            // The path walk and number conversion run only here, on the third
                            // call.
                            case 3:
                                state = 0;
                                // The element text goes through ParseDecimal, then to an integer,
                                // to an unsigned long, back to a decimal, to a double and finally
                                // to a string. The integer step makes the result a whole number
                                // even if the text has a fraction. Example: text 1500 becomes
                                // decimal 1500, stays 1500 through the integer and unsigned long
                                // steps, and becomes the double 1500 before it is written back as
                                // a string.
                                this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))));
                                pos++;
                                // state is already 0, so the next call returns false without
                                // computing the value again.
                                return true;
                        }
                    }
                    // Reached after the third item or after Reset.
                    return false;
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer layer of the second chain, which has the same logic as seq691_filter over
        /// seq696_filter and seq697_filter. It yields ITR4 elements whose first ScheduleCGFor4 and
        /// first ShortTermCapGainFor4 lead to a CapGainSlumpSale child.
        /// </summary>
        private class seq695_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Forwarded to seq696_filter. Only its first item is read, in seq697_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq695_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// State machine as in seq691_filter: build on first call, pull and test in case 2,
            /// release in case 3.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                /// <summary>
                /// 1 = not started, 2 = pulling, 3 = releasing, 0 = done.
                /// </summary>
                int state = 1;

                private seq695_filter closure;

                /// <summary>
                /// Enumerator of seq696_filter. It is null before start and after release.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

                public Enumerator(seq695_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// state 0 ends enumeration; it does not restart it.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Skips elements that fail the CapGainSlumpSale test. Example: if no element from
                /// seq696_filter has that child, the first call loops until the inner sequence ends
                /// and returns false with Position still 0.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Builds the second chain's middle layer lazily.
                                var2_filter = new seq696_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                state = 2;
                                if (var2_filter.MoveNext() == false) // test for 3
                                {
                                    state = 3;
                                    goto case 3;
                                }

                                // Checks for CapGainSlumpSale beneath the first ScheduleCGFor4 and
                                // first ShortTermCapGainFor4 of the element.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))
                                {
                                    state = 2;
                                    // Back to case 2 through the while loop to pull the next item.
                                    break;
                                }

                                // Yields the ITR4 element itself.
                                this.current = var2_filter.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator once it is used up; state 0 stops
                                // later calls from using the null field.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the inner enumerator if enumeration stops early.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle layer of the second chain. It keeps elements from seq697_filter whose first
        /// ScheduleCGFor4 child has a ShortTermCapGainFor4 child.
        /// </summary>
        private class seq696_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq696_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Same state codes and flow as the seq692_filter enumerator.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                int state = 1;

                private seq696_filter closure;

                /// <summary>
                /// Enumerator of seq697_filter, built on the first MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

                public Enumerator(seq696_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Returns the next element that passes the ShortTermCapGainFor4 test, or false
                /// once seq697_filter is used up.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Lazily builds the innermost layer of the second chain.
                                var2_filter = new seq697_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                state = 2;
                                if (var2_filter.MoveNext() == false) // test for 3
                                {
                                    state = 3;
                                    goto case 3;
                                }

                                // Only the first ScheduleCGFor4 child is examined for a
                                // ShortTermCapGainFor4 child.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))
                                {
                                    state = 2;
                                    // Leaves the switch but stays in the loop, so the next inner
                                    // item is tested.
                                    break;
                                }

                                this.current = var2_filter.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Release on normal end, so later calls find state 0 and return
                                // false.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Release on early stop.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost layer of the second chain. It takes the ITR4 children of the first source item
        /// and keeps those that have a ScheduleCGFor4 child.
        /// </summary>
        private class seq697_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item matters.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq697_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                int state = 1;

                private seq697_filter closure;

                /// <summary>
                /// Enumerator over the ITR4 children of the first source node.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;

                public Enumerator(seq697_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Yields the ITR4 children that have a ScheduleCGFor4 child, in the order the
                /// child enumerator gives them.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Later source nodes are ignored because First selects only one.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 2;
                            case 2:
                                state = 2;
                                if (var2_filter_elements_qname.MoveNext() == false) // test for 3
                                {
                                    state = 3;
                                    goto case 3;
                                }

                                // An ITR4 element without any ScheduleCGFor4 child is skipped.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))
                                {
                                    state = 2;
                                    break;
                                }

                                // The ITR4 element itself is yielded to seq696_filter.
                                this.current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Releases the child enumerator once it is used up.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);                        
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the child enumerator on early stop.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);                        
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Same three-item shape as seq694_seq_: two stored attribute nodes, then a string, here
        /// read from NetWorthOfUTDivn under var3_current's ScheduleCGFor4, ShortTermCapGainFor4 and
        /// CapGainSlumpSale path.
        /// </summary>
        private class seq698_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;

            /// <summary>
            /// Returned unchanged as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Start node for the NetWorthOfUTDivn path. It is read only when the third item is
            /// requested.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq698_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Has no inner enumerator, so Dispose has nothing to release.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                /// <summary>
                /// 1 = first attribute next, 2 = second attribute next, 3 = computed value next, 0
                /// = done.
                /// </summary>
                int state = 1;

                private seq698_seq_ closure;

                public Enumerator(seq698_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Yields one item per call; a fourth call returns false.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Uses the same conversion chain as the FullConsideration value,
                                // from text through decimal, integer, unsigned long, decimal and
                                // double to string, so the result is a whole number. Example: text
                                // 250000 stays 250000 at every step and is written back as a
                                // string.
                                this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetWorthOfUTDivn", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))));
                                pos++;
                                // state was set to 0 before this return, so the sequence ends
                                // after this item.
                                return true;
                        }
                    }
                    // Reached after the third item or after Reset.
                    return false;
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer layer of the third chain, which has the same logic as seq691_filter but draws from
        /// seq700_filter and seq701_filter.
        /// </summary>
        private class seq699_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Forwarded to seq700_filter; only its first item is read, in seq701_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq699_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Builds the inner chain on the first MoveNext, tests in case 2 and releases in case
            /// 3.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                int state = 1;

                private seq699_filter closure;

                /// <summary>
                /// Enumerator of seq700_filter. It is null before start and after release.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

                public Enumerator(seq699_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// state 0 ends enumeration; it does not restart it.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Returns the next element whose first ScheduleCGFor4 and first
                /// ShortTermCapGainFor4 lead to a CapGainSlumpSale child.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Lazily builds the middle layer of the third chain.
                                var2_filter = new seq700_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                state = 2;
                                if (var2_filter.MoveNext() == false) // test for 3
                                {
                                    state = 3;
                                    goto case 3;
                                }

                                // Same three-level walk as the other outer layers, using First at
                                // the upper two levels.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))
                                {
                                    state = 2;
                                    // Loops back to case 2 for the next item.
                                    break;
                                }

                                this.current = var2_filter.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator once it is used up.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the inner enumerator on early stop.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle layer of the third chain. It keeps elements from seq701_filter whose first
        /// ScheduleCGFor4 child has a ShortTermCapGainFor4 child.
        /// </summary>
        private class seq700_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq700_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Same state codes and flow as the other middle layers.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                int state = 1;

                private seq700_filter closure;

                /// <summary>
                /// Enumerator of seq701_filter, created on the first MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

                public Enumerator(seq700_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Returns the next element that passes the ShortTermCapGainFor4 test, or false
                /// once the inner sequence ends.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Lazily builds the innermost layer of the third chain.
                                var2_filter = new seq701_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                state = 2;
                                if (var2_filter.MoveNext() == false) // test for 3
                                {
                                    state = 3;
                                    goto case 3;
                                }

                                // Only the first ScheduleCGFor4 child is examined.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))
                                {
                                    state = 2;
                                    break;
                                }

                                this.current = var2_filter.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Release on normal end.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Release on early stop.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);                        
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost layer of the third chain. It takes the ITR4 children of the first source item
        /// that have at least one ScheduleCGFor4 child.
        /// </summary>
        private class seq701_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq701_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private System.Object current;
                private System.Int32 pos = 0;
                int state = 1;

                private seq701_filter closure;

                /// <summary>
                /// Enumerator over the ITR4 children of the first source node.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;

                public Enumerator(seq701_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public System.Int32 Position
                {
                    get { return pos; }
                }

                public System.Object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Yields the ITR4 children that have a ScheduleCGFor4 child, then releases its
                /// child enumerator and returns false.
                /// </summary>
                public System.Boolean MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First selects one source node, so ITR4 elements under later
                                // source nodes are never seen.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 2;
                            case 2:
                                state = 2;
                                if (var2_filter_elements_qname.MoveNext() == false) // test for 3
                                {
                                    state = 3;
                                    goto case 3;
                                }

                                // An ITR4 element without ScheduleCGFor4 is skipped.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))
                                {
                                    state = 2;
                                    break;
                                }

                                this.current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Releases the child enumerator once it is used up.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);                        
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the child enumerator on early stop.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);                        
                    var2_filter_elements_qname = null;
                }
            }
        }

        private partial class seq702_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stored like the first attribute node in seq694_seq_ and seq698_seq_; the enumerator
            /// reaches it through closure.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;

            /// <summary>
            /// Second stored attribute node, reached through closure in the same way.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Current node stored for the enumerator, kept in the same position as the path start
            /// node in seq694_seq_ and seq698_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the three nodes; no element lookup or conversion happens at
            /// construction.
            /// </summary>
            public seq702_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A new enumerator per call, each starting at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Holds the last item handed out and is returned by Current.
                /// </summary>
                private System.Object current;
                /// <summary>
                /// Count of items handed out, exposed as Position.
                /// </summary>
                private System.Int32 pos = 0;
                /// <summary>
                /// Starts at 1; Reset sets it to 0, the value the other enumerators in this file
                /// treat as finished.
                /// </summary>
                int state = 1;

                /// <summary>
                /// Gives the enumerator access to the three stored nodes.
                /// </summary>
                private seq702_seq_ closure;

                public Enumerator(seq702_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state and pos to 0, and leaves current unchanged.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Reports pos, the number of items counted so far.
                /// </summary>
                public System.Int32 Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Returns the stored current value without computing anything.
                /// </summary>
                public System.Object Current
                {
                    get { return current; }
                }
            }
        }
    }
}
