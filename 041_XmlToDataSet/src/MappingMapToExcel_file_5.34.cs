/*
 * Lazily enumerated sequences that read deduction data from an ITR5 XML tree. The three-item
 * sequences yield a node passed in, a new attribute whose value is "n", and a whole-number string
 * read from a ScheduleVIA, DeductUndChapVIA and section element path. The filter chains keep only
 * those ITR5 elements that contain that path down to one named section. Each enumerable stores its
 * inputs in fields and returns a fresh state-machine enumerator from GetEnumerator, so no XML is
 * touched until MoveNext runs. In each filter chain the outer class wraps the middle one, which
 * wraps the inner one, and each level adds one more element of the path to the test.
 */
using System;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
{
private partial class seq347_seq_ : IEnumerable
{
    /// <summary>
    /// Each call builds a new enumerator that starts at state 1, so the sequence can be walked more
    /// than once; every walk reads the same captured values from this instance.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    /// <summary>
    /// Yields exactly three items, one per MoveNext call, in the order attribute node, created
    /// attribute, computed string.
    /// </summary>
    class Enumerator : IMFEnumerator
    {
        /// <summary>
        /// Holds the item produced by the last successful MoveNext; it is only meaningful after
        /// MoveNext has returned true.
        /// </summary>
        object current;
        /// <summary>
        /// Counts the items handed out so far: 1 after the first MoveNext, 3 once all three items
        /// have been produced.
        /// </summary>
        int pos;

        /// <summary>
        /// Keeps the owning enumerable so each step can read its captured node, name and context
        /// values.
        /// </summary>
        public Enumerator(seq347_seq_ closure)
        {
            this.closure = closure;
        }

        /// <summary>
        /// Puts the enumerator in the finished state and clears the item count.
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

        public object Current
        {
            get { return current; }
        }

        /// <summary>
        /// The state moves 1 to 2 to 3 to 0, and each case returns straight away, so each call that
        /// finds a nonzero state yields one item and returns true. A fourth call finds state 0,
        /// skips the loop and returns false.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
                switch (state)
                {
                    // The captured node is passed through unchanged as the first item.
                    case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                    // A new attribute with the captured name and the boxed text "n" is built on
                    // every walk that reaches this state. It is not cached between walks.
                    case 2: state = 3; current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
                    // Walks from var3_current to its first ScheduleVIA child, then that child's
                    // first DeductUndChapVIA child, then its first Section80GGC child, all in the
                    // Corpmaster namespace. It then parses the element text as a decimal, narrows
                    // it to an integer and an unsigned long, and widens it back through decimal
                    // and double to a string. Because the value passes through ulong, the result
                    // is a whole number; for example, text 2500 comes out as the string form of
                    // the double 2500. The state is set to 0 first, so this is the last item.
                    case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
                }
            }
            // Reached only when the state is already 0, which means after the third item or after
            // Reset.
            return false;
        }

        #region IDisposable Members

        /// <summary>
        /// Left empty because this enumerator opens no inner enumerator; all three items are
        /// computed directly from the owning enumerable's fields.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

        /// <summary>
        /// Starting at 1 makes the first MoveNext produce the first item, while 0 means the
        /// sequence is finished.
        /// </summary>
        int state = 1;
        seq347_seq_ closure;
    }
}
/// <summary>
/// The outer filter for Section80IA yields the ITR5 elements from seq349_filter whose first
/// ScheduleVIA and first DeductUndChapVIA children lead to at least one Section80IA child.
/// </summary>
private class seq348_filter : IEnumerable
{
    /// <summary>
    /// The source sequence is not read here; it is handed down through seq349_filter to
    /// seq350_filter, where only its first item is used.
    /// </summary>
    System.Collections.IEnumerable var1_filter_elements_qname;

    public seq348_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    /// <summary>
    /// Each enumeration opens its own chain of inner enumerators, so two walks do not share their
    /// position.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq348_filter closure)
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
        /// Loops until a case returns. Cases that only advance the state break out of the switch
        /// and go round again in the same call.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
                switch (state)
                {
                    // The inner enumerator is created on the first MoveNext rather than in the
                    // constructor, so building the enumerable does no XML work.
                    case 1: state = 2;
                            var2_filter = new seq349_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                    // Pulls the next inner item and moves to state 3 when none is left. On a match
                    // it yields the item and stays in state 2 so the next call resumes with the
                    // following inner item; on a miss it loops on. For example, if the inner items
                    // are A (no Section80IA) and B (has one), the first call skips A and returns
                    // B, and the second call ends the sequence.
                    case 2: if (!var2_filter.MoveNext()) { state = 3; break; } if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; } break;
                    // Releases the inner enumerator once it is exhausted and sets state 0, so
                    // later calls return false without touching var2_filter.
                    case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
                }
            }
            return false;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the inner chain when a caller stops before the end. After a full run, state 3
        /// has already done this and the field is null.
        /// </summary>
        public void Dispose()
        {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
        }
        #endregion

        int state = 1;
        seq348_filter closure;
        /// <summary>
        /// Enumerator over seq349_filter, live from the first MoveNext until it is exhausted or
        /// disposed.
        /// </summary>
        IEnumerator var2_filter;
    }
}
/// <summary>
/// The middle level keeps ITR5 elements whose first ScheduleVIA child has a DeductUndChapVIA child,
/// which is what the outer level then steps into.
/// </summary>
private class seq349_filter : IEnumerable
{
    System.Collections.IEnumerable var1_filter_elements_qname;

