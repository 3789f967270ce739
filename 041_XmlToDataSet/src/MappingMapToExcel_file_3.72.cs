/*
 * Builds lazy, single-pass sequences that read from an ITR3 income-tax XML tree for the enclosing
 * mapping class. The filter classes work in pairs: the inner one takes the first node of its
 * input, walks that node's ITR3 child elements and keeps those with a ScheduleCGFor23 child. The
 * outer one wraps the inner one and keeps only the ITR3 elements whose first ScheduleCGFor23 child
 * contains a LongTermCapGain23 element. The seq_ classes take a context node and yield three items
 * in order: an attribute node they were given, a new attribute whose value is the string "n", and
 * a number read from one leaf under ScheduleCGFor23/LongTermCapGain23/OtherAssetNoProviso112,
 * turned into a whole-number string. Every enumerator is a state machine driven by MoveNext and
 * reads only the fields its sequence object received in its constructor.
 */
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using System.Web;
using System.Collections;

 
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
        private partial class seq756_seq_ : IEnumerable
        {
            /// <summary>
            /// Yields exactly three values on successive MoveNext calls and then returns false;
            /// each value is computed only when its step is reached, so the XML path in the third
            /// step is not read until the third call.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// The sequence object whose fields supply the attribute node, the QName and the
                /// context node; every enumerator made from one sequence reads the same fields and
                /// never writes them.
                /// </summary>
                private seq756_seq_ closure;
                /// <summary>
                /// Counts the items handed out so far: 1 after the first true MoveNext and 3 after
                /// the last.
                /// </summary>
                private int pos;
                /// <summary>
                /// Meanings: 1, 2 and 3 mean the first, second or third item comes next, and 0
                /// means finished; starting at 1 makes the first MoveNext return the passed-in
                /// attribute.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Keeps the last yielded item; the finished path does not clear it, so after
                /// MoveNext returns false it still holds the third value.
                /// </summary>
                private object current;
                public Enumerator(seq756_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0, the finished state, rather than 1, so a MoveNext after Reset
                /// returns false at once; to walk the three items again, call GetEnumerator on the
                /// sequence for a new enumerator.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Each case stores the next state before returning, so the following call resumes
                /// at the next item; every case returns, so the loop body runs at most once per
                /// call.
                /// </summary>
                public bool MoveNext() {
    while (state != 0) {
        switch (state)
        {
        case 1:
            state = 2;
            // First item: the attribute node given to the sequence constructor, returned as the
            // same object reference.
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;

        case 2:
            state = 3;
            // Second item: an attribute named by var2_create_qname whose value is the boxed string
            // "n"; each enumeration creates a new attribute node.
            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            pos++;
            return true;

        case 3:
            state = 0;
            // Third item: from var3_current the code takes the first ScheduleCGFor23, then the
            // first LongTermCapGain23, then the first OtherAssetNoProviso112 and then the first
            // FullConsideration, all in the master namespace, so repeated elements after the first
            // are ignored at every level. The text is parsed as a decimal, turned into a whole
            // number, passed through ulong, decimal and double, and formatted by DoubleToString.
            // Example: text "250000" gives the decimal 250000, the whole number 250000 and the
            // double 250000, and DoubleToString formats that double.
            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
            pos++;
            return true;

        }
    }
    // Reached only when state is already 0 on entry, that is, after the third item or after Reset.
    return false;

}
/// <summary>
/// Nothing to release, because this enumerator opens no inner enumerators.
/// </summary>
public void Dispose()
{
}
            }
        }
        /// <summary>
        /// Outer filter: it wraps seq758_filter over the same input and passes on only the ITR3
        /// elements whose first ScheduleCGFor23 child has at least one LongTermCapGain23 child, so
        /// the LongTermCapGain23 step of the seq_ paths has an element to find.
        /// </summary>
        private class seq757_filter : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq757_filter closure;
                /// <summary>
                /// Enumerator over the seq758_filter results. It is created on the first MoveNext
                /// and owned here: it is disposed and set to null when it runs out, or in Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int pos;
                /// <summary>
                /// 1 means not started, 2 means scanning the inner results, 3 means the inner
                /// results ran out and cleanup is due, and 0 means finished.
                /// </summary>
                private int state = 1;
                private object current;
                public Enumerator(seq757_filter closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// The state checks are separate if blocks, not else-if. A first call therefore
                /// builds the inner enumerator and falls straight into scanning, and a call that
                /// runs out of inner results falls into state 3 and returns false in that same
                /// call.
                /// </summary>
                public bool MoveNext() {
    while (state != 0) {
        if (state == 1)
        {
            state = 2;
            // Building the inner sequence here instead of in the constructor puts off all reading
            // of the document until enumeration starts, and gives each enumerator its own inner
            // enumerator.
            var2_filter = (new seq758_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
            while (true)
            {
                state = 2;
                // When the inner results run out, state 3 below releases the inner enumerator and
                // ends the sequence.
                if (!var2_filter.MoveNext())
                {
                    state = 3;
                    break;
                }
                // Keep test: take the candidate's first ScheduleCGFor23 child and check whether it
                // has any LongTermCapGain23 child. Example: an ITR3 element whose ScheduleCGFor23
                // has no LongTermCapGain23 fails and the loop moves to the next candidate; a
                // second ScheduleCGFor23 is never checked.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
                {
                    // Yields the ITR3 candidate itself, not the child that matched, and pos counts
                    // only the elements that were kept.
                    current = var2_filter.Current;
                    pos++;
                    return true;
                }
                // No match: the loop stays in state 2 and moves to the next candidate without
                // returning to the caller.
                state = 2;
            }
        }
        if (state == 3)
        {
            state = 0;
            // The inner enumerator is released as soon as it runs out instead of being held until
            // Dispose, and setting the field to null drops the reference.
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }

    }
    return false;

}
/// <summary>
/// Covers a caller that stops before the sequence is finished, so the inner enumerator is still
/// released.
/// </summary>
public void Dispose()
{
    MFEnumerator.Dispose(var2_filter);
    var2_filter = null;
}
            }
            /// <summary>
            /// Input sequence passed unchanged to seq758_filter, which uses only its first node.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq757_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Inner filter: it takes the first node of its input, enumerates that node's ITR3 child
        /// elements and keeps those with at least one ScheduleCGFor23 child.
        /// </summary>
        private class seq758_filter : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq758_filter closure;
                /// <summary>
                /// Enumerator over the ITR3 children, created on the first MoveNext and owned here
                /// until it runs out or Dispose is called.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int pos;
                private int state = 1;
                private object current;
                public Enumerator(seq758_filter closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
    while (state != 0) {
        if (state == 1)
        {
            state = 2;
            // Only the first node of the input is searched, so any later nodes are ignored. ITR3
            // is matched in its own namespace, while ScheduleCGFor23 and everything below it are
            // matched in the master namespace; changing either URI changes which elements match.
            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
            while (true)
            {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext())
                {
                    state = 3;
                    break;
                }
                // Example: a root with two ITR3 children where only the second has
                // ScheduleCGFor23; the first MoveNext skips the first child and yields the second
                // with pos 1, and the next call returns false.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                }
                state = 2;
            }
        }
        if (state == 3)
        {
            state = 0;
            // Releases the child enumerator as soon as it runs out, in the same way as the outer
            // filter.
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
        }

    }
    return false;

}
/// <summary>
/// Handles early abandonment before the ITR3 children run out.
/// </summary>
public void Dispose()
{
    MFEnumerator.Dispose(var2_filter_elements_qname);
    var2_filter_elements_qname = null;
}
            }
            /// <summary>
            /// Stored input sequence. The constructor does not enumerate it; it is read only on the
            /// first MoveNext.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq758_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Same three-step sequence as seq756_seq_, but the third item comes from the
        /// AquisitCostIndexed leaf under DeductSec48.
        /// </summary>
        private class seq759_seq_ : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq759_seq_ closure;
                private int pos;
                private int state = 1;
                private object current;
                public Enumerator(seq759_seq_ closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
    while (state != 0) {
        switch (state)
        {
        case 1:
            state = 2;
            // First item: the stored attribute node, unchanged.
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;

        case 2:
            state = 3;
            // Second item: a new attribute named by var2_create_qname with the value "n".
            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            pos++;
            return true;

        case 3:
            state = 0;
            // The path is ScheduleCGFor23, LongTermCapGain23, OtherAssetNoProviso112, DeductSec48
            // and then AquisitCostIndexed, taking the first match at each level. Example: text
            // "12000.00" gives the decimal 12000.00, the whole number 12000 and the double 12000
            // before it is formatted.
            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AquisitCostIndexed", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the new attribute in the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Start node of the third item's path. Values are found only when this node has a
            /// ScheduleCGFor23 child, which is what the filter classes check for the ITR3 elements
            /// they yield.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores the three arguments; no path is read and no attribute is built until
            /// enumeration.
            /// </summary>
            public seq759_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Returns a new enumerator on each call, so the sequence can be walked again, and each
            /// walk builds a new attribute and reads the path again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Outer filter with the same LongTermCapGain23 test as seq757_filter, built over
        /// seq761_filter.
        /// </summary>
        private class seq760_filter : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq760_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int pos;
                private int state = 1;
                private object current;
                public Enumerator(seq760_filter closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
    while (state != 0) {
        if (state == 1)
        {
            state = 2;
            // The inner sequence is created lazily, one per enumerator, as in seq757_filter.
            var2_filter = (new seq761_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
            while (true)
            {
                state = 2;
                if (!var2_filter.MoveNext())
                {
                    state = 3;
                    break;
                }
                // Keeps the candidate only if its first ScheduleCGFor23 child has a
                // LongTermCapGain23 child.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
                {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                }
                state = 2;
            }
        }
        if (state == 3)
        {
            state = 0;
            // Releases the inner enumerator once it runs out.
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }

    }
    return false;

}
public void Dispose()
{
    // Releases the inner enumerator if enumeration stops early.
    MFEnumerator.Dispose(var2_filter);
    var2_filter = null;
}
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq760_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Inner filter with the same rule as seq758_filter: ITR3 children of the input's first
        /// node that have a ScheduleCGFor23 child.
        /// </summary>
        private class seq761_filter : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq761_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int pos;
                private int state = 1;
                private object current;
                public Enumerator(seq761_filter closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
    while (state != 0) {
        if (state == 1)
        {
            state = 2;
            // Only the first input node is searched for ITR3 children.
            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
            while (true)
            {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext())
                {
                    state = 3;
                    break;
                }
                // Yields only the ITR3 elements that have at least one ScheduleCGFor23 child.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                }
                state = 2;
            }
        }
        if (state == 3)
        {
            state = 0;
            // Releases the child enumerator once it runs out.
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
        }

    }
    return false;

}
public void Dispose()
{
    MFEnumerator.Dispose(var2_filter_elements_qname);
    var2_filter_elements_qname = null;
}
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq761_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Same three-step sequence as seq756_seq_, but the third item comes from the
        /// ImproveCostIndexed leaf under DeductSec48.
        /// </summary>
        private class seq762_seq_ : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq762_seq_ closure;
                private int pos;
                private int state = 1;
                private object current;
                public Enumerator(seq762_seq_ closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
    while (state != 0) {
        switch (state)
        {
        case 1:
            state = 2;
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;

        case 2:
            state = 3;
            // Builds a new attribute with the value "n" on each enumeration.
            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            pos++;
            return true;

        case 3:
            state = 0;
            // Example: text "800" parses to the decimal 800 and stays 800 through the
            // whole-number, ulong and double steps before formatting; only the first element at
            // each path level is used.
            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ImproveCostIndexed", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Start node for the ScheduleCGFor23 path of the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq762_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// A new enumerator on each call, so each walk reads the document again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Outer filter with the same LongTermCapGain23 test as seq757_filter, built over
        /// seq764_filter.
        /// </summary>
        private class seq763_filter : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq763_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int pos;
                private int state = 1;
                private object current;
                public Enumerator(seq763_filter closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
    while (state != 0) {
        if (state == 1)
        {
            state = 2;
            // The inner sequence is created on the first MoveNext, and this enumerator owns it.
            var2_filter = (new seq764_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
            while (true)
            {
                state = 2;
                if (!var2_filter.MoveNext())
                {
                    state = 3;
                    break;
                }
                // Checks only the first ScheduleCGFor23 child of each candidate for
                // LongTermCapGain23.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
                {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                }
                state = 2;
            }
        }
        if (state == 3)
        {
            state = 0;
            // Releases the inner enumerator once it runs out.
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }

    }
    return false;

}
public void Dispose()
{
    MFEnumerator.Dispose(var2_filter);
    var2_filter = null;
}
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq763_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Inner filter with the same rule as seq758_filter, over the first node of its input.
        /// </summary>
        private class seq764_filter : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq764_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int pos;
                private int state = 1;
                private object current;
                public Enumerator(seq764_filter closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
    while (state != 0) {
        if (state == 1)
        {
            state = 2;
            // ITR3 children are matched in the ITR3 namespace, and later nodes of the input are
            // ignored.
            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
            while (true)
            {
                state = 2;
                if (!var2_filter_elements_qname.MoveNext())
                {
                    state = 3;
                    break;
                }
                // Keeps an ITR3 element only when it has a ScheduleCGFor23 child.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                }
                state = 2;
            }
        }
        if (state == 3)
        {
            state = 0;
            // Releases the child enumerator once it runs out.
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
        }

    }
    return false;

}
public void Dispose()
{
    MFEnumerator.Dispose(var2_filter_elements_qname);
    var2_filter_elements_qname = null;
}
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq764_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Same three-step sequence as seq756_seq_, but the third item comes from the ExpOnTrans
        /// leaf under DeductSec48.
        /// </summary>
        private class seq765_seq_ : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq765_seq_ closure;
                private int pos;
                private int state = 1;
                private object current;
                public Enumerator(seq765_seq_ closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
    while (state != 0) {
        switch (state)
        {
        case 1:
            state = 2;
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;

        case 2:
            state = 3;
            // Second item: a new attribute named by var2_create_qname with the value "n".
            current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            pos++;
            return true;

        case 3:
            state = 0;
            // The path is ScheduleCGFor23, LongTermCapGain23, OtherAssetNoProviso112, DeductSec48
            // and then ExpOnTrans. Example: text "1500" gives the decimal 1500 and then the double
            // 1500, which DoubleToString formats.
            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExpOnTrans", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute built for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose ScheduleCGFor23 child starts the third item's path.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq765_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// A new enumerator on each call; each one starts in state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Outer filter with the same LongTermCapGain23 test as seq757_filter, built over
        /// seq767_filter.
        /// </summary>
        private class seq766_filter : IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                private seq766_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int pos;
                private int state = 1;
                private object current;
                public Enumerator(seq766_filter closure)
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
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
                public bool MoveNext() {
    while (state != 0) {
        if (state == 1)
        {
            state = 2;
            // The inner sequence is created lazily, one per enumerator.
            var2_filter = (new seq767_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
            while (true)
            {
                state = 2;
                if (!var2_filter.MoveNext())
                {
                    state = 3;
                    break;
                }
                // Keeps the candidate only if its first ScheduleCGFor23 child contains a
                // LongTermCapGain23 element.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
                {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                }
                state = 2;
            }
        }
        if (state == 3)
        {
            state = 0;
            // Releases the inner enumerator once it runs out.
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
        }

    }
    return false;

}
public void Dispose()
{
    // Releases the inner enumerator if enumeration stops early.
    MFEnumerator.Dispose(var2_filter);
    var2_filter = null;
}
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq766_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
        private partial class seq767_filter : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// The sequence object whose stored input this enumerator reads.
                /// </summary>
                private seq767_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int pos;
                /// <summary>
                /// Starts at 1, the not-started state, like the other enumerators here.
                /// </summary>
                private int state = 1;
                private object current;
                public Enumerator(seq767_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0, the finished state, rather than 1, so a new enumerator from
                /// GetEnumerator is needed to walk again.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Number of items yielded so far by this enumerator.
                /// </summary>
                public int Position
                {
                    get {
                        return pos;
                    }
                }
                public object Current
                {
                    get {
                        return current;
                    }
                }
            }
            /// <summary>
            /// Stored input sequence; the constructor does not enumerate it.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq767_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// A new enumerator on each call, so separate walks keep separate positions.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
    }
}
