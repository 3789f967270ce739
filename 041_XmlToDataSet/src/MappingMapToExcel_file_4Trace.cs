/*
 * Walks an XML tree lazily to pick out ITR4 elements and read depreciation block totals beneath
 * them. Each *_filter class takes an input sequence and looks only at its first node. It
 * enumerates that node's ITR4 children and yields those that pass an element-existence test. The
 * seq3406, seq3409 and seq3412 filters add a second, deeper test on top of the seq3407, seq3410
 * and seq3413 filters they wrap. Each *_seq_ class yields exactly three items: two attribute nodes
 * passed in by its caller, then a number text read from
 * ScheduleDEP/SummaryFromDeprSch/PlantMachinerySummary and one DeprBlockTot child. Every
 * enumerator uses one state scheme, where 1 sets up, 2 produces, 3 cleans up and 0 is finished,
 * and nothing is read until the first MoveNext.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_4 : TraceProvider
{
    /// <summary>Sequence sub-class <code>seq3404</code></summary>
    private partial class seq3404_filter : IEnumerable
    {
        private partial class Enumerator : IMFEnumerator
        {
            /// <summary>
            /// Produces the next ITR4 element that has a ScheduleDEP child. It returns true once
            /// per match and false when the ITR4 children run out. The loop lets the non-returning
            /// states (setup, rejected items, cleanup) fall through to the next state inside the
            /// same call.
            /// </summary>
            public bool MoveNext()
            {
                // State 0 means finished or reset, so a call made after the end returns false
                // without touching the input again.
                while (state != 0)
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // The input is read only here, on the first MoveNext. Core.First keeps
                            // just its first item, so ITR4 children of any later nodes in the
                            // input are never visited.
                            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            // An exhausted child list moves to state 3 instead of returning
                            // straight away, so the inner enumerator is released before false is
                            // returned.
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // An ITR4 element with no ScheduleDEP child is skipped. The break
                            // below loops back to this state for the next child, so one MoveNext
                            // call may pass over several elements.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                // pos counts the elements yielded so far. After the first match it
                                // is 1, which makes Position 1-based for a consumer.
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            }
                            // This break leaves the state at 2 so the while loop tests the next
                            // child.
                            break;
                        case 3:
                            state = 0;
                            // Cleanup happens once. The field is nulled so that a later Dispose
                            // passes null rather than disposing the same enumerator twice.
                            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                    }
                }
                // Reached only when state is already 0 on entry, for example after Reset or after
                // a previous false.
                return false;
            }

            /// <summary>
            /// Releases the inner child enumerator when a consumer stops before the end. Without
            /// this, an enumerator left in state 2 would never be disposed, because only state 3
            /// cleans up.
            /// </summary>
            public void Dispose()
            {
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            }
        }
    }

    /// <summary>Sequence sub-class <code>seq3405</code></summary>
    private class seq3405_seq_ : IEnumerable
    {
        /// <summary>
        /// First item this sequence yields, returned unchanged.
        /// </summary>
        IMFNode var1_create_attribute_qname;
        /// <summary>
        /// Second item this sequence yields, returned unchanged.
        /// </summary>
        IMFNode var2_create_attribute_qname;
        /// <summary>
        /// The node under which the ScheduleDEP path is searched for the third item.
        /// </summary>
        IMFNode var3_current;
        /// <summary>
        /// Only stores the three nodes. No XML is read until an enumerator is advanced, so each
        /// GetEnumerator call re-reads the tree from var3_current.
        /// </summary>
        public seq3405_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }
        /// <summary>
        /// Each call returns a fresh enumerator that starts at state 1, so the sequence can be
        /// walked more than once.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Yields one item per MoveNext in a fixed order. The first two calls return the stored
        /// attribute nodes, the third returns the computed number text, and the fourth returns
        /// false.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            /// <summary>
            /// Holds the last yielded item. Before the first MoveNext it is null.
            /// </summary>
            object current;
            /// <summary>
            /// Number of items yielded so far, which ends at 3 after a full walk.
            /// </summary>
            int pos;
            /// <summary>
            /// The owning sequence, from which the three inputs are read.
            /// </summary>
            seq3405_seq_ closure;
            /// <summary>
            /// Starts at 1 so the first MoveNext yields the first attribute node.
            /// </summary>
            int state = 1;
            public Enumerator(seq3405_seq_ closure) { this.closure = closure; }
            /// <summary>
            /// Setting state to 0 ends the sequence rather than restarting it. After Reset,
            /// MoveNext returns false until a new enumerator is taken.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Each case sets the next state before returning, so the three items come out once
            /// each and in order.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname; pos++; return true;
                        case 3:
                            state = 0;
                            // Follows the first ScheduleDEP, then its first SummaryFromDeprSch,
                            // then its first PlantMachinerySummary, and takes the first
                            // DeprBlockTot30Percent text. That text is parsed as a decimal and
                            // passed through integer, unsigned long, decimal and double before
                            // being turned back into a string. For example, a text of "125000.00"
                            // parses to 125000.00, becomes the integer 125000, and leaves as the
                            // string form of the double 125000.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot30Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
                    }
                }
                // Reached when state is 0 on entry, after the third item or after Reset.
                return false;
            }
            /// <summary>
            /// Nothing to release, since this enumerator holds no inner enumerator.
            /// </summary>
            public void Dispose() { }
        }
    }

    /// <summary>Sequence sub-class <code>seq3406</code></summary>
    private class seq3406_filter : IEnumerable
    {
        /// <summary>
        /// Input sequence passed through to the inner seq3407_filter, not read directly here.
        /// </summary>
        IEnumerable var1_filter_elements_qname;
        /// <summary>
        /// Only stores the input. The inner filter is built on the first MoveNext.
        /// </summary>
        public seq3406_filter(IEnumerable var1_filter_elements_qname)
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Yields those ITR4 elements from seq3407_filter that also have a PlantMachinerySummary at
        /// the end of the ScheduleDEP/SummaryFromDeprSch path.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq3406_filter closure;
            /// <summary>
            /// Enumerator over seq3407_filter's output. It is created in state 1 and released in
            /// state 3 or by Dispose.
            /// </summary>
            IEnumerator var2_filter;
            int state = 1;
            public Enumerator(seq3406_filter closure) { this.closure = closure; }
            /// <summary>
            /// Ends the sequence instead of rewinding it. The inner enumerator is not released
            /// here, so Dispose is still needed after a Reset.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Pulls candidates from the inner filter and returns the first one passing the deeper
            /// test. Rejected candidates loop back to state 2 within the same call.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // Stacks this filter on seq3407_filter, so every candidate here
                            // already has a ScheduleDEP child.
                            var2_filter = new seq3407_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Only the first ScheduleDEP and its first SummaryFromDeprSch are
                            // tested. An ITR4 whose PlantMachinerySummary sits under a second
                            // ScheduleDEP is rejected.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
                            {
                                // The ITR4 element itself is yielded, not the
                                // PlantMachinerySummary found beneath it.
                                current = var2_filter.Current; pos++; return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Disposing var2_filter also runs the inner filter's Dispose, which
                            // frees its own child enumerator.
                            MFEnumerator.Dispose(var2_filter); var2_filter = null;
                            return false;
                    }
                }
                return false;
            }

            /// <summary>
            /// Covers early abandonment, when the consumer stops while state is still 2 and the
            /// inner filter chain is still open.
            /// </summary>
            public void Dispose()
            {
                MFEnumerator.Dispose(var2_filter); var2_filter = null;
            }
        }
    }

    /// <summary>Sequence sub-class <code>seq3407</code></summary>
    private class seq3407_filter : IEnumerable
    {
        /// <summary>
        /// Sequence whose first node is searched for ITR4 children.
        /// </summary>
        IEnumerable var1_filter_elements_qname;
        public seq3407_filter(IEnumerable var1_filter_elements_qname)
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Yields each ITR4 child of the input's first node that has at least one ScheduleDEP
        /// child, in document order.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq3407_filter closure;
            /// <summary>
            /// Child enumerator opened in state 1. It stays null until the first MoveNext and is
            /// set back to null after cleanup.
            /// </summary>
            IEnumerator var2_filter_elements_qname;
            int state = 1;
            public Enumerator(seq3407_filter closure) { this.closure = closure; }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Skips ITR4 elements without ScheduleDEP. It returns false only after the child list
            /// is exhausted and released.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // An input whose first node has no ITR4 children gives an empty child
                            // list, which moves through state 2 to state 3 and ends with false.
                            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Exists only checks for at least one ScheduleDEP. The deeper path is
                            // left to seq3406_filter.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Nulling the field makes a second Dispose, or a Dispose after a
                            // normal end, a no-op.
                            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                    }
                }
                return false;
            }

            /// <summary>
            /// Frees the child enumerator if iteration stops early.
            /// </summary>
            public void Dispose()
            {
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            }
        }
    }

    /// <summary>Sequence sub-class <code>seq3408</code></summary>
    private class seq3408_seq_ : IEnumerable
    {
        /// <summary>
        /// Yielded first, before any tree lookup.
        /// </summary>
        IMFNode var1_create_attribute_qname;
        /// <summary>
        /// Yielded second.
        /// </summary>
        IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Root of the path for the DeprBlockTot40Percent lookup.
        /// </summary>
        IMFNode var3_current;
        /// <summary>
        /// Stores the nodes without reading them, so the lookup happens when the third item is
        /// requested.
        /// </summary>
        public seq3408_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Same three-step order as seq3405's enumerator, with the third item drawn from
        /// DeprBlockTot40Percent.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq3408_seq_ closure;
            /// <summary>
            /// 1 selects the first attribute, 2 the second, 3 the computed total and 0 the end.
            /// </summary>
            int state = 1;
            public Enumerator(seq3408_seq_ closure) { this.closure = closure; }
            /// <summary>
            /// A reset enumerator is finished, not rewound.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// At most three true results, then false on every later call.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname; pos++; return true;
                        case 3:
                            state = 0;
                            // Path is ScheduleDEP, SummaryFromDeprSch, PlantMachinerySummary and
                            // then DeprBlockTot40Percent, taking the first match at each level. A
                            // value such as "80000" comes out as the string form of the double
                            // 80000 after the integer and unsigned long steps.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot40Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
                    }
                }
                // Reached after the third item, or once Reset has set state to 0.
                return false;
            }
            /// <summary>
            /// Empty because the enumerator owns no other enumerator.
            /// </summary>
            public void Dispose() { }
        }
    }

    /// <summary>Sequence sub-class <code>seq3409</code></summary>
    private class seq3409_filter : IEnumerable
    {
        /// <summary>
        /// Passed on unchanged to seq3410_filter when iteration begins.
        /// </summary>
        IEnumerable var1_filter_elements_qname;
        public seq3409_filter(IEnumerable var1_filter_elements_qname)
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Filters seq3410_filter's ITR4 elements down to those with PlantMachinerySummary under
        /// the first ScheduleDEP's first SummaryFromDeprSch.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq3409_filter closure;
            /// <summary>
            /// Inner filter enumerator. It must be disposed, because it holds its own child
            /// enumerator.
            /// </summary>
            IEnumerator var2_filter;
            int state = 1;
            public Enumerator(seq3409_filter closure) { this.closure = closure; }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Loops over rejected candidates without returning, then yields a match or cleans up
            /// and returns false.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // The inner filter has already required a ScheduleDEP child, so the
                            // test below only checks the two deeper levels.
                            var2_filter = new seq3410_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Checks for PlantMachinerySummary, the same path the DeprBlockTot
                            // lookups follow beneath ScheduleDEP.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
                            {
                                current = var2_filter.Current; pos++; return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Cleanup runs once, on the transition to state 0.
                            MFEnumerator.Dispose(var2_filter); var2_filter = null;
                            return false;
                    }
                }
                return false;
            }

            /// <summary>
            /// Needed when a consumer leaves before the inner filter is exhausted.
            /// </summary>
            public void Dispose()
            {
                MFEnumerator.Dispose(var2_filter); var2_filter = null;
            }
        }
    }

    /// <summary>Sequence sub-class <code>seq3410</code></summary>
    private class seq3410_filter : IEnumerable
    {
        /// <summary>
        /// Its first node is the parent whose ITR4 children are scanned.
        /// </summary>
        IEnumerable var1_filter_elements_qname;
        public seq3410_filter(IEnumerable var1_filter_elements_qname)
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Yields ITR4 children of the input's first node that contain ScheduleDEP. Later input
        /// nodes are ignored.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq3410_filter closure;
            IEnumerator var2_filter_elements_qname;
            int state = 1;
            public Enumerator(seq3410_filter closure) { this.closure = closure; }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Opens the child list on the first call, then yields one passing element per call
            /// until the list ends.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // Core.First drops every input node after the first.
                            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // ITR4 elements lacking ScheduleDEP are passed over by looping back to
                            // state 2.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Releases the child enumerator before reporting the end.
                            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                    }
                }
                return false;
            }

            /// <summary>
            /// Releases the child enumerator early. Safe to call after the end, since the field is
            /// null by then.
            /// </summary>
            public void Dispose()
            {
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            }
        }
    }

    /// <summary>Sequence sub-class <code>seq3411</code></summary>
    private class seq3411_seq_ : IEnumerable
    {
        /// <summary>
        /// First yielded item, passed through as is.
        /// </summary>
        IMFNode var1_create_attribute_qname;
        /// <summary>
        /// Second yielded item, passed through as is.
        /// </summary>
        IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Start node of the DeprBlockTot50Percent lookup.
        /// </summary>
        IMFNode var3_current;
        public seq3411_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Yields the two stored attribute nodes and then the DeprBlockTot50Percent text, one per
        /// call.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq3411_seq_ closure;
            /// <summary>
            /// Begins at 1. Each step advances it, and 0 marks the end.
            /// </summary>
            int state = 1;
            public Enumerator(seq3411_seq_ closure) { this.closure = closure; }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Each case sets the next state before returning, so repeated calls cannot yield an
            /// item twice.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname; pos++; return true;
                        case 3:
                            state = 0;
                            // Reads DeprBlockTot50Percent under the first
                            // ScheduleDEP/SummaryFromDeprSch/PlantMachinerySummary and converts it
                            // along the decimal, integer, unsigned long, decimal and double chain.
                            // For example, "42000" is produced as the string form of the double
                            // 42000.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot50Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// Nothing is held open, so there is nothing to free.
            /// </summary>
            public void Dispose() { }
        }
    }

    /// <summary>Sequence sub-class <code>seq3412</code></summary>
    private class seq3412_filter : IEnumerable
    {
        /// <summary>
        /// Handed to seq3413_filter at the start of iteration.
        /// </summary>
        IEnumerable var1_filter_elements_qname;
        public seq3412_filter(IEnumerable var1_filter_elements_qname)
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Keeps only those ITR4 elements from seq3413_filter whose ScheduleDEP path reaches a
        /// PlantMachinerySummary.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq3412_filter closure;
            /// <summary>
            /// Inner filter enumerator, alive from state 1 until state 3 or Dispose.
            /// </summary>
            IEnumerator var2_filter;
            int state = 1;
            public Enumerator(seq3412_filter closure) { this.closure = closure; }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Returns after each accepted element. A rejected one keeps the loop in state 2.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // Chains to seq3413_filter, which supplies only ITR4 elements having
                            // ScheduleDEP.
                            var2_filter = new seq3413_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Each step uses Core.First, so only the first ScheduleDEP and its
                            // first SummaryFromDeprSch are examined.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
                            {
                                current = var2_filter.Current; pos++; return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Disposing this enumerator also closes the inner filter's child
                            // enumerator.
                            MFEnumerator.Dispose(var2_filter); var2_filter = null;
                            return false;
                    }
                }
                return false;
            }

            /// <summary>
            /// Frees the inner filter chain if enumeration is abandoned midway.
            /// </summary>
            public void Dispose()
            {
                MFEnumerator.Dispose(var2_filter); var2_filter = null;
            }
        }
    }

    /// <summary>Sequence sub-class <code>seq3413</code></summary>
    private class seq3413_filter : IEnumerable
    {
        /// <summary>
        /// Source whose first node's ITR4 children are filtered.
        /// </summary>
        IEnumerable var1_filter_elements_qname;
        public seq3413_filter(IEnumerable var1_filter_elements_qname)
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Yields each ITR4 child of the input's first node that has a ScheduleDEP child.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq3413_filter closure;
            IEnumerator var2_filter_elements_qname;
            int state = 1;
            public Enumerator(seq3413_filter closure) { this.closure = closure; }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// Sets up the child list lazily, skips non-matching children, and releases the list at
            /// the end.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            // Opened only on the first MoveNext, so building the filter costs
                            // nothing until it is enumerated.
                            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3;
                                break;
                            }
                            // Only the presence of ScheduleDEP is tested here.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // The state moves to 0 first, so calls made after the end return false
                            // at once.
                            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                    }
                }
                return false;
            }

            /// <summary>
            /// Also reached after a normal end, when the field is already null.
            /// </summary>
            public void Dispose()
            {
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            }
        }
    }

    /// <summary>Sequence sub-class <code>seq3414</code></summary>
    private class seq3414_seq_ : IEnumerable
    {
        /// <summary>
        /// Returned on the first MoveNext.
        /// </summary>
        IMFNode var1_create_attribute_qname;
        /// <summary>
        /// Returned on the second MoveNext.
        /// </summary>
        IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Node searched for the DeprBlockTot60Percent value.
        /// </summary>
        IMFNode var3_current;
        public seq3414_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        /// <summary>
        /// Three-item enumerator: two attribute nodes, then the DeprBlockTot60Percent text.
        /// </summary>
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq3414_seq_ closure;
            /// <summary>
            /// 1, 2 and 3 select the next item to yield, and 0 means done.
            /// </summary>
            int state = 1;
            public Enumerator(seq3414_seq_ closure) { this.closure = closure; }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
            /// <summary>
            /// After the third item, state 0 makes every further call return false.
            /// </summary>
            public bool MoveNext()
            {
                while (state != 0)
                {
                    switch (state)
                {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname; pos++; return true;
                        case 3:
                            state = 0;
                            // Takes the first DeprBlockTot60Percent along the first
                            // ScheduleDEP/SummaryFromDeprSch/PlantMachinerySummary path and
                            // converts it through decimal, integer, unsigned long, decimal and
                            // double. For example, "60000.00" becomes the integer 60000 and leaves
                            // as the string form of the double 60000.
                            current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot60Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// No inner enumerator to release.
            /// </summary>
            public void Dispose() { }
        }
    }

    /// <summary>Sequence sub-class <code>seq3415</code></summary>
    private partial class seq3415_filter : IEnumerable
    {
        /// <summary>
        /// Input sequence, stored until an enumerator first needs it.
        /// </summary>
        IEnumerable var1_filter_elements_qname;
        /// <summary>
        /// Construction only captures the input, and no XML is read here.
        /// </summary>
        public seq3415_filter(IEnumerable var1_filter_elements_qname)
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
        /// <summary>
        /// Returns a new enumerator starting at state 1 for each walk.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        private partial class Enumerator : IMFEnumerator
        {
            /// <summary>
            /// Last element yielded. It is null before the first successful MoveNext.
            /// </summary>
            object current;
            /// <summary>
            /// Count of elements yielded, exposed through Position.
            /// </summary>
            int pos;
            /// <summary>
            /// The owning filter, from which the input sequence is read.
            /// </summary>
            seq3415_filter closure;
            /// <summary>
            /// Inner enumerator that this filter draws its candidates from.
            /// </summary>
            IEnumerator var2_filter;
            /// <summary>
            /// Starts at 1 so the first MoveNext performs setup.
            /// </summary>
            int state = 1;
            public Enumerator(seq3415_filter closure) { this.closure = closure; }
            /// <summary>
            /// Marks the enumerator finished rather than restarting it. pos returns to 0, but no
            /// further items follow.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public object Current { get { return current; } }
        }
    }

}
}
