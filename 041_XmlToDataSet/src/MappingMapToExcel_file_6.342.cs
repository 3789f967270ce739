/*
 * Builds part of an output XML tree as node sequences that are pulled one item at a time.
 * seq3873_filter picks the ITR6 elements that contain a ScheduleTR1 child. seq3874_join yields the
 * content of one output element for such a node. Each class stores its constructor arguments as
 * fields, and its nested Enumerator runs a small state machine in MoveNext that returns one item
 * per call and counts the items in pos. seq3874_join passes seq3875_seq_ and seq3880_seq_
 * instances to Core.CreateElement as element content, and those classes pass seq3876_seq_ through
 * seq3886_seq_ the same way. The innermost sequences yield two attribute nodes they were given,
 * followed by a text value that is either a fixed label or the string value of a child of a
 * ScheduleTR element.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;

using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;

using System.Xml.Schema;
using System.Xml.XPath;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        // filter
        private partial class seq3873_filter : IEnumerable
        {
            /// <summary>
            /// Enumerator for seq3873_filter. It yields each ITR6 child of the first node in the
            /// closure's var1_filter_elements_qname sequence, but only those that have at least one
            /// ScheduleTR1 child. State 1 sets up the search, state 2 scans, state 3 cleans up, and
            /// state 0 means finished.
            /// </summary>
            class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Keeps the owning filter so that MoveNext reads its input on the first call
                /// rather than when the enumerator is created.
                /// </summary>
                internal Enumerator(seq3873_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Jumps to the finished state 0 rather than back to state 1, so MoveNext returns
                /// false after a Reset; to enumerate again, get a new Enumerator.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Count of items returned so far, so while an item is current this is its 1-based
                /// position; it is 0 before the first MoveNext and after Reset.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                /// <summary>
                /// Holds the last item set by MoveNext and keeps that value after MoveNext returns
                /// false, so read it only after a true result.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Loops over the states until one of them returns. Cases 1 and 2 end with break,
                /// so a single call can go from setup straight into scanning, and from a finished
                /// scan straight into cleanup. Example: with three ITR6 children where only the
                /// second has ScheduleTR1, the first call runs case 1, then case 2 skips the first
                /// child and returns the second with pos 1. The next call resumes case 2, skips the
                /// third, moves to case 3 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 is terminal; this condition makes any call after completion, or
                    // after Reset, return false without touching the closure.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first node of the closure's input is searched, and the
                                // cast expects Core.First to give an IMFNode.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            case 2:
                                // The inner enumerator keeps its place between calls, so each
                                // MoveNext resumes the scan after the last match instead of
                                // starting over.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // One ScheduleTR1 child is enough to pass; the ITR6 element
                                    // itself becomes Current, not the child that was tested.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The scan is exhausted; break back into the loop so that cleanup
                                // runs in this same call.
                                state = 3;
                                break;

                            case 3:
                                state = 0;
                                // Releases the inner enumerator once and clears the field so that
                                // a later Dispose does not see the spent enumerator again.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when the loop starts in state 0.
                    return false;
                }
                /// <summary>
                /// Releases the inner scan when enumeration stops before the end; before the first
                /// MoveNext the field has not been assigned yet.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                private object current;
                private int pos;
                private seq3873_filter closure;
                /// <summary>
                /// Assigned in state 1 and cleared in state 3 or in Dispose, so it holds an open
                /// enumerator only while a scan is running.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1 so the first MoveNext does the setup; 0 ends the sequence.
                /// </summary>
                private int state = 1;
            }
        }

        // join
        private class seq3874_join : IEnumerable
        {
            /// <summary>
            /// Stores fifteen values used to build one output element's content. The QNames name
            /// the attribute and elements to create, most IMFNode arguments are ready-made nodes
            /// that are yielded or passed on as they are, and var12_current is the input node whose
            /// ScheduleTR1 and ScheduleTR children drive the repeated part.
            /// </summary>
            internal seq3874_join(
                Altova.Types.QName var1_create_qname,
                Altova.Mapforce.IMFNode var2_create_element_qname, 
                Altova.Types.QName var3_create_qname,
                Altova.Mapforce.IMFNode var4_create_element_qname,
                Altova.Mapforce.IMFNode var5_create_element_qname, 
                Altova.Types.QName var6_create_qname,
                Altova.Mapforce.IMFNode var7_create_attribute_qname,
                Altova.Mapforce.IMFNode var8_create_attribute_qname,
                Altova.Mapforce.IMFNode var9_create_attribute_qname,
                Altova.Mapforce.IMFNode var10_create_attribute_qname,
                Altova.Mapforce.IMFNode var11_create_attribute_qname, 
                Altova.Mapforce.IMFNode var12_current,
                Altova.Mapforce.IMFNode var14_create_attribute_qname,
                Altova.Mapforce.IMFNode var15_create_attribute_qname,
                Altova.Types.QName var16_create_qname)
                : base()
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_element_qname = var4_create_element_qname;
                this.var5_create_element_qname = var5_create_element_qname;
                this.var6_create_qname = var6_create_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_current = var12_current;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_qname = var16_create_qname;
            }
            /// <summary>
            /// Each call returns a fresh Enumerator over the same stored values, and every pass
            /// creates new attribute and element nodes.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Yields, in order: an attribute named var1_create_qname with the value SchTR, the
            /// node var2_create_element_qname, and one var3_create_qname element holding
            /// seq3875_seq_ content. It then yields one more var3_create_qname element, holding
            /// seq3880_seq_ content, for each ScheduleTR child of the first ScheduleTR1 child of
            /// var12_current.
            /// </summary>
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3874_join closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// States 1 to 3 each return one fixed item. State 4 only prepares the ScheduleTR
                /// scan and breaks back into the loop, so the call that reaches it returns the
                /// first repeated element; if there are no ScheduleTR children, it goes on to state
                /// 6 and returns false. Example: with two ScheduleTR children the sequence has five
                /// items, and Position reads 1 through 5.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:

                                state = 2;
                                // Builds a new attribute node here, whereas the next two states
                                // yield or reuse nodes supplied by the caller.
                                current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("SchTR"))
                                    ;
                                pos++;
                                return true;

                            case 2:

                                state = 3;
                                // Yielded as it was passed in; the join does not build this node.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;

                            case 3:

                                state = 4;
                                // The first var3_create_qname element gets seq3875_seq_ content,
                                // whose last four items are elements labelled IdNo, TotalTaxPaid,
                                // Relief90 and Relief91.
                                current = Core.CreateElement(closure.var3_create_qname, new seq3875_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname))
                                    ;
                                pos++;
                                return true;

                            case 4:

                                state = 5;
                                // Evaluated only after the first three items have been returned.
                                // Only the first ScheduleTR1 child of var12_current is searched,
                                // even if there are more, and the cast expects Core.First to give
                                // an IMFNode.
                                var13_filter_elements_qname = Core.FilterElements(Core.CreateQName("ScheduleTR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var12_current))).GetEnumerator();
                                break;

                            case 5:

                                // There is no further ScheduleTR child, so break and let state 6
                                // release the scan in this same call.
                                if (!var13_filter_elements_qname.MoveNext())
                                {
                                    state = 6;
                                    break;
                                }
                                // Each ScheduleTR node becomes the current node of a new
                                // seq3880_seq_, and all other arguments stay the same for every
                                // repetition. The repeated elements therefore differ only in the
                                // values read from that node. Note that var6_create_qname is
                                // passed on as the element name for the inner children.
                                current = Core.CreateElement(closure.var3_create_qname, new seq3880_seq_(closure.var6_create_qname, closure.var14_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var13_filter_elements_qname.Current, closure.var15_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var16_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname))
                                    ;
                                pos++;
                                return true;

                            case 6:

                                // Terminal state: releases and clears the ScheduleTR enumerator,
                                // and state 0 then makes later calls return false.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
                                var13_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Covers enumeration that stops early, when state 6 never ran.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
                    var13_filter_elements_qname = null;
                }
                private object current;
                private int pos;
                private seq3874_join closure;
                /// <summary>
                /// Holds an open enumerator only between state 4 and state 6.
                /// </summary>
                private IEnumerator var13_filter_elements_qname;
                /// <summary>
                /// 1 starts at the SchTR attribute; 0 means finished and is also set by Reset.
                /// </summary>
                private int state = 1;
            }
            /// <summary>
            /// Name of the attribute created in state 1.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Element name shared by the first element and every repeated element.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            private Altova.Mapforce.IMFNode var4_create_element_qname;
            private Altova.Mapforce.IMFNode var5_create_element_qname;
            /// <summary>
            /// Passed to both nested sequence classes, where it names their child elements.
            /// </summary>
            private Altova.Types.QName var6_create_qname;
            /// <summary>
            /// This same node is passed into both the first element's content and every repeated
            /// element's content.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            /// <summary>
            /// Input node, read only in state 4.
            /// </summary>
            private Altova.Mapforce.IMFNode var12_current;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            /// <summary>
            /// Passed to seq3880_seq_ as its var8_create_qname, which hands it on to seq3884_seq_
            /// and the two later sequence classes.
            /// </summary>
            private Altova.Types.QName var16_create_qname;
        }

        // seq
        private class seq3875_seq_ : IEnumerable
        {
            /// <summary>
            /// Stores the content of the first element built by seq3874_join: two nodes yielded as
            /// they are, the name for four child elements, one attribute node shared by all four,
            /// and one attribute node of its own for each child.
            /// </summary>
            internal seq3875_seq_(
                Altova.Mapforce.IMFNode var1_create_element_qname,
                Altova.Mapforce.IMFNode var2_create_element_qname, 
                Altova.Types.QName var3_create_qname,
                Altova.Mapforce.IMFNode var4_create_attribute_qname,
                Altova.Mapforce.IMFNode var5_create_attribute_qname,
                Altova.Mapforce.IMFNode var6_create_attribute_qname,
                Altova.Mapforce.IMFNode var7_create_attribute_qname,
                Altova.Mapforce.IMFNode var8_create_attribute_qname)
                : base()
            {
                this.var1_create_element_qname = var1_create_element_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Yields six items: the nodes var1_create_element_qname and var2_create_element_qname,
            /// then four var3_create_qname elements whose content comes from seq3876_seq_ to
            /// seq3879_seq_.
            /// </summary>
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3875_seq_ closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// This loop runs on true rather than on state != 0. A state that no case matches,
                /// 0 included, falls out of the switch and returns false, and the loop never
                /// repeats because every case returns.
                /// </summary>
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (state)
                        {
                            case 1:

                                state = 2;
                                current = closure.var1_create_element_qname;
                                pos++;
                                return true;

                            case 2:

                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;

                            case 3:

                                state = 4;
                                // Each of the four elements pairs the shared
                                // var4_create_attribute_qname node with its own second attribute;
                                // this one uses var5_create_attribute_qname and the label IdNo.
                                current = Core.CreateElement(closure.var3_create_qname, new seq3876_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname))
                                    ;
                                pos++;
                                return true;

                            case 4:

                                state = 5;
                                // Same shape as the previous element, with
                                // var6_create_attribute_qname and the label TotalTaxPaid.
                                current = Core.CreateElement(closure.var3_create_qname, new seq3877_seq_(closure.var4_create_attribute_qname, closure.var6_create_attribute_qname))
                                    ;
                                pos++;
                                return true;

                            case 5:

                                state = 6;
                                // Same shape again, with var7_create_attribute_qname and the label
                                // Relief90.
                                current = Core.CreateElement(closure.var3_create_qname, new seq3878_seq_(closure.var4_create_attribute_qname, closure.var7_create_attribute_qname))
                                    ;
                                pos++;
                                return true;

                            case 6:

                                // This is the last item: state 0 is set before returning true, so
                                // the next call returns false.
                                state = 0;
                                current = Core.CreateElement(closure.var3_create_qname, new seq3879_seq_(closure.var4_create_attribute_qname, closure.var8_create_attribute_qname))
                                    ;
                                pos++;
                                return true;
                        }
                        return false;
                    }
                }
                /// <summary>
                /// Nothing to release, because this sequence holds no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private seq3875_seq_ closure;
                /// <summary>
                /// Reset sets this to 0, after which MoveNext returns false at once.
                /// </summary>
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_element_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Element name used for all four child elements.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// The same node instance appears in the content of each of the four child elements.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
        }

        // seq
        private class seq3876_seq_ : IEnumerable
        {
            /// <summary>
            /// Content of the IdNo element: two attribute nodes supplied by seq3875_seq_, then the
            /// text IdNo.
            /// </summary>
            internal seq3876_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname)
                : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3876_seq_ closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Yields three items: var1_create_attribute_qname, var2_create_attribute_qname,
                /// and then the plain string IdNo as a value rather than a node.
                /// </summary>
                public bool MoveNext()
                {
                    while (true)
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

                                // Third and last item; state 0 makes the following call return
                                // false.
                                state = 0;
                                current = "IdNo";
                                pos++;
                                return true;
                        }
                        return false;
                    }
                }
                /// <summary>
                /// Nothing to release; all items are stored values or literals.
                /// </summary>
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private seq3876_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        }

        // seq
        private class seq3877_seq_ : IEnumerable
        {
            /// <summary>
            /// Content of the TotalTaxPaid element, with the same three-item shape as seq3876_seq_:
            /// the shared attribute, its own attribute, then the label.
            /// </summary>
            internal seq3877_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname)
                : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3877_seq_ closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    while (true)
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

                                // Final item; the next MoveNext finds state 0, falls out of the
                                // switch and returns false.
                                state = 0;
                                current = "TotalTaxPaid";
                                pos++;
                                return true;
                        }
                        return false;
                    }
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private seq3877_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        }

        // seq
        private class seq3878_seq_ : IEnumerable
        {
            /// <summary>
            /// Content of the Relief90 element: the shared attribute, the attribute given by
            /// seq3875_seq_ as var7_create_attribute_qname, then the label.
            /// </summary>
            internal seq3878_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname)
                : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3878_seq_ closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    while (true)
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

                                // Last of three items; after this, Position stays at 3 and
                                // MoveNext returns false.
                                state = 0;
                                current = "Relief90";
                                pos++;
                                return true;
                        }
                        return false;
                    }
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private seq3878_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        }

        // seq
        private class seq3879_seq_ : IEnumerable
        {
            /// <summary>
            /// Content of the Relief91 element, the fourth and last child built by seq3875_seq_;
            /// its second attribute is that class's var8_create_attribute_qname.
            /// </summary>
            internal seq3879_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname)
                : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3879_seq_ closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    while (true)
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

                                // Ends the sequence after the label, in the same way as the other
                                // label sequences.
                                state = 0;
                                current = "Relief91";
                                pos++;
                                return true;
                        }
                        return false;
                    }
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private seq3879_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        }

        // seq
        private class seq3880_seq_ : IEnumerable
        {
            /// <summary>
            /// Stores the content of one repeated element built by seq3874_join for a single
            /// ScheduleTR node. It holds the name for six child elements, one attribute node of its
            /// own per child, the shared attribute var3_create_attribute_qname, the shared QName
            /// var8_create_qname, and var4_current, which is the ScheduleTR node.
            /// </summary>
            internal seq3880_seq_(
                Altova.Types.QName var1_create_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname,
                Altova.Mapforce.IMFNode var3_create_attribute_qname,
                Altova.Mapforce.IMFNode var4_current,
                Altova.Mapforce.IMFNode var5_create_attribute_qname,
                Altova.Mapforce.IMFNode var6_create_attribute_qname,
                Altova.Mapforce.IMFNode var7_create_attribute_qname,
                Altova.Types.QName var8_create_qname,
                Altova.Mapforce.IMFNode var9_create_attribute_qname,
                Altova.Mapforce.IMFNode var10_create_attribute_qname)
                : base()
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_qname = var8_create_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3880_seq_ closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Yields six var1_create_qname elements. The first three each get an attribute of
                /// their own plus the shared var3_create_attribute_qname and var4_current. The last
                /// three each get an attribute of their own plus the QName var8_create_qname and
                /// var4_current.
                /// </summary>
                public bool MoveNext()
                {
                    while (true)
                    {
                        switch (state)
                        {
                            case 1:

                                state = 2;
                                // The seq3881_seq_ content reads CountryName from the ScheduleTR
                                // node.
                                current = Core.CreateElement(closure.var1_create_qname, new seq3881_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current))
                                    ;
                                pos++;
                                return true;

                            case 2:

                                state = 3;
                                // The seq3882_seq_ content reads CountryCode from the same node.
                                current = Core.CreateElement(closure.var1_create_qname, new seq3882_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current))
                                    ;
                                pos++;
                                return true;

                            case 3:

                                state = 4;
                                // The seq3883_seq_ content reads TaxIdentificationNo from the same
                                // node.
                                current = Core.CreateElement(closure.var1_create_qname, new seq3883_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current))
                                    ;
                                pos++;
                                return true;

                            case 4:

                                state = 5;
                                // seq3884_seq_ receives the QName var8_create_qname instead of the
                                // shared attribute node, together with
                                // var7_create_attribute_qname.
                                current = Core.CreateElement(closure.var1_create_qname, new seq3884_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current))
                                    ;
                                pos++;
                                return true;

                            case 5:

                                state = 6;
                                // Same pattern as the previous element, with
                                // var9_create_attribute_qname and seq3885_seq_.
                                current = Core.CreateElement(closure.var1_create_qname, new seq3885_seq_(closure.var9_create_attribute_qname, closure.var8_create_qname, closure.var4_current))
                                    ;
                                pos++;
                                return true;

                            case 6:

                                // Sixth and last element; state 0 ends the sequence.
                                state = 0;
                                current = Core.CreateElement(closure.var1_create_qname, new seq3886_seq_(closure.var10_create_attribute_qname, closure.var8_create_qname, closure.var4_current))
                                    ;
                                pos++;
                                return true;
                        }
                        return false;
                    }
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private seq3880_seq_ closure;
                private int state = 1;
            }
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// The ScheduleTR node; every child element of one repetition reads from this same
            /// node.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Types.QName var8_create_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
        }

        // seq
        private class seq3881_seq_ : IEnumerable
        {
            /// <summary>
            /// Content of the CountryName child element: two attribute nodes, then text taken from
            /// the ScheduleTR node.
            /// </summary>
            internal seq3881_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname,
                Altova.Mapforce.IMFNode var3_current)
                : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3881_seq_ closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    while (true)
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
                                // Takes the first CountryName child of var3_current and converts
                                // it to its string value, ignoring any later CountryName children.
                                // The lookup runs only when this third item is requested.
                                current = (Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))
                                    ;
                                pos++;
                                return true;
                        }
                        return false;
                    }
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private seq3881_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The ScheduleTR node, read only in state 3.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
        }

        // seq
        private class seq3882_seq_ : IEnumerable
        {
            /// <summary>
            /// Content of the CountryCode child element, with the same shape as seq3881_seq_ but a
            /// different child element read.
            /// </summary>
            internal seq3882_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname,
                Altova.Mapforce.IMFNode var3_current)
                : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3882_seq_ closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    while (true)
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
                                // Reads the string value of the first CountryCode child of the
                                // ScheduleTR node, and only when the third item is requested.
                                current = (Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))
                                    ;
                                pos++;
                                return true;
                        }
                        return false;
                    }
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private seq3882_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }

        // seq
        private class seq3883_seq_ : IEnumerable
        {
            /// <summary>
            /// Content of the TaxIdentificationNo child element; the second attribute is the one
            /// shared by the first three children of seq3880_seq_.
            /// </summary>
            internal seq3883_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Mapforce.IMFNode var2_create_attribute_qname,
                Altova.Mapforce.IMFNode var3_current)
                : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            class Enumerator : IMFEnumerator
            {
                internal Enumerator(seq3883_seq_ closure)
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                public bool MoveNext()
                {
                    while (true)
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
                                // Reads the string value of the first TaxIdentificationNo child of
                                // the ScheduleTR node.
                                current = (Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxIdentificationNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))
                                    ;
                                pos++;
                                return true;
                        }
                        return false;
                    }
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private seq3883_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }

        // seq
        private partial class seq3884_seq_ : IEnumerable
        {
            /// <summary>
            /// Stores an attribute node, a QName and the ScheduleTR node for the fourth child
            /// element built by seq3880_seq_. Unlike seq3881_seq_ to seq3883_seq_, its second value
            /// is a name rather than a ready-made attribute node.
            /// </summary>
            internal seq3884_seq_(
                Altova.Mapforce.IMFNode var1_create_attribute_qname,
                Altova.Types.QName var2_create_qname,
                Altova.Mapforce.IMFNode var3_current)
                : base()
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Returns a new Enumerator bound to these stored values.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Keeps the owning sequence so the enumerator can read its stored values.
                /// </summary>
                internal Enumerator(seq3884_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets the finished state 0, not the starting state 1, and clears the item count.
                /// </summary>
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
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                private object current;
                private int pos;
                private seq3884_seq_ closure;
                /// <summary>
                /// Starts at 1 for the first item.
                /// </summary>
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Comes from the var8_create_qname of seq3880_seq_, which seq3874_join fills from its
            /// own var16_create_qname.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
    }
}
