/*
 * Selects ITR5 elements from the first node of an input sequence and, in three chains of nested
 * lazy filters, keeps those whose ScheduleCFL, LossCFFromPrev8thYearFromAY and CarryFwdLossDetail
 * path leads to an STCGLossCF, LTCGLossCF or OthSrcLossRaceHorseCF element. In each chain the
 * outer filter enumerates a middle filter, which enumerates an inner one, so items flow upward one
 * at a time and nothing upstream runs until the first MoveNext. The seq_ classes each yield three
 * items: a node handed in at construction, a new attribute holding "n", and a number string read
 * from LossFrmSpecifiedBusCF, STCGLossCF or LTCGLossCF below a given element. Every enumerator is
 * a switch-driven state machine: state 1 starts work, state 2 pulls and tests inner items, state 3
 * releases the inner enumerator, and state 0 means finished.
 */
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        #region Embedded Types
        partial class seq1284_seq_ : IEnumerable
        {
            partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Starting from state 1, each call yields one item and sets the next state before
                /// returning, which is what lets the following call resume at the right case: first
                /// the node held in var1_create_attribute_qname, then a new attribute, then the
                /// LossFrmSpecifiedBusCF number string. After the third item pos is 3.
                /// </summary>
                public bool MoveNext()
                {
                    // Once state is 0 the loop is skipped and every further call falls through to
                    // return false, so one enumerator walks the three items only once.
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Yielded as-is from the closure, so callers see the node that was
                                // passed in when the sequence was built.
                                current = ((IMFNode)closure.var1_create_attribute_qname);
                                ++pos;
                                return true;
                            case 2:
                                state = 3;
                                // A fresh CreateAttribute call runs each time this case is
                                // reached; the attribute's name comes from var2_create_qname and
                                // its value is the boxed string "n".
                                current = ((IMFNode)Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
                                ++pos;
                                return true;
                            case 3:
                                state = 0;
                                // Follows ScheduleCFL, LossCFFromPrev8thYearFromAY,
                                // CarryFwdLossDetail and LossFrmSpecifiedBusCF from var3_current,
                                // taking the first match at each level, then turns the element's
                                // text into decimal, integer, ulong, decimal and double before
                                // formatting it as a string. For example a text of 1500 stays the
                                // value 1500 at every step. The integer and ulong steps leave only
                                // a whole, unsigned number, so fractional or negative text does
                                // not come through unchanged.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                ++pos;
                                return true;
                        }
                    }
                    // Reached once state is 0: after the third item has been yielded, every call
                    // ends here.
                    return false;
                }
                /// <summary>
                /// Empty because MoveNext opens no inner enumerator that would need closing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Outer filter of the STCGLossCF chain: passes on only those items from seq1286_filter
        /// whose first ScheduleCFL, first LossCFFromPrev8thYearFromAY and first CarryFwdLossDetail
        /// lead to at least one STCGLossCF element. Items keep their input order and are yielded
        /// unchanged.
        /// </summary>
        class seq1285_filter : IEnumerable
        {
            /// <summary>
            /// The input sequence, handed down unchanged to seq1286_filter when enumeration starts;
            /// this class never reads it itself.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq1285_filter(IEnumerable var1_filter_elements_qname) : base()
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns an independent enumerator with its own state, so the filter can be
            /// enumerated several times, and each pass rebuilds the whole inner chain from
            /// var1_filter_elements_qname.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal Enumerator(seq1285_filter closure) : base() {
                    this.closure = closure;
                }
                /// <summary>
                /// Link to the captured input; fixed at construction and shared by nothing else in
                /// the enumerator.
                /// </summary>
                readonly seq1285_filter closure;
                /// <summary>
                /// Last yielded item; it keeps its old value after the sequence ends.
                /// </summary>
                object current;
                /// <summary>
                /// Number of items yielded so far, exposed through Position.
                /// </summary>
                int pos = 0;
                /// <summary>
                /// 1 means not started, 2 pulling from the inner enumerator, 3 inner sequence
                /// exhausted and about to be released, 0 finished.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Inner enumerator over seq1286_filter; null before the first MoveNext and again
                /// after the end has been reached or Dispose has run.
                /// </summary>
                IEnumerator var2_filter;
                /// <summary>
                /// Jumps straight to the finished state and zeroes pos; it does not rewind, so
                /// MoveNext returns false afterwards and a new enumerator from GetEnumerator is
                /// needed to read the items again.
                /// </summary>
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Example: if seq1286_filter produces A, B and C and only B has STCGLossCF on the
                /// tested path, the first call skips A and returns true with B; the second call
                /// skips C, disposes the inner enumerator and returns false, leaving pos at 1.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Building the inner enumerator here rather than in the
                                // constructor starts the chain only when the first item is asked
                                // for.
                                var2_filter = new seq1286_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                // Falls straight into the pulling loop in the same call, so the
                                // first MoveNext already returns an item if one passes.
                                goto case 2;
                            case 2:
                                while (true)
                                {
                                    // State stays 2 while looping so that the next MoveNext
                                    // resumes pulling right after the item just yielded.
                                    state = 2;
                                    // When the inner sequence runs out, state 3 releases it; with
                                    // an empty input this happens on the very first call and the
                                    // filter yields nothing.
                                    if (!var2_filter.MoveNext()) {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // Only the first element at each level is followed, so an
                                    // STCGLossCF under a second CarryFwdLossDetail or a second
                                    // ScheduleCFL is not seen here. Items that fail the test loop
                                    // back to pull the next one.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                                        break;
                                    state = 2;
                                }
                                // The item is yielded exactly as it came from seq1286_filter; the
                                // filter tests but never transforms.
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            case 3:
                                // The inner enumerator is released before the end is reported, and
                                // nulling the field drops the reference to it.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner chain when the caller stops before reading to the end; after
                /// a full read var2_filter is already null at this point.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle filter of the STCGLossCF chain: keeps items from seq1287_filter whose first
        /// ScheduleCFL child has at least one LossCFFromPrev8thYearFromAY child, and its output is
        /// what seq1285_filter checks further.
        /// </summary>
        class seq1286_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence passed straight on to seq1287_filter.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq1286_filter(IEnumerable var1_filter_elements_qname) : base()
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal Enumerator(seq1286_filter closure) : base() {
                    this.closure = closure;
                }
                readonly seq1286_filter closure;
                object current;
                int pos = 0;
                int state = 1;
                /// <summary>
                /// Inner enumerator over seq1287_filter, created on the first MoveNext.
                /// </summary>
                IEnumerator var2_filter;
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Each enumeration builds its own seq1287_filter over the same
                                // input, so the ITR5 lookup runs again on every pass.
                                var2_filter = new seq1287_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter.MoveNext()) {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // This test stops one level above seq1285_filter's; items
                                    // lacking LossCFFromPrev8thYearFromAY are dropped here before
                                    // the deeper test runs.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                        break;
                                    state = 2;
                                }
                                // Yields the passing item unchanged, ready for the STCGLossCF test
                                // above.
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            case 3:
                                // Same ending as the other filters: release the spent inner
                                // enumerator, then report false from now on.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                    // Covers callers that stop early, while the inner enumerator is still open.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Innermost filter of the STCGLossCF chain: reads only the first item of its input, lists
        /// that node's ITR5 child elements and keeps those having a ScheduleCFL child. Later items
        /// of the input are never looked at.
        /// </summary>
        class seq1287_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence whose first item is the parent searched for ITR5 elements.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq1287_filter(IEnumerable var1_filter_elements_qname) : base()
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal Enumerator(seq1287_filter closure) : base() {
                    this.closure = closure;
                }
                readonly seq1287_filter closure;
                object current;
                int pos = 0;
                int state = 1;
                /// <summary>
                /// Enumerator over the ITR5 children of the first input item, built on the first
                /// MoveNext.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Core.First reduces the input to one node, so an input of several
                                // nodes is searched only in its first. ITR5 is matched in its own
                                // namespace, while ScheduleCFL and the deeper elements share
                                // another.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 2;
                            case 2:
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter_elements_qname.MoveNext()) {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // Any ScheduleCFL child is enough to pass; the middle filter
                                    // then examines only the first of them.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                        break;
                                    state = 2;
                                }
                                // Yields the ITR5 element itself, which becomes the item the outer
                                // filters test.
                                current = var2_filter_elements_qname.Current;
                                ++pos;
                                return true;
                            case 3:
                                state = 0;
                                // Releases the child enumerator once every ITR5 element has been
                                // tried.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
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
        /// Three-item sequence for the STCGLossCF chain: the given node, an attribute valued "n",
        /// and the STCGLossCF value as a number string. The third item reads the same path, below
        /// var3_current, that seq1285_filter tests for existence.
        /// </summary>
        class seq1288_seq_ : IEnumerable
        {
            /// <summary>
            /// Node yielded first, unchanged.
            /// </summary>
            IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created in the second step.
            /// </summary>
            QName var2_create_qname;
            /// <summary>
            /// Element from which the ScheduleCFL path is followed in the third step.
            /// </summary>
            IMFNode var3_current;
            public seq1288_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Item from the most recent step; stays set after the sequence ends.
                /// </summary>
                object current;
                int pos = 0;
                internal Enumerator(seq1288_seq_ closure) : base() {
                    this.closure = closure;
                }
                readonly seq1288_seq_ closure;
                /// <summary>
                /// 1, 2 and 3 select the three steps, 0 means all three items have been yielded.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Sets the finished state rather than restarting, so MoveNext then returns false.
                /// </summary>
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Advances one state per call: 1 gives the stored node, 2 a new attribute, 3 the
                /// number string, after which state 0 makes every later call return false. pos
                /// counts 1, 2, 3 across the calls.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = ((IMFNode)closure.var1_create_attribute_qname);
                                ++pos;
                                return true;
                            case 2:
                                state = 3;
                                // Each time this case runs a new attribute is created, named by
                                // var2_create_qname with the value "n".
                                current = ((IMFNode)Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
                                ++pos;
                                return true;
                            case 3:
                                state = 0;
                                // Example: an STCGLossCF text of 250000 is parsed as 250000 and
                                // carried through integer, ulong, decimal and double unchanged
                                // before DoubleToString formats it. Each level of the path takes
                                // only its first match.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Empty because the three steps open no enumerator that would need closing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Outer filter of the LTCGLossCF chain, built like seq1285_filter: items from
        /// seq1290_filter pass only when the first CarryFwdLossDetail under the first
        /// LossCFFromPrev8thYearFromAY of the first ScheduleCFL has an LTCGLossCF child.
        /// </summary>
        class seq1289_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence, handed down to seq1290_filter.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq1289_filter(IEnumerable var1_filter_elements_qname) : base()
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal Enumerator(seq1289_filter closure) : base() {
                    this.closure = closure;
                }
                readonly seq1289_filter closure;
                object current;
                int pos = 0;
                int state = 1;
                /// <summary>
                /// Inner enumerator over seq1290_filter; null before the first MoveNext and after
                /// the end.
                /// </summary>
                IEnumerator var2_filter;
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The chain is rebuilt per enumeration, so each pass starts again
                                // from the first input item.
                                var2_filter = new seq1290_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter.MoveNext()) {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // Same first-match path as the STCGLossCF test, ending in
                                    // LTCGLossCF instead; failing items are skipped and the loop
                                    // pulls the next one.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                                        break;
                                    state = 2;
                                }
                                // Passing items are yielded unchanged and in input order.
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            case 3:
                                state = 0;
                                // Release the exhausted inner enumerator before reporting the end.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                    // Frees the inner chain if enumeration stops before the end.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle filter of the LTCGLossCF chain, applying the same LossCFFromPrev8thYearFromAY
        /// test as seq1286_filter to the items of its own seq1291_filter.
        /// </summary>
        class seq1290_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;
            public seq1290_filter(IEnumerable var1_filter_elements_qname) : base()
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal Enumerator(seq1290_filter closure) : base() {
                    this.closure = closure;
                }
                readonly seq1290_filter closure;
                object current;
                int pos = 0;
                int state = 1;
                IEnumerator var2_filter;
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // A fresh seq1291_filter per enumeration, over the same captured
                                // input.
                                var2_filter = new seq1291_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter.MoveNext()) {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // Keeps items whose first ScheduleCFL has a
                                    // LossCFFromPrev8thYearFromAY child; the deeper LTCGLossCF
                                    // test is left to seq1289_filter.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                        break;
                                    state = 2;
                                }
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            case 3:
                                state = 0;
                                // Release the inner enumerator once it reports no more items.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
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
        /// Innermost filter of the LTCGLossCF chain, selecting ITR5 children of the first input
        /// item that have a ScheduleCFL child, exactly as seq1287_filter does, but as a separate
        /// instance for this chain.
        /// </summary>
        class seq1291_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;
            public seq1291_filter(IEnumerable var1_filter_elements_qname) : base()
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal Enumerator(seq1291_filter closure) : base() {
                    this.closure = closure;
                }
                readonly seq1291_filter closure;
                object current;
                int pos = 0;
                int state = 1;
                /// <summary>
                /// Enumerator over the ITR5 children of the first input item.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first input item is searched for ITR5 children.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 2;
                            case 2:
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter_elements_qname.MoveNext()) {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // Keeps ITR5 elements with at least one ScheduleCFL child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                        break;
                                    state = 2;
                                }
                                current = var2_filter_elements_qname.Current;
                                ++pos;
                                return true;
                            case 3:
                                state = 0;
                                // Release the child enumerator after the last ITR5 element has
                                // been tried.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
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
        /// Three-item sequence for the LTCGLossCF chain: the given node, an attribute valued "n",
        /// and the LTCGLossCF number string read along the path seq1289_filter tests.
        /// </summary>
        class seq1292_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            QName var2_create_qname;
            /// <summary>
            /// Element from which the ScheduleCFL path to LTCGLossCF is followed.
            /// </summary>
            IMFNode var3_current;
            public seq1292_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos = 0;
                internal Enumerator(seq1292_seq_ closure) : base() {
                    this.closure = closure;
                }
                readonly seq1292_seq_ closure;
                int state = 1;
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Moves through states 1, 2 and 3, yielding one item per call, then returns false
                /// from state 0 onward; pos ends at 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = ((IMFNode)closure.var1_create_attribute_qname);
                                ++pos;
                                return true;
                            case 2:
                                state = 3;
                                // New attribute named by var2_create_qname with the boxed value
                                // "n".
                                current = ((IMFNode)Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
                                ++pos;
                                return true;
                            case 3:
                                state = 0;
                                // Reads the first LTCGLossCF along the first-match path and
                                // converts its text to a whole, unsigned number before formatting;
                                // a text of 75000 stays 75000 through every step.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                ++pos;
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Empty because nothing opened here needs closing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Outer filter of the OthSrcLossRaceHorseCF chain: passes items from seq1294_filter whose
        /// first CarryFwdLossDetail, reached through the first LossCFFromPrev8thYearFromAY and
        /// first ScheduleCFL, has an OthSrcLossRaceHorseCF child.
        /// </summary>
        class seq1293_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;
            public seq1293_filter(IEnumerable var1_filter_elements_qname) : base()
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal Enumerator(seq1293_filter closure) : base() {
                    this.closure = closure;
                }
                readonly seq1293_filter closure;
                object current;
                int pos = 0;
                int state = 1;
                /// <summary>
                /// Inner enumerator over seq1294_filter, created lazily on the first MoveNext.
                /// </summary>
                IEnumerator var2_filter;
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Every enumeration builds a new seq1294_filter over the same
                                // input.
                                var2_filter = new seq1294_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter.MoveNext()) {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // Same first-match path as the other outer filters, ending in
                                    // OthSrcLossRaceHorseCF; items without it are skipped.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                                        break;
                                    state = 2;
                                }
                                // The passing item goes out unchanged.
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            case 3:
                                state = 0;
                                // Release the spent inner enumerator, then report the end.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                    // Frees the inner chain when the caller stops early.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle filter of the OthSrcLossRaceHorseCF chain, keeping items from seq1295_filter
        /// whose first ScheduleCFL has a LossCFFromPrev8thYearFromAY child.
        /// </summary>
        class seq1294_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;
            public seq1294_filter(IEnumerable var1_filter_elements_qname) : base()
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal Enumerator(seq1294_filter closure) : base() {
                    this.closure = closure;
                }
                readonly seq1294_filter closure;
                object current;
                int pos = 0;
                int state = 1;
                IEnumerator var2_filter;
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0) {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Each enumeration starts its own seq1295_filter over the captured
                                // input.
                                var2_filter = new seq1295_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 2;
                            case 2:
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter.MoveNext()) {
                                        state = 3;
                                        goto case 3;
                                    }
                                    // Drops items without LossCFFromPrev8thYearFromAY so that
                                    // seq1293_filter tests only items that have it.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                        break;
                                    state = 2;
                                }
                                current = var2_filter.Current;
                                ++pos;
                                return true;
                            case 3:
                                state = 0;
                                // Release the exhausted inner enumerator before returning false.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                    // Covers callers that stop before the sequence ends.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        partial class seq1295_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence captured for the innermost step of the OthSrcLossRaceHorseCF chain.
            /// </summary>
            IEnumerable var1_filter_elements_qname;
            public seq1295_filter(IEnumerable var1_filter_elements_qname) : base()
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call gives a new enumerator with its own state, starting at state 1.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal Enumerator(seq1295_filter closure) : base() {
                    this.closure = closure;
                }
                /// <summary>
                /// Link back to the captured input.
                /// </summary>
                readonly seq1295_filter closure;
                object current;
                /// <summary>
                /// Number of items yielded so far, exposed through Position.
                /// </summary>
                int pos = 0;
                /// <summary>
                /// Starts at 1, the not-yet-started state.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Holds the enumerator over child elements once enumeration has begun.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Moves to the finished state and zeroes pos instead of rewinding.
                /// </summary>
                public void Reset() { state = 0; pos = 0;}
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
            }
        }
        #endregion //Embedded Types
    }
}
