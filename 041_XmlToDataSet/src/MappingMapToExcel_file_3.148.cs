/*
 * Builds lazy enumerators that pick ITR3 elements out of an input node sequence and turn three
 * loss figures found under ScheduleCFL into short output sequences. Each figure has a chain three
 * filters deep. The innermost filter lists the ITR3 children of the first input node that have a
 * ScheduleCFL child. The middle filter keeps those whose first ScheduleCFL has a given child:
 * TotalOfBFLossesEarlierYrs, AdjTotBFLossInBFLA or CurrentAYloss. The outer filter keeps those
 * whose path goes on through LossSummaryDetail to LossFrmSpecifiedBusCF. Every enumerator is a
 * state machine: state 1 builds the inner enumerator, state 2 pulls and tests candidates, state 3
 * releases the inner enumerator and ends, and state 0 means finished.
 */
namespace XmlToDataSet {
    using System;
    using System.Data.OleDb;
    using C = Altova.Functions.Core;
    
    
    #pragma warning disable 1591
    
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
        private partial class seq1583_filter : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                /// <summary>
                /// Drives the outer filter of the TotalOfBFLossesEarlierYrs chain. The while loop
                /// runs until a case returns, so a rejected candidate in state 2 breaks back into
                /// the loop and the next candidate is tried without returning to the caller.
                /// Candidates come from seq1584_filter, which has already checked that ScheduleCFL
                /// and TotalOfBFLossesEarlierYrs exist. This level adds the test for
                /// LossSummaryDetail and LossFrmSpecifiedBusCF.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // The inner enumerator is created on the first MoveNext, not in
                                // the constructor, so no work is done until the caller first
                                // pulls. It is built over the input sequence held by the owning
                                // filter, which seq1584_filter passes down unchanged.
                                this.var2_filter = new seq1584_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                // An exhausted inner enumerator leads to state 3 instead of an
                                // immediate return, so the release of that enumerator happens in
                                // one place.
                                if ((this.var2_filter.MoveNext() == false)) {
                                    this.state = 3;
                                    break;
                                }
                                // Walks ScheduleCFL, TotalOfBFLossesEarlierYrs and
                                // LossSummaryDetail, taking only the first element at each of
                                // these three steps, and then tests for any LossFrmSpecifiedBusCF
                                // child. A candidate whose first LossSummaryDetail lacks that
                                // element is rejected even if a later LossSummaryDetail has it.
                                // The candidate ITR3 node is what gets yielded, not the leaf that
                                // was found.
                                if (C.Exists(C.FilterElements(C.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current))))))))))))))))) {
                                    this.current = this.var2_filter.Current;
                                    // Position counts accepted items only. If the first two
                                    // candidates fail and the third passes, Position is 1 after
                                    // that third one, not 3.
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                break;
                            case 3:
                                // State 0 is set before the release, so any further MoveNext skips
                                // the loop and returns false. Clearing the field afterwards drops
                                // the reference to the released enumerator.
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the inner enumerator when the caller stops early. Dispose does not
                /// change state, so it must be the last call made on this enumerator.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Middle filter of the TotalOfBFLossesEarlierYrs chain. It yields the ITR3 nodes from
        /// seq1585_filter whose first ScheduleCFL child has at least one TotalOfBFLossesEarlierYrs
        /// child. The class stores only the input sequence and does all its work inside its
        /// enumerators, so each GetEnumerator call starts an independent pass.
        /// </summary>
        private class seq1584_filter : System.Collections.IEnumerable {
            
            /// <summary>
            /// Input node sequence, handed unchanged to seq1585_filter. Only its first item is ever
            /// searched, and that happens at the innermost level.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1584_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call returns a new enumerator in state 1 that shares this object's input, so
            /// enumerating twice runs the whole chain again from the input.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Last accepted ITR3 node. State 3 does not clear it, so after the end it still
                /// holds the final accepted item, and before the first MoveNext it is null.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of nodes yielded so far. It is exposed as Position.
                /// </summary>
                private int pos;
                /// <summary>
                /// Owning filter. It is read for its input sequence when the inner enumerator is
                /// built.
                /// </summary>
                private seq1584_filter closure;
                /// <summary>
                /// Enumerator over the output of seq1585_filter. It is null before the first
                /// MoveNext and again after the end or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// 1 means build the inner enumerator, 2 means test candidates, 3 means release and
                /// finish, and 0 means finished.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1584_filter closure)
                {
                     this.closure = closure;
                }
                /// <summary>
                /// Reset does not rewind. It jumps to the finished state, so a later MoveNext
                /// returns false, and Position reads 0. The inner enumerator is not released here.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Meaningful only after MoveNext has returned true. Once MoveNext returns false it
                /// still holds the last accepted node.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Builds the innermost ITR3 filter on the first pull, over the
                                // same input sequence.
                                this.var2_filter = new seq1585_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                // When seq1585_filter runs out, this level ends too, through state
                                // 3.
                                if ((this.var2_filter.MoveNext() == false)) {
                                    this.state = 3;
                                    break;
                                }
                                // Only the first ScheduleCFL child of each candidate is examined.
                                // A second ScheduleCFL that holds TotalOfBFLossesEarlierYrs does
                                // not save a candidate whose first ScheduleCFL lacks it.
                                if (C.Exists(C.FilterElements(C.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current))))))))) {
                                    this.current = this.var2_filter.Current;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                break;
                            case 3:
                                // This is the normal end of the sequence. The inner enumerator is
                                // released here, and the loop condition then blocks any further
                                // work.
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Early release, for when the caller abandons the loop before reaching state 3.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Innermost filter of the TotalOfBFLossesEarlierYrs chain. It lists the ITR3 children of
        /// the first node in the input sequence and keeps those that have at least one ScheduleCFL
        /// child. seq1589_filter and seq1593_filter repeat the same step for the other two chains.
        /// </summary>
        private class seq1585_filter : System.Collections.IEnumerable {
            
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1585_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1585_filter closure;
                /// <summary>
                /// Enumerator over the ITR3 children of the first input node. Unlike the outer
                /// levels, it comes straight from the element filter call, not from another filter
                /// class.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                
                public Enumerator(seq1585_filter closure)
                {
                     this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Same loop shape as the outer levels: a failing candidate breaks back into the
                /// loop, and only an accepted node or the end of input returns to the caller.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Only the first node of the input sequence is searched. If the
                                // input holds three nodes, ITR3 elements under the second and
                                // third are never reached. ITR3 is matched in its own namespace,
                                // while ScheduleCFL and the deeper elements use a different one,
                                // so a change to either namespace string must keep that split.
                                this.var2_filter_elements_qname = C.FilterElements(C.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((Altova.Mapforce.IMFNode)(C.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                if ((this.var2_filter_elements_qname.MoveNext() == false)) {
                                    this.state = 3;
                                    break;
                                }
                                // Presence of any ScheduleCFL child is all this level asks for.
                                // Its contents are tested by the two outer filters.
                                if (C.Exists(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                    this.current = this.var2_filter_elements_qname.Current;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                break;
                            case 3:
                                // Finishing here also makes seq1584_filter and then seq1583_filter
                                // move to their own state 3 on their next step, so the whole chain
                                // ends.
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the element enumerator if the caller stops before the end of input.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Fixed three-item sequence for one output field. MoveNext yields, in order, the supplied
        /// node, an attribute built from the supplied name with the value "n", and the
        /// LossFrmSpecifiedBusCF text under the TotalOfBFLossesEarlierYrs branch of the current
        /// node, reformatted as a number.
        /// </summary>
        private class seq1586_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Yielded as it is, as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Name of the attribute that is created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            
            /// <summary>
            /// Context node for the third item. The path ScheduleCFL, TotalOfBFLossesEarlierYrs,
            /// LossSummaryDetail, LossFrmSpecifiedBusCF is followed from here, taking the first
            /// match at each step.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1586_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// A new enumerator recomputes the attribute and the number, so enumerating twice runs
            /// those calls twice.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Holds no inner enumerator. Its state alone picks which of the three items comes
            /// next.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1586_seq_ closure;
                /// <summary>
                /// 1, 2 and 3 pick the item the next MoveNext yields. 0 means all three have been
                /// given.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq1586_seq_ closure)
                {
                     this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Every case returns, so the while loop only matters once state is 0, where it
                /// lets the method return false. Four calls give true, true, true and then false,
                /// with Position 1, 2 and 3 after the first three.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // The stored node reference becomes Current as it is.
                                this.current = closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            case 2:
                                this.state = 3;
                                // CreateAttribute is called each time this state is reached, with
                                // the boxed string "n" as the value and the stored name.
                                this.current = C.CreateAttribute(closure.var2_create_qname, C.Box("n"));
                                this.pos = (this.pos + 1);
                                return true;
                            case 3:
                                this.state = 0;
                                // Reads the text of the first LossFrmSpecifiedBusCF reached and
                                // parses it as a decimal. It then converts the value to an
                                // integer, to an unsigned long, back to a decimal, to a double,
                                // and finally to a string. The output text therefore follows
                                // double formatting, not the source text. All of this work, and
                                // any failure from a missing element or text that does not parse,
                                // happens during the third MoveNext, not when the sequence is
                                // constructed.
                                this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))));
                                this.pos = (this.pos + 1);
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing to release, because this enumerator owns no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Outer filter of the AdjTotBFLossInBFLA chain, built like seq1583_filter. It keeps ITR3
        /// nodes from seq1588_filter whose first ScheduleCFL, first AdjTotBFLossInBFLA and first
        /// LossSummaryDetail lead to a LossFrmSpecifiedBusCF element.
        /// </summary>
        private class seq1587_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1587_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1587_filter closure;
                /// <summary>
                /// Enumerator over seq1588_filter. It is created on the first MoveNext and is null
                /// again after the end or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq1587_filter closure){ this.closure = closure; }
                /// <summary>
                /// As in the other filters, Reset finishes the enumerator instead of restarting it,
                /// and leaves the inner enumerator unreleased.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return this.pos; } }
                
                public object Current { get { return this.current; } }
                
                /// <summary>
                /// Same three-stage loop as seq1583_filter. Rejected candidates are skipped inside
                /// the loop, and Position grows only on acceptance.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.var2_filter = new seq1588_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                if ((this.var2_filter.MoveNext() == false)) {
                                    this.state = 3;
                                    break;
                                }
                                // Same four-step path as the TotalOfBFLossesEarlierYrs chain, with
                                // AdjTotBFLossInBFLA as the second step. A miss at any of the
                                // first three levels rejects the candidate, and the ITR3 node is
                                // yielded on success.
                                if (C.Exists(C.FilterElements(C.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current))))))))))))))))) {
                                    this.current = this.var2_filter.Current;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                break;
                            case 3:
                                // End of the AdjTotBFLossInBFLA chain. The inner enumerator is
                                // released once, and later calls return false.
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle filter of the AdjTotBFLossInBFLA chain. It passes on ITR3 nodes from
        /// seq1589_filter that have an AdjTotBFLossInBFLA child under their first ScheduleCFL.
        /// </summary>
        private class seq1588_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1588_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1588_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                
                public Enumerator(seq1588_filter closure){ this.closure = closure; }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return this.pos; } }
                
                public object Current { get { return this.current; } }
                
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Builds the innermost ITR3 filter for this chain on the first
                                // pull.
                                this.var2_filter = new seq1589_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                if ((this.var2_filter.MoveNext() == false)) {
                                    this.state = 3;
                                    break;
                                }
                                // Only the first ScheduleCFL is checked, as in seq1584_filter.
                                // This is the filter to change if the middle test for this chain
                                // must differ.
                                if (C.Exists(C.FilterElements(C.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current))))))))) {
                                    this.current = this.var2_filter.Current;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                break;
                            case 3:
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Innermost filter of the AdjTotBFLossInBFLA chain, the same step as seq1585_filter. Each
        /// chain therefore starts its own pass over the input instead of sharing one.
        /// </summary>
        private class seq1589_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1589_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1589_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                
                public Enumerator(seq1589_filter closure){ this.closure = closure; }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return this.pos; } }
                
                public object Current { get { return this.current; } }
                
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Only the first input node is searched, and only its ITR3
                                // children in the ITR3 namespace are listed.
                                this.var2_filter_elements_qname = C.FilterElements(C.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((Altova.Mapforce.IMFNode)(C.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                if ((this.var2_filter_elements_qname.MoveNext() == false)) {
                                    this.state = 3;
                                    break;
                                }
                                // ITR3 children without any ScheduleCFL child are dropped here,
                                // before the outer levels test deeper paths.
                                if (C.Exists(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                    this.current = this.var2_filter_elements_qname.Current;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                break;
                            case 3:
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence like seq1586_seq_, but the number is read from the
        /// AdjTotBFLossInBFLA branch of ScheduleCFL.
        /// </summary>
        private class seq1590_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1590_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1590_seq_ closure;
                private int state = 1;
                public Enumerator(seq1590_seq_ closure){ this.closure = closure; }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return this.pos; } }

                public object Current { get { return this.current; } }

                /// <summary>
                /// Yields the stored node, then the "n" attribute, then the formatted number, one
                /// per call. The fourth call finds state 0 and returns false.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos = (this.pos + 1);
                                return true;
                            case 2:
                                this.state = 3;
                                // The attribute value "n" is the same as in the other sequence
                                // classes, so a change here alone makes this field differ from
                                // them.
                                this.current = C.CreateAttribute(closure.var2_create_qname, C.Box("n"));
                                this.pos = (this.pos + 1);
                                return true;
                            case 3:
                                this.state = 0;
                                // Same conversion chain as seq1586_seq_, reading
                                // LossFrmSpecifiedBusCF under AdjTotBFLossInBFLA and
                                // LossSummaryDetail of the context node. Keeping the two chains
                                // identical keeps both output fields formatted alike.
                                this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))));
                                this.pos = (this.pos + 1);
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Empty, because no inner enumerator is held.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Outer filter of the CurrentAYloss chain. It keeps ITR3 nodes from seq1592_filter whose
        /// first ScheduleCFL, first CurrentAYloss and first LossSummaryDetail reach a
        /// LossFrmSpecifiedBusCF element.
        /// </summary>
        private class seq1591_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1591_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1591_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq1591_filter closure){ this.closure = closure; }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return this.pos; } }
                public object Current { get { return this.current; } }
                
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Builds the middle CurrentAYloss filter on the first pull.
                                this.var2_filter = new seq1592_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                if ((this.var2_filter.MoveNext() == false)) {
                                    this.state = 3;
                                    break;
                                }
                                // Path test with CurrentAYloss as the second step. A candidate
                                // passes only if LossFrmSpecifiedBusCF exists under the first
                                // element at each of the three steps before it.
                                if (C.Exists(C.FilterElements(C.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current))))))))))))))))) {
                                    this.current = this.var2_filter.Current;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                break;
                            case 3:
                                // End of the CurrentAYloss chain. Later MoveNext calls return
                                // false without touching the released enumerator.
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle filter of the CurrentAYloss chain. It keeps ITR3 nodes from seq1593_filter whose
        /// first ScheduleCFL has a CurrentAYloss child.
        /// </summary>
        private class seq1592_filter : System.Collections.IEnumerable {
            
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1592_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1592_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq1592_filter closure) { this.closure = closure; }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Builds the innermost ITR3 filter for the CurrentAYloss chain.
                                this.var2_filter = new seq1593_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                if ((this.var2_filter.MoveNext() == false)) {
                                    this.state = 3;
                                    break;
                                }
                                // Only the first ScheduleCFL is examined, so a CurrentAYloss found
                                // in a later ScheduleCFL does not count.
                                if (C.Exists(C.FilterElements(C.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(C.First(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current))))))))) {
                                    this.current = this.var2_filter.Current;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                break;
                            case 3:
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Innermost filter of the CurrentAYloss chain, the same step as seq1585_filter and
        /// seq1589_filter.
        /// </summary>
        private class seq1593_filter : System.Collections.IEnumerable {
            
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1593_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1593_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(seq1593_filter closure) { this.closure = closure;}
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Searches the ITR3 children of the first input node only. Reading
                                // the input through the closure field here matches the other
                                // innermost filters.
                                this.var2_filter_elements_qname = C.FilterElements(C.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((Altova.Mapforce.IMFNode)(C.First(closure.var1_filter_elements_qname)))).GetEnumerator();
                                break;
                            case 2:
                                this.state = 2;
                                if ((this.var2_filter_elements_qname.MoveNext() == false)) {
                                    this.state = 3;
                                    break;
                                }
                                // Candidates need at least one ScheduleCFL child to pass to
                                // seq1592_filter.
                                if (C.Exists(C.FilterElements(C.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                    this.current = this.var2_filter_elements_qname.Current;
                                    this.pos = (this.pos + 1);
                                    return true;
                                }
                                break;
                            case 3:
                                this.state = 0;
                                // Exhausting the ITR3 children ends this level and, in turn, the
                                // two outer CurrentAYloss filters.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        private partial class seq1594_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Stores a node, a name and a context node, the same three inputs that seq1586_seq_
            /// and seq1590_seq_ take.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1594_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Returns a new enumerator in state 1 over the stored values, so each enumeration
            /// starts again from its first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1594_seq_ closure;
                /// <summary>
                /// Starts at 1, as in the other sequence enumerators, so the first MoveNext
                /// produces the first item.
                /// </summary>
                private int state=1;
                public Enumerator(seq1594_seq_ closure) { this.closure = closure; }
                /// <summary>
                /// Reset moves to state 0 and sets Position to 0, the same behaviour as every other
                /// enumerator here.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
            }
        }
    }
    
    #pragma warning restore 1591
}
