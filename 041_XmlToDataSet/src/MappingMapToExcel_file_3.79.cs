/*
 * Builds pieces of an output XML tree from an input document by filtering and assembling node
 * sequences lazily. seq868_filter and seq871_filter take the first node of their input, walk its
 * ITR3 child elements and keep those that have a ScheduleOS child. seq867_filter and seq870_filter
 * consume those results and keep only elements whose first ScheduleOS child also holds an
 * IncFromOwnHorse child or an IncChargeable child, respectively. seq869_seq_ and seq872_seq_ each
 * yield a given attribute, a new attribute and a number read under ScheduleOS and turned into a
 * string, while seq873_seq_ yields an attribute, a given element and two new elements. Every
 * enumerator is a small state machine that does its work only inside MoveNext, so nothing is read
 * or built until a consumer pulls the next item.
 */
using Altova;

using Altova.Mapforce;

using Altova.Types;





using System.Collections;


 

using COREFunctions = Altova.Functions.Core;

namespace XmlToDataSet

{
    public partial class MappingMapToExcel_file_3 : TraceProvider

    {

        private partial class seq867_filter : IEnumerable

        {

            /// <summary>
            /// Yields, in input order, each ITR3 element coming from seq868_filter whose first
            /// ScheduleOS child has at least one IncFromOwnHorse child. Elements that fail the test
            /// are skipped rather than yielded as empty items.
            /// </summary>
            private class Enumerator : IMFEnumerator

            {

                /// <summary>
                /// Holds the last matching element handed out; it keeps that old value after
                /// MoveNext returns false.
                /// </summary>
                private object current;

                /// <summary>
                /// Counts the elements yielded so far, so Position reads 1 after the first match
                /// and 2 after the second.
                /// </summary>
                private int pos;

                /// <summary>
                /// The owning sequence, read for var1_filter_elements_qname only at the moment the
                /// inner enumerator is created.
                /// </summary>
                private seq867_filter closure;

                /// <summary>
                /// Inner enumerator over seq868_filter; it is null before the first MoveNext and is
                /// set back to null once the scan ends or Dispose runs.
                /// </summary>
                private IEnumerator var2_filter;

                

                /// <summary>
                /// 1 means not started, 2 means scanning, 3 means the scan ran out, and 0 means
                /// finished; in state 0 MoveNext returns false at once.
                /// </summary>
                private int state = 1;

                

                public Enumerator(seq867_filter closure)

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
                /// Each call resumes the scan right after the previous match. Example: if the inner
                /// sequence gives A, B and C and only B and C pass, the first call returns B with
                /// Position 1, the second returns C with Position 2, and the third disposes the
                /// inner enumerator and returns false.
                /// </summary>
                public bool MoveNext()

                {

                    if (state == 0)

                    {

                        return false;

                    }

                    if (state == 1)

                    {

                        // The state moves to 2 before the inner enumerator is built, so later
                        // calls skip this block and never build it a second time.
                        state = 2;

                        // Building the inner sequence here rather than in the constructor delays
                        // every read of the input until the first pull.
                        var2_filter = new seq868_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    }

                    if (state == 2)

                    {

                        while (var2_filter.MoveNext())

                        {

                            // Only the first ScheduleOS child is examined, so an IncFromOwnHorse
                            // under a later ScheduleOS sibling does not let the element pass.
                            if (COREFunctions.Exists(COREFunctions.FilterElements(COREFunctions.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)COREFunctions.First(COREFunctions.FilterElements(COREFunctions.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))

                            {

                                // Returning from inside the loop leaves the inner enumerator where
                                // it stopped, so the next call carries on with the following
                                // element.
                                current = var2_filter.Current;

                                pos++;

                                return true;

                            }

                        }

                        // The scan is exhausted; control falls through to the shared cleanup
                        // below.
                        state = 3;

                    }

                    // Moving to state 0 before disposing releases the inner enumerator as soon as
                    // the input runs out, without waiting for Dispose, and makes any later call
                    // return false immediately.
                    state = 0;

                    MFEnumerator.Dispose(var2_filter);

                    var2_filter = null;

                    return false;

                }

                

                /// <summary>
                /// Releases the inner enumerator when a consumer stops before the scan is
                /// exhausted, then clears the field.
                /// </summary>
                public void Dispose()

                {

                    MFEnumerator.Dispose(var2_filter);

                    var2_filter = null;

                }

            }

        }

        

