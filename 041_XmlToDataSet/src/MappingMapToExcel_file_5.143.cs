/*
 * Builds lazily evaluated node sequences that pick ITR5 elements out of an input sequence and read
 * loss figures found below their ScheduleCFL child. Each *_filter class wraps an input sequence.
 * Its enumerator takes the first item of that input, walks the ITR5 elements under it, and passes
 * on only those where a chain of first-match lookups reaches a required element. Some filters wrap
 * the next-numbered filter, so each stage adds one more required level. Each *_seq_ class yields
 * exactly three items for one node: a node given to its constructor, a new attribute whose text is
 * "n", and a number read from a fixed ScheduleCFL path and turned into a string. The enumerators
 * are state machines whose state field records where the next MoveNext call resumes.
 */
namespace XmlToDataSet
{
    using System.Xml.Xsl;
    using System.Xml.Schema;
    using System.Collections;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using Altova.Mapforce;
    
    #pragma warning disable 219 // disable unused variable warnings
    #pragma warning disable 108 // disable hide inherited warnings
    #pragma warning disable 162 // disable unreachable code warnings
    
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        private partial class seq1548_filter : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Yields one element per call: the ITR5 elements under the first item of the
                /// closure's input that have at least one ScheduleCFL child. Non-matching elements
                /// are skipped inside the inner loop, so a call never returns one.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop runs only while state is nonzero. State 0 means exhausted, so after
                    // the final false every later call returns false at once.
                    while(state!=0)
                    {
                        // The switch resumes where the previous call stopped: 1 is a fresh
                        // enumerator, 2 is partway through the scan of ITR5 elements, and 3 is
                        // cleanup.
                        switch(state)
                        {
                            case 1: goto label_1;
                            case 2: goto label_2;
                            case 3: goto label_3;
                            default: continue;
                        }
                        label_1:;
                        // The element lookup happens on the first call, not in the constructor, so
                        // nothing is searched until MoveNext runs. First keeps only the first item
                        // of the input sequence, so later items in that input are never searched.
                        // State becomes 2 before the lookup, so a resumed call jumps straight into
                        // the scan.
                        state=2;var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        label_2:;
                        while(true)
                        {
                            // State is set to 2 again on each pass so that a return from inside
                            // this loop resumes here. When the ITR5 elements run out, control
                            // moves to cleanup.
                            state=2;if(!var2_filter_elements_qname.MoveNext())
                            {
                                state=3;goto label_3;
                            }
                            // Exists only asks whether at least one ScheduleCFL child is present.
                            // A match breaks out to yield the element, and otherwise the next one
                            // is tried. Example: with three ITR5 elements where only the second
                            // has ScheduleCFL, the first call returns the second and the next call
                            // ends the sequence.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                            {
                                break;
                            }
                            state=2;
                        }
                        // The item yielded is the ITR5 element itself. pos counts yielded items,
                        // so Position is 1 after the first match and 2 after the second.
                        current=var2_filter_elements_qname.Current;
                        pos++;
                        return true;
                        
