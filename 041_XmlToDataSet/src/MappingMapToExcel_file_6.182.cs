/*
 * Lazily builds sequences of XML nodes and text values for a MapForce mapping that reads
 * depreciation summaries from an ITR6 return document. Each nested class stores its inputs in its
 * constructor and hands itself to a private state-machine Enumerator, so no input is read until
 * MoveNext is called. The filter classes take the first node of their input sequence, walk its
 * ITR6 children and yield only those that have a ScheduleDEP child. seq2113_filter and
 * seq2116_filter add a second test on top of seq2114_filter and seq2117_filter: they keep only
 * nodes whose ScheduleDEP/SummaryFromDeprSch has an IntangibleAssetSummary or ShipsSummary child.
 * Each seq_ class yields three items in a fixed order: a given attribute node, a new attribute
 * with the value "n", and a number read from one summary element under a given node and turned
 * back into text.
 */
using Altova;
using Altova.Mapforce;
using Altova.Types;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using Environment = System.Environment;
using RegexOptions = System.Text.RegularExpressions.RegexOptions;
using TimeZoneInfo = System.TimeZoneInfo;
using System.Web;

namespace XmlToDataSet
{
	/// <summary>
	/// MapForce Mapping: MappingMapToExcel_file_6
	/// </summary>
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
        private partial class seq2111_filter: IEnumerable
        {
            private partial class Enumerator: IMFEnumerator
            {
                /// <summary>
                /// Runs the state machine until it yields or finishes. State 1 opens the ITR6
                /// children of the first input node. State 2 tests one child per pass and returns
                /// at the first child that has a ScheduleDEP element. State 3 releases the child
                /// enumerator and ends. State 0 means done, so any later call returns false without
                /// touching the input again.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop lets a case that only changes state (break) fall through to the
                    // next case in the same call, instead of returning to the caller empty-handed.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first item of the captured input sequence is searched;
                                // any further items in that sequence are ignored. The enumerator
                                // is kept in a field so later calls continue from the same child.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // When the children run out, the state moves to 3 and the loop
                                // goes round again, so cleanup happens within this same MoveNext
                                // call.
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // A child passes only if at least one ScheduleDEP element in the
                                // Corpmaster namespace sits directly under it. The ITR6 and
                                // Corpmaster elements use different namespace URIs, and both must
                                // match exactly.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    // Position counts yielded items, not scanned children. For
                                    // example, if the second and fifth children match, Position is
                                    // 1 and then 2.
                                    pos++;
                                    return true; // yields current
                                }
                                // A child without ScheduleDEP is skipped; break returns to the
                                // while loop, which re-enters state 2 for the next child.
                                break;
                            case 3:
                                state = 0;
                                // Disposing here and nulling the field means the enumerator holds
                                // no reference to the input once it is exhausted.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is called with the state already 0, that is,
                    // after the sequence has ended or after Reset.
                    return false;
                }

                /// <summary>
                /// Lets a consumer that stops early release the child enumerator opened in state 1.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields exactly three items: the stored attribute node, an attribute named by the stored
        /// QName with the value "n", and the FurnitureSummary value under the stored node as text.
        /// </summary>
        private class seq2112_seq_: IEnumerable
        {
            /// <summary>
            /// Yielded unchanged as the first item; it is built by the caller before this sequence
            /// is created.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute created fresh on each enumeration in state 2.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Node under which ScheduleDEP/SummaryFromDeprSch/FurnitureSummary is looked up; it is
            /// read only when the third item is requested.
            /// </summary>
            private IMFNode var3_current;

            /// <summary>
            /// Only stores the arguments; nothing is evaluated until enumeration, so a missing
            /// element surfaces during MoveNext, not here.
            /// </summary>
            public seq2112_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call returns a new Enumerator starting at state 1, so the sequence can be
            /// walked more than once and each walk creates a new "n" attribute.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                /// <summary>
                /// Holds the item most recently yielded; before the first MoveNext it is null.
                /// </summary>
                private object current;
                private int pos;
                private seq2112_seq_ closure;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the stored attribute; values 2 and 3
                /// select the next two items and 0 means finished.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2112_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets the state to 0 rather than 1, so after Reset MoveNext returns false instead
                /// of starting over; a fresh walk needs a new call to GetEnumerator.
                /// </summary>
                public void Reset()
                { 
                    this.state = 0;
                    this.pos = 0;
                }

                /// <summary>
                /// Number of items yielded so far: 0 before the first MoveNext and 3 after the last
                /// item.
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
                /// Each call handles exactly one state and returns true, so the three items come
                /// out in the order 1, 2, 3. The fourth call finds state 0 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The stored node is passed through as is, with no copy made here.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true; // yields current

                            case 2:
                                state = 3;
                                // The value is the literal string "n", boxed so it can serve as
                                // attribute content.
                                current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true; // yields current

