/*
 * Builds lazy sequences for a mapping that reads an XML tax-return tree. Pairs of filter sequences
 * work together: the inner one picks the ITR6 elements under the first node of its input that have
 * a ScheduleCG child, and the outer one keeps only those whose first ScheduleCG holds a
 * ShortTermCapGain. Three seq_ sequences each yield an attribute passed in, a newly created
 * attribute with the value "n", and one amount read from
 * ScheduleCG/ShortTermCapGain/CapGainSlumpSale and turned into text. The enumerators are state
 * machines that start in state 1, do their setup on the first MoveNext, keep their place between
 * calls and stop in state 0. The outer filter enumerators own an inner enumerator, which they
 * create on first use and dispose when it runs dry or when Dispose is called.
 */
using System.Collections;
using System.Xml.Schema;
using Altova.Types;
using Altova;
using Altova.Mapforce;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq2261_join : IEnumerable
        {
            
            #region enumerator class
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Releases the thirty filter enumerators this join enumerator holds, one after
                /// another. Each field is set to null right after it is handed to
                /// MFEnumerator.Dispose, so a second Dispose call does not pass the same enumerator
                /// on again through that field.
                /// </summary>
                public void Dispose()
                {
                    // The order of release follows the field numbering. No step depends on an
                    // earlier one, so any pair here can be moved without changing the result.
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                    MFEnumerator.Dispose(var6_filter);
                    var6_filter = null;
                    MFEnumerator.Dispose(var8_filter);
                    var8_filter = null;
                    MFEnumerator.Dispose(var10_filter);
                    var10_filter = null;
                    MFEnumerator.Dispose(var12_filter);
                    var12_filter = null;
                    MFEnumerator.Dispose(var14_filter);
                    var14_filter = null;
                    MFEnumerator.Dispose(var16_filter);
                    var16_filter = null;
                    MFEnumerator.Dispose(var18_filter);
                    var18_filter = null;
                    MFEnumerator.Dispose(var20_filter);
                    var20_filter = null;
                    MFEnumerator.Dispose(var22_filter);
                    var22_filter = null;
                    MFEnumerator.Dispose(var24_filter);
                    var24_filter = null;
                    MFEnumerator.Dispose(var26_filter);
                    var26_filter = null;
                    MFEnumerator.Dispose(var28_filter);
                    var28_filter = null;
                    MFEnumerator.Dispose(var30_filter);
                    var30_filter = null;
                    MFEnumerator.Dispose(var32_filter);
                    var32_filter = null;
                    MFEnumerator.Dispose(var34_filter);
                    var34_filter = null;
                    MFEnumerator.Dispose(var36_filter);
                    var36_filter = null;
                    MFEnumerator.Dispose(var38_filter);
                    var38_filter = null;
                    MFEnumerator.Dispose(var40_filter);
                    var40_filter = null;
                    MFEnumerator.Dispose(var42_filter);
                    var42_filter = null;
                    MFEnumerator.Dispose(var44_filter);
                    var44_filter = null;
                    MFEnumerator.Dispose(var46_filter);
                    var46_filter = null;
                    MFEnumerator.Dispose(var48_filter);
                    var48_filter = null;
                    MFEnumerator.Dispose(var50_filter);
                    var50_filter = null;
                    MFEnumerator.Dispose(var52_filter);
                    var52_filter = null;
                    MFEnumerator.Dispose(var54_filter);
                    var54_filter = null;
                    MFEnumerator.Dispose(var56_filter);
                    var56_filter = null;
                    MFEnumerator.Dispose(var58_filter);
                    var58_filter = null;
                    MFEnumerator.Dispose(var60_filter);
                    var60_filter = null;
                    MFEnumerator.Dispose(var62_filter);
                    var62_filter = null;
                }
            }
            #endregion
        }

        /// <summary>
        /// Outer filter of the ITR6 chain. It keeps each element from seq2263_filter whose first
        /// ScheduleCG child contains at least one ShortTermCapGain element, and yields the kept
        /// elements in the order the inner sequence produces them.
        /// </summary>
        private class seq2262_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence, stored without change and passed on to seq2263_filter when
            /// enumeration starts. Only its first item is used, as the root whose ITR6 children are
            /// searched.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            
            #region enumerator class
            /// <summary>
            /// Lazy enumerator over the filtered elements. Each GetEnumerator call makes a fresh
            /// one that starts in state 1, so the same sequence can be walked again from the
            /// beginning.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last element yielded. It stays null until the first successful MoveNext and
                /// keeps its value after MoveNext returns false.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of elements yielded so far. For example, after the second true result from
                /// MoveNext it holds 2.
                /// </summary>
                private int pos;
                /// <summary>
                /// Owning sequence, read on the first MoveNext to reach the captured input.
                /// </summary>
                private seq2262_filter closure;
                /// <summary>
                /// The state checks are separate ifs rather than else-ifs, so one call can fall
                /// from setup (1) into the search (2) and, once the inner sequence is exhausted,
                /// into cleanup (3). Returning true from inside the loop leaves state at 2, so the
                /// next call resumes with the next inner element instead of starting over.
                /// </summary>
                public bool MoveNext()
                {
                    // State 1 runs once per enumerator and builds the inner enumerator lazily, so
                    // nothing is read from the input until the first MoveNext.
                    if (state == 1)
                    {
                        state = 2;
                        // Puts seq2263_filter underneath this one. Its output is already limited
                        // to ITR6 elements that have a ScheduleCG child.
                        var2_filter = new seq2263_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        // Pulls inner elements until one passes the test or the inner sequence
                        // ends. Elements that fail are skipped without being yielded.
                        while (var2_filter.MoveNext())
                        {
                            // Only the first ScheduleCG child is tested. If an ITR6 element has
                            // several, a ShortTermCapGain under a later one does not make it pass.
                            IMFNode scheduleCG = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
                            // Example: of three ITR6 elements from the inner filter, if only the
                            // second has ScheduleCG/ShortTermCapGain, this call yields the second,
                            // and the next call skips the third and returns false.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCG)))
                            {
                                // Yields the ITR6 element itself, not its ScheduleCG child, so
                                // callers navigate down from ITR6 again.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Reached only once the inner sequence is exhausted. It moves to cleanup
                        // in this same call.
                        state = 3;
                    }
                    // State 3 releases the inner enumerator as soon as it runs dry, before the
                    // caller disposes this one.
                    if (state == 3)
                    {
                        state = 0;
                        // Dispose is called before the field is cleared, so the released
                        // enumerator is not reached again through it.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    // State 0 matches none of the branches, so every later call also ends here
                    // with false.
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator when enumeration is stopped early. If the search
                /// already reached state 3, the field is null by then.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                #region private part

                /// <summary>
                /// Only stores the owning sequence. All reading of the input waits for MoveNext.
                /// </summary>
                public Enumerator(seq2262_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// One-based index of the current element, or 0 before the first element has been
                /// yielded.
                /// </summary>
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                /// <summary>
                /// Enumerator of seq2263_filter, created in state 1 and cleared in state 3 or
                /// Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                
                /// <summary>
                /// 1 means setup is pending, 2 means the search is in progress, 3 means cleanup is
                /// due and 0 means finished.
                /// </summary>
                private int state = 1;
                #endregion
            }

            #endregion
            /// <summary>
            /// Keeps the input for later. Building the sequence does no work until it is
            /// enumerated.
            /// </summary>
            public seq2262_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns an independent enumerator, so two walks over this sequence do not
            /// share position or state.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        /// <summary>
        /// Inner filter of the ITR6 chain. It takes the first item of its input as a root and
        /// yields the ITR6 children of that root which have at least one ScheduleCG child.
        /// </summary>
        private class seq2263_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence. Only its first item is read, in state 1.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            
            #region enumerator class
            /// <summary>
            /// Same state machine as the outer filter, but it walks the ITR6 child elements
            /// directly instead of another filter.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2263_filter closure;
                /// <summary>
                /// Setup and the search run in the same first call. The loop position lives in
                /// var2_filter_elements_qname, so each call continues after the last element it
                /// yielded.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Only the first item of the input is used as the root. Any further items
                        // in the input are ignored.
                        IMFNode root = (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname);
                        // Looks for ITR6 elements in their own namespace, while the ScheduleCG
                        // test below uses the Corpmaster namespace. A change to either name or
                        // namespace changes which elements match.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), root).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        // Visits the ITR6 children in document order and stops at the first one
                        // that passes.
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // Any number of ScheduleCG children, one or more, lets the element
                            // pass. Example: ITR6 elements with 0, 2 and 1 ScheduleCG children
                            // yield the second and the third.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // The children are exhausted, so the enumerator moves on to cleanup in
                        // this same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Releases the child enumerator once it is exhausted and clears the field
                        // so Dispose does not pass it on again.
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    // False from here on, because state 0 matches no branch.
                    return false;
                }
                /// <summary>
                /// Releases the child enumerator if the caller stops before the end.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                #region private part

                public Enumerator(seq2263_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                /// <summary>
                /// Enumerator over the ITR6 children of the root, created in state 1.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                
                /// <summary>
                /// Starts at 1, so the first MoveNext does the setup.
                /// </summary>
                private int state = 1;
                #endregion
            }

            #endregion
            /// <summary>
            /// Stores the input only. The root is looked up on the first MoveNext.
            /// </summary>
            public seq2263_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A new enumerator per call, each starting again from the root's first ITR6 child.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence built for one ITR6 element: the attribute node passed in, a new
        /// attribute carrying "n", and the FullConsideration amount found under
        /// ScheduleCG/ShortTermCapGain/CapGainSlumpSale, as text.
        /// </summary>
        private class seq2264_seq_ : IEnumerable
        {
            /// <summary>
            /// Attribute node yielded unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created for the second item.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Element from which the amount path is followed, through the first match at each
            /// level.
            /// </summary>
            private IMFNode var3_current;
            
            #region enumerator class
            /// <summary>
            /// The switch walks the cases 1, 2 and 3 once each, so exactly three items come out
            /// before MoveNext returns false.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2264_seq_ closure;
                /// <summary>
                /// Every case sets the next state before it returns, so each call yields the next
                /// item in turn.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        // First item: the attribute supplied to the constructor.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        // Second item: a new attribute built on every walk, so separate
                        // enumerations yield separate attribute nodes.
                        case 2:
                            state = 3;
                            // Its value is the boxed literal "n". Only the name comes from the
                            // constructor.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        // State goes to 0 before the lookup, so after this item, or if the lookup
                        // throws, later calls return false.
                        case 3:
                            state = 0;
                            // Each step takes the first matching child, so only the first
                            // ScheduleCG, ShortTermCapGain and CapGainSlumpSale on the path are
                            // used.
                            IMFNode scheduleCG = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                            IMFNode shortTermCapGain = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCG));
                            IMFNode slumpSale = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), shortTermCapGain));
                            // The amount element read for this sequence. The two sibling sequences
                            // differ only in this element name and in their number conversion.
                            IMFNode fullConsideration = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/Corpmaster"), slumpSale));
                            // The text runs through parse to decimal, then integer, unsigned long,
                            // decimal and double, and back to string. For example, the text 250000
                            // comes out as the double 250000 written as a string.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(fullConsideration)))))));
                            pos++;
                            return true;
                    }
                    // Reached from state 0, after all three items have been yielded.
                    return false;
                }
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
                #region private part

                public Enumerator(seq2264_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                /// <summary>
                /// 1, 2 and 3 pick the next item to yield. 0 means done.
                /// </summary>
                private int state = 1;
                #endregion
            }

            #endregion
            /// <summary>
            /// Captures the three inputs. The amount path is not followed until the third MoveNext.
            /// </summary>
            public seq2264_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A fresh enumerator per call, so each walk yields all three items again and creates a
            /// new attribute.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        /// <summary>
        /// Outer filter of a second, identical ITR6 chain built over seq2266_filter. It keeps the
        /// elements whose first ScheduleCG has a ShortTermCapGain, and any change to the test here
        /// must match seq2262_filter for the chains to select the same elements.
        /// </summary>
        private class seq2265_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            #region enumerator class
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2265_filter closure;
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Inner filter created lazily on the first call, with the same input this
                        // sequence was built with.
                        var2_filter = new seq2266_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        // Resumes the inner sequence where the last call stopped, skipping
                        // elements that fail the ShortTermCapGain test.
                        while (var2_filter.MoveNext())
                        {
                            IMFNode scheduleCG = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
                            // Only the first ScheduleCG child is checked, as in the other outer
                            // filters.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCG)))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Inner sequence exhausted, so cleanup follows in this same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Releases the inner enumerator as soon as it runs dry.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
                /// <summary>
                /// Covers the case where the caller stops before the inner sequence is exhausted.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                #region private part

                public Enumerator(seq2265_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                private IEnumerator var2_filter;
                
                private int state = 1;
                #endregion
            }

            #endregion
            public seq2265_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        /// <summary>
        /// Inner filter for the chain of seq2265_filter. It yields the ITR6 children of the first
        /// input item that have a ScheduleCG child.
        /// </summary>
        private class seq2266_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            #region enumerator class
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2266_filter closure;
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Only the first input item serves as the root.
                        IMFNode root = (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname);
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), root).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        // Keeps its place in the child list between calls, because state stays 2
                        // after a yield.
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // One ScheduleCG child or more is enough to pass.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // Finishes the enumerator, so later calls return false.
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }
                public void Dispose()
                {
                    // Releases the child enumerator on early stop. It is already null if the
                    // enumeration finished.
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                #region private part

                public Enumerator(seq2266_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                private IEnumerator var2_filter_elements_qname;
                
                private int state = 1;
                #endregion
            }

            #endregion
            public seq2266_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence like seq2264_seq_, but its third item is the NetWorthOfUTDivn amount
        /// under ScheduleCG/ShortTermCapGain/CapGainSlumpSale.
        /// </summary>
        private class seq2267_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            
            #region enumerator class
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2267_seq_ closure;
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // The supplied attribute is yielded first and unchanged.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // A new attribute with value "n" is created on each walk under the
                            // supplied name.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            // State 0 is set first, so this is the last item whether or not the
                            // lookup succeeds.
                            state = 0;
                            IMFNode scheduleCG = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                            IMFNode shortTermCapGain = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCG));
                            IMFNode slumpSale = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), shortTermCapGain));
                            // Takes the first NetWorthOfUTDivn under the first element found at
                            // each level above it.
                            IMFNode netWorth = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetWorthOfUTDivn", "http://incometaxindiaefiling.gov.in/Corpmaster"), slumpSale));
                            // Same conversion chain as FullConsideration, through integer and
                            // unsigned long to double and text. For example, the text 100 yields
                            // the string form of the double 100.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(netWorth)))))));
                            pos++;
                            return true;
                    }
                    return false;
                }
                /// <summary>
                /// Holds no resources, so Dispose does nothing.
                /// </summary>
                public void Dispose()
                {
                }
                #region private part

                public Enumerator(seq2267_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                private int state = 1;
                #endregion
            }

            #endregion
            /// <summary>
            /// Stores the inputs. The lookup happens on the third MoveNext of each enumerator.
            /// </summary>
            public seq2267_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        /// <summary>
        /// Outer filter of a third ITR6 chain, over seq2269_filter, using the same ShortTermCapGain
        /// test under the first ScheduleCG.
        /// </summary>
        private class seq2268_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            #region enumerator class
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2268_filter closure;
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The inner filter is built on the first call and receives this sequence's
                        // input unchanged.
                        var2_filter = new seq2269_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            IMFNode scheduleCG = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
                            // Elements whose first ScheduleCG lacks ShortTermCapGain are skipped,
                            // and the loop moves on to the next one.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCG)))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // Ends the enumerator and releases the inner one.
                        state = 0;
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                #region private part

                public Enumerator(seq2268_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                private IEnumerator var2_filter;
                
                private int state = 1;
                #endregion
            }

            #endregion
            public seq2268_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        /// <summary>
        /// Inner filter for seq2268_filter, selecting the ITR6 children of the first input item
        /// that carry ScheduleCG.
        /// </summary>
        private class seq2269_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            #region enumerator class
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2269_filter closure;
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Reads only the first input item, once, in state 1.
                        IMFNode root = (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname);
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), root).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // The test is for existence only. The ScheduleCG contents are not
                            // examined here.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // After this, MoveNext keeps returning false.
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                #region private part

                public Enumerator(seq2269_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                private IEnumerator var2_filter_elements_qname;
                
                private int state = 1;
                #endregion
            }

            #endregion
            public seq2269_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence like the other seq_ classes, whose third item is the CGSlumpSale
        /// amount under ScheduleCG/ShortTermCapGain/CapGainSlumpSale.
        /// </summary>
        private class seq2270_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            
            #region enumerator class
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2270_seq_ closure;
                public bool MoveNext()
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
                            // Second item: a fresh attribute with the literal value "n".
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            // Setting state 0 here makes this the final item.
                            state = 0;
                            IMFNode scheduleCG = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                            IMFNode shortTermCapGain = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCG));
                            IMFNode slumpSale = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), shortTermCapGain));
                            // The first CGSlumpSale under the first match at each level of the
                            // path.
                            IMFNode gain = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CGSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), slumpSale));
                            // This chain goes through signed long (DecimalToLong, LongToDecimal)
                            // where the FullConsideration and NetWorthOfUTDivn sequences use
                            // unsigned long. For example, the text 5000 becomes the double 5000
                            // and then its string form.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(gain)))))));
                            pos++;
                            return true;
                    }
                    return false;
                }
                public void Dispose()
                {
                }
                #region private part

                public Enumerator(seq2270_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                private int state = 1;
                #endregion
            }

            #endregion
            /// <summary>
            /// Captures the attribute, the new attribute's name and the element the path starts
            /// from.
            /// </summary>
            public seq2270_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        /// <summary>
        /// Outer filter of a fourth ITR6 chain, over seq2272_filter, with the same ShortTermCapGain
        /// test as the other outer filters.
        /// </summary>
        private class seq2271_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            #region enumerator class
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2271_filter closure;
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Creates the seq2272_filter enumerator lazily from this sequence's input.
                        var2_filter = new seq2272_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Uses the first ScheduleCG of each inner element.
                            IMFNode scheduleCG = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current));
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCG)))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // No inner elements remain, so cleanup runs next in the same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // The inner enumerator is released as soon as it is exhausted.
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
                public void Dispose()
                {
                    // Early-stop cleanup. The field is null if state 3 already ran.
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                #region private part

                public Enumerator(seq2271_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                private IEnumerator var2_filter;
                
                private int state = 1;
                #endregion
            }

            #endregion
            public seq2271_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }

        private partial class seq2272_filter : IEnumerable
        {
            /// <summary>
            /// Input whose first item serves as the root for the ITR6 search, as in the other inner
            /// filters.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            
            #region enumerator class
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last element yielded, null before the first one.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of elements yielded, which Position reports.
                /// </summary>
                private int pos;
                private seq2272_filter closure;
                #region private part

                /// <summary>
                /// Only links the enumerator to its sequence.
                /// </summary>
                public Enumerator(seq2272_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return this.current; } }
                /// <summary>
                /// Enumerator over the ITR6 children of the root, used to keep the enumerator's
                /// place between calls.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                
                /// <summary>
                /// Starts at 1 so setup runs on the first MoveNext.
                /// </summary>
                private int state = 1;
                #endregion
            }

            #endregion
            /// <summary>
            /// Stores the input without reading it.
            /// </summary>
            public seq2272_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call gives an independent enumerator that begins again from the start.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }


    }
}
