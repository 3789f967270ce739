/*
 * Lazily picks elements out of an income-tax return XML tree and turns chosen values into short
 * item runs for spreadsheet cells. The filter classes nest inside one another. The innermost takes
 * the ITR6 children of the first input item that own a ScheduleCFL. Each outer filter pulls from
 * the one it wraps and keeps only nodes where a deeper element under the first ScheduleCFL exists.
 * The seq_ classes take one node and yield a fixed run: a supplied attribute, a new attribute
 * valued "n", in one case an "f" attribute valued "d", and finally a looked-up value as text.
 * Every enumerator is a small state machine that starts at state 1, ends at state 0, and computes
 * nothing until MoveNext asks for the next item.
 */
using Altova.Types;
using System;
using System.Collections;
using Altova.Mapforce;
using System.Data.OleDb;
using Altova;
using System.Web;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq3123_filter : IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                /// <summary>
                /// Pulls nodes from a seq3124_filter enumerator built over the closure's input and
                /// hands back, unchanged, only those whose first ScheduleCFL child holds a
                /// LossCFFromPrev5thYearFromAY element, so it is the outer stage of a two-stage
                /// filter.
                /// </summary>
                public bool MoveNext()
                {
                    // State 1 means not started, 2 means scanning the source, 3 means the source
                    // ran dry, and 0 means finished; any other value falls through to the final
                    // return false.
                    switch (this.state)
                    {
                        case 1:
                            // Moving to state 2 before building the inner enumerator means later
                            // calls resume the scan instead of rebuilding the source.
                            this.state = 2;
                            // The inner sequence is built on the first MoveNext only, so
                            // constructing the outer filter costs nothing until enumeration
                            // begins.
                            this.var2_filter = new MappingMapToExcel_file_6.seq3124_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            goto case 2;
                        case 2:
                            // Skips nodes that fail the test; break leaves with a match, and
                            // running out of source jumps to the cleanup in case 3.
                            while (true)
                            {
                                this.state = 2;
                                if (!this.var2_filter.MoveNext())
                                {
                                    this.state = 3;
                                    goto case 3;
                                }
                                // Only the first ScheduleCFL child is inspected. If a node has two
                                // ScheduleCFL children and only the second holds
                                // LossCFFromPrev5thYearFromAY, the node is dropped.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                {
                                    break;
                                }
                                this.state = 2;
                            }
                            // The match is yielded as is and pos counts yields, so Position reads
                            // 1 after the first true and 2 after the second.
                            this.current = var2_filter.Current;
                            pos++;
                            return true;
                        case 3:
                            // Setting state 0 before disposing means any further MoveNext goes
                            // straight to return false and never touches the released source.
                            this.state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            this.var2_filter = null;
                            return false;
                    }
                    return false;
                }

                /// <summary>
                /// Lets a consumer that stops early release the inner enumerator; nulling the field
                /// leaves nothing for a later call to reuse.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost stage of the 5th-year chain: it takes the first item of the supplied sequence
        /// and yields that item's ITR6 child elements that have at least one ScheduleCFL child.
        /// </summary>
        private class seq3124_filter : IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is read, and only when enumeration starts.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Stores the input without evaluating it, so the XML is not touched until an
            /// enumerator is stepped.
            /// </summary>
            public seq3124_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns a fresh enumerator in state 1, so enumerating twice runs the whole
            /// lookup twice from the start.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3124_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                /// <summary>
                /// The last yielded node; it keeps that value after enumeration ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items yielded so far, exposed through Position.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning filter, through which the enumerator reaches the stored input
                /// sequence.
                /// </summary>
                private MappingMapToExcel_file_6.seq3124_filter closure;
                public object Current
                {
                    get { return current; }
                }


                /// <summary>
                /// Enumerator over the matching ITR6 elements; it is created in state 1 and
                /// disposed and nulled when the scan ends or Dispose is called.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starting at 1 makes the first MoveNext set up the source.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3124_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Moves to state 0 and zeroes the count; in state 0, MoveNext returns false.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Scans the ITR6 children of the first input item and yields, one per call, those
                /// with a ScheduleCFL child, in document order as FilterElements supplies them.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            // ITR6 is looked up in its own namespace while ScheduleCFL and
                            // everything below it use the Corpmaster namespace, and a qualified
                            // name matches only when both local name and namespace agree.
                            this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                            goto case 2;
                        case 2:
                            while (true)
                            {
                                this.state = 2;
                                if (!this.var2_filter_elements_qname.MoveNext())
                                {
                                    this.state = 3;
                                    goto case 3;
                                }
                                // A node passes when its ScheduleCFL lookup returns at least one
                                // element; an ITR6 without one is skipped silently.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    break;
                                }
                                this.state = 2;
                            }
                            // The ITR6 node itself is yielded, not its ScheduleCFL child, so outer
                            // filters start their paths from ScheduleCFL again.
                            this.current = var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        case 3:
                            this.state = 0;
                            // Releases the element enumerator as soon as it is exhausted rather
                            // than waiting for Dispose.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            this.var2_filter_elements_qname = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields exactly three items for one node: a supplied attribute, a new attribute valued
        /// "n", and the LTCGLossCF amount found under the node's 5th-year carry-forward block,
        /// rendered as number text.
        /// </summary>
        private class seq3125_seq_ : IEnumerable
        {
            /// <summary>
            /// Attribute node passed through unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the second item's attribute.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Node whose ScheduleCFL subtree supplies the third item's value.
            /// </summary>
            private IMFNode var3_current;

            /// <summary>
            /// Only stores the three values; the lookup for the third item runs when that item is
            /// requested.
            /// </summary>
            public seq3125_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3125_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3125_seq_ closure;
                public object Current
                {
                    get { return current; }
                }


                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3125_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Steps through three fixed outputs, one per call, then returns false; each item
                /// is built only when its turn comes.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            // First item: the caller's attribute node, yielded unchanged.
                            this.current = this.closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            this.state = 3;
                            // Second item: a new attribute named by the stored qualified name,
                            // with the boxed text "n" as its value.
                            this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            // Moving to state 0 before returning the last item makes the fourth
                            // call return false.
                            this.state = 0;
                            // Walks ScheduleCFL, LossCFFromPrev5thYearFromAY, CarryFwdLossDetail,
                            // then LossLTCGLossCF's element LTCGLossCF, taking the first match at
                            // each level. The text is parsed as a decimal, passed through integer,
                            // ulong and decimal to a double, and written as a string. For element
                            // text "2500" the value stays 2500 at every step and comes out as the
                            // text of 2500.
                            this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                    }
                    return false;
                }

                /// <summary>
                /// Nothing to release, because this enumerator opens no inner sequence.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer stage of a three-stage filter: it keeps the nodes from seq3127_filter whose first
        /// ScheduleCFL, first LossCFFromPrev5thYearFromAY, and first CarryFwdLossDetail lead to at
        /// least one OthSrcLossRaceHorseCF element.
        /// </summary>
        private class seq3126_filter : IEnumerable
        {
            /// <summary>
            /// Input handed down unchanged through seq3127_filter to seq3128_filter, where only its
            /// first item is read.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq3126_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3126_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3126_filter closure;
                public object Current
                {
                    get { return current; }
                }


                /// <summary>
                /// Enumerator over the middle stage; it is created on the first MoveNext and
                /// released on exhaustion or Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3126_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Each call advances the middle stage until a node passes the race-horse loss
                /// test, then yields that node unchanged.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            // Builds the chain seq3127_filter over seq3128_filter, so every node
                            // reaching the test below already has a ScheduleCFL holding
                            // LossCFFromPrev5thYearFromAY.
                            this.var2_filter = new MappingMapToExcel_file_6.seq3127_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            goto case 2;
                        case 2:
                            while (true)
                            {
                                this.state = 2;
                                if (!this.var2_filter.MoveNext())
                                {
                                    this.state = 3;
                                    goto case 3;
                                }
                                // Takes the first element at each of three levels before checking
                                // existence. A CarryFwdLossDetail holding OthSrcLossRaceHorseCF is
                                // missed if it is not the first under its parent.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                                {
                                    break;
                                }
                                this.state = 2;
                            }
                            // Yields the original ITR6-level node, not the OthSrcLossRaceHorseCF
                            // element, so a seq_ class can walk the same path again for the value.
                            this.current = var2_filter.Current;
                            pos++;
                            return true;
                        case 3:
                            this.state = 0;
                            // Disposing the middle stage here also reaches the innermost stage
                            // only if that library call disposes what the middle stage holds.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            this.var2_filter = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle stage: from the ITR6 nodes that seq3128_filter yields, it keeps those whose first
        /// ScheduleCFL child contains LossCFFromPrev5thYearFromAY.
        /// </summary>
        private class seq3127_filter : IEnumerable
        {
            /// <summary>
            /// Passed straight to seq3128_filter when enumeration starts.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq3127_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3127_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3127_filter closure;
                public object Current
                {
                    get { return current; }
                }


                /// <summary>
                /// Enumerator over the innermost stage, opened lazily and closed in state 3 or
                /// Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3127_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Filters the innermost stage's output by the presence of the 5th-year block and
                /// yields matches one per call.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            this.var2_filter = new MappingMapToExcel_file_6.seq3128_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            goto case 2;
                        case 2:
                            while (true)
                            {
                                this.state = 2;
                                if (!this.var2_filter.MoveNext())
                                {
                                    this.state = 3;
                                    goto case 3;
                                }
                                // The same test seq3123_filter applies, built here on top of its
                                // own copy of the innermost stage.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                {
                                    break;
                                }
                                this.state = 2;
                            }
                            // Position counts only nodes that passed, so skipped nodes do not
                            // advance it.
                            this.current = var2_filter.Current;
                            pos++;
                            return true;
                        case 3:
                            this.state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            this.var2_filter = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost stage of the race-horse chain: it yields the ITR6 children, having a
        /// ScheduleCFL child, of the first input item.
        /// </summary>
        private class seq3128_filter : IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is used.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq3128_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3128_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3128_filter closure;
                public object Current
                {
                    get { return current; }
                }


                private IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3128_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Each call advances through the ITR6 elements until one has a ScheduleCFL child
                /// and returns it; when none remain it cleans up and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            // First returns a single item, so ITR6 children of any later input
                            // items are never examined.
                            this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                            goto case 2;
                        case 2:
                            while (true)
                            {
                                this.state = 2;
                                if (!this.var2_filter_elements_qname.MoveNext())
                                {
                                    this.state = 3;
                                    goto case 3;
                                }
                                // Exists on the filtered sequence makes any number of ScheduleCFL
                                // children, one or more, count as a pass.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    break;
                                }
                                this.state = 2;
                            }
                            this.current = var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        case 3:
                            this.state = 0;
                            // Once state is 0, a later Dispose call repeats the release on a field
                            // that is already null.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            this.var2_filter_elements_qname = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields three items for one node: a supplied attribute, an attribute valued "n", and the
        /// OthSrcLossRaceHorseCF amount under the node's 5th-year carry-forward detail, as number
        /// text.
        /// </summary>
        private class seq3129_seq_ : IEnumerable
        {
            /// <summary>
            /// First item of the run, returned unchanged.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Qualified name for the second item's attribute.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Root from which the ScheduleCFL path for the third item is walked.
            /// </summary>
            private IMFNode var3_current;

            public seq3129_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3129_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3129_seq_ closure;
                public object Current
                {
                    get { return current; }
                }


                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3129_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Yields the three items in a fixed order, one per call, then returns false from
                /// state 0.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            // Passes the supplied attribute through as the first item.
                            this.current = this.closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            this.state = 3;
                            // Builds a fresh attribute on every call that reaches state 2, so
                            // separate enumerations get separate attribute objects.
                            this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            this.state = 0;
                            // Follows the path that seq3126_filter tests: ScheduleCFL,
                            // LossCFFromPrev5thYearFromAY, CarryFwdLossDetail,
                            // OthSrcLossRaceHorseCF, first match at each level. The text then goes
                            // from decimal to integer, ulong, decimal, and double before becoming
                            // a string, so "800" comes out as the text of 800.
                            this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                    }
                    return false;
                }

                /// <summary>
                /// No inner sequence to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer stage of the 4th-year chain: it keeps nodes from seq3131_filter whose first
        /// ScheduleCFL contains LossCFFromPrev4thYearFromAY.
        /// </summary>
        private class seq3130_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq3130_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3130_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3130_filter closure;
                public object Current
                {
                    get { return current; }
                }


                /// <summary>
                /// Enumerator over seq3131_filter, created lazily and released at the end.
                /// </summary>
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3130_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Same scan as the 5th-year outer stage but with LossCFFromPrev4thYearFromAY as
                /// the required element.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            this.var2_filter = new MappingMapToExcel_file_6.seq3131_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            goto case 2;
                        case 2:
                            while (true)
                            {
                                this.state = 2;
                                if (!this.var2_filter.MoveNext())
                                {
                                    this.state = 3;
                                    goto case 3;
                                }
                                // A node with a 5th-year block but no 4th-year block under its
                                // first ScheduleCFL is skipped.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                {
                                    break;
                                }
                                this.state = 2;
                            }
                            // Yields the node itself and counts it in pos.
                            this.current = var2_filter.Current;
                            pos++;
                            return true;
                        case 3:
                            this.state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            this.var2_filter = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost stage of the 4th-year chain: it yields the first input item's ITR6 children
        /// that own a ScheduleCFL.
        /// </summary>
        private class seq3131_filter : IEnumerable
        {
            /// <summary>
            /// Only its first item is read, on the first MoveNext.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq3131_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3131_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3131_filter closure;
                public object Current
                {
                    get { return current; }
                }


                private IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3131_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Scans the ITR6 elements lazily and yields those with a ScheduleCFL child; on
                /// exhaustion it disposes the scan and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            // The source is opened only in state 1, so a seq3131_filter that is
                            // never enumerated never reads the XML.
                            this.var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                            goto case 2;
                        case 2:
                            while (true)
                            {
                                this.state = 2;
                                if (!this.var2_filter_elements_qname.MoveNext())
                                {
                                    this.state = 3;
                                    goto case 3;
                                }
                                // Pass test: at least one ScheduleCFL child in the Corpmaster
                                // namespace.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    break;
                                }
                                this.state = 2;
                            }
                            this.current = var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        case 3:
                            this.state = 0;
                            // Releases the element scan once no ITR6 elements remain.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            this.var2_filter_elements_qname = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields four items for one node: a supplied attribute, an attribute valued "n", an
        /// attribute "f" valued "d", and the DateOfFiling under the 4th-year carry-forward detail
        /// converted to a spreadsheet date number in text.
        /// </summary>
        private class seq3132_seq_ : IEnumerable
        {
            /// <summary>
            /// First item, returned unchanged.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Qualified name for the "n"-valued attribute.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Node whose ScheduleCFL subtree supplies the date.
            /// </summary>
            private IMFNode var3_current;

            public seq3132_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3132_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3132_seq_ closure;
                public object Current
                {
                    get { return current; }
                }


                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3132_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Steps through four fixed outputs, one per call, and returns false from the fifth
                /// call on.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            this.current = this.closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            this.state = 3;
                            // Second item: attribute named by the stored name with value "n".
                            this.current = Functions.Core.CreateAttribute(this.closure.var2_create_qname, Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            this.state = 4;
                            // Third item: an attribute with local name "f" in the empty namespace
                            // and value "d"; it is new for this four-item run and absent from the
                            // three-item runs.
                            this.current = Functions.Core.CreateAttribute(Functions.Core.CreateQName("f", ""), Functions.Core.Box("d"));
                            pos++;
                            return true;
                        case 4:
                            // Moving to state 0 here ends the run after the date item.
                            this.state = 0;
                            // Walks ScheduleCFL, LossCFFromPrev4thYearFromAY, CarryFwdLossDetail,
                            // DateOfFiling, taking the first match at each level. It parses the
                            // text as a date, converts it with DateToXLSX to the spreadsheet's
                            // numeric date form as a double, and writes that number as a string.
                            this.current = CoreTypes.DoubleToString(Functions.Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current))))))))))));
                            pos++;
                            return true;
                    }
                    return false;
                }

                /// <summary>
                /// Holds no inner sequence, so there is nothing to dispose.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer stage of the house-property chain: it keeps nodes from seq3134_filter whose first
        /// ScheduleCFL, LossCFFromPrev4thYearFromAY, and CarryFwdLossDetail lead to an HPLossCF
        /// element.
        /// </summary>
        private class seq3133_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq3133_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3133_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3133_filter closure;
                public object Current
                {
                    get { return current; }
                }


                /// <summary>
                /// Enumerator over seq3134_filter, opened on the first MoveNext and released on
                /// exhaustion or Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3133_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Advances the wrapped stage until a node has HPLossCF along the 4th-year path and
                /// yields it unchanged.
                /// </summary>
                public bool MoveNext()
                {
                    switch (this.state)
                    {
                        case 1:
                            this.state = 2;
                            // Wraps seq3134_filter around the same input this filter was given.
                            this.var2_filter = new MappingMapToExcel_file_6.seq3134_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                            goto case 2;
                        case 2:
                            while (true)
                            {
                                this.state = 2;
                                if (!this.var2_filter.MoveNext())
                                {
                                    this.state = 3;
                                    goto case 3;
                                }
                                // The first element is taken at each of the three upper levels, so
                                // only the first CarryFwdLossDetail of the first 4th-year block is
                                // checked for HPLossCF.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                                {
                                    break;
                                }
                                this.state = 2;
                            }
                            // Yields the node, not the HPLossCF element, so callers walk the path
                            // again to read values.
                            this.current = var2_filter.Current;
                            pos++;
                            return true;
                        case 3:
                            this.state = 0;
                            // The wrapped enumerator is released as soon as it reports no more
                            // items.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            this.var2_filter = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        private partial class seq3134_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence stored for this stage's enumerator.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Only stores the input; no lookup happens here.
            /// </summary>
            public seq3134_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// seq3133_filter enumerates the result and tests a ScheduleCFL path on every node it
            /// yields.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq3134_filter.Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
            {
                /// <summary>
                /// The last item handed out.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items yielded, read through Position.
                /// </summary>
                private int pos;
                /// <summary>
                /// Owning filter, through which the stored input is reached.
                /// </summary>
                private MappingMapToExcel_file_6.seq3134_filter closure;
                public object Current
                {
                    get { return current; }
                }


                /// <summary>
                /// Inner enumerator this stage reads from; disposed and set to null in the same way
                /// as in the other filter stages.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// Starting at state 1 means the first MoveNext sets up the inner source.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3134_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state 0 and clears the count.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }

                /// <summary>
                /// Number of items yielded so far; 0 before the first successful MoveNext.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }
            }
        }
    }
}
