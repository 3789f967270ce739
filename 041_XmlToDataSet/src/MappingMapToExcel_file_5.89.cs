/*
 * Builds lazy node sequences that walk an ITR5 return into ScheduleCYLA and TotalLossSetOff and
 * reach three loss set-off amounts: TotHPlossCurYrSetoff, TotBusLossSetoff and
 * TotOthSrcLossNoRaceHorseSetoff. Each amount has a chain of three filters. The innermost filter
 * takes the first node of its input and yields those of its ITR5 children that have a ScheduleCYLA
 * child. The middle filter keeps the ones whose first ScheduleCYLA holds a TotalLossSetOff, and
 * the outer filter keeps the ones whose first TotalLossSetOff also holds the amount element.
 * seq960_seq_ and seq964_seq_ then yield, for one node, a given attribute, an attribute with value
 * "n" and the amount converted to a string. Every enumerator keeps its progress in an int state,
 * and each filter releases the enumerator it pulls from when that source runs dry or when it is
 * disposed.
 */
using System;
using Altova;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        partial class seq957_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Each call returns a new enumerator. That enumerator builds its own seq958_filter and
            /// seq959_filter on its first MoveNext, so every enumeration reads the input again from
            /// the start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Passes on only the nodes from seq958_filter whose first ScheduleCYLA, then first
            /// TotalLossSetOff, has at least one TotHPlossCurYrSetoff child. In state, 1 means not
            /// started, 2 means reading the inner source, 3 means the source is exhausted and 0
            /// means finished.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Only keeps the enclosing filter, so nothing is read until the first MoveNext.
                /// </summary>
                public Enumerator(seq957_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0, which is the finished state, and clears the count. MoveNext
                /// skips its loop when state is 0 and returns false, so this does not start the
                /// sequence again from its first item.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Counts the items yielded so far. After two accepted nodes it reads 2, and
                /// rejected nodes never add to it.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Resumes from the saved state. Case 1 breaks out of the switch to build the inner
                /// source, case 2 jumps back to LOOP to test the next inner item, and case 3 jumps
                /// to exit to release the source.
                /// </summary>
                public bool MoveNext()
                {
                while (state != 0)
                {
                    switch(state) {
        case 1:
            break;
        case 2:
        goto LOOP;
        case 3:
        goto exit;
        default:
        continue;
    }
    // State 2 is stored before the inner source is created, so a later call resumes at LOOP and
    // does not build a second source.
    state = 2;
                    // The inner stage gets the same input sequence this filter holds. Built here,
                    // it exists only once enumeration has begun.
                    var2_filter = new seq958_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    LOOP:
                        state = 2;
                        // When the inner source has no more items, state 3 is stored and control
                        // goes to exit, which ends this sequence.
                        if (!var2_filter.MoveNext())
                        {
                            state = 3;
                            goto exit;
                        }
                        // Core.First picks one node at each level, so only the first ScheduleCYLA
                        // and, inside it, the first TotalLossSetOff are looked at. For example, if
                        // an ITR5 node has two ScheduleCYLA children, it passes only when the
                        // first of them has a TotalLossSetOff holding TotHPlossCurYrSetoff.
                        if (!(Core.Exists(Core.FilterElements(Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))
                        {
                            // A rejected node is skipped by going back to read the next one,
                            // without returning to the caller.
                            goto LOOP;
                        }
                        // State is still 2 at this point, so the next MoveNext goes straight back
                        // to LOOP.
                        current = var2_filter.Current;
                        pos ++;
                        return true;

                    exit:
                        state = 0;
                        // After the last item the inner source is released and the field cleared,
                        // so this enumerator no longer holds it.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    // Reached only when MoveNext is called with state already 0, that is after the
                    // end or after Reset.
                    return false;
                }
                private object current;
                /// <summary>
                /// Starts at 1, so the first MoveNext builds the inner source before reading from
                /// it.
                /// </summary>
                private int state = 1;
                private int pos;
                private seq957_filter closure;
                /// <summary>
                /// Enumerator of the seq958_filter stage. It is null before the first MoveNext and
                /// again after exit or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter = null;
                /// <summary>
                /// Lets a caller that stops early release the inner source. It does the same
                /// release as the exit path.
                /// </summary>
                public void Dispose(){
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle stage of the TotHPlossCurYrSetoff chain. It yields the ITR5 nodes from
        /// seq959_filter whose first ScheduleCYLA has a TotalLossSetOff child.
        /// </summary>
        class seq958_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only stores the input. Nothing is read until an enumerator's first MoveNext.
            /// </summary>
            public seq958_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each enumeration gets its own enumerator and its own copy of the innermost stage.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Uses the same state scheme as the outer filter: 1 not started, 2 reading, 3
            /// exhausted, 0 finished.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq958_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Moves straight to the finished state. A following MoveNext returns false without
                /// reading anything.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Jumps by state into the body: first build the source, then loop over it, and
                /// finally release it.
                /// </summary>
                public bool MoveNext()
                {
                while (state != 0)
                {
                    switch(state) {
        case 1:
            break;
        case 2:
        goto LOOP;
        case 3:
        goto exit;
        default:
        continue;
    }
    state = 2;
                    // Hands the unchanged input on to the innermost stage, which does the actual
                    // search below the first input node.
                    var2_filter = new seq959_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    LOOP:
                        state = 2;
                        if (!var2_filter.MoveNext())
                        {
                            state = 3;
                            goto exit;
                        }
                        // Checks one level less than seq957_filter, namely only that the first
                        // ScheduleCYLA holds a TotalLossSetOff. The outer stage's Core.First of
                        // TotalLossSetOff therefore has a node to pick.
                        if (!(Core.Exists(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
                        {
                            goto LOOP;
                        }
                        // The node is passed on as it is. This stage narrows the sequence but
                        // never changes its items.
                        current = var2_filter.Current;
                        pos ++;
                        return true;

                    exit:
                        state = 0;
                        // Releases the innermost enumerator once it has no more ITR5 nodes to
                        // offer.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq958_filter closure;
                /// <summary>
                /// Enumerator of seq959_filter. It lives from the first MoveNext until exit or
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter = null;
                public void Dispose(){
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            /// <summary>
            /// The input sequence, passed on untouched to seq959_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Innermost stage. It takes the first node of the input and yields each of that node's
        /// ITR5 children that contain a ScheduleCYLA element.
        /// </summary>
        class seq959_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Keeps the input sequence. Only its first node is used later.
            /// </summary>
            public seq959_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Has the same four-state cycle as the outer stages, but it reads child elements
            /// directly instead of another filter.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq959_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Puts the enumerator into the finished state, so MoveNext returns false from then
                /// on.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// The first call looks up the ITR5 children. Later calls continue through them
                /// from where the last accepted child was returned.
                /// </summary>
                public bool MoveNext()
                {
                while (state != 0)
                {
                    switch(state) {
        case 1:
            break;
        case 2:
        goto LOOP;
        case 3:
        goto exit;
        default:
        continue;
    }
    state = 2;
                    // Only Core.First of the input is searched, so further nodes in that sequence
                    // never reach the chain. ITR5 is looked up in the ITR5 namespace, while the
                    // schedule elements below it use the Corpmaster namespace.
                    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                    LOOP:
                        state = 2;
                        // If there are no ITR5 children, or none are left, the stage ends through
                        // exit.
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                            state = 3;
                            goto exit;
                        }
                        // Children without a ScheduleCYLA child are dropped here, so the two outer
                        // stages only see ITR5 nodes that have one.
                        if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
                        {
                            goto LOOP;
                        }
                        // The accepted ITR5 node itself becomes the item, not its ScheduleCYLA
                        // child.
                        current = var2_filter_elements_qname.Current;
                        pos ++;
                        return true;

                    exit:
                        state = 0;
                        // Releases the child-element enumerator and clears the field once the
                        // children are used up.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq959_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 children of the first input node.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname = null;
                /// <summary>
                /// Releases the child enumerator if enumeration stops before the end.
                /// </summary>
                public void Dispose(){
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Fixed three-item sequence for one node. It holds the attribute node passed in, a new
        /// attribute named by var2_create_qname with value "n", and then the TotHPlossCurYrSetoff
        /// amount as a string.
        /// </summary>
        class seq960_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// var3_current is the node the amount is read from. The first argument is yielded as
            /// it is, and the second becomes the name of the new attribute.
            /// </summary>
            public seq960_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq960_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// After Reset, state 0 makes MoveNext return false at once, so none of the three
                /// items is produced again.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Each call yields one item and moves state from 1 to 2, 2 to 3 and 3 to 0. A
                /// fourth call finds state 0 and returns false, so Position ends at 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch(state){
                            case 1:
                                {
                                    state = 2;
                                    // The first item is the given attribute node itself.
                                    current = closure.var1_create_attribute_qname;
                                    pos ++;
                                    return true;
                                }
                            case 2:
                                {
                                    state = 3;
                                    // The second item is a new attribute with the given name and
                                    // the text "n".
                                    current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                    pos ++;
                                    return true;
                                }
                            case 3:
                                {
                                    // State 0 is stored before returning, which makes this the
                                    // last item.
                                    state = 0;
                                    // Reads the text of the first TotHPlossCurYrSetoff under the
                                    // first TotalLossSetOff under the first ScheduleCYLA of
                                    // var3_current, the same path seq957_filter tests. The text is
                                    // parsed as a decimal, made an integer, then a ulong,
                                    // converted back through decimal to double and formatted as a
                                    // string. A text of 25000 stays 25000 at every step. A
                                    // fractional part does not survive the integer step, and the
                                    // ulong step has no room for negative values.
                                    current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                                    pos ++;
                                    return true;
                                }
                        }
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq960_seq_ closure;
                /// <summary>
                /// Nothing to release, because this enumerator pulls from no inner source.
                /// </summary>
                public void Dispose(){
                }
            }
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute yielded second.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which the amount path is followed for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// Outer stage of the TotBusLossSetoff chain. It keeps the nodes from seq962_filter whose
        /// first ScheduleCYLA's first TotalLossSetOff has a TotBusLossSetoff child.
        /// </summary>
        class seq961_filter : System.Collections.IEnumerable
        {
            public seq961_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Has the same state cycle as seq957_filter's enumerator and differs only in the
            /// element it tests for.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq961_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// On the first call it builds seq962_filter over the stored input. After that it
                /// keeps testing that filter's items until one passes or the source ends.
                /// </summary>
                public bool MoveNext()
                {
                while (state != 0)
                {
                    switch(state) {
        case 1:
            break;
        case 2:
        goto LOOP;
        case 3:
        goto exit;
        default:
        continue;
    }
    state = 2;
                    // Creates the middle stage lazily on the first MoveNext and passes the input
                    // through unchanged.
                    var2_filter = new seq962_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    LOOP:
                        state = 2;
                        if (!var2_filter.MoveNext())
                        {
                            state = 3;
                            goto exit;
                        }
                        // Like seq957_filter, it checks only the first ScheduleCYLA and its first
                        // TotalLossSetOff. A TotBusLossSetoff under a later TotalLossSetOff does
                        // not make the node pass.
                        if (!(Core.Exists(Core.FilterElements(Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))
                        {
                            goto LOOP;
                        }
                        current = var2_filter.Current;
                        pos ++;
                        return true;

                    exit:
                        state = 0;
                        // Releases seq962_filter's enumerator once it has no more nodes.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq961_filter closure;
                /// <summary>
                /// Enumerator of the middle stage, held from the first MoveNext until exit or
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter = null;
                public void Dispose(){
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Middle stage of the TotBusLossSetoff chain. It keeps the nodes from seq963_filter whose
        /// first ScheduleCYLA holds a TotalLossSetOff.
        /// </summary>
        class seq962_filter : System.Collections.IEnumerable
        {
            public seq962_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq962_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Same body as seq958_filter's enumerator, but reading from seq963_filter.
                /// </summary>
                public bool MoveNext()
                {
                while (state != 0)
                {
                    switch(state) {
        case 1:
            break;
        case 2:
        goto LOOP;
        case 3:
        goto exit;
        default:
        continue;
    }
    state = 2;
                    // Builds the innermost stage on demand from the same input sequence.
                    var2_filter = new seq963_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    LOOP:
                        state = 2;
                        if (!var2_filter.MoveNext())
                        {
                            state = 3;
                            goto exit;
                        }
                        // This test lets the outer stage take Core.First of TotalLossSetOff
                        // knowing one exists.
                        if (!(Core.Exists(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
                        {
                            goto LOOP;
                        }
                        current = var2_filter.Current;
                        pos ++;
                        return true;

                    exit:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq962_filter closure;
                private System.Collections.IEnumerator var2_filter = null;
                public void Dispose(){
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Innermost stage of the TotBusLossSetoff chain. It yields those ITR5 children of the
        /// first input node that contain a ScheduleCYLA.
        /// </summary>
        class seq963_filter : System.Collections.IEnumerable
        {
            public seq963_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq963_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                while (state != 0)
                {
                    switch(state) {
        case 1:
            break;
        case 2:
        goto LOOP;
        case 3:
        goto exit;
        default:
        continue;
    }
    state = 2;
                    // Searches only below the first input node. Later nodes in the input sequence
                    // are never looked at.
                    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                    LOOP:
                        state = 2;
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                            state = 3;
                            goto exit;
                        }
                        // An ITR5 child is kept only when it has at least one ScheduleCYLA child.
                        if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
                        {
                            goto LOOP;
                        }
                        current = var2_filter_elements_qname.Current;
                        pos ++;
                        return true;

                    exit:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq963_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname = null;
                public void Dispose(){
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Same three-item sequence as seq960_seq_, but its third item is the TotBusLossSetoff
        /// amount.
        /// </summary>
        class seq964_seq_ : System.Collections.IEnumerable
        {
            public seq964_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq964_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Yields the given attribute node, then the new attribute with value "n", then the
                /// amount string. Each call advances state by one step until it reaches 0.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch(state){
                            case 1:
                                {
                                    state = 2;
                                    current = closure.var1_create_attribute_qname;
                                    pos ++;
                                    return true;
                                }
                            case 2:
                                {
                                    state = 3;
                                    // The attribute value is always "n", whatever the amount turns
                                    // out to be.
                                    current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                    pos ++;
                                    return true;
                                }
                            case 3:
                                {
                                    state = 0;
                                    // Follows the first ScheduleCYLA, first TotalLossSetOff and
                                    // first TotBusLossSetoff below var3_current, which is the path
                                    // seq961_filter tests. It then runs the text through the same
                                    // decimal, integer, ulong and double conversions. A text of
                                    // 1200 comes out as the number 1200 written as a string.
                                    current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                                    pos ++;
                                    return true;
                                }
                        }
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq964_seq_ closure;
                /// <summary>
                /// Nothing to release, because the three items come from the stored values without
                /// an inner enumerator.
                /// </summary>
                public void Dispose(){
                }
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// Outer stage of the TotOthSrcLossNoRaceHorseSetoff chain. It keeps the nodes from
        /// seq966_filter whose first ScheduleCYLA's first TotalLossSetOff has that amount element.
        /// </summary>
        class seq965_filter : System.Collections.IEnumerable
        {
            public seq965_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq965_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// On the first call it builds seq966_filter. On later calls it resumes testing
                /// that filter's items at LOOP.
                /// </summary>
                public bool MoveNext()
                {
                while (state != 0)
                {
                    switch(state) {
        case 1:
            break;
        case 2:
        goto LOOP;
        case 3:
        goto exit;
        default:
        continue;
    }
    state = 2;
                    // The middle stage is created only when enumeration begins, from the stored
                    // input.
                    var2_filter = new seq966_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    LOOP:
                        state = 2;
                        if (!var2_filter.MoveNext())
                        {
                            state = 3;
                            goto exit;
                        }
                        // The test depth matches the other two outer stages. Only the amount
                        // element name differs.
                        if (!(Core.Exists(Core.FilterElements(Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))
                        {
                            goto LOOP;
                        }
                        current = var2_filter.Current;
                        pos ++;
                        return true;

                    exit:
                        state = 0;
                        // Once the middle stage is used up, its enumerator is released and the
                        // field cleared.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq965_filter closure;
                private System.Collections.IEnumerator var2_filter = null;
                public void Dispose(){
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Middle stage of the TotOthSrcLossNoRaceHorseSetoff chain. It keeps the nodes whose first
        /// ScheduleCYLA holds a TotalLossSetOff.
        /// </summary>
        class seq966_filter : System.Collections.IEnumerable
        {
            public seq966_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq966_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                while (state != 0)
                {
                    switch(state) {
        case 1:
            break;
        case 2:
        goto LOOP;
        case 3:
        goto exit;
        default:
        continue;
    }
    state = 2;
                    // Builds seq967_filter over the same input the outer stage received.
                    var2_filter = new seq967_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    LOOP:
                        state = 2;
                        if (!var2_filter.MoveNext())
                        {
                            state = 3;
                            goto exit;
                        }
                        // Passing nodes are sure to have the TotalLossSetOff that the outer stage
                        // picks with Core.First.
                        if (!(Core.Exists(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
                        {
                            goto LOOP;
                        }
                        current = var2_filter.Current;
                        pos ++;
                        return true;

                    exit:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                        return false;
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq966_filter closure;
                private System.Collections.IEnumerator var2_filter = null;
                public void Dispose(){
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Innermost stage of the TotOthSrcLossNoRaceHorseSetoff chain. It yields those ITR5
        /// children of the first input node that have a ScheduleCYLA.
        /// </summary>
        class seq967_filter : System.Collections.IEnumerable
        {
            public seq967_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(seq967_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                while (state != 0)
                {
                    switch(state) {
        case 1:
            break;
        case 2:
        goto LOOP;
        case 3:
        goto exit;
        default:
        continue;
    }
    state = 2;
                    // Only Core.First of the input is searched, the same as in the other two
                    // innermost stages.
                    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                    LOOP:
                        state = 2;
                        if (!var2_filter_elements_qname.MoveNext())
                        {
                            state = 3;
                            goto exit;
                        }
                        // Keeps an ITR5 child only when it contains a ScheduleCYLA element.
                        if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
                        {
                            goto LOOP;
                        }
                        current = var2_filter_elements_qname.Current;
                        pos ++;
                        return true;

                    exit:
                        state = 0;
                        // Releases the child-element enumerator after the last ITR5 child.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                private object current;
                private int state = 1;
                private int pos;
                private seq967_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname = null;
                public void Dispose(){
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        partial class seq968_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the same three kinds of values as seq960_seq_ and seq964_seq_: an attribute
            /// node, an attribute name and the node the amount paths start from.
            /// </summary>
            public seq968_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Keeps the enclosing object so its three stored values can be read during
                /// enumeration.
                /// </summary>
                public Enumerator(seq968_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0 and the count to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Number of items handed out so far by this enumerator.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                private object current;
                /// <summary>
                /// Starts at 1, the first step of the item sequence.
                /// </summary>
                private int state = 1;
                private int pos;
                private seq968_seq_ closure;
            }
            /// <summary>
            /// Attribute node kept for the enumerator.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Attribute name kept for the enumerator.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node kept for the enumerator, from which the amount path begins.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
        }
    }
}
