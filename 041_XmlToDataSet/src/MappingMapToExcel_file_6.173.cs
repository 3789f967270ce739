/*
 * Lazy filter enumerators and fixed three-item sequences over an XML tree, built on the Altova
 * MapForce runtime. Each of the three filter chains starts from an input sequence whose first item
 * is taken as the root. The innermost stage yields that root's ITR6 children that have a
 * ScheduleDOA child. The middle stage keeps those whose first ScheduleDOA has a Ships child, and
 * the outer stage keeps those whose first Ships has a Rate20 child. Each stage builds the stage
 * below it only on its first MoveNext, handing the same input sequence down, and the enumerators
 * use one state scheme: 1 not started, 2 scanning, 3 cleaning up, 0 finished.
 */
using System.Collections;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq2024_filter
        {
            private partial class Enumerator
            {
                /// <summary>
                /// Drives the outer stage of the first chain. It pulls candidates from a
                /// seq2025_filter built over the same input and yields only those whose first
                /// ScheduleDOA child has a first Ships child that itself contains a Rate20 element.
                /// It returns true with Current set for each match, and false once the inner
                /// sequence is exhausted and has been released.
                /// </summary>
                public bool MoveNext()
                {
                    // State 1 marks a fresh enumerator, so this branch runs once, on the first
                    // call. The inner enumerator is created here rather than in a constructor, so
                    // no tree walking happens until iteration actually starts.
                    if (state == 1)
                    {
                        state = 2;
                        // The input sequence is handed down unchanged, and the innermost stage is
                        // the one that resolves its first item as the root.
                        var2_filter = new MappingMapToExcel_file_6.seq2025_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    // This is not an else-if. On the first call, control falls straight from setup
                    // into the scan. On later calls, the scan resumes where the inner enumerator
                    // last stopped.
                    if (state == 2)
                    {
                        // A returned match leaves var2_filter positioned on it, so the next
                        // MoveNext continues with the following candidate instead of restarting.
                        while (var2_filter.MoveNext())
                        {
                            // Only the first ScheduleDOA and, under it, the first Ships are
                            // followed. Later siblings with those names are never looked at by
                            // this test. The lower stages already required both to exist, so these
                            // First calls have an element to return for every candidate.
                            Altova.Mapforce.IMFNode scheduleDoa = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current));
                            Altova.Mapforce.IMFNode ships = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleDoa));
                            // Example: if the inner stage passes up two candidates and only the
                            // first one's Ships holds Rate20, the first call returns that
                            // candidate with Position 1 and the second call returns false.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), ships)))
                            {
                                // Current holds the candidate element itself, not the Rate20 node,
                                // so callers receive the same element the lower stages passed up.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Reached only when the inner sequence runs dry. Moving to state 3 lets
                        // the next block release the inner enumerator within this same call.
                        state = 3;
                    }
                    // Cleanup sets state 0, and no branch handles 0, so every later call returns
                    // false without touching the inner enumerator again.
                    if (state == 3)
                    {
                        state = 0;
                        // Disposing and nulling here releases the inner chain as soon as the data
                        // is exhausted, without waiting for the caller's Dispose.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner chain when a caller stops before the end. If the scan already
                /// finished, var2_filter was set to null by the cleanup branch before this runs.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle stage of the chain that feeds seq2024_filter. The sequence only stores its input,
        /// so each GetEnumerator call starts an independent scan with its own seq2026_filter
        /// underneath.
        /// </summary>
        private class seq2025_filter : IEnumerable
        {
            /// <summary>
            /// The sequence whose first item becomes the root. It is never read at this stage, only
            /// forwarded to seq2026_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq2025_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator that uses this object as its closure, so
            /// enumerating twice gives two separate scans with separate state.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2025_filter.Enumerator(this);
            }

            /// <summary>
            /// Forward-only enumerator over the filtered candidates. It implements the MapForce
            /// enumerator interface, so Position can be read alongside Current.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                /// <summary>
                /// The last yielded candidate. It keeps its value after the sequence ends or after
                /// Reset.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of candidates yielded so far; it is 1 after the first true from MoveNext.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning sequence, read only for its input field when the inner stage is
                /// built.
                /// </summary>
                private MappingMapToExcel_file_6.seq2025_filter closure;
                /// <summary>
                /// The inner seq2026_filter enumerator. It is null before the first MoveNext, and
                /// null again after cleanup or Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the first MoveNext builds the inner enumerator. Then 2 means
                /// scanning, 3 means cleanup, and 0 means finished.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2025_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state 0, not 1, so after Reset MoveNext returns false instead of restarting
                /// the scan. pos goes back to 0, but current and the inner enumerator are left as
                /// they are. To scan again, get a new enumerator from GetEnumerator.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// One-based count of matches returned so far. For example, it is 2 while Current
                /// holds the second match.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Yields the candidates from seq2026_filter whose first ScheduleDOA child contains
                /// at least one Ships element. They come in the inner sequence's order, through the
                /// same 1, 2, 3, 0 state steps as the outer stage.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The inner stage is created on the first call only, from the same
                        // untouched input sequence.
                        var2_filter = new MappingMapToExcel_file_6.seq2026_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        // Resumes the inner scan on each call. A candidate that fails the test is
                        // skipped inside this loop, so one call may use up several inner items
                        // before it returns.
                        while (var2_filter.MoveNext())
                        {
                            // seq2026_filter only passes items that have a ScheduleDOA child, so
                            // this First always has an element to return.
                            Altova.Mapforce.IMFNode scheduleDoa = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current));
                            // Example: if the inner stage yields A and then B, and only A's first
                            // ScheduleDOA has Ships, the first call returns A with Position 1 and
                            // the second call returns false.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleDoa)))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // The inner stage is exhausted. Falling into state 3 cleans up within this
                        // same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        // State 0 makes every further call return false.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner seq2026_filter enumerator and clears the field, whether or
                /// not the scan reached the end.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost stage of the first chain. It resolves the root from its input and enumerates
        /// the matching ITR6 children, so both stages above ultimately read from here.
        /// </summary>
        private class seq2026_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2026_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2026_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2026_filter closure;
                /// <summary>
                /// Enumerator over the root's ITR6 children. It is created in the first MoveNext
                /// and held across calls so the scan can resume.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2026_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Takes only the first item of the input as the root. It then yields those of the
                /// root's ITR6 children that have at least one ScheduleDOA child, in the order
                /// FilterElements returns them.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Any items after the first in the input sequence are ignored, and the
                        // cast requires that first item to be a node.
                        Altova.Mapforce.IMFNode root = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname);
                        // Children match only when both the local name and the namespace of the
                        // QName agree.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), root).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            Altova.Mapforce.IMFNode item = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
                            // Example: a root with three ITR6 children, where the first and third
                            // contain ScheduleDOA, gives two true results with Position 1 and then
                            // 2, and then false.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), item)))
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
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// A three-item sequence: the supplied node first, then a new attribute named by the given
        /// QName with the value "n", then a whole-number string read from the
        /// AdditionsLessThan180Days element below var3_current.
        /// </summary>
        private class seq2027_seq_ : IEnumerable
        {
            /// <summary>
            /// The node returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute created as the second item. A new attribute is made each time
            /// an enumerator reaches that step.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The element whose ScheduleDOA, Ships, Rate20, DepreciationDetail path is read for
            /// the third item. Each step of that path takes only the first child with that name.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq2027_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2027_seq_.Enumerator(this);
            }

            /// <summary>
            /// Yields exactly three items and then stops. It holds no inner enumerator, which is
            /// why its Dispose has nothing to release.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2027_seq_ closure;
                /// <summary>
                /// States 1, 2 and 3 each produce one item, and 0 means all three have been
                /// returned.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2027_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Each call advances one step of the fixed sequence: node, then attribute, then
                /// computed string. Position reads 1, 2 and 3 after the three calls, and the fourth
                /// call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        // First item: the stored node, passed through as is.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        // Second item: a newly created attribute node.
                        case 2:
                            state = 3;
                            // The attribute value is the constant "n", whatever var3_current
                            // contains.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        // State becomes 0 before the lookups, so once this case has run there is
                        // nothing left to yield.
                        case 3:
                        {
                            state = 0;
                            // Walks down from var3_current one level at a time. Each First picks
                            // only the first element with that name, so only the first ScheduleDOA
                            // branch feeds the value.
                            Altova.Mapforce.IMFNode scheduleDoa = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                            Altova.Mapforce.IMFNode ships = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleDoa));
                            Altova.Mapforce.IMFNode rate20 = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), ships));
                            // DepreciationDetail and the leaf below it are not tested by any of
                            // the filter stages, which check only ScheduleDOA, Ships and Rate20.
                            Altova.Mapforce.IMFNode detail = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), rate20));
                            Altova.Mapforce.IMFNode value = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), detail));
                            // The leaf text is parsed as a decimal, converted to an integer, to an
                            // unsigned long, back to a decimal, then to a double, and finally to a
                            // string. Because it passes through integer types, the yielded text
                            // never carries a fractional part; for example, a leaf holding 150
                            // yields the string form of the double 150.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(value)))))));
                            pos++;
                            return true;
                        }
                    }
                    // Reached in state 0, after all three items or after Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release, since the enumerator holds only references reached through
                /// the closure.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer stage of the second chain. It uses the same Rate20 test as seq2024_filter but is
        /// built over seq2029_filter.
        /// </summary>
        private class seq2028_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2028_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2028_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2028_filter closure;
                private IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2028_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // On the first call only, builds seq2029_filter from the same input, and
                        // that stage in turn builds seq2030_filter.
                        var2_filter = new MappingMapToExcel_file_6.seq2029_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            Altova.Mapforce.IMFNode scheduleDoa = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current));
                            Altova.Mapforce.IMFNode ships = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleDoa));
                            // Yields a candidate only when the first Ships under its first
                            // ScheduleDOA has a Rate20 child. The inner stages have already
                            // ensured that both of those exist.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), ships)))
                            {
                                // The yielded item is the candidate element, and pos counts only
                                // the candidates that passed.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // The inner chain is exhausted, so state 3 disposes it within this same
                        // call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the whole inner chain if the caller stops before the end.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle stage of the second chain. It uses the same Ships test as seq2025_filter and is
        /// fed by seq2030_filter.
        /// </summary>
        private class seq2029_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2029_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2029_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2029_filter closure;
                private IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2029_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Built on the first call, with the input sequence forwarded unchanged to
                        // seq2030_filter.
                        var2_filter = new MappingMapToExcel_file_6.seq2030_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            Altova.Mapforce.IMFNode scheduleDoa = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current));
                            // Keeps candidates whose first ScheduleDOA contains Ships. Other
                            // candidates are skipped inside the loop without ending the call.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleDoa)))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Reached when seq2030_filter has no more items, and leads to cleanup and
                        // then false.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost stage of the second chain. It resolves the root and yields ITR6 children that
        /// have ScheduleDOA, in the same way as seq2026_filter.
        /// </summary>
        private class seq2030_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2030_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2030_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2030_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2030_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Only the first input item is used as the root.
                        Altova.Mapforce.IMFNode root = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname);
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), root).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            Altova.Mapforce.IMFNode item = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
                            // Filters on the presence of ScheduleDOA, and Position counts only the
                            // children that pass.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), item)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // No ITR6 children are left, so state 3 releases the child enumerator in
                        // this same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Same three-item shape as seq2027_seq_, except that the third item is read from
        /// RealizationPeriodDuringYear instead of AdditionsLessThan180Days.
        /// </summary>
        private class seq2031_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq2031_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2031_seq_.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2031_seq_ closure;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2031_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // First item: the stored node, unchanged.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // Second item: a new attribute carrying the constant "n".
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                        {
                            state = 0;
                            Altova.Mapforce.IMFNode scheduleDoa = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                            Altova.Mapforce.IMFNode ships = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleDoa));
                            Altova.Mapforce.IMFNode rate20 = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), ships));
                            Altova.Mapforce.IMFNode detail = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), rate20));
                            // The same first-match walk as in seq2027_seq_, ending at
                            // RealizationPeriodDuringYear.
                            Altova.Mapforce.IMFNode value = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), detail));
                            // The same conversion chain: decimal parse, integer, unsigned long,
                            // decimal, double, string. A leaf holding 3 comes back as the string
                            // form of 3.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(value)))))));
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer stage of the third chain, again with the Rate20 test, built over seq2033_filter.
        /// </summary>
        private class seq2032_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2032_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2032_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2032_filter closure;
                private IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2032_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Built on the first call from the unchanged input, and it creates
                        // seq2034_filter below itself.
                        var2_filter = new MappingMapToExcel_file_6.seq2033_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            Altova.Mapforce.IMFNode scheduleDoa = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current));
                            Altova.Mapforce.IMFNode ships = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleDoa));
                            // Passes a candidate only if the first Ships under its first
                            // ScheduleDOA contains Rate20.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), ships)))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // The inner chain has run out, so cleanup follows in this same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle stage of the third chain, with the Ships test.
        /// </summary>
        private class seq2033_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2033_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2033_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2033_filter closure;
                private IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2033_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Forwards the input to seq2034_filter on the first call.
                        var2_filter = new MappingMapToExcel_file_6.seq2034_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            Altova.Mapforce.IMFNode scheduleDoa = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current));
                            // Skips candidates whose first ScheduleDOA has no Ships child.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleDoa)))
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
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost stage of the third chain. It takes the root from the first input item and
        /// yields its ITR6 children that have ScheduleDOA.
        /// </summary>
        private class seq2034_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2034_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2034_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2034_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2034_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Only the first input item becomes the root.
                        Altova.Mapforce.IMFNode root = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname);
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), root).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            Altova.Mapforce.IMFNode item = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
                            // A child without ScheduleDOA is skipped and does not advance
                            // Position.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), item)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // All ITR6 children have been examined, so the next block releases the
                        // enumerator.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        private partial class seq2035_seq_ : IEnumerable
        {
            /// <summary>
            /// Node stored by the constructor and read by the enumerator through the closure.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// QName stored as given for the enumerator's use.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Element stored as given for the enumerator's use.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the three values. Nothing is computed until an enumerator runs.
            /// </summary>
            public seq2035_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call returns a new enumerator over the same stored values, starting in state 1.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq2035_seq_.Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2035_seq_ closure;
                /// <summary>
                /// Starts at 1 for a fresh enumerator.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_6.seq2035_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Moves to state 0 and sets pos to 0. It does not return to state 1, and current
                /// keeps its last value.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Count of items yielded so far by this enumerator.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// The most recently yielded item.
                /// </summary>
                public object Current
                {
                    get { return current; }
                }
            }
        }
    }
}
