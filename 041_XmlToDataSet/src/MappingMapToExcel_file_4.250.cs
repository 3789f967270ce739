/*
 * Builds the lazy node sequences that feed one part of the mapping from an XML document to
 * spreadsheet rows. Each `_filter` pair works together: the inner class takes the first item of
 * its input, walks that node's ITR4 children and keeps only those that have a ScheduleDPM child.
 * The outer class then keeps only the ITR4 nodes whose first ScheduleDPM has a first
 * PlantMachinery with a Rate60 child. Each `_seq_` class yields exactly three values in a fixed
 * order: two attribute nodes, then a whole-number string read from one element under
 * ScheduleDPM/PlantMachinery/Rate60/DepreciationDetail. Every enumerator holds no shared state,
 * works only on demand, and tracks its progress in an integer state field.
 */
using System;
using System.Collections;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        
        /// <summary>
        /// Outer half of a filter pair: it yields the ITR4 nodes from seq2879_filter whose first
        /// ScheduleDPM has a first PlantMachinery with a Rate60 child.
        /// </summary>
        private class seq2878_filter : IEnumerable
        {
            /// <summary>
            /// The input sequence is stored, not read, until enumeration starts, so nothing is
            /// evaluated when the filter is built; only its first item is used later, by the inner
            /// filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2878_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// A new Enumerator is made on each call, so two loops over the same filter each start
            /// from state 1 and do not share a position.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// State machine: state 1 means not yet started, 2 means walking the inner sequence,
            /// and 0 means finished, after which MoveNext always returns false.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the node returned by the last successful MoveNext; it keeps that node
                /// after the sequence ends, because exhaustion does not clear it.
                /// </summary>
                private System.Object current;
                /// <summary>
                /// Count of nodes yielded so far, so it is 1 after the first match and equals the
                /// number of matches once MoveNext has returned false.
                /// </summary>
                private int pos;
                private seq2878_filter closure;
                /// <summary>
                /// The inner filter's enumerator; it is created on the first MoveNext and set to
                /// null once it is exhausted or disposed.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starting at 1 makes the first MoveNext build the inner enumerator before any
                /// matching is done.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2878_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0 rather than 1, so a later MoveNext returns false at once instead
                /// of restarting; the inner enumerator is left as it is.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Exposes the running count of yielded nodes; it is 0 before the first match.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Each call resumes the inner enumerator where the last match left it and returns
                /// true at the next node that passes the test. Because state stays 2 between calls,
                /// the inner sequence is never restarted.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The inner filter is created lazily here, so an enumerator that is never
                        // advanced never touches the input sequence.
                        var2_filter = (new seq2879_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // The inner filter already guarantees at least one ScheduleDPM child,
                            // so this test only checks deeper. It takes the first ScheduleDPM,
                            // then its first PlantMachinery, and passes if that has any Rate60
                            // child. A Rate60 under a second PlantMachinery does not count.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))
                            {
                                // The ITR4 node itself is yielded, not the Rate60 element, so
                                // later code navigates down from the ITR4 node again.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Reaching here means the inner sequence is exhausted. Setting state 0
                        // first makes every later call skip both blocks and return false, and the
                        // inner enumerator is released at once rather than waiting for Dispose.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator whether or not enumeration finished, then clears
                /// the reference so it is not held after disposal.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }


        }
        /// <summary>
        /// Inner half of a filter pair: from the first item of its input, it yields each ITR4 child
        /// element that has at least one ScheduleDPM child. For example, three ITR4 children where
        /// only the second has ScheduleDPM yield one node, with Position 1.
        /// </summary>
        private class seq2879_filter : IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is read; any later items are ignored.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2879_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2879_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 children of the first input item; it exists only while
                /// state is 2.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2879_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The first input item is cast to IMFNode, so that item has to be a node.
                        // The ITR4 name is qualified with its own namespace, which differs from
                        // the one used for ScheduleDPM.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // The child only has to exist; its content is not examined here.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Once the children run out, the state drops to 0 and the child enumerator
                        // is disposed and cleared, so later MoveNext calls return false at once.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the child enumerator even if the caller stopped early, and clears it to
                /// avoid a double hold.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }


        }
        /// <summary>
        /// Yields three values in order: the first attribute node, the second attribute node, then
        /// the AdditionsGrThan180Days value under
        /// ScheduleDPM/PlantMachinery/Rate60/DepreciationDetail of var3_current, as a whole-number
        /// string.
        /// </summary>
        private class seq2880_seq_ : IEnumerable
        {
            /// <summary>
            /// The first and second nodes are passed through unchanged as the first two items of
            /// the sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Context node that the third item is read from. It is reached through First at each
            /// level, so only the first ScheduleDPM, PlantMachinery, Rate60, DepreciationDetail and
            /// AdditionsGrThan180Days on that path are used.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq2880_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Mapforce.IMFNode var2_create_attribute_qname,  Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// This enumerator holds no inner enumerator, so its Dispose has nothing to release.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2880_seq_ closure;
                /// <summary>
                /// The values 1, 2 and 3 pick which item comes next, and 0 means all three have
                /// been given out.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2880_seq_ closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Every case returns, so the while loop runs its body at most once per call. After
                /// three true results, state is 0 and the loop is skipped, giving false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                        // First call: yields the first attribute node, and Position becomes 1.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        // Second call: yields the second attribute node, and Position becomes 2.
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        // Third call: the value is computed only now, so it reads var3_current at
                        // the time the consumer asks for the third item.
                        case 3:
                            state = 0;
                            // The element text is parsed as a decimal and sent through integer,
                            // unsigned long, decimal and double conversions before it becomes a
                            // string. For example, text "1500" parses to 1500, stays 1500 through
                            // each step, and is emitted as the string form of the double 1500.
                            // Because of the integer and ulong steps, the result is always a whole
                            // number.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                            pos++;
                            return true;
                        }
                    }
                    // Reached only when state is already 0, either after three items or after
                    // Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release, because the three values come from captured nodes and no
                /// child enumerator is opened.
                /// </summary>
                public void Dispose()
                {
                }
            }


        }
        /// <summary>
        /// Same test as seq2878_filter, applied over its own inner filter seq2882_filter: it keeps
        /// the ITR4 nodes whose first ScheduleDPM's first PlantMachinery has a Rate60 child.
        /// </summary>
        private class seq2881_filter : IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2881_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2881_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2881_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Built on the first MoveNext, so the input is not read until a value is
                        // requested.
                        var2_filter = (new seq2882_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Only the first ScheduleDPM and its first PlantMachinery are
                            // inspected. The inner filter has already ensured that ScheduleDPM
                            // exists.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Exhaustion path: the state goes to 0 before the inner enumerator is
                        // disposed, so the enumerator cannot be resumed.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator if the caller abandons the loop early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }


        }
        /// <summary>
        /// From the first item of its input, yields the ITR4 children that contain a ScheduleDPM
        /// element, lazily and one per MoveNext.
        /// </summary>
        private class seq2882_filter : IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2882_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2882_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2882_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Only the first input item's children are scanned, so a second root in
                        // the input sequence never contributes nodes.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // A node is kept if at least one ScheduleDPM child exists, whatever
                            // its content.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // After the last child, the state goes to 0 and the child enumerator is
                        // disposed, so repeated calls return false without touching the input
                        // again.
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
        /// Three-item sequence: the two attribute nodes, then the RealizationTotalPeriod value
        /// under ScheduleDPM/PlantMachinery/Rate60/DepreciationDetail of var3_current, as a
        /// whole-number string.
        /// </summary>
        private class seq2883_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Context node for the third item; it is navigated only when the third MoveNext runs.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq2883_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Mapforce.IMFNode var2_create_attribute_qname,  Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2883_seq_ closure;
                private int state = 1;

                public Enumerator(seq2883_seq_ closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// The states run 1 to 2 to 3 to 0, with one item per call. Position reaches 3 on
                /// the last true result, and any later call returns false.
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
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Same conversion chain as the other `_seq_` classes, but reading
                            // RealizationTotalPeriod. For example, text "250" gives 250 at each
                            // numeric step and ends as the string form of the double 250.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
        /// Rate60 filter over seq2885_filter: it passes on an ITR4 node only when the first
        /// PlantMachinery of its first ScheduleDPM has a Rate60 child.
        /// </summary>
        private class seq2884_filter : IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2884_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2884_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2884_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Creating the inner filter is deferred to the first call, which keeps
                        // construction free of side effects.
                        var2_filter = (new seq2885_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Only the presence of Rate60 is tested; its content is not read here.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // When the inner filter is exhausted, the state goes to 0 and the inner
                        // enumerator is released and cleared.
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
        /// Inner filter: yields the ITR4 children of the first input item that have a ScheduleDPM
        /// child.
        /// </summary>
        private class seq2885_filter : IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2885_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2885_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2885_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The cast to IMFNode requires that the first input item is a node.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // The presence test ignores how many ScheduleDPM children there are;
                            // one is enough.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Finishing disposes the child enumerator straight away, so resources are
                        // freed even if Dispose is never called.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                /// <summary>
                /// Disposal also covers early exit from a loop over this filter.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }


        }
        /// <summary>
        /// Yields the two attribute nodes, then FullRateDeprAmt from
        /// ScheduleDPM/PlantMachinery/Rate60/DepreciationDetail of var3_current, as a whole-number
        /// string.
        /// </summary>
        private class seq2886_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only references are captured here, and nothing is read from the nodes until the
            /// third MoveNext.
            /// </summary>
            public seq2886_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Mapforce.IMFNode var2_create_attribute_qname,  Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2886_seq_ closure;
                private int state = 1;

                public Enumerator(seq2886_seq_ closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Same three-step state machine as the other `_seq_` enumerators: two stored
                /// nodes, then one computed string, then false.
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
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Reads the first FullRateDeprAmt on the path and converts its text
                            // through decimal, integer, ulong, decimal and double before making a
                            // string. For example, "900" gives the string form of 900.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Empty, because no enumerator is opened while producing the three items.
                /// </summary>
                public void Dispose()
                {
                }
            }


        }
        /// <summary>
        /// Outer Rate60 filter over seq2888_filter, with the same test as the other outer filters
        /// in this set.
        /// </summary>
        private class seq2887_filter : IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2887_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2887_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2887_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The inner filter is created lazily on the first call and is shared
                        // across all later calls through var2_filter.
                        var2_filter = (new seq2888_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Follows the first ScheduleDPM, then the first PlantMachinery, and
                            // needs at least one Rate60 child.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // The end of the inner sequence moves the state to 0 and releases the
                        // inner enumerator.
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
        /// Inner ITR4 filter for seq2887_filter: from the first input item, it keeps the ITR4
        /// children that have a ScheduleDPM child.
        /// </summary>
        private class seq2888_filter : IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2888_filter( System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private System.Object current;
                private int pos;
                private seq2888_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2888_filter closure)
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
                    get
                    {
                        return pos;
                    }
                }
                public Object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Opens the ITR4 child sequence of the first input item when the first
                        // value is requested.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // Keeps a child only if it has a ScheduleDPM element; other ITR4
                            // children are skipped inside this loop without returning.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                /// <summary>
                /// Disposes the child enumerator and clears it, covering both early exit and normal
                /// completion.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }


        }
        private partial class seq2889_seq_ : IEnumerable
        {
            /// <summary>
            /// The two attribute nodes are stored to be given back as the sequence's first two
            /// items, in the same way as in the other `_seq_` classes.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Context node from which any computed item is read later.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores the three references, so building the object reads nothing from the
            /// document.
            /// </summary>
            public seq2889_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Mapforce.IMFNode var2_create_attribute_qname,  Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
        }
    }
}
