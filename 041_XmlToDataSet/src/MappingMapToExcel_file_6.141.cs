/*
 * Builds the lazy sequences the mapping uses to read the Rate100 plant-and-machinery depreciation
 * details from an ITR6 document's ScheduleDPM and turn them into output items. The filter classes
 * work in pairs: the inner one takes the first node of its input, walks that node's ITR6 child
 * elements and keeps those holding a ScheduleDPM element, and the outer one re-filters that result
 * to the ITR6 elements whose first ScheduleDPM's first PlantMachinery has a Rate100 child. Each
 * seq_ class yields exactly three items for one output record: a node handed in by the caller, a
 * freshly created attribute with the value "n", and one field of the first Rate100
 * DepreciationDetail rendered as a string. Every enumerator is a small state machine whose state
 * starts at 1, moves forward on each MoveNext and reaches 0 when finished, while pos counts the
 * items yielded. Constructors and GetEnumerator only store references, so the XML is read only
 * while MoveNext runs.
 */
using System;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        #region ComplexType: Anonymous121

        private partial class seq1665_seq_ : System.Collections.IEnumerable
        {
            #region Enumerator

            private partial class Enumerator : IMFEnumerator
            {
                #region IMFEnumerator Members

                /// <summary>
                /// Puts state to 0, the same value that ends the loop in MoveNext, so a MoveNext
                /// after Reset returns false at once instead of yielding the three items again; pos
                /// goes back to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Count of items yielded so far: 1, 2 and 3 after the three successful MoveNext
                /// calls, and left unchanged by a call that returns false.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                /// <summary>
                /// Item produced by the most recent successful MoveNext; once the sequence has
                /// ended it still holds the third item.
                /// </summary>
                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Runs one step per call: states 1, 2 and 3 each set current, advance state and
                /// return true, and state 0 skips the loop and returns false, so exactly three
                /// items come out in a fixed order.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First item: the node the caller supplied, passed through unchanged.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item: a new attribute named by the caller's QName whose
                                // value is the boxed string "n"; a fresh attribute object is
                                // created each time this step runs.
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Third item, and state 0 afterwards so the next call ends the
                                // sequence. It follows var3_current down ScheduleDPM,
                                // PlantMachinery, Rate100 and DepreciationDetail, taking the first
                                // match at each level, reads AdditionsLessThan180Days as text,
                                // parses it as a decimal and passes it through integer, unsigned
                                // long, decimal and double before DoubleToString; for example the
                                // text "1234" keeps the value 1234 at every step.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when state is already 0, that is after the third item or after
                    // Reset.
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// Nothing to release: this enumerator holds no inner enumerator, only the closure.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous122

        /// <summary>
        /// Outer filter over ITR6 elements: takes the ones produced by seq1667_filter and keeps
        /// only those whose ScheduleDPM/PlantMachinery path leads to at least one Rate100 element.
        /// </summary>
        private class seq1666_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence handed on unchanged to seq1667_filter, which reads only its first
            /// node.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Stores the input; nothing is evaluated until an enumerator's MoveNext is called.
            /// </summary>
            public seq1666_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region IEnumerable Members

            /// <summary>
            /// Each call returns a separate enumerator with its own state and position, so the
            /// sequence can be walked more than once and every walk reads the input again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last ITR6 element that passed the Rate100 test.
                /// </summary>
                private object current;
                private int pos;
                private seq1666_filter closure;
                /// <summary>
                /// Enumerator of the inner seq1667_filter, kept between calls so that scanning
                /// resumes where the previous MoveNext stopped; it is null before state 1 runs and
                /// after disposal.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the first MoveNext creates the inner enumerator; 0 means
                /// finished.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1666_filter closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// State 1 creates the inner enumerator and loops on to state 2 without returning,
                /// state 2 scans for the next match and returns true on it, and state 3 releases
                /// the inner enumerator and returns false once.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The inner filter is built here rather than in the constructor,
                                // so the input is read only when enumeration actually starts.
                                var2_filter = new seq1667_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // Because var2_filter keeps its position, this loop continues
                                // after the last returned match on the next call instead of
                                // starting over.
                                while (var2_filter.MoveNext())
                                {
                                    // Test is true when the ITR6 element's first ScheduleDPM child
                                    // has a first PlantMachinery child with at least one Rate100
                                    // child; a matching element is then returned as is.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Inner sequence exhausted: state 3 releases it on the next pass
                                // of the outer loop.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Disposes and clears the inner enumerator before reporting the
                                // end; state is already 0, so later calls return false straight
                                // away.
                                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// Lets a caller stop early: releases the inner enumerator whatever state it is in
                /// and clears the field.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous123

        /// <summary>
        /// Inner filter: from the first node of its input it yields the ITR6 child elements, in the
        /// ITR6 namespace, that contain a ScheduleDPM element in the Corpmaster namespace.
        /// </summary>
        private class seq1667_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence; only its first node is used, and any later nodes are ignored.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Keeps the input for later; no XML is read here.
            /// </summary>
            public seq1667_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region IEnumerable Members

            /// <summary>
            /// Returns a fresh enumerator each time, so two walks of this sequence never share
            /// state.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq1667_filter closure;
                /// <summary>
                /// Enumerator over the ITR6 children of the first input node, held between calls so
                /// scanning can resume.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Begins at 1 so the first MoveNext looks up the ITR6 children.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1667_filter closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Same three-state pattern as the outer filter, but the source here is the ITR6
                /// children of the first input node and the test is only whether a ScheduleDPM
                /// child is present.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Takes the first node of the input and enumerates its child
                                // elements named ITR6 in the ITR6 namespace.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // Continues the child scan from where the previous call left off.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // An ITR6 element passes only if it has at least one
                                    // ScheduleDPM child; elements without one are skipped without
                                    // counting in pos.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // No more ITR6 children: move to the clean-up state.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases and clears the child enumerator, then ends the
                                // sequence; state 0 makes later calls return false.
                                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the child enumerator for a caller that stops before the end, then
                    // clears the field.
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous124

        /// <summary>
        /// Three-item sequence of the same shape as seq1665_seq_, but its third item comes from the
        /// RealizationPeriodDuringYear element.
        /// </summary>
        private class seq1668_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Node yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// QName under which a new attribute holding "n" is created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node for the ScheduleDPM path that supplies the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the three arguments; the path under var3_current is read during the
            /// third MoveNext, so changes to that node before then show in the result.
            /// </summary>
            public seq1668_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Members

            /// <summary>
            /// New independent enumerator for each walk; the attribute in the second item is
            /// created again on every walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq1668_seq_ closure;
                /// <summary>
                /// 1 selects the first item on the first call; 0 means all three have been yielded.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1668_seq_ closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                /// <summary>
                /// Sets state to 0, so after a Reset this enumerator yields nothing more.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Yields the stored node, then the new attribute, then the converted field value,
                /// returning true three times and false from then on.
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
                                // Second item: attribute named by var2_create_qname with the value
                                // "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Third item: reads RealizationPeriodDuringYear from the first
                                // DepreciationDetail under the first Rate100, PlantMachinery and
                                // ScheduleDPM of var3_current, then runs it through the same
                                // decimal, integer, unsigned long, decimal and double chain before
                                // turning it into a string; the text "180" ends up as the double
                                // 180 before formatting.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Only reached once state is 0.
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous125

        /// <summary>
        /// Outer Rate100 filter of the same form as seq1666_filter, built on its own inner filter
        /// seq1670_filter.
        /// </summary>
        private class seq1669_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input passed straight through to seq1670_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1669_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumerator starts its own chain with its own inner filter.
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq1669_filter closure;
                /// <summary>
                /// Inner seq1670_filter enumerator, alive between MoveNext calls until the scan
                /// ends or Dispose runs.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq1669_filter closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Creates the inner enumerator on the first call, then returns the next ITR6
                /// element with a Rate100 element under ScheduleDPM/PlantMachinery, and disposes
                /// the inner enumerator when none remain.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Deferred construction: the inner filter, and with it the input,
                                // is touched only on the first MoveNext.
                                var2_filter = new seq1670_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // First ScheduleDPM, then its first PlantMachinery, must
                                    // contain a Rate100 element for the current element to be
                                    // returned.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Cleans up before the final false so the inner enumerator is not
                                // kept after the end.
                                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Early-exit clean-up of the inner enumerator.
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous126

        /// <summary>
        /// ITR6 filter of the same form as seq1667_filter: ITR6 children of the input's first node
        /// that have a ScheduleDPM child.
        /// </summary>
        private class seq1670_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first node of this sequence is looked at.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1670_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq1670_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 means the ITR6 child enumerator is not created yet.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1670_filter closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Builds the enumerator over ITR6 children on the first call, then returns them
                /// one by one, skipping those without ScheduleDPM.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Child elements named ITR6 of the first input node.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Keeps only ITR6 elements that have a ScheduleDPM child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the child enumerator and ends the sequence.
                                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the child enumerator if enumeration is abandoned early.
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous127

        /// <summary>
        /// Three-item sequence like seq1668_seq_ whose third item is the HalfRateDeprAmt field.
        /// </summary>
        private class seq1671_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First item, yielded as given.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute built as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node the third item's ScheduleDPM path starts from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Stores references only; values are read during enumeration.
            /// </summary>
            public seq1671_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq1671_seq_ closure;
                /// <summary>
                /// Starts at the first of the three steps.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1671_seq_ closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Fixed three-step sequence: stored node, attribute with "n", converted
                /// HalfRateDeprAmt, then false.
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
                                // Second item, a new attribute holding "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Third item: HalfRateDeprAmt of the first Rate100
                                // DepreciationDetail, parsed as a decimal and passed through
                                // integer, unsigned long, decimal and double before being turned
                                // into a string; a text value of "5000" reaches the string step as
                                // 5000.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// No resources held.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous128

        /// <summary>
        /// Outer Rate100 filter over the results of seq1673_filter, with the same test as
        /// seq1666_filter.
        /// </summary>
        private class seq1672_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Handed unchanged to seq1673_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1672_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq1672_filter closure;
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Start state: create the inner enumerator on the first MoveNext.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1672_filter closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Same resumable scan as in the other outer filters: set up, scan and return each
                /// match, then dispose and stop.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Inner filter built lazily on the first call.
                                var2_filter = new seq1673_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Passes only elements whose first ScheduleDPM/PlantMachinery
                                    // holds a Rate100 child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Disposes and clears the inner enumerator before the final false.
                                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the inner enumerator for a caller that stops early.
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous129

        /// <summary>
        /// ITR6 filter paired with seq1672_filter: yields ITR6 children of the first input node
        /// that contain ScheduleDPM.
        /// </summary>
        private class seq1673_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only its first node is read.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1673_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq1673_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 until the ITR6 child enumerator has been created.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1673_filter closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Lazily enumerates ITR6 children of the first input node and returns those with a
                /// ScheduleDPM child.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // ITR6 children of the first node of the input.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // A ScheduleDPM child is required; other ITR6 elements are
                                    // passed over.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // End of the children: release the enumerator and report the end.
                                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the child enumerator if enumeration stops early.
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous130

        /// <summary>
        /// Three-item sequence like seq1671_seq_ whose third item is the DepreciationAtFullRate
        /// field.
        /// </summary>
        private class seq1674_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First item, passed through unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// QName for the "n" attribute built as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Root node for the DepreciationAtFullRate lookup.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only keeps the arguments; nothing is read until MoveNext.
            /// </summary>
            public seq1674_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq1674_seq_ closure;
                /// <summary>
                /// First call yields the stored node.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1674_seq_ closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Yields stored node, new "n" attribute and converted DepreciationAtFullRate, then
                /// returns false on every later call.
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
                                // Second item: a new attribute with the value "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Third item: DepreciationAtFullRate from the first
                                // DepreciationDetail under Rate100, PlantMachinery and
                                // ScheduleDPM, run through the same decimal, integer, unsigned
                                // long, decimal and double chain before DoubleToString; "75" stays
                                // 75 through each step.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// No inner enumerator to release.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous131

        /// <summary>
        /// Outer Rate100 filter built on seq1676_filter, testing in the same way as seq1666_filter.
        /// </summary>
        private class seq1675_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed unchanged to seq1676_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1675_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion

            #region Enumerator

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq1675_filter closure;
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// 1 until the inner seq1676_filter enumerator exists.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1675_filter closure)
                {
                    this.closure = closure;
                }

                #region IMFEnumerator Members

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }
                #endregion

                #region IEnumerator Members

                public object Current
                {
                    get { return this.current; }
                }

                /// <summary>
                /// Creates the inner enumerator on the first call, returns each ITR6 element that
                /// has a Rate100 element under ScheduleDPM/PlantMachinery, and disposes the inner
                /// enumerator at the end.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Inner filter created only once enumeration starts.
                                var2_filter = new seq1676_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Requires a Rate100 child under the first PlantMachinery of
                                    // the first ScheduleDPM.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator before the sequence ends.
                                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Early-exit release of the inner enumerator.
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

                #endregion

            }
            #endregion

        }

        #endregion

        #region ComplexType: Anonymous132

        private partial class seq1676_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input of the inner ITR6 filter used by seq1675_filter; as with the other inner
            /// filters, only its first node is read.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Stores the input reference without evaluating it.
            /// </summary>
            public seq1676_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

        }

        #endregion
    }
}