    public seq349_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq349_filter closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    case 1: state = 2;
                            // Created lazily on the first call and owned by this enumerator until
                            // state 3 or Dispose.
                            var2_filter = new seq350_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                    // Only the first ScheduleVIA child is examined. A DeductUndChapVIA under a
                    // later ScheduleVIA sibling does not make the element pass.
                    case 2: if (!var2_filter.MoveNext()) { state = 3; break; } if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { current = var2_filter.Current; pos++; return true; } break;
                    // The same cleanup as the outer level: dispose, null, then report the end of
                    // the sequence.
                    case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
                }
            }
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
        }
        #endregion

        int state = 1;
        seq349_filter closure;
        IEnumerator var2_filter;
    }
}
/// <summary>
/// The innermost level treats the first source item as a node, lists its ITR5 children and yields
/// those that have a ScheduleVIA child.
/// </summary>
private class seq350_filter : IEnumerable
{
    System.Collections.IEnumerable var1_filter_elements_qname;

    public seq350_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq350_filter closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    case 1: state = 2;
                            // Only the first item of the source sequence is used, and any further
                            // items are ignored. ITR5 is looked up in its own namespace, while
                            // every deeper element uses the Corpmaster namespace.
                            var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                    // Exists needs at least one ScheduleVIA child. ITR5 elements without one are
                    // skipped silently, and the loop fetches the next sibling.
                    case 2: if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; } if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { current = var2_filter_elements_qname.Current; pos++; return true; } break;
                    // Disposes the child-element enumerator before ending, so nothing stays open
                    // after the last ITR5 child is tested.
                    case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
                }
            }
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        // Covers early abandonment; the same field is released in state 3 on a normal finish.
        MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
        }
        #endregion

        int state = 1;
        seq350_filter closure;
        IEnumerator var2_filter_elements_qname;
    }
}
/// <summary>
/// Same three-item shape as seq347_seq_, but its numeric item is read from Section80IA instead of
/// Section80GGC.
/// </summary>
private class seq351_seq_ : IEnumerable
{
    /// <summary>
    /// The node yielded unchanged as the first item.
    /// </summary>
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    /// <summary>
    /// The name given to the attribute created as the second item.
    /// </summary>
    Altova.Types.QName var2_create_qname;
    /// <summary>
    /// The context node from which the ScheduleVIA path for the third item starts.
    /// </summary>
    Altova.Mapforce.IMFNode var3_current;

    public seq351_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq351_seq_ closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    // The first item is the captured node.
                    case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                    // A fresh attribute holding "n" is created under the captured name.
                    case 2: state = 3; current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
                    // Follows ScheduleVIA, DeductUndChapVIA and Section80IA, using the first match
                    // at each step, and converts the text through decimal, integer and ulong, so a
                    // value such as 1200 is emitted as the whole-number string of the double 1200.
                    case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
                }
            }
            return false;
        }

        #region IDisposable Members

        /// <summary>
        /// Nothing to release, because the items are built directly from the three captured fields.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

        int state = 1;
        seq351_seq_ closure;
    }
}
/// <summary>
/// The outer filter for Section80IAB; together with seq353_filter and seq354_filter it follows the
/// same three-level layout as the Section80IA chain.
/// </summary>
private class seq352_filter : IEnumerable
{
    System.Collections.IEnumerable var1_filter_elements_qname;

    public seq352_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq352_filter closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    case 1: state = 2;
                            // The middle level is opened only when enumeration first advances.
                            var2_filter = new seq353_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                    // Keeps an ITR5 element only if the first ScheduleVIA and first
                    // DeductUndChapVIA along its path have a Section80IAB child. A passing element
                    // is yielded, and the state stays 2 for the next call.
                    case 2: if (!var2_filter.MoveNext()) { state = 3; break; } if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; } break;
                    // Ends the sequence and releases the middle-level enumerator.
                    case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
                }
            }
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
        }
        #endregion

        int state = 1;
        seq352_filter closure;
        IEnumerator var2_filter;
    }
}
/// <summary>
/// The middle level of the Section80IAB chain, with the same DeductUndChapVIA test as
/// seq349_filter.
/// </summary>
private class seq353_filter : IEnumerable
{
    System.Collections.IEnumerable var1_filter_elements_qname;

