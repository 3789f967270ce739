/*
 * Builds lazy, pull-based sequences that walk an XML tree whose root holds ITR6 elements and read
 * short-term capital gain figures from their ScheduleCG/ShortTermCapGain children. The filters
 * come in pairs: the inner one takes the first node of its input, enumerates that node's ITR6
 * child elements and keeps those with a ScheduleCG child, and the outer one pulls from the inner
 * one and keeps only items whose first ScheduleCG has a ShortTermCapGain child. Each *_seq_ class
 * captures an attribute node, a QName and a context node, and its enumerator yields three items in
 * fixed order: the captured node, a new attribute with the literal value "n", and one
 * ShortTermCapGain field re-emitted as text. Every enumerator shares one state convention (1
 * before the first MoveNext, 2 while filtering or at the second item, 0 once finished), and no
 * input is read before MoveNext is called.
 */
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Web;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq2306_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Emits exactly three items, one per call, and then reports the end. The switch is
                /// keyed on state rather than pos, so the item order depends only on how far the
                /// state has advanced.
                /// </summary>
                public bool MoveNext()
                {
                    // State 1 is the start. Each case sets the next state before it computes
                    // current, and state 0 falls to the default branch, so every call after the
                    // third returns false without touching current.
                    switch (state)
                    {
                        // First item: the attribute node held by the closure is passed through
                        // unchanged.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            break;
                        // Second item: a new attribute is created, named by the closure's QName
                        // and holding the boxed literal "n".
                        case 2:
                            state = 3;
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            break;
                        // Third and last item. Setting state to 0 here makes the next MoveNext hit
                        // the default branch and return false.
                        case 3:
                            state = 0;
                            // Reads from the inside out: take the first ScheduleCG child of
                            // var3_current, then its first ShortTermCapGain child, then its first
                            // OtherAsset child, and then that node's first BalSCG child. The
                            // node's text is parsed as a decimal and passed through integer, long,
                            // decimal and double before DoubleToString turns it back into a
                            // string. For example, the text "1500" is parsed to 1500, survives
                            // every step unchanged, and is returned as a string built from the
                            // double 1500.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalSCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                            break;
                        default:
                            return false;
                    }
                    // Reached only after one of the three cases has set current, so pos equals the
                    // number of items yielded so far and Position is 1-based once the first item
                    // exists.
                    pos++;
                    return true;
                }

                /// <summary>
                /// Holds no child enumerator, so there is nothing to release; each item is built on
                /// demand inside MoveNext.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer stage of a two-step filter. It yields the ITR6 elements that seq2308_filter
        /// produces, keeping only those whose first ScheduleCG child has at least one
        /// ShortTermCapGain child.
        /// </summary>
        private class seq2307_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Source sequence, stored untouched. It is read only when MoveNext first runs, through
            /// seq2308_filter, and only its first item is used there.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Only stores the source, so building the sequence costs nothing until it is
            /// enumerated.
            /// </summary>
            public seq2307_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator with its own state, so several passes over the
            /// same sequence do not share a position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Pull-based state machine: MoveNext advances the inner enumerator until an item
            /// passes the test or the inner sequence runs out.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// The last item that passed the filter. It keeps that value after the end is
                /// reached, because the end path never clears it.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items yielded, not the inner items examined. For example, if the
                /// third inner item is the first to pass, pos is 1 afterwards.
                /// </summary>
                private int pos;
                private seq2307_filter closure;
                /// <summary>
                /// Inner enumerator over the ITR6 elements that have ScheduleCG. It is created on
                /// the first MoveNext and set to null once it is used up or disposed.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// 1 = not started, 2 = filtering, 0 = finished. A new enumerator always begins at
                /// 1.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2307_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0 and pos to 0 and leaves var2_filter as it is, so a MoveNext
                /// after Reset returns false straight away and does not start a new pass.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Exposes pos, the count of items yielded so far by this enumerator.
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
                /// Each call either returns true with current set to the next passing ITR6 element,
                /// or releases the inner enumerator and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // Lazy start: the inner filter chain is built only on the first call, so the
                    // source is never read for an enumerator that is never advanced.
                    if (state == 1)
                    {
                        // The inner stage already limits items to ITR6 elements that have
                        // ScheduleCG, so this loop only has to test one level deeper for
                        // ShortTermCapGain.
                        var2_filter = new seq2308_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        state = 2;
                    }
                    // Guards the finished state 0, so calls after the end return false without
                    // touching the inner enumerator, which is null by then.
                    if (state != 2)
                        return false;
                    // Items that fail the test are skipped inside this loop, so a single MoveNext
                    // may consume many inner items before it returns.
                    while (var2_filter.MoveNext())
                    {
                        // Takes only the first ScheduleCG child of the candidate and asks whether
                        // it has any ShortTermCapGain child; ShortTermCapGain under a second
                        // ScheduleCG is not looked at.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                        {
                            // The passing item is returned as it is; the ScheduleCG and
                            // ShortTermCapGain nodes found by the test are not kept.
                            current = var2_filter.Current;
                            pos++;
                            return true;
                        }
                    }
                    // The inner enumerator is exhausted. Setting state to 0 before releasing it
                    // means any later call stops at the state guard above.
                    state = 0;
                    // Releases the inner enumerator as soon as it runs out, without waiting for
                    // Dispose, and then drops the reference.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                    return false;
                }

                /// <summary>
                /// Also releases the inner enumerator when enumeration stops early; after a normal
                /// end the field is already null here.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Inner stage of the pair. It takes the first node of its input, enumerates that node's
        /// ITR6 child elements and yields those that have at least one ScheduleCG child.
        /// </summary>
        private class seq2308_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is used; any further items are never read.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq2308_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Same state machine as the outer stage, except that the child enumerator comes
            /// straight from FilterElements and not from another filter class.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2308_filter closure;
                /// <summary>
                /// Enumerator over the ITR6 children of the source's first node. It is set on the
                /// first MoveNext and set to null once used up or disposed.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2308_filter closure)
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
                /// Yields the next ITR6 element that has a ScheduleCG child, or releases the
                /// enumerator and returns false when none are left.
                /// </summary>
                public bool MoveNext()
                {
                    // The source is read only here, on the first call, so no work happens for an
                    // enumerator that is never advanced.
                    if (state == 1)
                    {
                        // First picks the first node of the source, then enumerates its ITR6
                        // children. ITR6 is looked up in a namespace of its own, while ScheduleCG
                        // and the levels below it use the Corpmaster namespace, so both namespace
                        // URIs must match the input document.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        state = 2;
                    }
                    if (state != 2)
                        return false;
                    // Non-matching ITR6 elements are skipped inside this loop, so one call can
                    // examine several of them.
                    while (var2_filter_elements_qname.MoveNext())
                    {
                        // Existence test only: it asks whether the ITR6 element has any ScheduleCG
                        // child, and the ScheduleCG nodes it finds are not kept.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                        {
                            current = var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        }
                    }
                    // End of input: the finished state is set first, then the enumerator is
                    // released and set to null so that Dispose later has nothing left to release.
                    state = 0;
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                    return false;
                }

                /// <summary>
                /// Releases the child enumerator if enumeration stopped before the end.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence built around the DeemedSTCGDeprAsset figure. It has the same shape
        /// as seq2306_seq_, but the third item is read from a different field.
        /// </summary>
        private class seq2309_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node. The third item looks for ScheduleCG among this node's children.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores its arguments; no nodes are read or created until the enumerator is
            /// advanced.
            /// </summary>
            public seq2309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// State runs 1, 2, 3 and then 0, with one item per step. Once the state is 0 every
            /// later call returns false.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2309_seq_ closure;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the captured attribute node.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2309_seq_ closure)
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
                /// Three calls return true with the first, second and third items in turn; the
                /// fourth and any later call return false.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        // Passes the captured attribute node through as the first item.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            break;
                        // Creates a new attribute, named by var2_create_qname, with the boxed
                        // value "n".
                        case 2:
                            state = 3;
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            break;
                        // Last item. Setting state to 0 ends the sequence on the next call.
                        case 3:
                            state = 0;
                            // Follows ScheduleCG, then ShortTermCapGain, then DeemedSTCGDeprAsset,
                            // taking the first match at each level, and converts the field's text
                            // into a whole number returned as a string through decimal, integer,
                            // long, decimal and double. For example, the text "250" comes out as
                            // the string form of the double 250.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeemedSTCGDeprAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                            break;
                        default:
                            return false;
                    }
                    // Counts only items actually yielded, so it is never raised by a call that
                    // returns false.
                    pos++;
                    return true;
                }

                /// <summary>
                /// Nothing to release: this enumerator holds no child enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer filter stage identical to seq2307_filter, except that it is paired with
        /// seq2311_filter. It keeps the ITR6 elements whose first ScheduleCG has a ShortTermCapGain
        /// child.
        /// </summary>
        private class seq2310_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq2310_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Pulls candidates from the inner stage and passes on only those that match.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2310_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2310_filter closure)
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
                /// Returns true for each matching ITR6 element and releases the inner enumerator at
                /// the end.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        // Created lazily, once, on the first call; the inner stage already
                        // requires a ScheduleCG child.
                        var2_filter = new seq2311_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        state = 2;
                    }
                    if (state != 2)
                        return false;
                    while (var2_filter.MoveNext())
                    {
                        // Only the first ScheduleCG child is tested, and the test checks only that
                        // a ShortTermCapGain child exists.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                        {
                            current = var2_filter.Current;
                            pos++;
                            return true;
                        }
                    }
                    // Marks the enumerator finished before releasing and clearing the inner
                    // enumerator.
                    state = 0;
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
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
        /// Inner stage paired with seq2310_filter. It yields the ITR6 children of the source's
        /// first node that have at least one ScheduleCG child.
        /// </summary>
        private class seq2311_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq2311_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Same 1/2/0 state convention as the other filter enumerators.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2311_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2311_filter closure)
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
                /// Each true result hands back one ITR6 element; false means the children are used
                /// up and the enumerator has been released.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        // Only the first node of the source is searched. ITR6 and ScheduleCG live
                        // in different namespaces.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        state = 2;
                    }
                    if (state != 2)
                        return false;
                    while (var2_filter_elements_qname.MoveNext())
                    {
                        // Existence test only; nothing from the ScheduleCG lookup is kept.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                        {
                            current = var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        }
                    }
                    // Finished: the state is set first, then the child enumerator is released and
                    // cleared.
                    state = 0;
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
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
        /// Three-item sequence for the AmtDeemedCGSec54 field. It has the same shape as the other
        /// *_seq_ classes apart from the numeric conversion chain.
        /// </summary>
        private class seq2312_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Stores the node, name and context without reading any of them.
            /// </summary>
            public seq2312_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// One item per call across states 1, 2 and 3, then false from state 0 onwards.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2312_seq_ closure;
                private int state = 1;

                public Enumerator(seq2312_seq_ closure)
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
                /// Yields the captured node, then the new "n" attribute, then the converted
                /// AmtDeemedCGSec54 text.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            break;
                        case 2:
                            state = 3;
                            // Second item: a fresh attribute named by the stored QName, with the
                            // value "n".
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            break;
                        // Final item. State 0 makes the next call return false.
                        case 3:
                            state = 0;
                            // Unlike its siblings, this chain converts through an unsigned long
                            // (DecimalToULong and ULongToDecimal), so only values from zero up fit
                            // that step, while the other fields go through a signed long. For
                            // example, the text "800" becomes 800 and then the string form of the
                            // double 800.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDeemedCGSec54", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                            break;
                        default:
                            return false;
                    }
                    pos++;
                    return true;
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer filter stage paired with seq2314_filter. It keeps the ITR6 elements whose first
        /// ScheduleCG has a ShortTermCapGain child.
        /// </summary>
        private class seq2313_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq2313_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Pulls from the inner stage and yields only the items that pass the ShortTermCapGain
            /// test.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2313_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2313_filter closure)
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
                /// Advances until a match is found or the inner stage runs out, releasing the inner
                /// enumerator at the end.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        // The inner stage is built here, on the first call only.
                        var2_filter = new seq2314_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        state = 2;
                    }
                    if (state != 2)
                        return false;
                    while (var2_filter.MoveNext())
                    {
                        // Tests only for a ShortTermCapGain child under the first ScheduleCG
                        // child.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                        {
                            current = var2_filter.Current;
                            pos++;
                            return true;
                        }
                    }
                    // Finished: later calls are stopped by the state guard, and the inner
                    // enumerator is released and cleared.
                    state = 0;
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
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
        /// Inner stage paired with seq2313_filter. It yields the ITR6 children of the source's
        /// first node that have a ScheduleCG child.
        /// </summary>
        private class seq2314_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq2314_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Same lazy state machine as the other inner filter stages.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2314_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2314_filter closure)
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
                /// Returns one matching ITR6 element per true result and releases the child
                /// enumerator on exhaustion.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        // Uses only the first item of the source as the parent whose ITR6 children
                        // are searched.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        state = 2;
                    }
                    if (state != 2)
                        return false;
                    while (var2_filter_elements_qname.MoveNext())
                    {
                        // Keeps an ITR6 element only if it has at least one ScheduleCG child.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                        {
                            current = var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        }
                    }
                    state = 0;
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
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
        /// Three-item sequence for the TotalSTCG field, with the same fixed order as the other
        /// *_seq_ classes.
        /// </summary>
        private class seq2315_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq2315_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Steps through states 1, 2 and 3, one item each, then stays at 0.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2315_seq_ closure;
                private int state = 1;

                public Enumerator(seq2315_seq_ closure)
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
                /// Three true results in the order node, "n" attribute, converted TotalSTCG text;
                /// false after that.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            break;
                        case 2:
                            state = 3;
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            break;
                        // Last step. Setting state to 0 ends the sequence on the next call.
                        case 3:
                            state = 0;
                            // Reads the first TotalSTCG under the first ShortTermCapGain under the
                            // first ScheduleCG of the context node, and converts its text through
                            // the signed-long chain. For example, "4200" comes out as the string
                            // form of the double 4200.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalSTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                            break;
                        default:
                            return false;
                    }
                    pos++;
                    return true;
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer filter stage paired with seq2317_filter. It keeps the ITR6 elements whose first
        /// ScheduleCG has a ShortTermCapGain child.
        /// </summary>
        private class seq2316_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq2316_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Drives the inner enumerator and yields only the items that pass.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2316_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2316_filter closure)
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
                /// Each call finds the next passing element, or sets state 0, releases the inner
                /// enumerator and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        // The inner stage is built lazily, on the first call only.
                        var2_filter = new seq2317_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        state = 2;
                    }
                    if (state != 2)
                        return false;
                    while (var2_filter.MoveNext())
                    {
                        // Looks only at the first ScheduleCG child and needs at least one
                        // ShortTermCapGain under it.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                        {
                            current = var2_filter.Current;
                            pos++;
                            return true;
                        }
                    }
                    state = 0;
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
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
        /// Inner stage paired with seq2316_filter. It yields the ITR6 children of the source's
        /// first node that have a ScheduleCG child.
        /// </summary>
        private class seq2317_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq2317_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Same 1/2/0 state machine as the other inner filter stages.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                private object current;
                private int pos;
                private seq2317_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2317_filter closure)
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
                /// Yields matching ITR6 elements one at a time and releases the child enumerator
                /// once they are used up.
                /// </summary>
                public bool MoveNext()
                {
                    if (state == 1)
                    {
                        // Only the first node of the source is searched for ITR6 children.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        state = 2;
                    }
                    if (state != 2)
                        return false;
                    while (var2_filter_elements_qname.MoveNext())
                    {
                        // Existence test for a ScheduleCG child; the nodes found are not kept.
                        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                        {
                            current = var2_filter_elements_qname.Current;
                            pos++;
                            return true;
                        }
                    }
                    state = 0;
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        private partial class seq2318_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Returned unchanged as the first item of this sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Stores the attribute node, the QName for the "n" attribute and the context node, and
            /// reads none of them until enumeration.
            /// </summary>
            public seq2318_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
        }
    }
}
