/*
 * Lazy node sequences that pick ITR4 elements out of an XML input and build three-item rows from
 * them, each type exposing a non-generic IEnumerable whose Enumerator runs as a small state
 * machine over the field state. The *_filter types take the first item of their input, walk its
 * ITR4 children and yield only those where a path under PartA_GEN1 and FilingStatus exists. The
 * *_seq_ types yield two attribute nodes handed to their constructor and then the text of the
 * first node found along a matching path under a given element. Nothing is evaluated at
 * construction; every lookup happens inside MoveNext, one item per call, and a filter's inner
 * enumerator lives only from the first MoveNext until it runs out or Dispose is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        private partial class seq82_filter : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// Advances to the next ITR4 child that passes this filter's test. State 1 opens
                /// the inner enumerator, state 2 resumes scanning it, and state 0 means finished.
                /// Example: if the first input item has children A, B and C and only B passes, the
                /// first call skips A and returns true with Current B and pos 1. The second call
                /// resumes at L0, rejects C, runs out, disposes the inner enumerator and returns
                /// false with pos still 1.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop body runs only while the enumerator is live. Once state is 0, every
                    // later call falls through to the final return false.
                    while (state != 0)
                    {
                        // The switch only decides where to re-enter: case 1 breaks out to the
                        // setup code below it, case 2 jumps back into the scan loop, and case 3
                        // jumps straight to cleanup.
                        switch (state)
                        {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        state = 2;
                        // Only the first item of the closure's input sequence is used as the
                        // parent. Any later items in that sequence are never examined. The
                        // enumerator opened here is kept in a field so that the next call can
                        // continue from the same child.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        // A call made with state 2 lands here, so scanning continues after the
                        // child that was returned last time instead of starting over.
                        L0:;
                        while (true)
                        {
                            state = 2;
                            // When the children run out, state is set to 3 and control jumps to
                            // the cleanup label, so this call reports the end of the sequence.
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                goto L1;
                            }
                            // The test takes the first PartA_GEN1 under the candidate, then the
                            // first FilingStatus under that, and checks whether any
                            // DesigOfficerWardorCircle element sits beneath it. A candidate is
                            // kept only when that last lookup finds at least one element. Each
                            // step casts to IMFNode, so a child that is not a node would throw
                            // here.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DesigOfficerWardorCircle", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
                            {
                                break;
                            }
                            state = 2;
                        }
                        // The yielded item is the ITR4 element itself, not the nested element that
                        // was tested. State stays 2, so the next call resumes the scan after this
                        // child.
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;
                        // Cleanup sets state 0 first, so any further MoveNext returns false
                        // without touching the inner enumerator again.
                        L1:;
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        // After the inner enumerator is released, the field is cleared, so a later
                        // Dispose call passes null rather than the enumerator that was already
                        // handed to MFEnumerator.Dispose.
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator when the caller stops before the sequence ends.
                /// After a full run the field is already null.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// A fixed three-item sequence: two attribute nodes given by the caller, then a string read
        /// under var3_current along PartA_GEN1, FilingStatus and DesigOfficerWardorCircle. This is
        /// the same path that seq82_filter tests for existence.
        /// </summary>
        private class seq83_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only stores references. The path lookup under var3_current is not done here but at
            /// the third MoveNext of each enumeration.
            /// </summary>
            public seq83_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Each call creates a fresh enumerator that starts at state 1, so several passes can
            /// run side by side over the same stored nodes.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq83_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq83_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Counts the items yielded so far: 1 after the first successful MoveNext and 3
                /// after the last one. The final false call does not change it.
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
                /// <summary>
                /// Emits one item per call in the fixed order 1, 2, 3. Each case sets the next
                /// state before returning, so a fourth call finds state 0 and returns false.
                /// Example: three calls give the first attribute node, the second attribute node
                /// and then the text, and the fourth call gives false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The attribute node is yielded exactly as it was passed in, with
                                // no copying or conversion. A null argument would be yielded as
                                // null.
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
                                // Takes the first element at each step of the path and converts
                                // the last one to a string with NodeToString. The result therefore
                                // reflects var3_current at the moment of this call. What appears
                                // when a step finds no element depends on First and NodeToString.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DesigOfficerWardorCircle", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when the call starts with state 0, that is, after all three
                    // items have been produced.
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this enumerator never opens an inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
                /// <summary>
                /// Holds the last yielded item: a node for the first two steps and a string for the
                /// third.
                /// </summary>
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq83_seq_ closure;
                /// <summary>
                /// Starting at 1 makes the first MoveNext produce the first attribute node. Values
                /// 2 and 3 select the later items, and 0 marks the end.
                /// </summary>
                private int state = 1;
            }
            /// <summary>
            /// These three fields are shared by every enumerator made from this instance and are
            /// read, never written, after construction.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// Same scan as seq82_filter, but an ITR4 child is kept only when an AsseseeRepFlg element
        /// exists under its first PartA_GEN1 and first FilingStatus.
        /// </summary>
        private class seq84_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// The input is stored without enumeration. Its first item is fetched only on the first
            /// MoveNext of each enumerator.
            /// </summary>
            public seq84_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq84_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq84_filter closure)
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
                /// Uses the same state machine as seq82_filter: state 1 sets up, state 2 scans and
                /// yields the next passing child, and state 3 releases the inner enumerator and
                /// ends with false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        state = 2;
                        // A new enumerator over the ITR4 children of the input's first item is
                        // opened on each fresh pass and replaces the field's null value.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L0:;
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                goto L1;
                            }
                            // The candidate is accepted only when the AsseseeRepFlg lookup under
                            // PartA_GEN1 and FilingStatus finds at least one element. Otherwise
                            // the loop moves to the next child.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AsseseeRepFlg", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
                            {
                                break;
                            }
                            state = 2;
                        }
                        // Returning here leaves state at 2, so the following call jumps to L0 and
                        // continues with the next sibling.
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;
                        L1:;
                        // End of children: state 0 blocks further work, and the inner enumerator
                        // is released and cleared in that order.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// An early stop by the caller releases the inner enumerator here. After normal
                /// completion it is already null.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq84_filter closure;
                /// <summary>
                /// This field is non-null only between the first MoveNext and either exhaustion or
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Yields the two given attribute nodes and then the text of the first AsseseeRepFlg under
        /// PartA_GEN1 and FilingStatus of var3_current. This is the path seq84_filter tests.
        /// </summary>
        private class seq85_seq_ : System.Collections.IEnumerable
        {
            public seq85_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq85_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq85_seq_ closure)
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
                /// Three calls yield three items in order, and the fourth returns false because
                /// case 3 leaves state at 0.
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
                                // The string is computed only at this third step. Each step of the
                                // path takes the first matching element before NodeToString is
                                // applied.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AsseseeRepFlg", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq85_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// Keeps only the ITR4 children whose first PartA_GEN1 and first FilingStatus contain at
        /// least one AssesseeRep element.
        /// </summary>
        private class seq86_filter : System.Collections.IEnumerable
        {
            public seq86_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq86_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq86_filter closure)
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
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        state = 2;
                        // As in the other filters, only the first item of the stored input is
                        // searched. Its ITR4 children are scanned one per call.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L0:;
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                goto L1;
                            }
                            // The test stops at AssesseeRep itself and does not look inside it.
                            // The child is accepted whenever at least one such element exists.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
                            {
                                break;
                            }
                            state = 2;
                        }
                        // The accepted ITR4 child is yielded and the scan position stays in the
                        // inner enumerator for the next call.
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;
                        L1:;
                        state = 0;
                        // Releases the exhausted inner enumerator. The field is cleared right
                        // after so Dispose does not receive it a second time.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq86_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Yields the two given attribute nodes and then the text of the RepName element. The path
        /// is four levels deep: PartA_GEN1, FilingStatus, AssesseeRep, RepName.
        /// </summary>
        private class seq87_seq_ : System.Collections.IEnumerable
        {
            public seq87_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq87_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq87_seq_ closure)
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
                /// Same three-step order as the other *_seq_ enumerators, with the node lookup
                /// deferred to the third call.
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
                                // Each of the four steps takes the first matching element, so only
                                // the first AssesseeRep is consulted even if FilingStatus holds
                                // several.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq87_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// Applies the same test as seq86_filter: an ITR4 child passes when an AssesseeRep exists
        /// under its first PartA_GEN1 and first FilingStatus.
        /// </summary>
        private class seq88_filter : System.Collections.IEnumerable
        {
            public seq88_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq88_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq88_filter closure)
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
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        state = 2;
                        // The inner enumerator is opened here on the first call of a pass and
                        // reused on later calls until it runs out.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L0:;
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                goto L1;
                            }
                            // A rejected child leads straight to the next MoveNext on the inner
                            // enumerator. An accepted one breaks out of the loop and is yielded.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
                            {
                                break;
                            }
                            state = 2;
                        }
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;
                        L1:;
                        state = 0;
                        // Cleanup runs once per pass. After it, state 0 keeps MoveNext returning
                        // false.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq88_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Yields the two given attribute nodes and then the text of the first RepAddress under the
        /// first AssesseeRep, FilingStatus and PartA_GEN1 of var3_current.
        /// </summary>
        private class seq89_seq_ : System.Collections.IEnumerable
        {
            public seq89_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq89_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq89_seq_ closure)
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
                                // The path lookup runs only when the third item is requested. If
                                // enumeration stops after two items, var3_current is never read.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepAddress", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq89_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        /// <summary>
        /// Filters in two stages. The stored input is first passed through seq91_filter, which
        /// keeps ITR4 children that have an AssesseeRep. Of those, only the ones whose first
        /// AssesseeRep holds at least one RepPAN are yielded.
        /// </summary>
        private class seq90_filter : System.Collections.IEnumerable
        {
            public seq90_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq90_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq90_filter closure)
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
                /// Unlike the other filters, this one scans the output of seq91_filter rather than
                /// raw ITR4 children, so each yielded element has passed both tests.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        state = 2;
                        // A new seq91_filter is built over the same input on every fresh pass. Its
                        // enumerator then does the ITR4 scan and the AssesseeRep test lazily as
                        // this loop pulls items.
                        var2_filter = new MappingMapToExcel_file_4.seq91_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        L0:;
                        while (true)
                        {
                            state = 2;
                            // When seq91_filter runs out, this filter ends too and moves to
                            // cleanup.
                            if (!var2_filter.MoveNext())
                            {
                                state = 3;
                                goto L1;
                            }
                            // Follows PartA_GEN1, FilingStatus and AssesseeRep, taking the first
                            // match each time, and accepts the item only when a RepPAN element
                            // exists beneath. An item that reaches here already has an
                            // AssesseeRep, but this test still requires a RepPAN inside it.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepPAN", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                            {
                                break;
                            }
                            state = 2;
                        }
                        // The yielded item is whatever seq91_filter produced, which is an ITR4
                        // element from the original input.
                        current = var2_filter.Current;
                        pos++;
                        return true;
                        L1:;
                        state = 0;
                        // Releasing the wrapped enumerator hands disposal on to seq91_filter's
                        // enumerator.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                    }
                    return false;
                }
                /// <summary>
                /// Disposing early passes the release on to the wrapped seq91_filter enumerator,
                /// which frees its own inner ITR4 enumerator.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq90_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Keeps the ITR4 children of the input's first item that contain an AssesseeRep under
        /// their first PartA_GEN1 and first FilingStatus. seq90_filter uses it as its source.
        /// </summary>
        private class seq91_filter : System.Collections.IEnumerable
        {
            public seq91_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq91_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq91_filter closure)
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
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        state = 2;
                        // The ITR4 children are enumerated one per MoveNext. If seq90_filter stops
                        // pulling, the rest are never visited.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        L0:;
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                goto L1;
                            }
                            // This is the same existence check as in seq86_filter and
                            // seq88_filter. Items rejected here never reach seq90_filter's RepPAN
                            // test.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
                            {
                                break;
                            }
                            state = 2;
                        }
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;
                        L1:;
                        state = 0;
                        // Releases the inner enumerator after the last child. This also runs when
                        // seq90_filter's loop drives this enumerator to its end.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq91_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
        /// <summary>
        /// Yields the two given attribute nodes and then the text of the first RepPAN under the
        /// first AssesseeRep, FilingStatus and PartA_GEN1 of var3_current. This matches the path
        /// seq90_filter tests.
        /// </summary>
        private class seq92_seq_ : System.Collections.IEnumerable
        {
            public seq92_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq92_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                public Enumerator(MappingMapToExcel_file_4.seq92_seq_ closure)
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
                                // Four nested First calls pick a single RepPAN, and NodeToString
                                // turns it into the third item. Like the other *_seq_ types, this
                                // happens only at the third call.
                                current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepPAN", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose()
                {
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq92_seq_ closure;
                private int state = 1;
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
        private partial class seq93_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the two attribute nodes and the node to read from. No lookup is done until an
            /// enumerator asks for items.
            /// </summary>
            public seq93_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Every call returns an independent enumerator that starts at state 1 and reads this
            /// instance's fields through closure.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_4.seq93_seq_.Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                /// <summary>
                /// The enumerator keeps only a reference to its parent sequence. The values it
                /// yields are read from there on each step.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_4.seq93_seq_ closure)
                {
                    this.closure = closure;
                }
                private object current;
                private int pos;
                private MappingMapToExcel_file_4.seq93_seq_ closure;
                /// <summary>
                /// The initial value 1 means the first MoveNext yields the first item rather than
                /// reporting an empty sequence.
                /// </summary>
                private int state = 1;
            }
            /// <summary>
            /// Read-only after construction, these fields are shared by all enumerators created
            /// from this instance.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }
    }
}
