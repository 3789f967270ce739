/*
 * Supplies lazy sequences that pick ITR3 elements out of an input sequence and build three-item
 * attribute-and-value sequences from one node. Each class stores its inputs in a constructor and
 * hands itself to a fresh Enumerator, which runs a small state machine: state 1 opens an inner
 * sequence or yields a first item, later states pull or yield items, and state 0 means finished.
 * The filters come in pairs: seq1040_filter and seq1043_filter each enumerate a new seq1041_filter
 * or seq1044_filter over the same input. The inner filter keeps ITR3 children that reach a
 * LossRemAftSetOff element, and the outer filter also requires one named balance child. The seq_
 * classes yield a captured attribute, a new attribute holding "n", and the text of one balance
 * element passed through a chain of numeric conversions, and nothing is read or created until
 * MoveNext runs.
 */
namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {

        private partial class seq1038_filter : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the item most recently yielded; case 3 does not clear it, so after
                /// MoveNext returns false it still refers to the last matching ITR3 element.
                /// </summary>
                public object Current { get { return current; } }

                /// <summary>
                /// Runs the states until an item is yielded or the walk ends: 1 opens the ITR3
                /// children, 2 tests them one at a time, 3 releases the inner enumerator, and 0
                /// sends every later call straight to the final return false.
                /// </summary>
                public bool MoveNext()
                {
                    // A break inside the switch only leaves the switch, so the loop re-enters it
                    // with the new state; setup plus the first test, or a run of rejected
                    // elements, are all handled within a single call.
                    while (state != 0)
                    {
                        switch (state)
                        {
                        case 1:
                            state = 2;
                            // Only the first item of the captured input is used, and its child
                            // elements named ITR3 in their namespace are enumerated; any further
                            // input items are ignored.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            // When the ITR3 children run out, the state moves to 3 and cleanup
                            // happens on the next loop pass rather than by returning here.
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Keeps an ITR3 element only if its first ScheduleCYLA child has at
                            // least one LossRemAftSetOff child. An ITR3 whose ScheduleCYLA lacks
                            // LossRemAftSetOff is skipped and the loop tries the next one. Only
                            // the first ScheduleCYLA is examined, so a LossRemAftSetOff under a
                            // later ScheduleCYLA does not count.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
                            {
                                current = var2_filter_elements_qname.Current;
                                // pos counts yielded elements only. If two elements are skipped
                                // before the first match, Position is 1, not 3.
                                pos++;
                                return true;
                            }
                            // A rejected element leaves the state at 2, so the loop goes on to
                            // pull the next ITR3 child in the same call.
                            break;
                        case 3:
                            state = 0;
                            // Clearing the field after disposal means a later Dispose call no
                            // longer refers to the finished inner enumerator.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    // Reached only when the state is already 0 on entry, after the walk has ended
                    // or after Reset.
                    return false;
                }

                /// <summary>
                /// Releases the inner ITR3 enumerator. This matters when a caller stops before
                /// MoveNext has reached state 3.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Produces a fixed three-item sequence for one node: a prebuilt attribute, a new attribute
        /// holding "n", and a number string read from the node's ScheduleCYLA, LossRemAftSetOff and
        /// BalHPlossCurYrAftSetoff path.
        /// </summary>
        private class seq1039_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Attribute node yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose ScheduleCYLA subtree supplies the third item; it is read only when an
            /// enumerator reaches state 3.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the three values. No element lookup or attribute creation happens until
            /// the sequence is walked.
            /// </summary>
            public seq1039_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call returns a new enumerator starting at state 1, so the sequence can be
            /// walked again, and each walk creates its own second-item attribute and rereads the
            /// node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_3.seq1039_seq_.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Typed as object because this sequence mixes attribute nodes with a string.
                /// </summary>
                private object current;
                private int pos;
                /// <summary>
                /// Owning sequence whose captured fields supply all three items.
                /// </summary>
                private XmlToDataSet.MappingMapToExcel_file_3.seq1039_seq_ closure;
                /// <summary>
                /// Starts at 1. Cases 1, 2 and 3 each yield one item and advance, and 0 marks the
                /// end.
                /// </summary>
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1039_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets the state to 0 rather than 1, so after Reset MoveNext returns false instead
                /// of starting over, while Position drops back to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Count of items yielded so far, from 0 up to 3.
                /// </summary>
                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Yields exactly three items, one per call, and returns false on every call after
                /// that.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case returns, so the loop body runs at most once per call; the loop
                    // exits only when the state is 0.
                    while (state != 0)
                    {
                        switch (state)
                        {
                        case 1:
                            state = 2;
                            // The captured attribute is yielded as it is, and the same object
                            // comes back on every walk.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // A new attribute is built on each walk, named by the captured QName
                            // and given the boxed string "n" as its value.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Follows the first ScheduleCYLA, first LossRemAftSetOff and first
                            // BalHPlossCurYrAftSetoff elements under the current node and takes
                            // that element's text. The text is parsed as a decimal, converted to
                            // an integer, then to an unsigned long, back to a decimal, then to a
                            // double, and formatted as a string. A fractional part does not
                            // survive the integer step, so text such as 1500.60 comes out without
                            // its .60 digits.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalHPlossCurYrAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                            // This is the third and last increment, so Position is 3. State 0, set
                            // above, makes the next call return false.
                            pos++;
                            return true;
                        }
                    }
                    // Reached only when a call starts with the state already at 0.
                    return false;
                }

                /// <summary>
                /// Nothing to release, because this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Narrows the ITR3 elements chosen by seq1041_filter to those whose LossRemAftSetOff
        /// element also has a BalBusLossAftSetoff child.
        /// </summary>
        private class seq1040_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input passed unchanged to seq1041_filter, which uses only its first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1040_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call gives a new enumerator, which builds its own seq1041_filter enumeration,
            /// so separate walks never share position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_3.seq1040_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_3.seq1040_filter closure;
                /// <summary>
                /// Enumerator of the inner seq1041_filter. It is opened in state 1 and released in
                /// state 3 or by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// State 1 means the inner filter has not been opened yet.
                /// </summary>
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1040_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Setting the state to 0 ends the walk; MoveNext then returns false without
                /// reopening the inner filter.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Uses the same states as the inner filter. State 1 builds seq1041_filter over the
                /// captured input, state 2 pulls its matches and yields those that pass the extra
                /// test, and state 3 disposes and ends.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                        case 1:
                            state = 2;
                            // The inner filter is built on the first MoveNext, not in the
                            // constructor, so creating this sequence costs nothing until it is
                            // walked.
                            var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq1041_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            // Running out of inner matches switches to cleanup on the next loop
                            // pass.
                            if (!var2_filter.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Follows the first ScheduleCYLA and its first LossRemAftSetOff again
                            // and requires a BalBusLossAftSetoff child there. Example: the input
                            // has three ITR3 elements, the inner filter passes two, and only the
                            // second of those has BalBusLossAftSetoff. Then one element is yielded
                            // and Position ends at 1.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalBusLossAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                            {
                                // The element yielded is the same ITR3 node the inner filter
                                // produced.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // The inner filter's enumerator is released as soon as it is
                            // exhausted, before false is returned.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    // Reached only when the walk has already ended or Reset was called.
                    return false;
                }

                /// <summary>
                /// Releases the inner filter's enumerator when enumeration stops before state 3.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Selects the ITR3 children of the first input item whose first ScheduleCYLA child holds a
        /// LossRemAftSetOff element; seq1040_filter uses it as its source.
        /// </summary>
        private class seq1041_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence; only its first item is used as the parent of the ITR3 children.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1041_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Returns a new enumerator on each call, so each outer seq1040_filter walk gets its
            /// own pass over the ITR3 children.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_3.seq1041_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_3.seq1041_filter closure;
                /// <summary>
                /// Enumerator over the ITR3 children, opened in state 1 and released in state 3 or
                /// by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1041_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Ends the walk instead of restarting it, because MoveNext does nothing while the
                /// state is 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// State 1 opens the ITR3 children, state 2 yields each one passing the
                /// ScheduleCYLA and LossRemAftSetOff test, and state 3 releases the inner
                /// enumerator and reports the end.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                        case 1:
                            state = 2;
                            // Only the ITR3 children of the first input item are considered.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Passes an ITR3 element when its first ScheduleCYLA child contains
                            // any LossRemAftSetOff child, whatever that element holds; the outer
                            // filter checks the contents.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
                            {
                                current = var2_filter_elements_qname.Current;
                                // Position counts passing elements, not every ITR3 child examined.
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Dispose and clear before returning false, so the exhausted
                            // enumerator is not kept.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Covers the case where the consumer stops before exhaustion, for example when the
                /// outer filter is itself disposed early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Same three-item shape as seq1039_seq_, but the third item is read from the
        /// BalBusLossAftSetoff element under ScheduleCYLA and LossRemAftSetOff.
        /// </summary>
        private class seq1042_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First item, yielded without change.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute built on each walk with the value "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose ScheduleCYLA subtree is read for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Stores its arguments only; all reads and attribute creation wait for MoveNext.
            /// </summary>
            public seq1042_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A fresh enumerator per call means the node is reread on each walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_3.seq1042_seq_.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_3.seq1042_seq_ closure;
                /// <summary>
                /// Advances 1, 2, 3, then 0, yielding once at each of the first three.
                /// </summary>
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1042_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// After Reset the state is 0, so MoveNext yields nothing more.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Returns true three times with the captured attribute, the new attribute and the
                /// number string, then false from then on.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                        case 1:
                            state = 2;
                            // Yields the captured attribute by reference.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // A separate new attribute on each walk, so two walks yield two
                            // distinct objects here.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Reads the text of the first BalBusLossAftSetoff under the first
                            // LossRemAftSetOff of the first ScheduleCYLA. It passes through the
                            // same decimal, integer, unsigned long, decimal and double conversions
                            // before formatting, so any fractional digits are lost at the integer
                            // step.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalBusLossAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// This enumerator holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Narrows the ITR3 elements chosen by seq1044_filter to those whose LossRemAftSetOff
        /// element has a BalOthSrcLossNoRaceHorseAftSetoff child.
        /// </summary>
        private class seq1043_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input handed through to seq1044_filter when enumeration starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1043_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each walk gets its own enumerator and so its own inner seq1044_filter pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_3.seq1043_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_3.seq1043_filter closure;
                /// <summary>
                /// Inner filter enumerator, present only between state 1 and state 3.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1043_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Leaves the walk finished; a new enumeration needs GetEnumerator again.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// Opens the inner filter, then yields only the ITR3 elements whose
                /// LossRemAftSetOff has the BalOthSrcLossNoRaceHorseAftSetoff child, and ends by
                /// disposing the inner enumerator.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                        case 1:
                            state = 2;
                            // Built on first use, with the same captured input.
                            var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq1044_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Example: if the inner filter yields two ITR3 elements and neither
                            // has BalOthSrcLossNoRaceHorseAftSetoff under its first
                            // LossRemAftSetOff, the loop consumes both and the first MoveNext
                            // returns false.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalOthSrcLossNoRaceHorseAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Inner enumerator released once exhausted.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator if the walk is abandoned early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Same selection as seq1041_filter: ITR3 children of the first input item whose first
        /// ScheduleCYLA child contains LossRemAftSetOff. It serves as the source for
        /// seq1043_filter.
        /// </summary>
        private class seq1044_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is used.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1044_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Fresh enumerator per call, each with its own pass over the ITR3 children.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_3.seq1044_filter.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_3.seq1044_filter closure;
                /// <summary>
                /// Enumerator over the ITR3 children of the first input item.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1044_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Ends the walk; Position returns to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// The states match seq1041_filter exactly: open the children, test and yield, then
                /// release and end.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                        case 1:
                            state = 2;
                            // Child elements named ITR3 in their namespace, under the first input
                            // item only.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Requires LossRemAftSetOff under the first ScheduleCYLA and leaves
                            // the check for a specific balance child to the outer filter.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
                            {
                                current = var2_filter_elements_qname.Current;
                                // Counts only the elements that pass.
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Cleanup runs once, on the call that finds no more children.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Early-stop cleanup of the ITR3 enumerator.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Same three-item shape as the other seq_ classes, with the third item read from
        /// BalOthSrcLossNoRaceHorseAftSetoff under ScheduleCYLA and LossRemAftSetOff.
        /// </summary>
        private class seq1045_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Yielded first, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the second-item attribute, whose value is always "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node read for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// No reads happen here; the node's subtree is touched only in state 3.
            /// </summary>
            public seq1045_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call starts a new three-item walk over the stored values.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_3.seq1045_seq_.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_3.seq1045_seq_ closure;
                /// <summary>
                /// Values 1, 2 and 3 each yield one item; 0 ends the sequence.
                /// </summary>
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1045_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Makes MoveNext report the end immediately instead of starting over.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }

                public object Current { get { return current; } }

                /// <summary>
                /// One item per call for three calls, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                        case 1:
                            state = 2;
                            // The stored attribute object itself is yielded.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // Created anew on each walk from the stored name.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Takes the text of the first BalOthSrcLossNoRaceHorseAftSetoff in the
                            // first LossRemAftSetOff of the first ScheduleCYLA. It is converted
                            // through decimal, integer, unsigned long, decimal and double and then
                            // formatted, so only the whole-number part carries through.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalOthSrcLossNoRaceHorseAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// No inner enumerator is opened, so there is nothing to dispose.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        private partial class seq1046_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures 48 values for its enumerator: four QNames (var1, var3, var4, var48), one
            /// element node (var2), 42 attribute nodes (var5 through var46) and one element
            /// sequence (var47).
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Types.QName var3_create_qname;
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// var5 through var46 are attribute nodes stored in the order they were passed.
            /// </summary>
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
            /// The only sequence-valued input; it is stored here and not enumerated.
            /// </summary>
            private System.Collections.IEnumerable var47_filter_elements_qname;
            private Altova.Types.QName var48_create_qname;

            /// <summary>
            /// Stores each argument in the field with the same number. Most parameters share one
            /// type, so a caller that passes two of them in swapped order still compiles but gets
            /// them in the wrong fields.
            /// </summary>
            public seq1046_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, System.Collections.IEnumerable var47_filter_elements_qname, Altova.Types.QName var48_create_qname)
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
                this.var48_create_qname = var48_create_qname;
            }

            /// <summary>
            /// Each call creates a new Enumerator and passes it this object, so every walk reads
            /// the same captured values.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_3.seq1046_seq_.Enumerator(this);
            }
        }
    }
}
