/*
 * Builds lazy sequences over an XML node tree for a mapping. The filter classes return the ITR4
 * children of the first input item that have nested elements under ScheduleCYLA and
 * LossRemAftSetOff. The seq classes return two attribute nodes they were given, followed by a
 * number read from the same nested path and turned into text. seq1107_filter and seq1110_filter
 * each pull from an inner first-stage filter (seq1108_filter and seq1111_filter) and add a
 * stricter existence test, so both stages move forward together one element at a time. The filter
 * and seq enumerators track their progress in an int state field and read the tree only when
 * MoveNext reaches a step that needs it. seq1113_seq_ holds a large set of QNames, nodes and one
 * element sequence for its enumerator.
 */
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections;
using Altova;
using XmlToDataSet;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : TraceProvider
    {
        private partial class seq1105_filter : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Returns one ITR4 element per call. These are the ITR4 children of the first item
                /// of the closure's input sequence whose first ScheduleCYLA child has at least one
                /// LossRemAftSetOff child. Elements that fail the test are skipped within the same
                /// call and are never returned.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop lets a state change made by break (1 to 2, 2 to 3) be handled in
                    // the same call. One MoveNext can therefore set up the inner enumerator and
                    // return its first match. Once state is 0 the loop body is skipped and the
                    // call falls through to return false.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Runs once per enumeration. Only the first item of the input sequence
                            // is used as the parent, so an input holding several roots contributes
                            // only the first root's ITR4 children.
                            case 1:
                                state = 2;
                                // The inner enumerator is created here and not when the sequence
                                // is built, so nothing is read from the tree until the first
                                // MoveNext.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // State stays 2 while a match is returned, so the next call
                                // re-enters this loop and continues from the following ITR4
                                // element instead of starting over. Example: with ITR4 elements A,
                                // B and C where only A and C pass, the first call returns A. The
                                // second call skips B and returns C. The third call reaches the
                                // end and moves to state 3.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // The test looks only at the first ScheduleCYLA child, so a
                                    // LossRemAftSetOff under a second ScheduleCYLA element does
                                    // not count.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        // pos counts returned items, so Position is 1 after the
                                        // first match and always equals the number of matches
                                        // returned so far.
                                        pos++;
                                        return true;
                                    }
                                }
                                // Going to state 3 through the loop means cleanup happens in the
                                // same call that reports the end.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator as soon as it is exhausted. State
                                // 0 keeps later calls from reaching this case again.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when state is already 0, that is, after the end has been
                    // reported or after Reset.
                    return false;
                }

                /// <summary>
                /// Lets a caller that stops before the end release the inner enumerator without
                /// reading the rest of the sequence.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// A fixed three-item sequence. It returns the two attribute nodes it was given, then the
        /// BalHPlossCurYrAftSetoff value found below var3_current, converted to text. The
        /// constructor only stores its arguments; nothing is evaluated until enumeration.
        /// </summary>
        private class seq1106_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Returned unchanged as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Parent node for the path ScheduleCYLA, LossRemAftSetOff, BalHPlossCurYrAftSetoff. At
            /// each step the first matching child is taken.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq1106_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call creates a new enumerator starting at state 1, so the three items can be
            /// read again by asking for a fresh enumerator.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Keeps the last returned item; it does not change when MoveNext reports the end.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items returned so far; Position exposes it.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning sequence, whose stored fields supply all three items.
                /// </summary>
                private MappingMapToExcel_file_4.seq1106_seq_ closure;
                /// <summary>
                /// States 1, 2 and 3 select the next item to return; 0 means finished.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_4.seq1106_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0 rather than 1, so MoveNext returns false after Reset. To read
                /// the sequence again, get a new enumerator from GetEnumerator. Position returns to
                /// 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Goes 1, 2, 3 as the items are returned.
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
                /// Each case returns at once, so unlike the filters this method needs no loop.
                /// After the third item state is 0, and any further call falls through to return
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        // Moves to state 2 before returning, so the next call produces the second
                        // item.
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
                        // The third item is computed only when this case runs, so a caller that
                        // stops after two items never reads the tree.
                        case 3:
                            state = 0;
                            // Takes the text of the first BalHPlossCurYrAftSetoff element on the
                            // path and parses it as a decimal. It then converts the value to
                            // integer, unsigned long, decimal and double forms before making a
                            // string. The calls run innermost first, so the value reaching
                            // DoubleToString has already gone through the integer and unsigned
                            // steps. Example: text 2500 stays 2500 at every step, and the string
                            // form of the double 2500 is returned.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalHPlossCurYrAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                            pos++;
                            return true;
                    }
                    // Reached for state 0, either after the third item or after Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release, because this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose() {}
            }
        }

        /// <summary>
        /// Second-stage filter. It reads the elements passed by seq1108_filter and keeps those
        /// whose first ScheduleCYLA child's first LossRemAftSetOff child has a BalBusLossAftSetoff
        /// child. An ITR4 element comes out only if both stages' tests hold.
        /// </summary>
        private class seq1107_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed unchanged to seq1108_filter, which uses only its first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1107_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq1107_filter closure;
                /// <summary>
                /// The first-stage enumerator. It is open while state is 2 and set to null once
                /// finished or disposed.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// 1 means set up on the next call, 2 means scanning, 3 means release, and 0 means
                /// finished.
                /// </summary>
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_4.seq1107_filter closure)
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
                /// Same state cycle as the first-stage filter, but the items scanned come from
                /// another filter rather than straight from the tree.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The first stage advances through its own MoveNext calls, so each
                                // call here pulls only as many first-stage elements as it needs to
                                // find the next match.
                                var2_filter = new MappingMapToExcel_file_4.seq1108_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // The first stage already required LossRemAftSetOff, so in
                                    // effect this test adds only the BalBusLossAftSetoff
                                    // condition. Both tests take first matches, so only the first
                                    // ScheduleCYLA and its first LossRemAftSetOff are examined.
                                    // Example: an element that has LossRemAftSetOff but no
                                    // BalBusLossAftSetoff passes stage one and is dropped here.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalBusLossAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                                    {
                                        // The element from stage one is returned itself, not the
                                        // nested BalBusLossAftSetoff node.
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The first stage is exhausted, so this stage ends too.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the first-stage enumerator in the same call that
                                // reports the end.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the first-stage enumerator when the caller stops before the end.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// First-stage filter feeding seq1107_filter. It returns the ITR4 children of the first
        /// input item that have a LossRemAftSetOff child under their first ScheduleCYLA child,
        /// using the same steps as seq1105_filter.
        /// </summary>
        private class seq1108_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is searched, when enumeration starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1108_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// The owning sequence, which supplies the input sequence.
                /// </summary>
                private MappingMapToExcel_file_4.seq1108_filter closure;
                /// <summary>
                /// Enumerator over ITR4 children. It is created on the first MoveNext and released
                /// at the end or in Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_4.seq1108_filter closure)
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
                /// Scans ITR4 children and returns each one that passes the test. Non-matching
                /// children are skipped within one call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first input item is searched for ITR4 children. Later
                                // items in the input sequence are never looked at.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Only the first ScheduleCYLA child is tested for a
                                    // LossRemAftSetOff child.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // No ITR4 children remain, so the next loop pass releases the
                                // enumerator.
                                state = 3;
                                break;
                            case 3:
                                // State 0 makes this branch and every later call end at once.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the ITR4 enumerator if enumeration stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Same three-item shape as seq1106_seq_. The third item comes from BalBusLossAftSetoff,
        /// the element that seq1107_filter tests for.
        /// </summary>
        private class seq1109_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Stores the three values without reading anything from the tree.
            /// </summary>
            public seq1109_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Moves through states 1, 2 and 3, then 0, returning one item per state, like the
            /// enumerator of seq1106_seq_.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq1109_seq_ closure;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_4.seq1109_seq_ closure)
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
                /// Returns the two stored nodes, then the converted value, then false on every
                /// later call.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        // The first item is the first stored attribute node, returned unchanged.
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
                        // The tree is read only on this third call.
                        case 3:
                            state = 0;
                            // Uses the same conversion chain as seq1106_seq_, applied to the first
                            // BalBusLossAftSetoff element on the ScheduleCYLA, LossRemAftSetOff
                            // path below var3_current.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalBusLossAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                            pos++;
                            return true;
                    }
                    // State 0 is reached after the third item or after Reset.
                    return false;
                }

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {}
            }
        }

        /// <summary>
        /// Second-stage filter over seq1111_filter. It keeps elements whose first ScheduleCYLA
        /// child's first LossRemAftSetOff child has a BalOthSrcLossNoRaceHorseAftSetoff child.
        /// </summary>
        private class seq1110_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1110_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// The owning sequence; its input goes unchanged to the first stage.
                /// </summary>
                private MappingMapToExcel_file_4.seq1110_filter closure;
                /// <summary>
                /// The first-stage enumerator. It is open only while state is 2.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_4.seq1110_filter closure)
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
                /// Follows the set-up, scan, release, finished cycle. A match is returned with
                /// state left at 2 so the scan can resume.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Building the first stage here keeps the tree unread until the
                                // first MoveNext.
                                var2_filter = new MappingMapToExcel_file_4.seq1111_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Only the BalOthSrcLossNoRaceHorseAftSetoff condition is new;
                                    // the LossRemAftSetOff condition was already checked by the
                                    // first stage.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalOthSrcLossNoRaceHorseAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the first stage as soon as it runs out.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the first-stage enumerator when the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// First-stage filter feeding seq1110_filter. It applies the same ITR4, ScheduleCYLA and
        /// LossRemAftSetOff test as seq1108_filter.
        /// </summary>
        private class seq1111_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1111_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq1111_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_4.seq1111_filter closure)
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
                            case 1:
                                state = 2;
                                // Only the first input item is used as the parent of the ITR4
                                // elements.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Elements without a LossRemAftSetOff child under their first
                                    // ScheduleCYLA are skipped within this call.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                // Releases the ITR4 enumerator once no children remain.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the ITR4 enumerator if enumeration stops before the end.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose third item is the converted BalOthSrcLossNoRaceHorseAftSetoff
        /// value, the element tested by seq1110_filter.
        /// </summary>
        private class seq1112_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq1112_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq1112_seq_ closure;
                private int state = 1;

                public Enumerator(MappingMapToExcel_file_4.seq1112_seq_ closure)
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
                /// Each call returns one item in fixed order and changes state before returning.
                /// </summary>
                public bool MoveNext()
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
                            // Uses the same decimal, integer, unsigned, double and string chain as
                            // the other seq classes, applied to the first
                            // BalOthSrcLossNoRaceHorseAftSetoff element on the path below
                            // var3_current.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalOthSrcLossNoRaceHorseAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                            pos++;
                            return true;
                    }
                    return false;
                }

                /// <summary>
                /// Empty, because no inner enumerator is held.
                /// </summary>
                public void Dispose() {}
            }
        }

        private partial class seq1113_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// One of three QName values stored here, alongside var3_create_qname and
            /// var4_create_qname.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// The one stored node whose name marks it as an element rather than an attribute.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Types.QName var3_create_qname;
            private Altova.Types.QName var4_create_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            private Altova.Mapforce.IMFNode var30_create_attribute_qname;
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            private Altova.Mapforce.IMFNode var32_create_attribute_qname;
            private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            private Altova.Mapforce.IMFNode var34_create_attribute_qname;
            private Altova.Mapforce.IMFNode var35_create_attribute_qname;
            private Altova.Mapforce.IMFNode var36_create_attribute_qname;
            private Altova.Mapforce.IMFNode var37_create_attribute_qname;
            private Altova.Mapforce.IMFNode var38_create_attribute_qname;
            private Altova.Mapforce.IMFNode var39_create_attribute_qname;
            private Altova.Mapforce.IMFNode var40_create_attribute_qname;
            private Altova.Mapforce.IMFNode var41_create_attribute_qname;
            private Altova.Mapforce.IMFNode var42_create_attribute_qname;
            private Altova.Mapforce.IMFNode var43_create_attribute_qname;
            private Altova.Mapforce.IMFNode var44_create_attribute_qname;
            private Altova.Mapforce.IMFNode var45_create_attribute_qname;
            private Altova.Mapforce.IMFNode var46_create_attribute_qname;
            /// <summary>
            /// The only sequence among the stored values; all the others are single nodes or
            /// QNames.
            /// </summary>
            private System.Collections.IEnumerable var47_filter_elements_qname;
            /// <summary>
            /// Stored after the element sequence, matching its place at the end of the
            /// constructor's argument list.
            /// </summary>
            private Altova.Mapforce.IMFNode var48_create_attribute_qname;

            /// <summary>
            /// Each argument maps to the field of the same name, in the same order, so callers must
            /// pass the 48 values exactly in this order. They are stored as given, without checks.
            /// </summary>
            public seq1113_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, System.Collections.IEnumerable var47_filter_elements_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var24_create_attribute_qname = var24_create_attribute_qname;
                this.var25_create_attribute_qname = var25_create_attribute_qname;
                this.var26_create_attribute_qname = var26_create_attribute_qname;
                this.var27_create_attribute_qname = var27_create_attribute_qname;
                this.var28_create_attribute_qname = var28_create_attribute_qname;
                this.var29_create_attribute_qname = var29_create_attribute_qname;
                this.var30_create_attribute_qname = var30_create_attribute_qname;
                this.var31_create_attribute_qname = var31_create_attribute_qname;
                this.var32_create_attribute_qname = var32_create_attribute_qname;
                this.var33_create_attribute_qname = var33_create_attribute_qname;
                this.var34_create_attribute_qname = var34_create_attribute_qname;
                this.var35_create_attribute_qname = var35_create_attribute_qname;
                this.var36_create_attribute_qname = var36_create_attribute_qname;
                this.var37_create_attribute_qname = var37_create_attribute_qname;
                this.var38_create_attribute_qname = var38_create_attribute_qname;
                this.var39_create_attribute_qname = var39_create_attribute_qname;
                this.var40_create_attribute_qname = var40_create_attribute_qname;
                this.var41_create_attribute_qname = var41_create_attribute_qname;
                this.var42_create_attribute_qname = var42_create_attribute_qname;
                this.var43_create_attribute_qname = var43_create_attribute_qname;
                this.var44_create_attribute_qname = var44_create_attribute_qname;
                this.var45_create_attribute_qname = var45_create_attribute_qname;
                this.var46_create_attribute_qname = var46_create_attribute_qname;
                this.var47_filter_elements_qname = var47_filter_elements_qname;
                this.var48_create_attribute_qname = var48_create_attribute_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator that shares this object's stored fields.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// The item that Current returns.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts returned items.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning sequence, which supplies the stored values to the enumerator.
                /// </summary>
                private MappingMapToExcel_file_4.seq1113_seq_ closure;
            }
        }
    }
}