                            case 3:
                                // The state is set to 0 before the value is computed, so even if
                                // the lookup below throws, later calls end the sequence rather
                                // than retry.
                                state = 0; 
                                // Reads the text of the first FurnitureSummary under the first
                                // SummaryFromDeprSch under the first ScheduleDEP of the stored
                                // node. It parses that text as a decimal, passes it through
                                // integer, unsigned 64-bit, decimal and double conversions, and
                                // formats the result as text. The text must therefore parse as a
                                // number that fits these conversions. For example, "2500" becomes
                                // the decimal 2500, keeps that value through the integer and ulong
                                // steps, and is formatted from the double 2500.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
                                pos++;
                                return true; // yields current
                        }
                    }
                    // Returned on every call once the three items have been yielded.
                    return false;
                }

                /// <summary>
                /// Nothing to release: this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Yields the ITR6 nodes from seq2114_filter whose ScheduleDEP/SummaryFromDeprSch contains
        /// an IntangibleAssetSummary element, so a node must pass both tests to come out.
        /// </summary>
        private class seq2113_filter: IEnumerable
        {
            /// <summary>
            /// Passed untouched to seq2114_filter, which reads only its first item.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq2113_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2113_filter closure;
                /// <summary>
                /// Enumerator over seq2114_filter; it is opened in state 1 and released when this
                /// filter ends or is disposed.
                /// </summary>
                private IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2113_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                { 
                    this.state = 0;
                    this.pos = 0;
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
                /// Chains two filters. Each inner MoveNext returns an ITR6 node that already has
                /// ScheduleDEP, and this method tests it further. Non-matching nodes are skipped
                /// within the same call, so one outer call may pull many inner items.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Creating the inner filter on the first MoveNext, not in the
                                // constructor, keeps the whole chain lazy.
                                var2_filter = new seq2114_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Only the first ScheduleDEP and the first SummaryFromDeprSch are
                                // inspected. If a later ScheduleDEP holds the summary but the
                                // first does not, the node is dropped.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
                                {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true; // yields current
                                }
                                break;
                            // Ending disposes the inner filter's enumerator, which in turn
                            // releases its own ITR6 child enumerator through its Dispose.
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releasing the inner filter is what frees the whole chain when a consumer stops
                /// before the end.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Yields the ITR6 children of the first item of the input sequence that contain a
        /// ScheduleDEP element; used as the first stage of seq2113_filter.
        /// </summary>
        private class seq2114_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2114_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2114_filter closure;
                /// <summary>
                /// Enumerator over the ITR6 children of the first input item; it advances once for
                /// each child examined.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2114_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                { 
                    this.state = 0;
                    this.pos = 0;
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
                /// Same three-state scan as the other ITR6 filters: open children, yield each child
                /// with ScheduleDEP, then dispose and stop.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Children are searched under the first input item only; if the
                                // input holds several documents, the others are not visited.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Only an existence test; the number of ScheduleDEP elements under
                                // a child does not change how often the child is yielded, which is
                                // at most once.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true; // yields current
                                }
                                break;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence like seq2112_seq_, but the third item comes from
        /// IntangibleAssetSummary instead of FurnitureSummary.
        /// </summary>
        private class seq2115_seq_: IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;

            public seq2115_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2115_seq_ closure;
                private int state = 1;

                public Enumerator(seq2115_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// As in the other enumerators, Reset ends the sequence rather than rewinding it to
                /// the first item.
                /// </summary>
                public void Reset()
                { 
                    this.state = 0;
                    this.pos = 0;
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
                /// Yields the stored attribute, then a fresh "n" attribute, then the converted
                /// IntangibleAssetSummary value, one per call.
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
                                return true; // yields current

                            case 2:
                                state = 3;
                                current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true; // yields current

                            case 3:
                                state = 0; 
                                // Path is ScheduleDEP, then SummaryFromDeprSch, then
                                // IntangibleAssetSummary, taking the first match at each level
                                // under the stored node. Its text goes through the same decimal,
                                // integer, ulong and double round trip, so "0" comes out formatted
                                // from the double 0.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
                                pos++;
                                return true; // yields current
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
        /// Yields the nodes from seq2117_filter whose first ScheduleDEP/SummaryFromDeprSch has a
        /// ShipsSummary child, pairing with seq2118_seq_, which reads that value.
        /// </summary>
        private class seq2116_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2116_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2116_filter closure;
                private IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2116_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                { 
                    this.state = 0;
                    this.pos = 0;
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
                                // The inner filter is built lazily here and its enumerator owned
                                // by this one until state 3 or Dispose.
                                var2_filter = new seq2117_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Same first-match walk as the IntangibleAssetSummary test, ending
                                // at ShipsSummary; a node lacking the summary is skipped, not
                                // yielded as empty.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
                                {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true; // yields current
                                }
                                break;
                            // Reached once the inner filter is exhausted; after this, every
                            // MoveNext returns false.
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Safe to call after the end is reached, because state 3 has already nulled the
                /// field.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Yields the ITR6 children of the first input item that contain ScheduleDEP; used as the
        /// first stage of seq2116_filter.
        /// </summary>
        private class seq2117_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2117_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2117_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2117_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                { 
                    this.state = 0;
                    this.pos = 0;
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
                                // Pulls the first item of the stored input and opens its ITR6
                                // children in the ITR6 namespace; this runs once per enumeration.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // A child with no ScheduleDEP is passed over and the loop moves to
                                // the next child without returning.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true; // yields current
                                }
                                break;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose third item is the ShipsSummary value under the stored node,
        /// converted to text.
        /// </summary>
        private class seq2118_seq_: IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;

            public seq2118_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2118_seq_ closure;
                private int state = 1;

                public Enumerator(seq2118_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                { 
                    this.state = 0;
                    this.pos = 0;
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
                                return true; // yields current

                            case 2:
                                state = 3;
                                current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true; // yields current

                            case 3:
                                state = 0; 
                                // Reads ScheduleDEP/SummaryFromDeprSch/ShipsSummary, taking the
                                // first match at each level, and applies the numeric round trip
                                // before formatting. For example, the text "120" yields a value
                                // formatted from the double 120.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
                                pos++;
                                return true; // yields current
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
        /// Yields the ITR6 children of the first input item that have a ScheduleDEP element, with
        /// no second test, so every node with a depreciation schedule passes.
        /// </summary>
        private class seq2119_filter: IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2119_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2119_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2119_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                { 
                    this.state = 0;
                    this.pos = 0;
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
                                // Same first-item lookup as the other ITR6 filters; the state
                                // machine and disposal below also match them.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Nodes that have ScheduleDEP but no summary elements still pass
                                // here, unlike in the two-stage filters.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true; // yields current
                                }
                                break;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose third item is the TotalDepreciation value under the stored
        /// node's first ScheduleDEP/SummaryFromDeprSch.
        /// </summary>
        private class seq2120_seq_: IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;

            public seq2120_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2120_seq_ closure;
                private int state = 1;

                public Enumerator(seq2120_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                { 
                    this.state = 0;
                    this.pos = 0;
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
                /// One item per call in the order stored attribute, new "n" attribute, converted
                /// TotalDepreciation text; the fourth call returns false.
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
                                return true; // yields current

                            case 2:
                                state = 3;
                                current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true; // yields current

                            case 3:
                                state = 0; 
                                // Unlike the other seq_ classes, this path ends at
                                // TotalDepreciation and not at a specific asset summary. The text
                                // is parsed as a decimal and passed through integer, unsigned
                                // 64-bit and double conversions before formatting, so "98765" is
                                // formatted from the double 98765.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
                                pos++;
                                return true; // yields current
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Empty because the only state is the fields above; there is no inner enumerator
                /// to close.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        private partial class seq2121_seq_: IEnumerable
        {
            /// <summary>
            /// One of four QName fields in this class, along with var2, var11 and var23; the rest
            /// are node fields except var21.
            /// </summary>
            private QName var1_create_qname;
            private QName var2_create_qname;
            /// <summary>
            /// The create_element nodes are held as already-built IMFNode values, as opposed to the
            /// names stored in the QName fields.
            /// </summary>
            private IMFNode var3_create_element_qname;
            private IMFNode var4_create_element_qname;
            private IMFNode var5_create_element_qname;
            private IMFNode var6_create_element_qname;
            private IMFNode var7_create_element_qname;
            private IMFNode var8_create_element_qname;
            private IMFNode var9_create_element_qname;
            private IMFNode var10_create_element_qname;
            private QName var11_create_qname;
            /// <summary>
            /// Like var1_create_attribute_qname in the seq_ classes above, these hold attribute
            /// nodes built before the sequence is created.
            /// </summary>
            private IMFNode var12_create_attribute_qname;
            private IMFNode var13_create_attribute_qname;
            private IMFNode var14_create_attribute_qname;
            private IMFNode var15_create_attribute_qname;
            private IMFNode var16_create_element_qname;
            private IMFNode var17_create_element_qname;
            private IMFNode var18_create_element_qname;
            private IMFNode var19_create_element_qname;
            private IMFNode var20_create_element_qname;
            /// <summary>
            /// The only IEnumerable field in this class; every other field holds a single node or
            /// name.
            /// </summary>
            private IEnumerable var21_filter_elements_qname;
            private IMFNode var22_create_attribute_qname;
            private QName var23_create_qname;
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
        }
	}
}