    public seq353_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq353_filter closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    case 1: state = 2;
                            var2_filter = new seq354_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                    // Rejected items cause another loop pass rather than a return, so one call may
                    // consume several inner items.
                    case 2: if (!var2_filter.MoveNext()) { state = 3; break; } if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { current = var2_filter.Current; pos++; return true; } break;
                    case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
                }
            }
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
        }
        #endregion

        int state = 1;
        seq353_filter closure;
        IEnumerator var2_filter;
    }
}
/// <summary>
/// The innermost level of the Section80IAB chain: ITR5 children of the first source item that have
/// a ScheduleVIA child.
/// </summary>
private class seq354_filter : IEnumerable
{
    System.Collections.IEnumerable var1_filter_elements_qname;

    public seq354_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq354_filter closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    case 1: state = 2;
                            // Built from only the first source item, so a multi-item source
                            // contributes nothing beyond its head.
                            var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                    // Each ITR5 child is tested in document order, and only those that carry
                    // ScheduleVIA are yielded.
                    case 2: if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; } if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { current = var2_filter_elements_qname.Current; pos++; return true; } break;
                    case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
                }
            }
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
        }
        #endregion

        int state = 1;
        seq354_filter closure;
        IEnumerator var2_filter_elements_qname;
    }
}
/// <summary>
/// A three-item sequence whose numeric item comes from Section80IAB.
/// </summary>
private class seq355_seq_ : IEnumerable
{
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Types.QName var2_create_qname;
    Altova.Mapforce.IMFNode var3_current;

    public seq355_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq355_seq_ closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                    case 2: state = 3; current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n")); pos++; return true;
                    // Uses the first Section80IAB under the first DeductUndChapVIA of the first
                    // ScheduleVIA. The ulong step drops any fraction, so the string holds a whole
                    // number.
                    case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
                }
            }
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        }
        #endregion

        /// <summary>
        /// A new enumerator begins at the first item; 0 marks it as finished.
        /// </summary>
        int state = 1;
        seq355_seq_ closure;
    }
}
/// <summary>
/// The outer filter for Section80IB, built on seq357_filter and seq358_filter.
/// </summary>
private class seq356_filter : IEnumerable
{
    System.Collections.IEnumerable var1_filter_elements_qname;

    public seq356_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq356_filter closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    case 1: state = 2;
                            // The middle level of this chain is created on the first MoveNext.
                            var2_filter = new seq357_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                    // Passes an ITR5 element on only if its first ScheduleVIA and first
                    // DeductUndChapVIA lead to at least one Section80IB child.
                    case 2: if (!var2_filter.MoveNext()) { state = 3; break; } if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Section80IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; } break;
                    case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
                }
            }
            return false;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the nested filters if enumeration is abandoned before state 3.
        /// </summary>
        public void Dispose()
        {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
        }
        #endregion

        int state = 1;
        seq356_filter closure;
        IEnumerator var2_filter;
    }
}
/// <summary>
/// The middle level of the Section80IB chain: ITR5 elements whose first ScheduleVIA holds
/// DeductUndChapVIA.
/// </summary>
private class seq357_filter : IEnumerable
{
    System.Collections.IEnumerable var1_filter_elements_qname;

    public seq357_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq357_filter closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    case 1: state = 2;
                            var2_filter = new seq358_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                    // A match yields the inner item itself, not the DeductUndChapVIA node, so the
                    // outer level receives ITR5 elements.
                    case 2: if (!var2_filter.MoveNext()) { state = 3; break; } if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { current = var2_filter.Current; pos++; return true; } break;
                    case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
                }
            }
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
        }
        #endregion

        int state = 1;
        seq357_filter closure;
        IEnumerator var2_filter;
    }
}
/// <summary>
/// The innermost level of the Section80IB chain, reading the ITR5 children of the first source
/// item.
/// </summary>
private class seq358_filter : IEnumerable
{
    System.Collections.IEnumerable var1_filter_elements_qname;

    public seq358_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    public IEnumerator GetEnumerator()
    {
        return new Enumerator(this);
    }

    class Enumerator : IMFEnumerator
    {
        object current;
        int pos;

        public Enumerator(seq358_filter closure)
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
            while (state != 0)
            {
                switch (state)
                {
                    case 1: state = 2;
                            // Takes the first source item as the parent node and enumerates its
                            // ITR5 children lazily.
                            var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                    // Skips ITR5 children that lack ScheduleVIA and yields the rest one per call.
                    case 2: if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; } if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { current = var2_filter_elements_qname.Current; pos++; return true; } break;
                    // Releases the child enumerator and marks the sequence as finished.
                    case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
                }
            }
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        // Lets an outer filter's Dispose cascade down and close this innermost enumerator.
        MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
        }
        #endregion

        int state = 1;
        seq358_filter closure;
        /// <summary>
        /// Enumerator over the ITR5 children, live between state 1 and state 3 or Dispose.
        /// </summary>
        IEnumerator var2_filter_elements_qname;
    }
}
}
}