        /// <summary>
        /// Yields the ITR3 child elements of the first node in var1_filter_elements_qname that have
        /// at least one ScheduleOS child, in document order. Only that first input node is
        /// searched, and any later nodes in the sequence are ignored.
        /// </summary>
        private class seq868_filter : IEnumerable

        {

            /// <summary>
            /// The input sequence, stored as given and not read until an enumerator makes its first
            /// MoveNext call.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            

            public seq868_filter(IEnumerable var1_filter_elements_qname)

            {

                this.var1_filter_elements_qname = var1_filter_elements_qname;

            }

            

            /// <summary>
            /// Each call returns a fresh enumerator, so the sequence can be walked more than once,
            /// and each walk reads the input again.
            /// </summary>
            public IEnumerator GetEnumerator()

            {

                return new Enumerator(this);

            }

            

            /// <summary>
            /// Uses the same state layout as the filter above: 1 not started, 2 scanning, 3
            /// exhausted, 0 finished.
            /// </summary>
            private class Enumerator : IMFEnumerator

            {

                private object current;

                private int pos;

                private seq868_filter closure;

                /// <summary>
                /// Enumerator over the ITR3 children of the first input node; it is created on the
                /// first MoveNext and released when the scan ends.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;

                

                private int state = 1;

                

                public Enumerator(seq868_filter closure)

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

                    if (state == 0)

                    {

                        return false;

                    }

                    if (state == 1)

                    {

                        state = 2;

                        // COREFunctions.First takes the first item of the input sequence, and the
                        // cast requires that item to be an IMFNode; the ITR3 children are then
                        // filtered from it.
                        var2_filter_elements_qname = COREFunctions.FilterElements(COREFunctions.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)COREFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();

                    }

                    if (state == 2)

                    {

                        while (var2_filter_elements_qname.MoveNext())

                        {

                            // An element passes as soon as any ScheduleOS child exists. What that
                            // child contains is checked later by seq867_filter or seq870_filter.
                            if (COREFunctions.Exists(COREFunctions.FilterElements(COREFunctions.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))

                            {

                                current = var2_filter_elements_qname.Current;

                                // Position counts only the elements that pass, not every ITR3
                                // child examined.
                                pos++;

                                return true;

                            }

                        }

                        state = 3;

                    }

                    // Reaching this point means the ITR3 children are exhausted; the inner
                    // enumerator is disposed and cleared before false is returned.
                    state = 0;

                    MFEnumerator.Dispose(var2_filter_elements_qname);

                    var2_filter_elements_qname = null;

                    return false;

                }

                

                /// <summary>
                /// Releases the ITR3 enumerator if enumeration stops early.
                /// </summary>
                public void Dispose()

                {

                    MFEnumerator.Dispose(var2_filter_elements_qname);

                    var2_filter_elements_qname = null;

                }

            }

        }

        

        /// <summary>
        /// A three-item sequence: a prepared attribute node, a new attribute named
        /// var2_create_qname with the text "n", and a string derived from the DeductSec57 value
        /// under ScheduleOS and IncFromOwnHorse of var3_current.
        /// </summary>
        private class seq869_seq_ : IEnumerable

        {

            /// <summary>
            /// Attribute node supplied by the caller and yielded unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;

            /// <summary>
            /// Name given to the attribute built in the second step.
            /// </summary>
            private QName var2_create_qname;

            /// <summary>
            /// Node whose ScheduleOS subtree supplies the number for the third step.
            /// </summary>
            private IMFNode var3_current;

            

            public seq869_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)

            {

                this.var1_create_attribute_qname = var1_create_attribute_qname;

                this.var2_create_qname = var2_create_qname;

                this.var3_current = var3_current;

            }

            

            public IEnumerator GetEnumerator()

            {

                return new Enumerator(this);

            }

            

            private class Enumerator : IMFEnumerator

            {

                private object current;

                private int pos;

