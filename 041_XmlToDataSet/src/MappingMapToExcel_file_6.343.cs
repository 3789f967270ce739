/*
 * Builds parts of an output XML tree lazily. Each nested class stores, in its constructor, nodes
 * and QNames that were made earlier, and its Enumerator hands out items one MoveNext call at a
 * time; these items become the content of an element passed to CreateElement. The main path runs
 * through seq3887_join: an attribute with value "ForeignBank", a prebuilt element, an element of
 * four fixed texts from seq3888_seq_, and then one element per DetailsForiegnBank child of every
 * ITR6 element that seq3893_filter keeps. Every GetEnumerator shown returns a new Enumerator, and
 * the enumerators read their closure's fields without assigning them, so repeated enumerations
 * don't disturb each other.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Resources;
using System.Collections;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq3884_seq_ : System.Collections.IEnumerable
        {

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Yields exactly three items over three successful calls and then returns false:
                /// the stored attribute node, a new attribute named by var2_create_qname with value
                /// "n", and a number read from the current node as text. Each item adds one to pos,
                /// so Position reads 1, 2 and then 3.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop only ends when state is 0. Once the third item has set it to 0,
                    // every later call falls straight through to return false.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The stored node is handed out by reference. Every enumeration of
                                // this sequence yields that same node instance as its first item.
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                // The attribute is created anew on each enumeration. Its value is
                                // always the boxed text "n", and its name comes from the QName
                                // stored in the closure.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 0;
                                // Takes the text of the first TotTaxIncScheduleFSI child of
                                // var3_current and parses it as a decimal. The value then goes
                                // through integer and unsigned-long conversions, back to decimal,
                                // then to double and finally to a string. With child text "1500",
                                // each step keeps 1500, and the string is that double as
                                // DoubleToString formats it. For text with a fraction or a minus
                                // sign, the result depends on how DecimalToInteger and
                                // DecimalToULong treat it.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotTaxIncScheduleFSI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos = pos + 1;
                                return true;
                        }
                    }
                    // Also reached when MoveNext is called after Reset, because Reset puts state
                    // at 0.
                    return false;
                }

                /// <summary>
                /// This enumerator opens no inner enumerators, so it has nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Same three-item shape as seq3884_seq_: the stored attribute node, an attribute with
        /// value "n", then a number taken from the ReleifClaimedUS9090A child of the given node.
        /// </summary>
        private class seq3885_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The prebuilt attribute node that is yielded first, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name for the attribute created in the second step.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The element whose ReleifClaimedUS9090A child supplies the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores its arguments; nothing is read from the node until an enumerator reaches
            /// the third step.
            /// </summary>
            public seq3885_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call starts a fresh Enumerator at state 1 with pos 0, so two enumerations of
            /// one instance advance on their own.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the item from the latest successful MoveNext; Current returns it
                /// unchanged.
                /// </summary>
                internal object current;
                internal int pos;
                internal seq3885_seq_ closure;

                /// <summary>
                /// Steps run 1, 2, 3, and 0 means finished. The value after each step is set before
                /// the item is returned, so the next call resumes at the right step.
                /// </summary>
                private int state = 1;

                public Enumerator(seq3885_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// After Reset, Position reads 0 and MoveNext returns false, because state 0 is the
                /// finished state.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts the items yielded so far by this enumerator, starting from 0 before the
                /// first call.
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
                /// Hands out one item per call in the fixed order 1, 2, 3. The switch has no
                /// default case, so only these three states ever yield.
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
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                // A new attribute is made on every enumeration, so two passes over
                                // this sequence produce two distinct attribute nodes with the same
                                // name and value.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 0;
                                // Works like the numeric step of seq3884_seq_, but reads the first
                                // ReleifClaimedUS9090A child. Only the first match is used; any
                                // further children with that name are ignored.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ReleifClaimedUS9090A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos = pos + 1;
                                return true;
                        }
                    }
                    // Returned once all three steps have run, or after Reset.
                    return false;
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Same three-item shape again, with the number taken from the ReleifClaimedUS91 child of
        /// the given node.
        /// </summary>
        private class seq3886_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// The three arguments are kept for the enumerator and are not checked here.
            /// </summary>
            public seq3886_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Returns a new, independent enumerator positioned before the first item.
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal object current;
                internal int pos;
                internal seq3886_seq_ closure;

                /// <summary>
                /// Starting at 1 means the first MoveNext yields the stored attribute node.
                /// </summary>
                private int state = 1;

                public Enumerator(seq3886_seq_ closure)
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
                /// Yields three items and then stops. Only pos and state change between calls.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First item: the captured attribute node itself.
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                // Second item: an attribute with the constant value "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 0;
                                // Third item: the first ReleifClaimedUS91 child's text, parsed and
                                // passed through the same chain of conversions before being
                                // returned as a string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ReleifClaimedUS91", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos = pos + 1;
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
        /// Produces the full content of one element: a "ForeignBank" attribute, a prebuilt element,
        /// a fixed-text element, and one element for each bank record found in the source. The
        /// fixed-text element and the record elements share the outer name var3 and the inner child
        /// name var6.
        /// </summary>
        private class seq3887_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// Name of the attribute that the first step creates with value "ForeignBank".
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name used for the fixed-text element and for every record element, so all of them
            /// come out as siblings with one element name.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            private Altova.Mapforce.IMFNode var4_create_element_qname;
            private Altova.Mapforce.IMFNode var5_create_element_qname;
            /// <summary>
            /// Passed down as the child-element name. seq3888_seq_ uses it for its four fixed-text
            /// children, and seq3894_seq_ uses it for its six per-record children.
            /// </summary>
            private Altova.Types.QName var6_create_qname;
            /// <summary>
            /// The attribute that seq3888_seq_ and seq3894_seq_ both attach as the first item of
            /// every child they build.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            /// <summary>
            /// var8 to var11 reach both the fixed-text children and the record children; in each
            /// they are paired with var7 to form one child.
            /// </summary>
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            /// <summary>
            /// The source sequence. Only its first node is searched, by seq3893_filter, for ITR6
            /// elements.
            /// </summary>
            private System.Collections.IEnumerable var12_filter_elements_qname;
            /// <summary>
            /// var15 and var16 reach only the record children, as the own attributes of their first
            /// and second child.
            /// </summary>
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;

            /// <summary>
            /// Only stores the fourteen arguments; the sources are not walked until MoveNext
            /// reaches state 4.
            /// </summary>
            public seq3887_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, System.Collections.IEnumerable var12_filter_elements_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname)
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
                this.var12_filter_elements_qname = var12_filter_elements_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// The item from the latest successful call; it keeps its value while internal
                /// states run without yielding.
                /// </summary>
                internal object current;
                internal int pos;
                internal seq3887_join closure;

                /// <summary>
                /// States 1 to 3 yield the fixed items, 4 opens the source, 6 and 8 are the outer
                /// and inner loops, 7 and 9 release enumerators, and 0 is finished. There is no
                /// state 5.
                /// </summary>
                private int state = 1;

                public Enumerator(seq3887_join closure)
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
                /// Walks the ITR6 elements that seq3893_filter kept. It stays open across calls
                /// while their records are being yielded.
                /// </summary>
                private System.Collections.IEnumerator var13_filter;

                /// <summary>
                /// Walks the DetailsForiegnBank children of the current ITR6 element's first
                /// ScheduleFA. It is replaced for each new ITR6 element.
                /// </summary>
                private System.Collections.IEnumerator var14_filter_elements_qname;

                /// <summary>
                /// A break leaves only the switch, not the while loop, so the non-yielding states
                /// 4, 6, 7 and 9 move on within the same call until an item is ready or the
                /// sequence ends. Example: one matching ITR6 element whose ScheduleFA has two
                /// DetailsForiegnBank children gives five items (attribute, element, fixed-text
                /// element, two records). The sixth call then goes 8, 9, 6, 7 and returns false,
                /// with Position left at 5.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The attribute is created here, not stored, so each enumeration
                                // yields a new "ForeignBank" attribute.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"ForeignBank"));
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 4;
                                // The fixed-text element is built before the source is touched, so
                                // it appears even when no records exist.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3888_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos = pos + 1;
                                return true;

                            case 4:
                                // The next state is set before the check. When the source has
                                // items, the break runs state 6 right away in this same call.
                                state = 6;
                                if (!Altova.Functions.Core.Exists(closure.var12_filter_elements_qname))
                                {
                                    // With an empty source the sequence ends after three items,
                                    // and var13_filter is never opened.
                                    state = 0;
                                    return false;
                                }

                                // The filter yields only ITR6 elements that have a ScheduleFA
                                // child.
                                var13_filter = new seq3893_filter(closure.var12_filter_elements_qname).GetEnumerator();
                                break;

                            case 6:
                                // Assumes the inner loop comes next. It is switched to 7 when no
                                // ITR6 element is left.
                                state = 8;
                                if (!var13_filter.MoveNext())
                                {
                                    state = 7;
                                    break;
                                }

                                // Takes the first ScheduleFA child of the current ITR6 element and
                                // enumerates its DetailsForiegnBank children. seq3893_filter kept
                                // this element only because such a child exists, so First has one
                                // to pick. A second ScheduleFA is not read.
                                var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DetailsForiegnBank", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleFA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var13_filter.Current))).GetEnumerator();
                                break;

                            case 7:
                                state = 0;
                                // All ITR6 elements are done, so the outer enumerator is released
                                // before the final false.
                                Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                                var13_filter = null;
                                return false;

                            case 8:
                                // The state stays 8, so the next call continues with the next
                                // DetailsForiegnBank of the same ScheduleFA.
                                state = 8;
                                if (!var14_filter_elements_qname.MoveNext())
                                {
                                    state = 9;
                                    break;
                                }

                                // The record node is read from Current at this point and passed
                                // into seq3894_seq_. Each record element is therefore tied to its
                                // own record, even though it is built lazily later.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3894_seq_(closure.var6_create_qname, closure.var15_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode) var14_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos = pos + 1;
                                return true;

                            case 9:
                                // Returns to the outer loop without yielding; the loop then
                                // fetches the next ITR6 element in this same call.
                                state = 6;
                                // The inner enumerator is released before the next one replaces
                                // it, so at most one is open at a time.
                                Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
                                var14_filter_elements_qname = null;
                                break;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Frees the enumerators that are still held when a caller stops early. It releases
                /// the inner one before the outer one. After a full run, states 9 and 7 have
                /// already released both and set them to null.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
                    var14_filter_elements_qname = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                    var13_filter = null;
                }
            }
        }

        /// <summary>
        /// Content of the fixed-text element: two prebuilt elements, then four children under one
        /// name. Each child carries the shared attribute, its own attribute and a constant text.
        /// </summary>
        private class seq3888_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The first two fields are ready-made elements, yielded as they are, ahead of the four
            /// built children.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_element_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// The one name given to all four children that this class creates.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Passed as the first item to every child, so all four children carry this attribute.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;

            /// <summary>
            /// Argument order matters: the last four attributes are given to the four children in
            /// order, before the texts "BankName", "BankAddress", "NameInAccount" and
            /// "PeakBalance".
            /// </summary>
            public seq3888_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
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

            public System.Collections.IEnumerator GetEnumerator()
            {
                // A fresh enumerator each time; the stored nodes are not changed by enumerating.
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal object current;
                internal int pos;
                internal seq3888_seq_ closure;

                private int state = 1;

                public Enumerator(seq3888_seq_ closure)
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
                /// Yields six items over six calls and then false. Steps 3 to 6 each create a new
                /// element, so every pass builds new child elements.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The first prebuilt element is yielded by reference, not rebuilt.
                                current = closure.var1_create_element_qname;
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 4;
                                // First built child: shared attribute, var5 attribute, text
                                // "BankName".
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3889_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos = pos + 1;
                                return true;

                            case 4:
                                state = 5;
                                // Second built child: shared attribute, var6 attribute, text
                                // "BankAddress".
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3890_seq_(closure.var4_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos = pos + 1;
                                return true;

                            case 5:
                                state = 6;
                                // Third built child: shared attribute, var7 attribute, text
                                // "NameInAccount".
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3891_seq_(closure.var4_create_attribute_qname, closure.var7_create_attribute_qname));
                                pos = pos + 1;
                                return true;

                            case 6:
                                state = 0;
                                // Last step: state 0 ends the sequence after this child, with
                                // shared attribute, var8 attribute and text "PeakBalance".
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3892_seq_(closure.var4_create_attribute_qname, closure.var8_create_attribute_qname));
                                pos = pos + 1;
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
        /// Content of one fixed-text child: two attribute nodes followed by the constant string
        /// "BankName", in that order.
        /// </summary>
        private class seq3889_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// The first argument is the attribute shared by all sibling children; the second is
            /// the attribute for this child only.
            /// </summary>
            public seq3889_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal object current;
                internal int pos;
                internal seq3889_seq_ closure;

                private int state = 1;

                public Enumerator(seq3889_seq_ closure)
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
                /// Three calls yield node, node, string. The fourth returns false, with Position at
                /// 3.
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
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 0;
                                // A plain string, not a node, becomes the element's text content.
                                current = @"BankName";
                                pos = pos + 1;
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
        /// Same layout as seq3889_seq_, with the constant text "BankAddress".
        /// </summary>
        private class seq3890_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores the shared attribute and this child's own attribute, in that order.
            /// </summary>
            public seq3890_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal object current;
                internal int pos;
                internal seq3890_seq_ closure;

                private int state = 1;

                public Enumerator(seq3890_seq_ closure)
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
                /// Yields the two attributes first and the text last. Changing this order would
                /// change what CreateElement receives.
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
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 0;
                                // The constant text closes this child's content.
                                current = @"BankAddress";
                                pos = pos + 1;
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
        /// Same layout, with the constant text "NameInAccount".
        /// </summary>
        private class seq3891_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// The shared attribute comes first, matching its sibling classes.
            /// </summary>
            public seq3891_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal object current;
                internal int pos;
                internal seq3891_seq_ closure;

                private int state = 1;

                public Enumerator(seq3891_seq_ closure)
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
                /// Three items, then false on every later call.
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
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 0;
                                // The third and last item is the literal text.
                                current = @"NameInAccount";
                                pos = pos + 1;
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
        /// Same layout, with the constant text "PeakBalance"; the last of the four fixed-text
        /// children.
        /// </summary>
        private class seq3892_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores the two attribute nodes; nothing is created until enumeration.
            /// </summary>
            public seq3892_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal object current;
                internal int pos;
                internal seq3892_seq_ closure;

                private int state = 1;

                public Enumerator(seq3892_seq_ closure)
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
                /// Hands out the shared attribute, this child's attribute, and the text
                /// "PeakBalance".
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
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 0;
                                // The string item becomes the element's text.
                                current = @"PeakBalance";
                                pos = pos + 1;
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
        /// Filters the ITR6 children of the first source node. It yields only those having at least
        /// one ScheduleFA child, in document order.
        /// </summary>
        private class seq3893_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first node of this sequence is searched; later nodes are never read.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq3893_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal object current;
                internal int pos;
                internal seq3893_filter closure;

                private int state = 1;

                public Enumerator(seq3893_filter closure)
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

                private System.Collections.IEnumerator var2_filter_elements_qname;

                /// <summary>
                /// States: 1 opens the ITR6 enumerator, 2 scans, 3 releases it and finishes. A call
                /// returns either a matching element or false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Takes the first source node and enumerates its ITR6 children in
                                // the ITR6 namespace. ScheduleFA and DetailsForiegnBank are looked
                                // up in a different namespace.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            case 2:
                                // Elements without a ScheduleFA child are skipped inside this
                                // loop, so one call may pass several before it returns a match.
                                // Example: with ITR6 children A (none), B (has one), C (none), the
                                // first call yields B and the second returns false.
                                while (true)
                                {
                                    state = 2;
                                    if (!var2_filter_elements_qname.MoveNext())
                                    {
                                        state = 3;
                                        break;
                                    }

                                    // Exists asks only whether one or more ScheduleFA children are
                                    // present; their content is not checked here.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleFA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
                                    {
                                        // The matching ITR6 element itself is yielded, not its
                                        // ScheduleFA child; seq3887_join looks that child up
                                        // again.
                                        current = var2_filter_elements_qname.Current;
                                        pos = pos + 1;
                                        return true;
                                    }
                                    state = 2;
                                }
                                // Reached once the scan has set state 3; the outer loop then runs
                                // state 3 in this same call.
                                break;

                            case 3:
                                state = 0;
                                // The ITR6 enumerator is released as soon as it runs out, before
                                // false is returned.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the ITR6 enumerator if the caller stops before it runs out.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Content of one record element: six children under one name. Each is built from its own
        /// attribute, the shared attribute and the record node, and each comes from its own seq3895
        /// to seq3900 class.
        /// </summary>
        private class seq3894_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The name shared by all six children.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Given to every child as its second argument, so all six carry this attribute.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// The DetailsForiegnBank node for this record. All six children receive it and read
            /// their values from it.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;

            /// <summary>
            /// The third argument is the shared attribute, and the fourth is the record node; the
            /// rest are the own attributes of the six children, in order.
            /// </summary>
            public seq3894_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                internal object current;
                internal int pos;
                internal seq3894_seq_ closure;

                private int state = 1;

                public Enumerator(seq3894_seq_ closure)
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
                /// Six calls yield six new child elements, and the seventh returns false. The
                /// children are built as each call is made, not all at once.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First child: var2 attribute, shared attribute and record node,
                                // through seq3895_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3895_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = pos + 1;
                                return true;

                            case 2:
                                state = 3;
                                // Second child: var5 attribute, built through seq3896_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3896_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = pos + 1;
                                return true;

                            case 3:
                                state = 4;
                                // Third child: var6 attribute, built through seq3897_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3897_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = pos + 1;
                                return true;

                            case 4:
                                state = 5;
                                // Fourth child: var7 attribute, built through seq3898_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3898_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = pos + 1;
                                return true;

                            case 5:
                                state = 6;
                                // Fifth child: var8 attribute, built through seq3899_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3899_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = pos + 1;
                                return true;

                            case 6:
                                state = 0;
                                // Sixth and final child: var9 attribute, built through
                                // seq3900_seq_; state 0 then ends the record.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3900_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// No inner enumerators are held here; each child's sequence is enumerated by
                /// whoever consumes it.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        private partial class seq3895_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// This child's own attribute, passed in as the first argument.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The attribute shared by all children of one record element.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The DetailsForiegnBank record node this child draws from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the three values; the record node is not read here.
            /// </summary>
            public seq3895_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
        }
    }
}
