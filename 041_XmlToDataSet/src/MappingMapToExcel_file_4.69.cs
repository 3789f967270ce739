/*
 * Builds lazy node sequences for a mapping that reads an XML document. Filter classes pick out
 * ITR4 elements that carry a ScheduleCGFor4 child with particular sub-elements. Three-item
 * sequence classes emit two attribute nodes followed by a number read from one DateRange field.
 * The filters nest: seq771 pulls from seq772, seq774 pulls from seq775, which pulls from seq776,
 * and seq778, seq779 and seq780 repeat that shape. Each enumerator is a small state machine: state
 * 1 builds the inner enumerator on the first MoveNext, state 2 scans it and returns on each match,
 * state 3 releases it, and state 0 ends iteration. Nothing is read from the XML until a consumer
 * calls MoveNext.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Altova.Mapforce;
using Altova.Functions;
using Altova;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4: Altova.TraceProvider
    {
        private partial class seq771_filter: System.Collections.IEnumerable
        {
            private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                /// <summary>
                /// Holds the last node accepted by MoveNext and keeps it after iteration ends, so
                /// read it only after a call that returned true.
                /// </summary>
                public object Current { get { return current; } 	}
        		
                /// <summary>
                /// Yields the ITR4 elements produced by seq772_filter whose first ScheduleCGFor4
                /// child has at least one AccruOrRecOfCG child. Each call resumes where the
                /// previous one stopped, because the inner enumerator and the state survive between
                /// calls.
                /// </summary>
                public bool MoveNext() {
                    // State 1 runs once, on the first call, so the inner sequence is not built
                    // until a consumer starts pulling.
                    if (state == 1) {
                        state = 2;
                        // seq772_filter only yields ITR4 elements that have a ScheduleCGFor4
                        // child, so the First taken in the test below always has a node to work
                        // on.
                        var2_filter = new seq772_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        // Non-matching items are skipped inside this loop and the method returns
                        // on the first match, so one call may advance the inner enumerator many
                        // times or drain it completely.
                        while (var2_filter.MoveNext()) {
                            // Example: an ITR4 whose ScheduleCGFor4 has no AccruOrRecOfCG child
                            // gives an empty filter result, so Exists is false and the loop moves
                            // on without yielding that element.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
                                // pos counts accepted items only, so Position is 1 after the first
                                // match no matter how many inner items were skipped before it.
                                current = var2_filter.Current; pos++;
                                return true;
                            }
                        }
                        // Reached only once the inner sequence is exhausted. Falling straight into
                        // the state 3 block in the same call means cleanup happens before false is
                        // returned.
                        state = 3;
                    }
                    if (state == 3) {
                        // State 0 matches none of the branches, so every later call returns false
                        // without touching the inner enumerator.
                        state = 0;
                        // The inner enumerator is released as soon as the scan ends instead of
                        // waiting for Dispose. Clearing the field means a later Dispose call does
                        // not hand the same enumerator over a second time.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Covers a consumer that stops early: it releases the inner enumerator even while
                /// the scan is still in state 2.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
            
        }

        /// <summary>
        /// Filter over the first item of a given sequence. It lists that node's ITR4 child elements
        /// and keeps those that have a ScheduleCGFor4 child, and it serves as the innermost stage
        /// beneath seq771_filter.
        /// </summary>
        private class seq772_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence. Only its first item is used, and it is read when enumeration starts,
            /// not at construction.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
        
            public seq772_filter(System.Collections.IEnumerable var1_filter_elements_qname) {      
        	    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Returns a fresh enumerator on each call, so separate passes over the same input do
            /// not share position or state.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq772_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of items yielded so far. It is 0 before the first successful MoveNext and
                /// rises by one with each accepted element.
                /// </summary>
                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq772_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 children. It is created in state 1 and set back to null
                /// once released.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1 so that the first MoveNext builds the child enumerator; 2 means
                /// scanning, 3 cleanup, and 0 finished.
                /// </summary>
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Only the first item of the input is searched, so ITR4 elements under any
                        // later input items are never reached.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // An ITR4 element without any ScheduleCGFor4 child is skipped. Every
                            // stage that wraps this filter relies on that when it calls First on
                            // the ScheduleCGFor4 list.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current; pos++;
                                return true;
                            }
                        }
                        // Set only after the child enumerator reports no more items; the state 3
                        // block below then runs in the same call.
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Frees the child enumerator as soon as it is drained, so a consumer that
                        // reads to the end does not have to call Dispose for the release to
                        // happen.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                /// <summary>
                /// Covers the early-exit path, where the consumer stops before the child enumerator
                /// has been drained.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence: two given attribute nodes, followed by a string built from the text
        /// at ScheduleCGFor4/AccruOrRecOfCG/Short-Term-Under-111A/DateRange/Up16Of3To31Of3 under a
        /// context node.
        /// </summary>
        private class seq773_seq_: System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Context node for the path lookup. The path is walked only when the third item is
            /// requested.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
        
            public seq773_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {      
        	    this.var1_create_attribute_qname = var1_create_attribute_qname;
        	    this.var2_create_attribute_qname = var2_create_attribute_qname;
        	    this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq773_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts the items handed out. It reaches 3 when the sequence is complete.
                /// </summary>
                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq773_seq_ closure;
                /// <summary>
                /// States 1, 2 and 3 each yield one item and move to the next state; state 0 ends
                /// the sequence.
                /// </summary>
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    // The loop ends only at state 0, and every case returns, so the loop body
                    // never runs twice in one call.
                    while (state != 0)
                        switch (state) {
                            case 1:
                    	        state = 2;
                                // The two attribute nodes come out first and unchanged, in the
                                // order they were passed to the constructor.
                                current = closure.var1_create_attribute_qname; pos++;
                                return true;
                            case 2:
                    	        state = 3;
                                current = closure.var2_create_attribute_qname; pos++;
                                return true;
                            case 3:
                    	        state = 0;
                                // At each step of the path, First takes the first matching child,
                                // so repeated elements after the first are ignored. The text is
                                // parsed as a decimal, made an integer, then passed through
                                // unsigned long, decimal and double before being rendered as a
                                // string. For a text of 2500, every step keeps 2500; a fractional
                                // text loses its fraction at the integer step.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++;
                            return true;
                    	}
                        // Reached on any call after the third item, so the sequence has exactly
                        // three items.
                        return false;
                    }

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outermost filter of the second chain. It takes ITR4 elements from seq775_filter and
        /// keeps those whose first ScheduleCGFor4 child has a first AccruOrRecOfCG child containing
        /// a Short-Term element.
        /// </summary>
        private class seq774_filter: System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
        
            public seq774_filter(System.Collections.IEnumerable var1_filter_elements_qname) {      
        	    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq774_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq774_filter closure;
                /// <summary>
                /// Enumerator over seq775_filter, which in turn pulls from seq776_filter, so one
                /// MoveNext here can drive all three stages.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Each stage builds its inner enumerator only on its own first MoveNext,
                        // so building the chain does no XML work.
                        var2_filter = new seq775_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Both First calls have a node to work on, because the two inner
                            // stages already required ScheduleCGFor4 and AccruOrRecOfCG to exist;
                            // only the Short-Term test is new at this stage.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
                                // An item is stored and counted only after it has passed the tests
                                // of all three stages.
                                current = var2_filter.Current; pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Releases the seq775_filter enumerator as soon as it reports no more
                        // items.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the seq775_filter enumerator if the consumer stops before the chain has
                /// been drained.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle stage of the second chain. It keeps the ITR4 elements from seq776_filter whose
        /// first ScheduleCGFor4 child contains an AccruOrRecOfCG element, which is the same test
        /// that seq771_filter applies.
        /// </summary>
        private class seq775_filter: System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
        
            public seq775_filter(System.Collections.IEnumerable var1_filter_elements_qname) {      
        	    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq775_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq775_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Pulls from seq776_filter, which guarantees a ScheduleCGFor4 child on
                        // every element it yields.
                        var2_filter = new seq776_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Example: an ITR4 whose ScheduleCGFor4 holds AccruOrRecOfCG passes
                            // this test and goes up to seq774_filter, which then checks for a
                            // Short-Term element.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
                                current = var2_filter.Current; pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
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
        /// Innermost stage of the second chain, with the same logic as seq772_filter: it yields the
        /// ITR4 children of the input's first item that have a ScheduleCGFor4 child.
        /// </summary>
        private class seq776_filter: System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
        
            public seq776_filter(System.Collections.IEnumerable var1_filter_elements_qname) {      
        	    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq776_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq776_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // As in seq772_filter, only the first input item is searched, and it is
                        // fetched when enumeration starts.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // This is the only test at this stage; the AccruOrRecOfCG and
                            // Short-Term tests belong to the stages that wrap this one.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current; pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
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
        /// Same three-item shape as seq773_seq_, but the third item is read from
        /// Short-Term/DateRange/Upto15Of9 instead of the Short-Term-Under-111A path.
        /// </summary>
        private class seq777_seq_: System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        
            public seq777_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {      
        	    this.var1_create_attribute_qname = var1_create_attribute_qname;
        	    this.var2_create_attribute_qname = var2_create_attribute_qname;
        	    this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq777_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq777_seq_ closure;
                /// <summary>
                /// Starts at 1; each MoveNext moves it through 2 and 3 to 0.
                /// </summary>
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            case 1:
                    	        state = 2;
                                // The first attribute node is handed out as given, without any
                                // conversion.
                                current = closure.var1_create_attribute_qname; pos++;
                                return true;
                            case 2:
                    	        state = 3;
                                current = closure.var2_create_attribute_qname; pos++;
                                return true;
                            case 3:
                    	        state = 0;
                                // None of the filters in this file tests for DateRange or
                                // Upto15Of9, so the presence of those two elements is not checked
                                // before this lookup. The number goes through the same decimal,
                                // integer, unsigned long and double steps as in seq773_seq_.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of9", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++;
                            return true;
                    	}
                        return false;
                    }

                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outermost filter of the third chain. It applies the Short-Term test of seq774_filter to
        /// the elements coming from seq779_filter.
        /// </summary>
        private class seq778_filter: System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
        
            public seq778_filter(System.Collections.IEnumerable var1_filter_elements_qname) {      
        	    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq778_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq778_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Builds the seq779_filter enumerator, which in turn builds a
                        // seq780_filter enumerator on its own first MoveNext.
                        var2_filter = new seq779_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Same three-level test as seq774_filter; the only new condition here
                            // is that a Short-Term element exists.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
                                current = var2_filter.Current; pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Releases the seq779_filter enumerator once it is exhausted.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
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
        /// Middle stage of the third chain. It keeps the elements from seq780_filter whose first
        /// ScheduleCGFor4 child has an AccruOrRecOfCG child.
        /// </summary>
        private class seq779_filter: System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
        
            public seq779_filter(System.Collections.IEnumerable var1_filter_elements_qname) {      
        	    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq779_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq779_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // seq780_filter guarantees a ScheduleCGFor4 child on each element, so the
                        // First in the test below does not face an empty list.
                        var2_filter = new seq780_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Example: an element whose ScheduleCGFor4 lacks AccruOrRecOfCG is
                            // dropped here and never reaches seq778_filter.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
                                current = var2_filter.Current; pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        // Releases the seq780_filter enumerator once it is exhausted.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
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
        /// Innermost stage of the third chain, with the same logic as seq772_filter and
        /// seq776_filter.
        /// </summary>
        private class seq780_filter: System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
        
            public seq780_filter(System.Collections.IEnumerable var1_filter_elements_qname) {      
        	    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq780_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq780_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Reads the first input item once, when the first MoveNext runs.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // Only ITR4 elements that carry a ScheduleCGFor4 child move on to the
                            // outer stages.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current; pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                public void Dispose() {
                    // Covers the early-exit path, where the consumer stops before the child
                    // enumerator has been drained.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Same three-item shape as seq773_seq_. The third item is read from
        /// Short-Term/DateRange/Up16Of9To15Of12 under the context node.
        /// </summary>
        private class seq781_seq_: System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
        
            public seq781_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {      
        	    this.var1_create_attribute_qname = var1_create_attribute_qname;
        	    this.var2_create_attribute_qname = var2_create_attribute_qname;
        	    this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq781_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq781_seq_ closure;
                private int state = 1;

                public object Current { get { return current; } 	}
                
                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            case 1:
                    	        state = 2;
                                // The attribute nodes are yielded first so that they lead the
                                // sequence, ahead of the computed value.
                                current = closure.var1_create_attribute_qname; pos++;
                                return true;
                            case 2:
                    	        state = 3;
                                current = closure.var2_create_attribute_qname; pos++;
                                return true;
                            case 3:
                    	        state = 0;
                                // First is applied at each level, so only the first
                                // Up16Of9To15Of12 under the first DateRange is used. For a text of
                                // 750, the chain of conversions yields the number 750, which
                                // DoubleToString then renders.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++;
                            return true;
                    	}
                        // Any call after the third item lands here and returns false.
                        return false;
                    }

                public void Dispose() {
                }
            }
        }

        private partial class seq782_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence, stored at construction and handed to the inner stage when
            /// enumeration begins.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
        
            public seq782_filter(System.Collections.IEnumerable var1_filter_elements_qname) {      
        	    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Returns a new enumerator on each call, so passes over this filter stay independent.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
            {
                public Enumerator(seq782_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts the items accepted so far.
                /// </summary>
                public int Position { get { return pos; } }

                private object current;
        		private int pos;
                private seq782_filter closure;
                /// <summary>
                /// Inner filter enumerator, expected to be created on the first MoveNext in the
                /// same way as the other filter stages.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1, the state in which the other filter enumerators build their inner
                /// enumerator.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Holds the last accepted node. It has meaning only after a MoveNext that returned
                /// true.
                /// </summary>
                public object Current { get { return current; } 	}
            }
        }
    }
}