                private seq869_seq_ closure;

                

                /// <summary>
                /// States 1, 2 and 3 select the next item to yield; 0 means all three items have
                /// been handed out.
                /// </summary>
                private int state = 1;

                

                public Enumerator(seq869_seq_ closure)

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
                /// Each call yields one item and advances the state, so exactly three calls return
                /// true. The switch leaves the loop only through a return, and once the state is 0
                /// the loop is skipped and false is returned.
                /// </summary>
                public bool MoveNext()

                {

                    while (state != 0)

                    {

                        switch(state)

                        {

                            case 1:

                                state = 2;

                                // First item: the caller's attribute node is passed through as it
                                // is.
                                current = closure.var1_create_attribute_qname;

                                pos++;

                                return true;

                            case 2:

                                state = 3;

                                // The second attribute is built only when this step is reached,
                                // using the stored name and the literal text.
                                current = COREFunctions.CreateAttribute(closure.var2_create_qname, COREFunctions.Box("n"));

                                pos++;

                                return true;

                            case 3:

                                state = 0;

                                // Follows the first ScheduleOS child, then its first
                                // IncFromOwnHorse child, then that element's first DeductSec57
                                // child. The text is read and passed through decimal, integer,
                                // unsigned long, decimal and double before it becomes a string
                                // again. For the text 1500, every step keeps the value 1500 and
                                // the result is the double 1500 written as a string. Text that is
                                // not a decimal, or a value the integer and unsigned steps cannot
                                // hold, is handled by those CoreTypes methods.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)COREFunctions.First(COREFunctions.FilterElements(COREFunctions.CreateQName("DeductSec57", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)COREFunctions.First(COREFunctions.FilterElements(COREFunctions.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)COREFunctions.First(COREFunctions.FilterElements(COREFunctions.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));

                                pos++;

                                return true;

                        }

                    }

                    return false;

                }

                

                /// <summary>
                /// Nothing needs releasing, because this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose()

                {

                }

            }

        }

        

        /// <summary>
        /// Works like seq867_filter, but reads from seq871_filter and tests for an IncChargeable
        /// child under the first ScheduleOS child of each ITR3 element.
        /// </summary>
        private class seq870_filter : IEnumerable

        {

            /// <summary>
            /// Input sequence passed unchanged to seq871_filter when enumeration starts.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            

            public seq870_filter(IEnumerable var1_filter_elements_qname)

            {

                this.var1_filter_elements_qname = var1_filter_elements_qname;

            }

            

            public IEnumerator GetEnumerator()

            {

                // Each call returns a fresh enumerator, so each walk runs the whole ITR3 scan
                // again from the start.
                return new Enumerator(this);

            }

            

            private class Enumerator : IMFEnumerator

            {

                private object current;

                private int pos;

                private seq870_filter closure;

                /// <summary>
                /// Enumerator over the output of seq871_filter; it is created on the first MoveNext
                /// and disposed and nulled when the scan ends or on Dispose.
                /// </summary>
                private IEnumerator var2_filter;

                

                /// <summary>
                /// 1 means not started, 2 scanning, 3 exhausted, 0 finished.
                /// </summary>
                private int state = 1;

                

                public Enumerator(seq870_filter closure)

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
                /// Returns the next ITR3 element that passes both the ScheduleOS test in
                /// seq871_filter and the IncChargeable test here. Example: if seq871_filter yields
                /// X and Y and only Y has IncChargeable under its first ScheduleOS child, the first
                /// call returns Y with Position 1 and the second returns false.
                /// </summary>
                public bool MoveNext()

