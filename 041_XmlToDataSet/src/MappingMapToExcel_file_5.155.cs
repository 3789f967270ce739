/*
 * Builds, lazily and on demand, pieces of an XML result tree that lists foreign financial
 * interests as one heading element followed by one element per detail entry. Each nested class
 * stores the nodes and names it is given when constructed, and each GetEnumerator call returns a
 * new Enumerator that reads those stored values through its closure field. In every Enumerator,
 * MoveNext is a small state machine: the state number picks the next item, Current holds that
 * item, Position counts the items produced, and state 0 means finished. seq1696_join drives the
 * rest. It emits a label attribute, a prebuilt element and a heading built from seq1697_seq_,
 * whose three cells come from seq1698_seq_, seq1699_seq_ and seq1700_seq_. It then walks the ITR5
 * elements picked by seq1701_filter and emits one element per DetailsFinancialInterest element
 * through seq1702_join. The seq1691 to seq1695 classes each yield two attribute nodes and then one
 * text value read from a child of a current node.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        private partial class seq1691_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                /// <summary>
                /// Starts at 1 so that the first MoveNext produces the first item. Each call moves
                /// it from 1 to 2 to 3 and then to 0, and state 0 ends the while loop, so every
                /// later call returns false.
                /// </summary>
                private int state = 1;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Keeps the owning sequence so that MoveNext reads the nodes captured when that
                /// sequence was built. Each GetEnumerator call makes a new Enumerator, so two walks
                /// over the same sequence keep separate state and position.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_5.seq1691_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Counts the items produced so far. It rises by one on each MoveNext that returns
                /// true, so after the third and last item it reads 3.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }

                /// <summary>
                /// Returns whatever the last successful MoveNext stored. That is an attribute node
                /// for the first two calls and a string for the third.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Yields exactly three items in a fixed order: the first stored attribute node,
                /// the second stored attribute node, then the text of a child element. Each case
                /// sets the next state before it returns, so the following call resumes one step
                /// further on.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // The state is advanced before returning, so the next call lands
                                // in case 2 and not in case 1 again.
                                state = 2;
                                // The stored attribute node itself is handed out, so every
                                // enumeration yields the same node object for this position.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The second stored attribute follows the first, keeping the two
                                // attributes ahead of the text value.
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Finds the CountryCode children of the captured current node,
                                // takes the first one and turns it into text. The lookup runs only
                                // now, when the third item is requested, and state 0 is set first
                                // so that this is the last item.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)));
                                pos++;
                                return true;
                            default:
                                continue;
                        }
                    }

                    // Reached on every call after the third item, because state 0 skips the loop
                    // entirely.
                    return false;
                }

                /// <summary>
                /// Does nothing, because this enumerator opens no nested walk that would need
                /// closing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Same three-item pattern as the CountryCode sequence, but the text value comes from the
        /// first Bankname child of the captured current node.
        /// </summary>
        private class seq1692_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                /// <summary>
                /// Typed as object because this sequence mixes attribute nodes with a plain string
                /// in its last position.
                /// </summary>
                private object current;
                /// <summary>
                /// Starts at 1 so that the first call yields var1_create_attribute_qname; state 0
                /// marks the end.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Incremented once per returned item, so its final value is 3.
                /// </summary>
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Shared read-only source of the two attribute nodes and the current node for
                /// every MoveNext of this walk.
                /// </summary>
                private MappingMapToExcel_file_5.seq1692_seq_ closure;
                public Enumerator(MappingMapToExcel_file_5.seq1692_seq_ closure)
                {
                    this.closure = closure;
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
                /// Yields three items, one per call: two stored attributes, then the Bankname text.
                /// A fourth call finds state 0 and returns false.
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
                                // Filters the children of var3_current down to those named
                                // Bankname, takes the first and converts it to its string value.
                                // This happens only when the third item is pulled.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Bankname","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)));
                                pos++;
                                return true;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                public void Dispose()
                {
                }
            }

            /// <summary>
            /// Prebuilt attribute handed out unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Prebuilt attribute handed out unchanged as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Element whose Bankname child supplies the third item. It is read lazily inside
            /// MoveNext, not here.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores its three arguments and does no lookups, so building a sequence is cheap
            /// and the work happens when it is enumerated.
            /// </summary>
            public seq1692_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A new Enumerator per call, starting at state 1, so the sequence can be walked more
            /// than once.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1692_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence whose last item is the text of the first AddressOfBank child of the
        /// captured current node.
        /// </summary>
        private class seq1693_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                /// <summary>
                /// Holds either one of the two attribute nodes or the address string, depending on
                /// how many MoveNext calls have succeeded.
                /// </summary>
                private object current;
                /// <summary>
                /// Runs through 1, 2 and 3 to 0; only those four values are ever assigned.
                /// </summary>
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// The sequence whose stored nodes this walk reads.
                /// </summary>
                private MappingMapToExcel_file_5.seq1693_seq_ closure;
                public Enumerator(MappingMapToExcel_file_5.seq1693_seq_ closure)
                {
                    this.closure = closure;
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
                /// Same control flow as the sibling sequences: each case stores Current, advances
                /// pos and returns true, and the third case sets state 0 so the walk ends after
                /// three items.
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
                                // Looks up AddressOfBank under var3_current at the moment the
                                // third item is pulled, so changes to that node before then are
                                // seen.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfBank","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)));
                                pos++;
                                return true;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                public void Dispose()
                {
                }
            }

            /// <summary>
            /// Given back as the first item exactly as received.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Current node for the AddressOfBank lookup.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the two attributes and the current node for later reads by the enumerator.
            /// </summary>
            public seq1693_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1693_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence whose last item is the text of the first NameAsInAccount child of
        /// the captured current node.
        /// </summary>
        private class seq1694_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                private object current;
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                private MappingMapToExcel_file_5.seq1694_seq_ closure;
                public Enumerator(MappingMapToExcel_file_5.seq1694_seq_ closure)
                {
                    this.closure = closure;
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
                /// Yields the two stored attributes and then the NameAsInAccount text, one per
                /// call. Position reads 1, 2 and 3 after the respective calls.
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
                                // The element name and the namespace are fixed here, so only a
                                // NameAsInAccount child of var3_current is read.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameAsInAccount","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)));
                                pos++;
                                return true;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                public void Dispose()
                {
                }
            }

            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Supplies the NameAsInAccount child; it is stored by reference and read lazily.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Plain field capture with no validation of the three nodes.
            /// </summary>
            public seq1694_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1694_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Three-item sequence whose last item is a whole-number string made from the first
        /// PeakBalanceDuringYear child of the captured current node.
        /// </summary>
        private class seq1695_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                private object current;
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                private MappingMapToExcel_file_5.seq1695_seq_ closure;
                public Enumerator(MappingMapToExcel_file_5.seq1695_seq_ closure)
                {
                    this.closure = closure;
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
                /// The first two items are passed through as in the other sequences; only the third
                /// item converts its value before yielding it.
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
                                // Reads the text of the first PeakBalanceDuringYear child, parses
                                // it as a decimal, and passes it through an integer and an
                                // unsigned 64-bit value before turning it back into a decimal
                                // string. Because the last numeric step is an unsigned long, the
                                // output is a whole number, so a text such as 1500.00 comes out
                                // without its fractional digits.
                                current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PeakBalanceDuringYear","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current))))))));
                                pos++;
                                return true;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                public void Dispose()
                {
                }
            }

            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Current node whose PeakBalanceDuringYear child is parsed in the third step.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the nodes only. Parsing happens on the third MoveNext, so a bad value shows
            /// up during enumeration and not here.
            /// </summary>
            public seq1695_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1695_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Top-level sequence for the detail table. It yields a label attribute, a prebuilt
        /// element, a heading element, and then one element for each DetailsFinancialInterest
        /// element under the first ScheduleFA of each ITR5 element that seq1701_filter returns.
        /// </summary>
        private class seq1696_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// Unlike the simple sequences, this enumerator keeps two nested walks open across
            /// calls: the outer one over ITR5 elements and the inner one over their detail
            /// elements.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                private object current;
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                private MappingMapToExcel_file_5.seq1696_join closure;
                public Enumerator(MappingMapToExcel_file_5.seq1696_join closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Outer walk over the filtered ITR5 elements. It is created in case 4 and closed
                /// in case 7 or in Dispose.
                /// </summary>
                private System.Collections.IEnumerator var13_filter;
                /// <summary>
                /// Inner walk over the DetailsFinancialInterest elements of the current ITR5
                /// element's first ScheduleFA. It is replaced for each outer element.
                /// </summary>
                private System.Collections.IEnumerator var14_filter_elements_qname;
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
                /// The states run 1, 2, 3, 4, then loop between 6, 8 and 9, and end through 7.
                /// Cases that only set up a walk use break, so the loop carries on to the next
                /// state within the same call instead of returning.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The first item is a new attribute named by var1_create_qname
                                // with the fixed value ForeignFinInterest. A fresh attribute is
                                // created on every enumeration.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ForeignFinInterest"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The second item is a prebuilt element passed through unchanged.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // The third item is the heading element. It uses the same name as
                                // every data element in case 8, and its content comes from
                                // seq1697_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new MappingMapToExcel_file_5.seq1697_seq_(closure.var4_create_element_qname,closure.var5_create_element_qname,closure.var6_create_element_qname,closure.var7_create_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                // State 6 is set before the check so that, with a non-empty input,
                                // the break falls through to case 6 in the same call and the
                                // fourth item is produced without an extra call.
                                state = 6;
                                // If the source sequence is empty, the walk ends right after the
                                // three leading items, so the label, the prebuilt element and the
                                // heading still appear with no data elements after them.
                                if (!Altova.Functions.Core.Exists(closure.var12_filter_elements_qname))
                                {
                                    state = 0;
                                    return false;
                                }

                                // seq1701_filter returns only ITR5 elements that have a ScheduleFA
                                // child, so the First lookup in case 6 always has a ScheduleFA to
                                // start from.
                                var13_filter = new MappingMapToExcel_file_5.seq1701_filter(closure.var12_filter_elements_qname).GetEnumerator();
                                break;
                            case 6:
                                // State 8 is set in advance so that, after the break, the same
                                // call goes on to pull the first detail element of the new ITR5
                                // element.
                                state = 8;
                                if (!var13_filter.MoveNext())
                                {
                                    // Outer walk exhausted: case 7 closes it and ends the
                                    // sequence.
                                    state = 7;
                                }
                                else
                                {
                                    // Only the first ScheduleFA child of each ITR5 element is
                                    // searched for DetailsFinancialInterest elements. Further
                                    // ScheduleFA siblings are not visited.
                                    var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DetailsFinancialInterest","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var13_filter.Current))).GetEnumerator();
                                }
                                break;
                            case 7:
                                state = 0;
                                // Closes the outer walk once it is exhausted.
                                Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                                // Clearing the field means the enumerator no longer refers to the
                                // finished outer walk.
                                var13_filter = null;
                                return false;
                            case 8:
                                // State stays 8 while details remain, so each later call returns
                                // the next detail element. When they run out, case 9 takes over.
                                // For example, two ITR5 elements with 2 and 1 details give items
                                // 4, 5 and 6, and the next call returns false.
                                if (!var14_filter_elements_qname.MoveNext())
                                {
                                    state = 9;
                                }
                                else
                                {
                                    // Each detail becomes an element named by var3_create_qname,
                                    // which is also the heading's name. Its content comes from
                                    // seq1702_join, which receives the detail node as its current
                                    // node.
                                    current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new MappingMapToExcel_file_5.seq1702_join(closure.var7_create_qname,closure.var15_create_attribute_qname,closure.var8_create_attribute_qname,(Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname));
                                    // Position counts the leading items too, so the first data
                                    // element is at Position 4.
                                    pos++;
                                    return true;
                                }
                                break;
                            case 9:
                                state = 6;
                                // The inner walk is closed before the outer one advances, so at
                                // most one inner enumerator is open at a time.
                                Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
                                var14_filter_elements_qname = null;
                                // Falls back to case 6 within the same call, which either opens
                                // the next ITR5 element's details or ends the walk.
                                break;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// Releases whatever walks are still open when enumeration stops early. The inner
                /// one goes first because it was opened from the outer one's current item.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
                    var14_filter_elements_qname = null;
                    
                    Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                    var13_filter = null;
                }
            }

            /// <summary>
            /// Name of the attribute created fresh in case 1.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Prebuilt element yielded as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name shared by the heading element and every data element.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// These three elements are handed to seq1697_seq_ and come out as the first three
            /// children of the heading.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_element_qname;
            private Altova.Mapforce.IMFNode var5_create_element_qname;
            private Altova.Mapforce.IMFNode var6_create_element_qname;
            /// <summary>
            /// Passed to seq1697_seq_ as the name of its three heading cells, and to seq1702_join
            /// as its first argument.
            /// </summary>
            private Altova.Types.QName var7_create_qname;
            /// <summary>
            /// Goes both to every heading cell, through seq1697_seq_, and to every data element,
            /// through seq1702_join, so the heading and the data share this attribute node.
            /// </summary>
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            /// <summary>
            /// Second attribute of the first heading cell; it is also passed on to seq1702_join.
            /// </summary>
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            /// <summary>
            /// Second attribute of the second heading cell; it is also passed on to seq1702_join.
            /// </summary>
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            /// <summary>
            /// Second attribute of the third heading cell; it is also passed on to seq1702_join.
            /// </summary>
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            /// <summary>
            /// Source sequence. Its emptiness decides in case 4 whether any data follows, and
            /// seq1701_filter searches only its first node.
            /// </summary>
            private System.Collections.IEnumerable var12_filter_elements_qname;
            /// <summary>
            /// Used only when building data elements, not by the heading.
            /// </summary>
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            /// <summary>
            /// Stores all fifteen inputs without checks. Nothing is read until enumeration, so
            /// every lookup happens inside MoveNext.
            /// </summary>
            public seq1696_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, System.Collections.IEnumerable var12_filter_elements_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_element_qname = var4_create_element_qname;
                this.var5_create_element_qname = var5_create_element_qname;
                this.var6_create_element_qname = var6_create_element_qname;
                this.var7_create_qname = var7_create_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_filter_elements_qname = var12_filter_elements_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
            }

            /// <summary>
            /// Each call starts a fresh walk at state 1 with no nested enumerators open.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1696_join.Enumerator(this);
            }
        }

        /// <summary>
        /// Content of the heading element: three prebuilt elements passed through, then three cell
        /// elements named by var4_create_qname, whose content comes from seq1698_seq_, seq1699_seq_
        /// and seq1700_seq_ in that order.
        /// </summary>
        private class seq1697_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                private object current;
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                private MappingMapToExcel_file_5.seq1697_seq_ closure;
                public Enumerator(MappingMapToExcel_file_5.seq1697_seq_ closure)
                {
                    this.closure = closure;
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
                /// Yields six items, one per call, in a fixed order. Position reads 6 after the
                /// last one, and the next call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The first three items are the prebuilt elements, given back
                                // unchanged.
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
                                current = closure.var3_create_element_qname;
                                pos++;
                                return true;
                            case 4:
                                state = 5;
                                // Each cell gets var5_create_attribute_qname plus its own second
                                // attribute. For this first cell that is
                                // var6_create_attribute_qname, and its text is NameOfEntity.
                                current = Altova.Functions.Core.CreateElement(closure.var4_create_qname,new MappingMapToExcel_file_5.seq1698_seq_(closure.var5_create_attribute_qname,closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                            case 5:
                                state = 6;
                                // The second cell pairs var5_create_attribute_qname with
                                // var7_create_attribute_qname, and its text is Address.
                                current = Altova.Functions.Core.CreateElement(closure.var4_create_qname,new MappingMapToExcel_file_5.seq1699_seq_(closure.var5_create_attribute_qname,closure.var7_create_attribute_qname));
                                pos++;
                                return true;
                            case 6:
                                state = 0;
                                // The third cell pairs var5_create_attribute_qname with
                                // var8_create_attribute_qname, and its text is TotalInvest. State
                                // 0 is set first, so this is the final item.
                                current = Altova.Functions.Core.CreateElement(closure.var4_create_qname,new MappingMapToExcel_file_5.seq1700_seq_(closure.var5_create_attribute_qname,closure.var8_create_attribute_qname));
                                pos++;
                                return true;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                public void Dispose()
                {
                }
            }

            private Altova.Mapforce.IMFNode var1_create_element_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Mapforce.IMFNode var3_create_element_qname;
            /// <summary>
            /// Name given to all three cells.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// Attribute shared by all three cells.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            /// <summary>
            /// Stores the eight inputs. The cells are built only when cases 4 to 6 run.
            /// </summary>
            public seq1697_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
            {
                this.var1_create_element_qname = var1_create_element_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_element_qname = var3_create_element_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1697_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Content of the first heading cell: two attribute nodes, then the fixed text
        /// NameOfEntity.
        /// </summary>
        private class seq1698_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                private object current;
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                private MappingMapToExcel_file_5.seq1698_seq_ closure;
                public Enumerator(MappingMapToExcel_file_5.seq1698_seq_ closure)
                {
                    this.closure = closure;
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
                /// Yields the two stored attributes and then the literal string, so Current holds a
                /// node for two calls and a string for the last.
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
                                // A fixed literal, not read from input, so this cell's text is the
                                // same for every document.
                                current = "NameOfEntity";
                                pos++;
                                return true;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                public void Dispose()
                {
                }
            }

            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores the two attribute nodes yielded ahead of the literal text.
            /// </summary>
            public seq1698_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1698_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Content of the second heading cell: two attribute nodes, then the fixed text Address.
        /// </summary>
        private class seq1699_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                private object current;
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                private MappingMapToExcel_file_5.seq1699_seq_ closure;
                public Enumerator(MappingMapToExcel_file_5.seq1699_seq_ closure)
                {
                    this.closure = closure;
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
                /// Follows the same three-step order as the NameOfEntity cell; only the literal
                /// text differs.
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
                                // Fixed label text for this cell, independent of the input.
                                current = "Address";
                                pos++;
                                return true;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                public void Dispose()
                {
                }
            }

            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1699_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1699_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Content of the third heading cell: two attribute nodes, then the fixed text TotalInvest.
        /// </summary>
        private class seq1700_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                private object current;
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                private MappingMapToExcel_file_5.seq1700_seq_ closure;
                public Enumerator(MappingMapToExcel_file_5.seq1700_seq_ closure)
                {
                    this.closure = closure;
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
                /// Three calls give the attribute, the attribute and the label; a fourth call
                /// returns false.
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
                                // Fixed label text for this cell, independent of the input.
                                current = "TotalInvest";
                                pos++;
                                return true;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                public void Dispose()
                {
                }
            }

            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq1700_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1700_seq_.Enumerator(this);
            }
        }

        /// <summary>
        /// Filters the children of the first node in var1_filter_elements_qname, keeping ITR5
        /// elements (in a namespace of their own) that have at least one ScheduleFA child.
        /// </summary>
        private class seq1701_filter : System.Collections.IEnumerable
        {
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                private object current;
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                private MappingMapToExcel_file_5.seq1701_filter closure;
                public Enumerator(MappingMapToExcel_file_5.seq1701_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Walk over the ITR5 children. It is created on the first MoveNext, not in the
                /// constructor, so nothing is read until enumeration starts.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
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
                /// Case 1 opens the walk and falls through. Case 2 repeats within one call,
                /// skipping non-matching elements, until it finds a match or runs out. Case 3
                /// closes the walk and ends.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first node of the source is searched; any later nodes
                                // in var1_filter_elements_qname are not looked at.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // When the children run out, the break lets the same call reach
                                // case 3 and return false.
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }

                                // An element without a ScheduleFA child is skipped: the break
                                // keeps state 2, so the loop tests the next child in the same
                                // call. For example, with children ITR5 without ScheduleFA and
                                // then ITR5 with it, the first call skips one and returns the
                                // second at Position 1.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    // The ITR5 element itself is returned; its ScheduleFA child is
                                    // looked up again by seq1696_join.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // Closes the child walk at the end, and the null keeps Dispose
                                // from referring to the finished walk.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                            default:
                                continue;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// Closes the child walk when enumeration stops before the children run out.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                    
                }
            }

            /// <summary>
            /// Sequence whose first node is the parent of the ITR5 elements being filtered.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Only stores the source; the filtering runs lazily in MoveNext.
            /// </summary>
            public seq1701_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1701_filter.Enumerator(this);
            }
        }

        private partial class seq1702_join : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator
            {
                /// <summary>
                /// Last item produced by this walk.
                /// </summary>
                private object current;
                /// <summary>
                /// Begins at 1, like every other enumerator here, so a new walk starts at its first
                /// step.
                /// </summary>
                private int state = 1;
                private int pos;
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Source of the nine values stored by the seq1702_join constructor.
                /// </summary>
                private MappingMapToExcel_file_5.seq1702_join closure;
                public Enumerator(MappingMapToExcel_file_5.seq1702_join closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Reports pos, the count of items this walk has produced.
                /// </summary>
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
            }

            /// <summary>
            /// Filled from seq1696_join's var7_create_qname, the same name seq1697_seq_ gives to
            /// its heading cells.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Filled from var15_create_attribute_qname, which the heading does not use.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Filled from var8_create_attribute_qname, the attribute that every heading cell also
            /// carries.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// Receives the DetailsFinancialInterest element that seq1696_join's inner walk is on,
            /// so each instance is tied to one detail entry.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            /// <summary>
            /// Filled from var16_create_attribute_qname, which the heading does not use.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            /// <summary>
            /// Filled from var17_create_attribute_qname, which the heading does not use.
            /// </summary>
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            /// <summary>
            /// These three are filled from var9, var10 and var11 of seq1696_join, which are the
            /// second attributes of the three heading cells, in the same order.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            /// <summary>
            /// Argument order matters: seq1696_join passes the detail node fourth, between the
            /// shared attribute and the two attributes that only data elements use.
            /// </summary>
            public seq1702_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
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

            /// <summary>
            /// Returns a new Enumerator over this instance's stored values, so each call begins a
            /// separate walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq1702_join.Enumerator(this);
            }
        }
    }
}
