/*
 * Picks nodes out of an XML input and turns three loss figures found under ScheduleCFL into short
 * output sequences. It does this in three parallel groups, which differ only in the element
 * followed under ScheduleCFL: AdjTotBFLossInBFLA, CurrentAYloss or TotalLossCFSummary. Each group
 * chains three lazy filters. The innermost takes the first node of a source sequence and yields
 * its ITR6 children that have a ScheduleCFL child. The middle keeps those whose first ScheduleCFL
 * holds the group's element, and the outer keeps those whose path continues through
 * LossSummaryDetail to OthSrcLossRaceHorseCF. seq3357_seq_ and seq3361_seq_ then yield an
 * attribute handed in, a new attribute with value n, and the matching OthSrcLossRaceHorseCF text
 * re-formatted through numeric conversions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Altova;
using System.Data.OleDb;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        
        #region group0(1 elements) by itr6.OthSrcLossRaceHorseCF/itr6.LossSummaryDetail/itr6.AdjTotBFLossInBFLA
        
        private partial class seq3354_filter : System.Collections.IEnumerable {
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                /// <summary>
                /// Resumable filter step driven by state: 1 means not started, 2 means a scan of
                /// the inner sequence is in progress, and 0 means finished. Each call advances the
                /// seq3355_filter enumerator until a node passes the path test below, then stores
                /// that node as Current and returns true. Once the inner enumerator runs out, it is
                /// disposed and false is returned. Every later call then returns false at once,
                /// because state stays 0.
                /// </summary>
                public bool MoveNext() {
                    // The loop runs only while the enumeration is unfinished. With state 0,
                    // control drops to the final return false without touching the inner
                    // enumerator.
                    while (this.state != 0) {
                        switch (this.state) {
                            // State 1 is the first call: break leaves the switch and falls into
                            // the setup that builds the inner enumerator.
                            case 1:
                                break;
                            // State 2 is a later call: the jump goes back into the scan, so the
                            // inner enumerator continues after the node returned last time instead
                            // of starting over.
                            case 2:
                                goto L0;
                            // State 3 goes straight to the cleanup at L1.
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        // Marks the scan as started, so any re-entry after this point resumes at
                        // L0 instead of rebuilding the inner enumerator.
                        this.state = 2;
                        // The inner sequence is a seq3355_filter over the same source, so only
                        // ITR6 nodes already known to have ScheduleCFL/AdjTotBFLossInBFLA reach
                        // the test below. It is created here on the first MoveNext, not when the
                        // sequence is built.
                        this.var2_filter = new MappingMapToExcel_file_6.seq3355_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        
                        L0:
                        while (true) {
                            this.state = 2;
                            // Pulls one candidate. False means the inner sequence is exhausted,
                            // and the else branch ends this enumeration.
                            if (this.var2_filter.MoveNext()) {
                                // Keeps the candidate only if
                                // ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/OthSrcLossRaceHorseCF
                                // exists, taking only the first match at each level through First.
                                // For example, if the first LossSummaryDetail lacks
                                // OthSrcLossRaceHorseCF but a second sibling has one, the
                                // candidate is rejected.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))))))) {
                                    // A match leaves the scan loop with the inner enumerator still
                                    // positioned on it, so its Current can be read below.
                                    break;
                                }
                                // A rejected candidate keeps state 2, and the loop pulls the next
                                // one.
                                this.state = 2;
                            } else {
                                // State 3 lasts only until L1, which overwrites it with 0.
                                this.state = 3;
                                goto L1;
                            }
                        }
                        // Publishes the matching ITR6 node. State is still 2, so the next MoveNext
                        // resumes the scan at L0.
                        this.current = this.var2_filter.Current;
                        // pos counts the nodes yielded so far, so Position is 1 after the first
                        // match and 2 after the second.
                        this.pos++;
                        return true;
                        
                        // Shared exit for exhaustion. Setting state to 0 first means any later
                        // MoveNext returns false without reaching this cleanup again.
                        L1:
                        this.state = 0;
                        
                        // Releases the inner enumerator as soon as it is exhausted rather than
                        // waiting for Dispose. Nulling the field drops the reference.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        this.var2_filter = null;
                        
                        return false;
                    }
                    // Reached when MoveNext is called after the enumeration has finished or after
                    // Reset.
                    return false;
                }
                
                /// <summary>
                /// Lets a caller that stops before exhaustion release the inner enumerator, which
                /// MoveNext frees only when the scan runs out.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Middle stage of group0: keeps the ITR6 nodes from seq3356_filter whose first ScheduleCFL
        /// child has an AdjTotBFLossInBFLA child. It stores only the source sequence, so every
        /// enumeration re-runs the whole chain from that source.
        /// </summary>
        private class seq3355_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Source sequence, passed unchanged to seq3356_filter; this class never reads it
            /// directly.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            /// <summary>
            /// Only captures the source; no filtering happens until an enumerator is moved.
            /// </summary>
            public seq3355_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Returns a fresh enumerator on each call, each with its own state and inner
            /// enumerator, so separate enumerations over the same source do not interfere.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3355_filter.Enumerator(this);
            }
            
            /// <summary>
            /// Uses the same three-state scan as the group0 outer enumerator, with seq3356_filter
            /// as its inner sequence and a two-level path test.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Last node yielded. It keeps that value after MoveNext returns false, because the
                /// exit path does not clear it.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of nodes yielded, exposed as Position.
                /// </summary>
                private int pos = 0;
                
                /// <summary>
                /// The owning sequence, read for its source when the inner enumerator is built.
                /// </summary>
                private MappingMapToExcel_file_6.seq3355_filter closure;
                
                /// <summary>
                /// Inner seq3356_filter enumerator. It is null before the first MoveNext and after
                /// exhaustion or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                
                public object Current { get { return this.current; } }
                
                /// <summary>
                /// State values: 1 = not started, 2 = scanning, 3 = exhausted for a moment before
                /// cleanup, 0 = done.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3355_filter closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0 rather than 1, so after Reset a MoveNext call returns false
                /// instead of restarting. pos goes back to 0, and the inner enumerator field is
                /// left as it is.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// 1-based position of Current among the yielded nodes; 0 before the first match.
                /// </summary>
                public int Position { get { return this.pos; } }
                
                /// <summary>
                /// First call builds the inner enumerator, later calls resume at L0, and exhaustion
                /// disposes the inner enumerator and leaves state 0.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        this.state = 2;
                        // Builds the innermost stage over the same source, so this stage only sees
                        // ITR6 nodes that already have a ScheduleCFL child.
                        this.var2_filter = new MappingMapToExcel_file_6.seq3356_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        
                        L0:
                        while (true) {
                            this.state = 2;
                            if (this.var2_filter.MoveNext()) {
                                // Tests ScheduleCFL/AdjTotBFLossInBFLA using the first ScheduleCFL
                                // only. An ITR6 node whose AdjTotBFLossInBFLA sits only under a
                                // second ScheduleCFL is skipped.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))) {
                                    break;
                                }
                                this.state = 2;
                            } else {
                                this.state = 3;
                                goto L1;
                            }
                        }
                        // Yields the ITR6 node itself rather than the AdjTotBFLossInBFLA element,
                        // so the outer stage can test a longer path from the same starting node.
                        this.current = this.var2_filter.Current;
                        this.pos++;
                        return true;
                        
                        L1:
                        this.state = 0;
                        
                        // Frees the inner enumerator on exhaustion. State is already 0, so this
                        // cleanup runs at most once per enumerator.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        this.var2_filter = null;
                        
                        return false;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the inner enumerator when the caller stops before the scan ends.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Innermost stage of group0: takes only the first node of the source, walks its ITR6 child
        /// elements in order and keeps those with at least one ScheduleCFL child. For example, if
        /// that node has two ITR6 children and only the second holds ScheduleCFL, one node is
        /// yielded, at Position 1.
        /// </summary>
        private class seq3356_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3356_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3356_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos = 0;
                
                private MappingMapToExcel_file_6.seq3356_filter closure;
                
                /// <summary>
                /// Enumerator over the ITR6 children of the source's first node. It is null outside
                /// an active scan.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                
                public object Current { get { return this.current; } }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3356_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position { get { return this.pos; } }
                
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        this.state = 2;
                        // Only the first item of the source is used; any further items are
                        // ignored. ITR6 and ScheduleCFL are matched by qualified name, each in its
                        // own namespace, so a matching local name alone does not qualify.
                        this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                        
                        L0:
                        while (true) {
                            this.state = 2;
                            if (this.var2_filter_elements_qname.MoveNext()) {
                                // The existence of a ScheduleCFL child is the only test at this
                                // level. Deeper elements are checked by the outer stages.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current))) {
                                    break;
                                }
                                this.state = 2;
                            } else {
                                this.state = 3;
                                goto L1;
                            }
                        }
                        // Yields the ITR6 element, which is the starting node for the path tests
                        // in the outer stages.
                        this.current = this.var2_filter_elements_qname.Current;
                        this.pos++;
                        return true;
                        
                        L1:
                        this.state = 0;
                        
                        // Disposes the child enumerator once all ITR6 children have been examined.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        this.var2_filter_elements_qname = null;
                        
                        return false;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the child enumerator if enumeration stops early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Fixed three-item sequence for group0. It yields the attribute node handed in, then a new
        /// attribute named by the given qualified name with value n. Last comes the
        /// OthSrcLossRaceHorseCF value reached from the given node, formatted as a number string.
        /// The element lookup is not done until the third MoveNext.
        /// </summary>
        private class seq3357_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Attribute node yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name used for the attribute created on the second step.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node for the path
            /// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/OthSrcLossRaceHorseCF, the same
            /// path that seq3354_filter tests.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq3357_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3357_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos = 0;
                
                private MappingMapToExcel_file_6.seq3357_seq_ closure;
                
                public object Current { get { return this.current; } }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3357_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position { get { return this.pos; } }
                
                /// <summary>
                /// Each state produces exactly one item and moves on: 1 to 2, 2 to 3, 3 to 0. A
                /// full enumeration therefore yields three items at Positions 1, 2 and 3, and the
                /// fourth call returns false. Every case returns, so for the states this enumerator
                /// sets, the while loop never runs a second iteration.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                // First item: the caller's attribute node, passed through as it
                                // is.
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // Second item: an attribute built from the stored qualified name,
                                // with the boxed string n as its value. It is built during this
                                // MoveNext call, not in the constructor.
                                this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third item: reads the text of the first OthSrcLossRaceHorseCF
                                // along the path and parses it as a decimal. It is then converted
                                // to integer, to unsigned long, back to decimal and to double, and
                                // formatted as a string. For example, the text 1500 stays 1500
                                // through each numeric step before DoubleToString turns it back
                                // into text. Setting state to 0 first makes this the last item.
                                this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    // Reached after the third item, or after Reset, since both leave state 0.
                    return false;
                }
                
                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose() {
                    
                }
            }
        }
        
        #endregion // group0(1 elements) by itr6.OthSrcLossRaceHorseCF/itr6.LossSummaryDetail/itr6.AdjTotBFLossInBFLA
        
        #region group1(1 elements) by itr6.OthSrcLossRaceHorseCF/itr6.LossSummaryDetail/itr6.CurrentAYloss
        
        /// <summary>
        /// Outer stage of group1, the CurrentAYloss counterpart of seq3354_filter. It keeps ITR6
        /// nodes from seq3359_filter whose path
        /// ScheduleCFL/CurrentAYloss/LossSummaryDetail/OthSrcLossRaceHorseCF exists, using the
        /// first element at each level.
        /// </summary>
        private class seq3358_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Source sequence, forwarded to the middle stage.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3358_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                // Fresh enumerator per call, starting at state 1 with no inner enumerator.
                return new MappingMapToExcel_file_6.seq3358_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos = 0;
                
                private MappingMapToExcel_file_6.seq3358_filter closure;
                
                /// <summary>
                /// Inner seq3359_filter enumerator, present only while a scan is running.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                
                public object Current { get { return this.current; } }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3358_filter closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// After Reset, state 0 makes MoveNext return false; pos is cleared.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position { get { return this.pos; } }
                
                /// <summary>
                /// Same state machine as the group0 stages: 1 builds the inner enumerator, 2
                /// resumes the scan at L0, and exhaustion disposes the inner enumerator and leaves
                /// state 0.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        this.state = 2;
                        // Chains to the CurrentAYloss middle stage, so the deeper test below only
                        // runs on nodes that already have ScheduleCFL/CurrentAYloss.
                        this.var2_filter = new MappingMapToExcel_file_6.seq3359_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        
                        L0:
                        while (true) {
                            this.state = 2;
                            if (this.var2_filter.MoveNext()) {
                                // Accepts the candidate when the first ScheduleCFL's first
                                // CurrentAYloss's first LossSummaryDetail has an
                                // OthSrcLossRaceHorseCF child; otherwise the loop pulls the next
                                // candidate.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))))))) {
                                    break;
                                }
                                this.state = 2;
                            } else {
                                this.state = 3;
                                goto L1;
                            }
                        }
                        // Yields the ITR6 node with state still 2, so the next call continues the
                        // scan from here.
                        this.current = this.var2_filter.Current;
                        this.pos++;
                        return true;
                        
                        L1:
                        this.state = 0;
                        
                        // Inner enumerator released on exhaustion, after state has been set to 0.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        this.var2_filter = null;
                        
                        return false;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the inner enumerator if the caller stops early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Middle stage of group1: keeps ITR6 nodes from seq3360_filter whose first ScheduleCFL has
        /// a CurrentAYloss child.
        /// </summary>
        private class seq3359_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3359_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3359_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos = 0;
                
                private MappingMapToExcel_file_6.seq3359_filter closure;
                
                private System.Collections.IEnumerator var2_filter;
                
                public object Current { get { return this.current; } }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3359_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position { get { return this.pos; } }
                
                /// <summary>
                /// Three-state scan: build on state 1, resume on state 2, clean up when the inner
                /// sequence ends.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        this.state = 2;
                        // Innermost stage over the same source, so only ITR6 nodes that have
                        // ScheduleCFL arrive here.
                        this.var2_filter = new MappingMapToExcel_file_6.seq3360_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        
                        L0:
                        while (true) {
                            this.state = 2;
                            if (this.var2_filter.MoveNext()) {
                                // Only the first ScheduleCFL is inspected for a CurrentAYloss
                                // child.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))) {
                                    break;
                                }
                                this.state = 2;
                            } else {
                                this.state = 3;
                                goto L1;
                            }
                        }
                        // Yields the ITR6 node so the outer stage can test its longer path from
                        // the same start.
                        this.current = this.var2_filter.Current;
                        this.pos++;
                        return true;
                        
                        L1:
                        this.state = 0;
                        
                        // Frees the inner enumerator once no candidates remain.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        this.var2_filter = null;
                        
                        return false;
                    }
                    return false;
                }
                
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Innermost stage of group1, doing the same work as seq3356_filter: it yields the ITR6
        /// children of the source's first node that have a ScheduleCFL child.
        /// </summary>
        private class seq3360_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3360_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3360_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos = 0;
                
                private MappingMapToExcel_file_6.seq3360_filter closure;
                
                private System.Collections.IEnumerator var2_filter_elements_qname;
                
                public object Current { get { return this.current; } }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3360_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position { get { return this.pos; } }
                
                /// <summary>
                /// Walks the ITR6 children lazily, one match per call, until none remain.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        this.state = 2;
                        // Uses the first item of the source only, filtered to its qualified ITR6
                        // children.
                        this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                        
                        L0:
                        while (true) {
                            this.state = 2;
                            if (this.var2_filter_elements_qname.MoveNext()) {
                                // Keeps ITR6 children that have at least one ScheduleCFL child.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current))) {
                                    break;
                                }
                                this.state = 2;
                            } else {
                                this.state = 3;
                                goto L1;
                            }
                        }
                        this.current = this.var2_filter_elements_qname.Current;
                        this.pos++;
                        return true;
                        
                        L1:
                        this.state = 0;
                        
                        // Child enumerator released once every ITR6 child has been examined.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        this.var2_filter_elements_qname = null;
                        
                        return false;
                    }
                    return false;
                }
                
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence for group1. It matches seq3357_seq_, except that its third item
        /// reads the OthSrcLossRaceHorseCF under CurrentAYloss.
        /// </summary>
        private class seq3361_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node for the path
            /// ScheduleCFL/CurrentAYloss/LossSummaryDetail/OthSrcLossRaceHorseCF.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq3361_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3361_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos = 0;
                
                private MappingMapToExcel_file_6.seq3361_seq_ closure;
                
                public object Current { get { return this.current; } }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3361_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position { get { return this.pos; } }
                
                /// <summary>
                /// Yields three items through states 1, 2 and 3, then returns false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // The caller's attribute node comes first.
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                // Second item: a new attribute with the stored name and value n.
                                this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third item: the first OthSrcLossRaceHorseCF text, parsed and
                                // passed through decimal, integer, unsigned long, decimal and
                                // double before being formatted back as a string. For example, the
                                // text 250 reaches DoubleToString as the double 250.
                                this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// No inner enumerator to release.
                /// </summary>
                public void Dispose() {
                    
                }
            }
        }
        
        #endregion // group1(1 elements) by itr6.OthSrcLossRaceHorseCF/itr6.LossSummaryDetail/itr6.CurrentAYloss
        
        #region group2(1 elements) by itr6.OthSrcLossRaceHorseCF/itr6.LossSummaryDetail/itr6.TotalLossCFSummary
        
        /// <summary>
        /// Outer stage of group2 for TotalLossCFSummary. It keeps ITR6 nodes from seq3363_filter
        /// whose path ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/OthSrcLossRaceHorseCF
        /// exists, taking the first element at each level.
        /// </summary>
        private class seq3362_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3362_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3362_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos = 0;
                
                private MappingMapToExcel_file_6.seq3362_filter closure;
                
                private System.Collections.IEnumerator var2_filter;
                
                public object Current { get { return this.current; } }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3362_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position { get { return this.pos; } }
                
                /// <summary>
                /// Same three-state scan as the other stages: it yields one matching ITR6 node per
                /// call and disposes the inner enumerator when candidates run out.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        this.state = 2;
                        // Chains to the TotalLossCFSummary middle stage, so only nodes with
                        // ScheduleCFL/TotalLossCFSummary are tested here.
                        this.var2_filter = new MappingMapToExcel_file_6.seq3363_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        
                        L0:
                        while (true) {
                            this.state = 2;
                            if (this.var2_filter.MoveNext()) {
                                // Requires OthSrcLossRaceHorseCF under the first LossSummaryDetail
                                // of the first TotalLossCFSummary of the first ScheduleCFL.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))))))) {
                                    break;
                                }
                                this.state = 2;
                            } else {
                                this.state = 3;
                                goto L1;
                            }
                        }
                        // Yields the ITR6 node and keeps state 2 so the scan can resume.
                        this.current = this.var2_filter.Current;
                        this.pos++;
                        return true;
                        
                        L1:
                        this.state = 0;
                        
                        // Releases the inner enumerator as soon as it is exhausted.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        this.var2_filter = null;
                        
                        return false;
                    }
                    return false;
                }
                
                /// <summary>
                /// Early release for callers that stop before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Middle stage of group2: keeps ITR6 nodes from seq3364_filter whose first ScheduleCFL has
        /// a TotalLossCFSummary child.
        /// </summary>
        private class seq3363_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3363_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3363_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos = 0;
                
                private MappingMapToExcel_file_6.seq3363_filter closure;
                
                private System.Collections.IEnumerator var2_filter;
                
                public object Current { get { return this.current; } }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3363_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position { get { return this.pos; } }
                
                /// <summary>
                /// Builds its inner enumerator on the first call and resumes it on later calls.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        this.state = 2;
                        // Innermost stage over the same source, so every candidate already has
                        // ScheduleCFL.
                        this.var2_filter = new MappingMapToExcel_file_6.seq3364_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        
                        L0:
                        while (true) {
                            this.state = 2;
                            if (this.var2_filter.MoveNext()) {
                                // Only the first ScheduleCFL is checked for a TotalLossCFSummary
                                // child.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))) {
                                    break;
                                }
                                this.state = 2;
                            } else {
                                this.state = 3;
                                goto L1;
                            }
                        }
                        // Yields the ITR6 node for the outer stage's longer path test.
                        this.current = this.var2_filter.Current;
                        this.pos++;
                        return true;
                        
                        L1:
                        this.state = 0;
                        
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        this.var2_filter = null;
                        
                        return false;
                    }
                    return false;
                }
                
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Innermost stage of group2: yields ITR6 children of the source's first node that have a
        /// ScheduleCFL child, the same work as seq3356_filter.
        /// </summary>
        private class seq3364_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3364_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3364_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos = 0;
                
                private MappingMapToExcel_file_6.seq3364_filter closure;
                
                private System.Collections.IEnumerator var2_filter_elements_qname;
                
                public object Current { get { return this.current; } }
                
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3364_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position { get { return this.pos; } }
                
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                break;
                            case 2:
                                goto L0;
                            case 3:
                                goto L1;
                            default:
                                continue;
                        }
                        this.state = 2;
                        // Only the source's first item is used; its qualified ITR6 children are
                        // enumerated.
                        this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
                        
                        L0:
                        while (true) {
                            this.state = 2;
                            if (this.var2_filter_elements_qname.MoveNext()) {
                                // Keeps ITR6 children with at least one ScheduleCFL child.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current))) {
                                    break;
                                }
                                this.state = 2;
                            } else {
                                this.state = 3;
                                goto L1;
                            }
                        }
                        // Yields the ITR6 element itself.
                        this.current = this.var2_filter_elements_qname.Current;
                        this.pos++;
                        return true;
                        
                        L1:
                        this.state = 0;
                        
                        // Child enumerator disposed after the last ITR6 child has been examined.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        this.var2_filter_elements_qname = null;
                        
                        return false;
                    }
                    return false;
                }
                
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        
        private partial class seq3365_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Attribute node supplied by the caller.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Qualified name kept for building an attribute.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node from which the ScheduleCFL/TotalLossCFSummary path is read.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Stores the three inputs only; no element lookup happens here.
            /// </summary>
            public seq3365_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// Fresh enumerator per call, each starting at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3365_seq_.Enumerator(this);
            }
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Last item produced.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items produced, exposed as Position.
                /// </summary>
                private int pos = 0;
                
                /// <summary>
                /// Owning sequence, giving access to the stored inputs.
                /// </summary>
                private MappingMapToExcel_file_6.seq3365_seq_ closure;
                
                public object Current { get { return this.current; } }
                
                /// <summary>
                /// Starts at 1; Reset sets it to 0.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3365_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state 0 and clears pos.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// 1-based position of the current item; 0 before the first one.
                /// </summary>
                public int Position { get { return this.pos; } }
            }
        }
        
        #endregion // group2(1 elements) by itr6.OthSrcLossRaceHorseCF/itr6.LossSummaryDetail/itr6.TotalLossCFSummary
    }
}