                {

                    if (state == 0)

                    {

                        return false;

                    }

                    if (state == 1)

                    {

                        state = 2;

                        // Deferred until the first pull, so building this filter reads no input.
                        var2_filter = new seq871_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    }

                    if (state == 2)

                    {

                        while (var2_filter.MoveNext())

                        {

                            // As in seq867_filter, only the first ScheduleOS child is examined.
                            if (COREFunctions.Exists(COREFunctions.FilterElements(COREFunctions.CreateQName("IncChargeable", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)COREFunctions.First(COREFunctions.FilterElements(COREFunctions.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))

                            {

                                // The element that passed becomes Current; the inner enumerator
                                // keeps its place for the next call.
                                current = var2_filter.Current;

                                pos++;

                                return true;

                            }

                        }

                        state = 3;

                    }

                    // Exhaustion releases the inner enumerator at once and makes any further call
                    // return false.
                    state = 0;

                    MFEnumerator.Dispose(var2_filter);

                    var2_filter = null;

                    return false;

                }

                

                /// <summary>
                /// Releases the inner enumerator when the consumer stops before the end.
                /// </summary>
                public void Dispose()

                {

                    MFEnumerator.Dispose(var2_filter);

                    var2_filter = null;

                }

            }

        }

        

        /// <summary>
        /// Behaves exactly like seq868_filter: it yields the first input node's ITR3 children that
        /// have a ScheduleOS child, in input order, and it feeds seq870_filter.
        /// </summary>
        private class seq871_filter : IEnumerable

        {

            /// <summary>
            /// Input sequence; only its first item is read.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            

            public seq871_filter(IEnumerable var1_filter_elements_qname)

            {

                this.var1_filter_elements_qname = var1_filter_elements_qname;

            }

            

            public IEnumerator GetEnumerator()

            {

                return new Enumerator(this);

            }

            

            private class Enumerator : IMFEnumerator

            {

                private object current;

                private int pos;

                private seq871_filter closure;

                /// <summary>
                /// Enumerator over the ITR3 children; null before the first pull and after the scan
                /// ends.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;

                

                /// <summary>
                /// 1 means not started, 2 scanning, 3 exhausted, 0 finished.
                /// </summary>
                private int state = 1;

                

                public Enumerator(seq871_filter closure)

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
                /// Each call yields the next ITR3 child that has a ScheduleOS child, or disposes
                /// the scan and returns false when none remain.
                /// </summary>
                public bool MoveNext()

                {

                    if (state == 0)

                    {

                        return false;

                    }

                    if (state == 1)

                    {

                        state = 2;

                        // The first item of the input must be an IMFNode for this cast; its ITR3
                        // children are enumerated.
                        var2_filter_elements_qname = COREFunctions.FilterElements(COREFunctions.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)COREFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();

                    }

                    if (state == 2)

                    {

                        while (var2_filter_elements_qname.MoveNext())

                        {

                            // The mere presence of ScheduleOS is enough here; the IncChargeable
                            // test happens in seq870_filter.
                            if (COREFunctions.Exists(COREFunctions.FilterElements(COREFunctions.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))

                            {

                                current = var2_filter_elements_qname.Current;

                                pos++;

                                return true;

                            }

                        }

                        state = 3;

                    }

                    // Cleanup on exhaustion: the state becomes 0 and the inner enumerator is
                    // released and cleared.
                    state = 0;

                    MFEnumerator.Dispose(var2_filter_elements_qname);

                    var2_filter_elements_qname = null;

                    return false;

                }

                

                /// <summary>
                /// Releases the ITR3 enumerator on early termination.
                /// </summary>
                public void Dispose()

                {

                    MFEnumerator.Dispose(var2_filter_elements_qname);

                    var2_filter_elements_qname = null;

                }

            }

        }

        

        /// <summary>
        /// A three-item sequence like seq869_seq_, except that the number comes from the first
        /// IncChargeable child of the first ScheduleOS child of var3_current.
        /// </summary>
        private class seq872_seq_ : IEnumerable

        {

            /// <summary>
            /// Attribute node from the caller, yielded first and unchanged.
            /// </summary>
            private IMFNode var1_create_attribute_qname;

            /// <summary>
            /// Name for the attribute created in the second step.
            /// </summary>
            private QName var2_create_qname;

            /// <summary>
            /// Node whose ScheduleOS child supplies the IncChargeable value.
            /// </summary>
            private IMFNode var3_current;

            

            public seq872_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)

            {

                this.var1_create_attribute_qname = var1_create_attribute_qname;

                this.var2_create_qname = var2_create_qname;

                this.var3_current = var3_current;

            }

            

            public IEnumerator GetEnumerator()

            {

                return new Enumerator(this);

            }

            

            private class Enumerator : IMFEnumerator

            {

                private object current;

                private int pos;

                private seq872_seq_ closure;

                

                /// <summary>
                /// 1 to 3 choose which of the three items comes next; 0 means the sequence is
                /// finished.
                /// </summary>
                private int state = 1;

                

                public Enumerator(seq872_seq_ closure)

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
                /// Three calls return true, one per item, and every later call returns false
                /// because the loop does not run in state 0.
                /// </summary>
                public bool MoveNext()

                {

                    while (state != 0)

                    {

                        switch(state)

                        {

                            case 1:

                                state = 2;

                                current = closure.var1_create_attribute_qname;

                                pos++;

                                return true;

                            case 2:

                                state = 3;

                                // Builds the second attribute from the stored name and the literal
                                // text when this step is reached.
                                current = COREFunctions.CreateAttribute(closure.var2_create_qname, COREFunctions.Box("n"));

                                pos++;

                                return true;

                            case 3:

                                state = 0;

                                // Uses the same conversion chain as seq869_seq_ but one level
                                // shallower: ScheduleOS, then IncChargeable. For the text 250, the
                                // value stays 250 through every numeric step and is written out
                                // from the double 250.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)COREFunctions.First(COREFunctions.FilterElements(COREFunctions.CreateQName("IncChargeable", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)COREFunctions.First(COREFunctions.FilterElements(COREFunctions.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));

                                pos++;

                                return true;

                        }

                    }

                    return false;

                }

                

                /// <summary>
                /// Empty because this enumerator owns no inner enumerator.
                /// </summary>
                public void Dispose()

                {

                }

            }

        }

        

        /// <summary>
        /// A four-item sequence: an attribute named var1_create_qname with the text "CYLA", the
        /// element var2_create_element_qname as given, and two elements that are both named
        /// var3_create_qname, with content from seq874_seq_ and seq922_join respectively.
        /// </summary>
        private class seq873_seq_ : IEnumerable

        {

            /// <summary>
            /// Name of the attribute yielded first.
            /// </summary>
            private QName var1_create_qname;

            /// <summary>
            /// Prebuilt element yielded second, passed through unchanged.
            /// </summary>
            private IMFNode var2_create_element_qname;

            /// <summary>
            /// Name shared by both elements built in steps three and four.
            /// </summary>
            private QName var3_create_qname;

            /// <summary>
            /// Name forwarded to both content sequences and not used directly here.
            /// </summary>
            private QName var4_create_qname;

            /// <summary>
            /// var5 to var52 are attribute nodes built by the caller and forwarded to the content
            /// sequences; this class never inspects them itself.
            /// </summary>
            private IMFNode var5_create_attribute_qname;

            private IMFNode var6_create_attribute_qname;

            private IMFNode var7_create_attribute_qname;

            private IMFNode var8_create_attribute_qname;

            private IMFNode var9_create_attribute_qname;

            private IMFNode var10_create_attribute_qname;

            private IMFNode var11_create_attribute_qname;

            private IMFNode var12_create_attribute_qname;

            private IMFNode var13_create_attribute_qname;

            private IMFNode var14_create_attribute_qname;

            private IMFNode var15_create_attribute_qname;

            private IMFNode var16_create_attribute_qname;

            private IMFNode var17_create_attribute_qname;

            private IMFNode var18_create_attribute_qname;

            private IMFNode var19_create_attribute_qname;

            private IMFNode var20_create_attribute_qname;

            private IMFNode var21_create_attribute_qname;

            private IMFNode var22_create_attribute_qname;

            private IMFNode var23_create_attribute_qname;

            private IMFNode var24_create_attribute_qname;

            private IMFNode var25_create_attribute_qname;

            private IMFNode var26_create_attribute_qname;

            private IMFNode var27_create_attribute_qname;

            private IMFNode var28_create_attribute_qname;

            private IMFNode var29_create_attribute_qname;

            private IMFNode var30_create_attribute_qname;

            private IMFNode var31_create_attribute_qname;

            private IMFNode var32_create_attribute_qname;

            private IMFNode var33_create_attribute_qname;

            private IMFNode var34_create_attribute_qname;

            private IMFNode var35_create_attribute_qname;

            private IMFNode var36_create_attribute_qname;

            private IMFNode var37_create_attribute_qname;

            private IMFNode var38_create_attribute_qname;

            private IMFNode var39_create_attribute_qname;

            private IMFNode var40_create_attribute_qname;

            private IMFNode var41_create_attribute_qname;

            private IMFNode var42_create_attribute_qname;

            private IMFNode var43_create_attribute_qname;

            private IMFNode var44_create_attribute_qname;

            private IMFNode var45_create_attribute_qname;

            private IMFNode var46_create_attribute_qname;

            private IMFNode var47_create_attribute_qname;

            private IMFNode var48_create_attribute_qname;

            private IMFNode var49_create_attribute_qname;

            private IMFNode var50_create_attribute_qname;

            private IMFNode var51_create_attribute_qname;

            private IMFNode var52_create_attribute_qname;

            /// <summary>
            /// Input sequence handed only to seq922_join in the fourth step.
            /// </summary>
            private IEnumerable var53_filter_elements_qname;

            /// <summary>
            /// Name handed only to seq922_join in the fourth step.
            /// </summary>
            private QName var54_create_qname;

            

            /// <summary>
            /// Stores every argument unchanged; nothing is evaluated or built until enumeration
            /// reaches the step that uses it.
            /// </summary>
            public seq873_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IEnumerable var53_filter_elements_qname, QName var54_create_qname)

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

                this.var47_create_attribute_qname = var47_create_attribute_qname;

                this.var48_create_attribute_qname = var48_create_attribute_qname;

                this.var49_create_attribute_qname = var49_create_attribute_qname;

                this.var50_create_attribute_qname = var50_create_attribute_qname;

                this.var51_create_attribute_qname = var51_create_attribute_qname;

                this.var52_create_attribute_qname = var52_create_attribute_qname;

                this.var53_filter_elements_qname = var53_filter_elements_qname;

                this.var54_create_qname = var54_create_qname;

            }

            