                        // Cleanup disposes the inner enumerator, clears it and sets state to 0, so
                        // the sequence ends exactly once and a later Dispose only passes null.
                        label_3:
                        state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;return false;
                    }
                    // Reached only when the loop is skipped, which happens when state is already
                    // 0.
                    return false;
                }
                
                /// <summary>
                /// Lets a caller that stops before the end release the inner enumerator. It does
                /// not change state.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
                }
            }
        }
        /// <summary>
        /// Holds three values for one output row and yields exactly three items from them, in a
        /// fixed order. The third item is computed from var3_current only when enumeration reaches
        /// it.
        /// </summary>
        private class seq1549_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only stores its arguments. No lookup or conversion happens until enumeration.
            /// </summary>
            public seq1549_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {this.var1_create_attribute_qname=var1_create_attribute_qname;this.var2_create_qname=var2_create_qname;this.var3_current=var3_current;}
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            Altova.Mapforce.IMFNode var3_current;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each call returns a new enumerator starting at state 1. The items can therefore
                // be enumerated any number of times, and the third is recomputed each time.
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1549_seq_ parent_) {closure=parent_;}
                /// <summary>
                /// state 1, 2 and 3 choose the next item to yield, and 0 means all three have been
                /// returned. pos counts items already yielded.
                /// </summary>
                seq1549_seq_ closure;object current;int pos;int state=1;
                /// <summary>
                /// Reset sets state to 0 rather than 1, so after Reset MoveNext returns false
                /// instead of replaying the items.
                /// </summary>
                public void Reset(){state=0;pos=0;}
                /// <summary>
                /// Counts items returned so far, so it runs from 1 to 3 while items are being
                /// yielded.
                /// </summary>
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1:
                            {
                                state=2;
                                // First item: the node passed to the constructor, returned
                                // unchanged.
                                current=closure.var1_create_attribute_qname;pos++;
                                return true;
                            }
                            case 2:
                            {
                                state=3;
                                // Second item: a new attribute whose name is var2_create_qname and
                                // whose value is the boxed string "n". A fresh attribute is built
                                // on each enumeration.
                                current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));pos++;
                                return true;
                            }
                            case 3:
                            {
                                state=0;
                                // Third item, built in steps. The code takes the text of the first
                                // LossFrmSpecBusCF, under the first LossSummaryDetail, under the
                                // first TotalOfBFLossesEarlierYrs, under the first ScheduleCFL of
                                // var3_current. It parses that text as a decimal and makes it a
                                // whole number. It then passes the value through ulong and back
                                // through decimal and double, and finally renders it as a string.
                                // A ulong holds only whole, non-negative values. For the text
                                // 1500, every step keeps the value 1500. Any error raised by these
                                // calls appears on this third MoveNext, not at construction.
                                current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecBusCF",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossSummaryDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotalOfBFLossesEarlierYrs",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));pos++;
                                return true;
                            }
                        }
                    }
                    // After the third item, state is 0, so the fourth call skips the loop and
                    // returns false.
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose(){}
            }
        }
        /// <summary>
        /// Outermost of three stacked filters over the same input. seq1552_filter keeps ITR5
        /// elements that have ScheduleCFL. seq1551_filter keeps those whose first ScheduleCFL has
        /// AdjTotBFLossInBFLA. This stage keeps those where LossFrmSpecBusCF is present under the
        /// first LossSummaryDetail, which completes the path that seq1553_seq_ reads.
        /// </summary>
        private class seq1550_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the input sequence. It is passed on unchanged to seq1551_filter on the first
            /// MoveNext.
            /// </summary>
            public seq1550_filter(System.Collections.IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname=var1_filter_elements_qname;}
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumeration builds a fresh chain of inner filters, so the whole filter is
                // evaluated again from the input every time.
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1550_filter parent_) {closure=parent_;}
                seq1550_filter closure;object current;int pos;int state=1;
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                
                /// <summary>
                /// Enumerator over seq1551_filter's results. It is null before the first MoveNext
                /// and again after the end or Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
                
                /// <summary>
                /// Returns the next ITR5 element from seq1551_filter whose first-match path
                /// ScheduleCFL, AdjTotBFLossInBFLA, LossSummaryDetail reaches at least one
                /// LossFrmSpecBusCF.
                /// </summary>
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1: goto label_1;
                            case 2: goto label_2;
                            case 3: goto label_3;
                            default: continue;
                        }
                        label_1:;
                        // The inner filter chain is built on the first call. State 2 is set first,
                        // so later calls skip this setup and resume the scan.
                        state=2;var2_filter=new seq1551_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label_2:;
                        while(true)
                        {
                            // Pulls the next candidate from the middle stage. When that stage is
                            // exhausted, this stage ends as well.
                            state=2;if(!var2_filter.MoveNext())
                            {
                                state=3;goto label_3;
                            }
                            // The inner stages already ensure that ScheduleCFL and
                            // AdjTotBFLossInBFLA exist, so this test really checks the last two
                            // levels. Only the first LossSummaryDetail is inspected. Example: an
                            // ITR5 whose first LossSummaryDetail lacks LossFrmSpecBusCF but whose
                            // second has one is skipped.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecBusCF",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossSummaryDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AdjTotBFLossInBFLA",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                            {
                                break;
                            }
                            state=2;
                        }
                        // The yielded item is the candidate ITR5 element, not the matched
                        // descendant, so the next stage can read any path below it.
                        current=var2_filter.Current;
                        pos++;
                        return true;
                        
                        // Ends this stage once by setting state to 0 and dropping the inner chain,
                        // so a later Dispose has nothing left to pass on.
                        label_3:
                        state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;return false;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the inner chain if the caller stops before the filter is exhausted.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
                }
            }
        }
        /// <summary>
        /// Middle stage: passes on ITR5 elements from seq1552_filter whose first ScheduleCFL child
        /// has an AdjTotBFLossInBFLA child.
        /// </summary>
        private class seq1551_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Keeps the raw input, which is passed on to seq1552_filter when enumeration starts.
            /// </summary>
            public seq1551_filter(System.Collections.IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname=var1_filter_elements_qname;}
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1551_filter parent_) {closure=parent_;}
                seq1551_filter closure;object current;int pos;int state=1;
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                
                /// <summary>
                /// Enumerator over seq1552_filter's results, created on the first MoveNext and
                /// cleared at the end or on Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
                
                /// <summary>
                /// Resumes according to state in the same way as the outer stage. Each true return
                /// leaves state at 2, so the next call continues the scan.
                /// </summary>
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1: goto label_1;
                            case 2: goto label_2;
                            case 3: goto label_3;
                            default: continue;
                        }
                        label_1:;
                        // The inner stage is built lazily here. Building it in GetEnumerator would
                        // start a lookup before the caller moves.
                        state=2;var2_filter=new seq1552_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label_2:;
                        while(true)
                        {
                            state=2;if(!var2_filter.MoveNext())
                            {
                                state=3;goto label_3;
                            }
                            // seq1552_filter yields only elements that have ScheduleCFL, so First
                            // here always finds one. Example: an ITR5 with ScheduleCFL but without
                            // AdjTotBFLossInBFLA under the first one is dropped at this stage.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AdjTotBFLossInBFLA",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
                            {
                                break;
                            }
                            state=2;
                        }
                        // Passes the same ITR5 element outward and advances Position by one.
                        current=var2_filter.Current;
                        pos++;
                        return true;
                        
                        // Runs once, when seq1552_filter is exhausted. It releases that enumerator
                        // and makes every later call return false.
                        label_3:
                        state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;return false;
                    }
                    return false;
                }
                
                /// <summary>
                /// Lets callers that stop early release the innermost enumerator.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
                }
            }
        }
        /// <summary>
        /// Innermost stage, shared by the AdjTotBFLossInBFLA chain. It reads only the first item of
        /// the input and yields the ITR5 elements under it that have a ScheduleCFL child.
        /// </summary>
        private class seq1552_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the input sequence without enumerating it. The sequence is read when MoveNext
            /// first runs.
            /// </summary>
            public seq1552_filter(System.Collections.IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname=var1_filter_elements_qname;}
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1552_filter parent_) {closure=parent_;}
                seq1552_filter closure;
                object current;
                int pos;
                
                /// <summary>
                /// Enumerator over the ITR5 elements found under the first input item. It is null
                /// before the first call and after cleanup.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                
                /// <summary>
                /// 1 before the first call, 2 while scanning, 3 for cleanup, and 0 when finished.
                /// </summary>
                int	state=1;
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1: goto label_1;
                            case 2: goto label_2;
                            case 3: goto label_3;
                            default: continue;
                        }
                        label_1:;
                        // Only the first input item is searched, so ITR5 elements under any later
                        // input item never appear in this sequence.
                        state=2;var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        label_2:;
                        while(true)
                        {
                            state=2;if(!var2_filter_elements_qname.MoveNext())
                            {
                                state=3;goto label_3;
                            }
                            // One ScheduleCFL child is enough to pass. The deeper stages look only
                            // at the first one.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                            {
                                break;
                            }
                            state=2;
                        }
                        // Yields the ITR5 element and counts it in Position.
                        current=var2_filter_elements_qname.Current;
                        pos++;
                        return true;
                        
                        // Disposes and clears the element enumerator and sets state 0, so the
                        // sequence is finished for good.
                        label_3:
                        state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;return false;
                    }
                    return false;
                }
                
                public void Dispose()
                {
                    // Releases the element enumerator if iteration stops before cleanup runs.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
                }
            }
        }
        /// <summary>
        /// Has the same three-item shape as seq1549_seq_. The number comes from the
        /// AdjTotBFLossInBFLA path, which is the path seq1550_filter requires to exist.
        /// </summary>
        private class seq1553_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the preset node, the attribute name and the node whose ScheduleCFL is read
            /// later.
            /// </summary>
            public seq1553_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {this.var1_create_attribute_qname=var1_create_attribute_qname;this.var2_create_qname=var2_create_qname;this.var3_current=var3_current;}
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            Altova.Mapforce.IMFNode var3_current;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A fresh enumerator per call means the attribute and the number are rebuilt on
                // every pass.
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1553_seq_ parent_) {closure=parent_;}
                seq1553_seq_ closure;object current;int pos;int state=1;
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1:
                            {
                                state=2;
                                current=closure.var1_create_attribute_qname;pos++;
                                return true;
                            }
                            case 2:
                            {
                                state=3;
                                // Second item: a newly built attribute named by var2_create_qname
                                // with the text "n".
                                current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));pos++;
                                return true;
                            }
                            case 3:
                            {
                                state=0;
                                // Third item: text at ScheduleCFL, AdjTotBFLossInBFLA,
                                // LossSummaryDetail, LossFrmSpecBusCF, taking the first match at
                                // each level. It is parsed as a decimal, made whole, passed
                                // through ulong, decimal and double, and then written as a string.
                                // Example: the text 250 stays 250 at every step. This chain runs
                                // only on the third call.
                                current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecBusCF",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossSummaryDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AdjTotBFLossInBFLA",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));pos++;
                                return true;
                            }
                        }
                    }
                    // A fourth call finds state 0 and returns false.
                    return false;
                }
                public void Dispose(){}
            }
        }
        /// <summary>
        /// Outer stage of the CurrentAYloss chain, built over seq1555_filter and seq1556_filter. It
        /// keeps ITR5 elements where the first ScheduleCFL's first CurrentAYloss has a first
        /// LossSummaryDetail containing LossFrmSpecBusCF, which is the path seq1557_seq_ reads.
        /// </summary>
        private class seq1554_filter : System.Collections.IEnumerable
        {
            public seq1554_filter(System.Collections.IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname=var1_filter_elements_qname;}
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1554_filter parent_) {closure=parent_;}
                seq1554_filter closure;object current;int pos;int state=1;
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                
                /// <summary>
                /// Enumerator over seq1555_filter's results, present only between the first call
                /// and cleanup.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
                
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1: goto label_1;
                            case 2: goto label_2;
                            case 3: goto label_3;
                            default: continue;
                        }
                        label_1:;
                        // Builds the two inner stages on demand. State 2 is set first, so re-entry
                        // goes straight to the scan.
                        state=2;var2_filter=new seq1555_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label_2:;
                        while(true)
                        {
                            state=2;if(!var2_filter.MoveNext())
                            {
                                state=3;goto label_3;
                            }
                            // seq1555_filter already ensures CurrentAYloss exists, so this step
                            // adds the LossSummaryDetail and LossFrmSpecBusCF levels. A
                            // LossFrmSpecBusCF under a second LossSummaryDetail does not count.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecBusCF",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossSummaryDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CurrentAYloss",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                            {
                                break;
                            }
                            state=2;
                        }
                        // Returns the ITR5 element that passed all three stages.
                        current=var2_filter.Current;
                        pos++;
                        return true;
                        
                        // Ends this stage and drops the inner chain when seq1555_filter runs out.
                        label_3:
                        state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;return false;
                    }
                    return false;
                }
                
                /// <summary>
                /// Frees the inner chain when the caller abandons iteration early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
                }
            }
        }
        /// <summary>
        /// Middle stage of the CurrentAYloss chain. It keeps elements from seq1556_filter whose
        /// first ScheduleCFL has a CurrentAYloss child.
        /// </summary>
        private class seq1555_filter : System.Collections.IEnumerable
        {
            public seq1555_filter(System.Collections.IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname=var1_filter_elements_qname;}
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1555_filter parent_) {closure=parent_;}
                seq1555_filter closure;object current;int pos;int state=1;
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                
                System.Collections.IEnumerator var2_filter;
                
                /// <summary>
                /// Same resumable scan as the other stages. The stage's own rule is the test inside
                /// the loop.
                /// </summary>
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1: goto label_1;
                            case 2: goto label_2;
                            case 3: goto label_3;
                            default: continue;
                        }
                        label_1:;
                        // Creates the innermost stage from the original input on the first call.
                        state=2;var2_filter=new seq1556_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label_2:;
                        while(true)
                        {
                            state=2;if(!var2_filter.MoveNext())
                            {
                                state=3;goto label_3;
                            }
                            // Because seq1556_filter guarantees a ScheduleCFL child, only the
                            // presence of CurrentAYloss decides here. An ITR5 with ScheduleCFL but
                            // no CurrentAYloss is dropped.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CurrentAYloss",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
                            {
                                break;
                            }
                            state=2;
                        }
                        // Forwards the matching ITR5 element unchanged.
                        current=var2_filter.Current;
                        pos++;
                        return true;
                        
                        // Reached when seq1556_filter is exhausted. It finishes this stage exactly
                        // once.
                        label_3:
                        state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;return false;
                    }
                    return false;
                }
                
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
                }
            }
        }
        /// <summary>
        /// Innermost stage of the CurrentAYloss chain. It applies the same ITR5-with-ScheduleCFL
        /// test to the first item of its input.
        /// </summary>
        private class seq1556_filter : System.Collections.IEnumerable
        {
            public seq1556_filter(System.Collections.IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname=var1_filter_elements_qname;}
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1556_filter parent_) {closure=parent_;}
                seq1556_filter closure;
                object current;
                int pos;
                
                /// <summary>
                /// Holds the enumeration of ITR5 elements under the first input item between calls,
                /// so the scan can resume.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                
                int	state=1;
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1: goto label_1;
                            case 2: goto label_2;
                            case 3: goto label_3;
                            default: continue;
                        }
                        label_1:;
                        // Looks only under the first item of the input. An empty input gives the
                        // scan nothing to start from.
                        state=2;var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                        label_2:;
                        while(true)
                        {
                            state=2;if(!var2_filter_elements_qname.MoveNext())
                            {
                                state=3;goto label_3;
                            }
                            // Keeps the element when at least one ScheduleCFL child exists. The
                            // count of such children does not matter.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                            {
                                break;
                            }
                            state=2;
                        }
                        current=var2_filter_elements_qname.Current;
                        pos++;
                        return true;
                        
                        // Final transition: releases the element enumerator, and from then on
                        // every call returns false.
                        label_3:
                        state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;return false;
                    }
                    return false;
                }
                
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname=null;
                }
            }
        }
        /// <summary>
        /// Same three-item shape as the other *_seq_ classes. The third item comes from the
        /// CurrentAYloss path that seq1554_filter tests for.
        /// </summary>
        private class seq1557_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the node to emit first, the attribute name, and the node to read the figure
            /// from.
            /// </summary>
            public seq1557_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {this.var1_create_attribute_qname=var1_create_attribute_qname;this.var2_create_qname=var2_create_qname;this.var3_current=var3_current;}
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            Altova.Mapforce.IMFNode var3_current;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1557_seq_ parent_) {closure=parent_;}
                seq1557_seq_ closure;object current;int pos;int state=1;
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1:
                            {
                                state=2;
                                // First item: the stored node, unchanged.
                                current=closure.var1_create_attribute_qname;pos++;
                                return true;
                            }
                            case 2:
                            {
                                state=3;
                                current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));pos++;
                                return true;
                            }
                            case 3:
                            {
                                state=0;
                                // Third item: LossFrmSpecBusCF text under the first
                                // LossSummaryDetail of the first CurrentAYloss of the first
                                // ScheduleCFL of var3_current. It is parsed, made whole, passed
                                // through ulong, decimal and double, and written as a string. The
                                // ulong step allows only non-negative whole values. Example: the
                                // text 75 yields the string form of 75.
                                current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecBusCF",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossSummaryDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CurrentAYloss",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));pos++;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                /// <summary>
                /// No inner enumerator exists, so there is nothing to dispose.
                /// </summary>
                public void Dispose(){}
            }
        }
        /// <summary>
        /// Outer stage of the TotalLossCFSummary chain. It keeps elements from seq1559_filter whose
        /// first ScheduleCFL's first TotalLossCFSummary has a first LossSummaryDetail containing
        /// LossFrmSpecBusCF.
        /// </summary>
        private class seq1558_filter : System.Collections.IEnumerable
        {
            public seq1558_filter(System.Collections.IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname=var1_filter_elements_qname;}
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq1558_filter parent_) {closure=parent_;}
                seq1558_filter closure;object current;int pos;int state=1;
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                
                /// <summary>
                /// Enumerator over seq1559_filter's results, null outside an active scan.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
                
                public bool MoveNext()
                {
                    while(state!=0)
                    {
                        switch(state)
                        {
                            case 1: goto label_1;
                            case 2: goto label_2;
                            case 3: goto label_3;
                            default: continue;
                        }
                        label_1:;
                        // Builds the seq1559_filter stage from the original input on the first
                        // call only.
                        state=2;var2_filter=new seq1559_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        label_2:;
                        while(true)
                        {
                            state=2;if(!var2_filter.MoveNext())
                            {
                                state=3;goto label_3;
                            }
                            // Only the first ScheduleCFL, first TotalLossCFSummary and first
                            // LossSummaryDetail are inspected on the way to LossFrmSpecBusCF.
                            if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecBusCF",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossSummaryDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotalLossCFSummary",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL",@"http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                            {
                                break;
                            }
                            state=2;
                        }
                        // Yields the whole ITR5 element, so a reader can look below it for the
                        // TotalLossCFSummary figures.
                        current=var2_filter.Current;
                        pos++;
                        return true;
                        
                        // Finishes once, when seq1559_filter has nothing left, and releases it.
                        label_3:
                        state=0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;return false;
                    }
                    return false;
                }
                
                public void Dispose()
                {
                    // Releases the inner stage when the caller stops early.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter=null;
                }
            }
        }
        private partial class seq1559_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the input sequence that this stage filters when enumerated.
            /// </summary>
            public seq1559_filter(System.Collections.IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname=var1_filter_elements_qname;}
            System.Collections.IEnumerable var1_filter_elements_qname;
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Returns a new enumerator bound to this instance, starting at state 1.
                return new Enumerator(this);
            }
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// The enumerator keeps the parent as closure so it can read the stored input when
                /// MoveNext runs.
                /// </summary>
                public Enumerator(seq1559_filter parent_) {closure=parent_;}
                /// <summary>
                /// state starts at 1 so the first MoveNext performs setup. pos counts yielded items
                /// for Position.
                /// </summary>
                seq1559_filter closure;object current;int pos;int state=1;
                /// <summary>
                /// Like the other enumerators, Reset sets state 0 and clears Position.
                /// </summary>
                public void Reset(){state=0;pos=0;}
                public int Position{get{return pos;}}
                public object Current{get{return current;}}
                
                /// <summary>
                /// Inner enumerator field, used between MoveNext calls and released when
                /// enumeration ends.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
            }
        }
    }
}