            public IEnumerator GetEnumerator()

            {

                return new Enumerator(this);

            }

            

            private class Enumerator : IMFEnumerator

            {

                private object current;

                private int pos;

                private seq873_seq_ closure;

                

                /// <summary>
                /// 1 to 4 choose which of the four items comes next; 0 means the sequence is
                /// finished.
                /// </summary>
                private int state = 1;

                

                public Enumerator(seq873_seq_ closure)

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
                /// Four calls return true, one per state, and the fifth returns false. Each element
                /// is built on the call that reaches its step, so a consumer that stops after two
                /// items never builds either var3_create_qname element.
                /// </summary>
                public bool MoveNext()

                {

                    while (state != 0)

                    {

                        switch(state)

                        {

                            case 1:

                                state = 2;

                                // First item: a new attribute that carries the literal text.
                                current = COREFunctions.CreateAttribute(closure.var1_create_qname, COREFunctions.Box("CYLA"));

                                pos++;

                                return true;

                            case 2:

                                state = 3;

                                // Second item: the caller's element, passed through as it is.
                                current = closure.var2_create_element_qname;

                                pos++;

                                return true;

                            case 3:

                                state = 4;

                                // The first var3_create_qname element takes its content from
                                // seq874_seq_, which receives var4_create_qname followed by var5
                                // through var52 in order.
                                current = COREFunctions.CreateElement(closure.var3_create_qname, new seq874_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname));

                                pos++;

                                return true;

                            case 4:

                                state = 0;

                                // The second element's content comes from seq922_join. It receives
                                // var53_filter_elements_qname first, then var4_create_qname,
                                // var6_create_attribute_qname and var54_create_qname, followed by
                                // var7 through var52; var5_create_attribute_qname is not passed to
                                // it.
                                current = COREFunctions.CreateElement(closure.var3_create_qname, new seq922_join(closure.var53_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var54_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname));

                                pos++;

                                return true;

                        }

                    }

                    return false;

                }

                

                /// <summary>
                /// Nothing needs releasing, because no inner enumerator is held.
                /// </summary>
                public void Dispose()

                {

                }

            }

        }

    }

}
