/*
 * Builds lazy item sequences that read carried-forward loss entries from an ITR2 return document
 * and turn them into output items. The filter classes nest in chains: seq1414, seq1417 and seq1421
 * take the ITR2 elements under the first input node that have a ScheduleCFL child. The classes
 * above them then keep only elements whose first ScheduleCFL holds a given year block, and then a
 * given loss field. Each seq_ class yields a fixed run of items in order: a node it was given, an
 * attribute with value "n", in seq1418 also an attribute f with value "d", and the text of one
 * value read from a context node. Every enumerator is a state machine on an int state field where
 * 0 means finished; nothing is read until MoveNext runs, and each call resumes where the previous
 * one stopped.
 */
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Collections;
using System.Data.OleDb;
using Altova.Mapforce;
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_2: Altova.TraceProvider
    {

        private partial class seq1411_seq_: System.Collections.IEnumerable
        {
            private partial class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Returns three items, one per call, then false: the stored
                /// var1_create_attribute_qname node, a new attribute, and the LTCGLossCF value of
                /// the 4th-year block as text. Every live case returns, so the for loop never runs
                /// twice here. State 0, set after the third item or by Reset, matches no case and
                /// leads to the return false below the switch.
                /// </summary>
                public bool MoveNext()
                {
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                // The state is advanced before returning, so the next call resumes
                                // at the attribute step; pos then counts the items handed out so
                                // far.
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 : 
                                state = 3;
                                // The attribute takes its name from var2_create_qname and the
                                // boxed string "n" as its value, and it is built only when this
                                // step runs.
                                current = ( Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n") ) );
                                pos++;
                                return true;
                            case 3 : 
                                // State 0 marks the sequence as finished, so the call after this
                                // one falls out of the switch and returns false.
                                state = 0;
                                // Walks ScheduleCFL, LossCFFromPrev4thYearFromAY,
                                // CarryFwdLossDetail and LTCGLossCF from var3_current, taking the
                                // first match at each level, so later siblings are never read. The
                                // text is then converted in turn to decimal, integer, unsigned
                                // long, decimal again and double, and formatted back to text. For
                                // text "5000" each step holds 5000, and the result is the double
                                // 5000 written as text.
                                current = ( Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))) );
                                pos++;
                                return true;
                        }
                        // Reached only for state 0 or any other state without a case, which ends
                        // the sequence.
                        return false;
                    }
                }
                
                /// <summary>
                /// Nothing to release: this enumerator opens no inner enumerator and only refers to
                /// its closure.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Sequence over the items of seq1413_filter whose first ScheduleCFL, then first
        /// LossCFFromPrev4thYearFromAY, then first CarryFwdLossDetail has at least one
        /// OthSrcLossRaceHorseCF child. It only stores its input, so each GetEnumerator call starts
        /// a fresh walk from the bottom of the chain.
        /// </summary>
        private class seq1412_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Source sequence passed down unchanged through seq1413_filter to seq1414_filter,
            /// which reads only its first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1412_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumerator gets this instance as its closure, so enumerators share the
                // input but keep their own state, position and inner enumerator.
                return new MappingMapToExcel_file_2.seq1412_filter.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last accepted item; it holds meaning only after MoveNext has returned true.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items returned so far; Position exposes it and Reset sets it back to
                /// 0.
                /// </summary>
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1412_filter closure;
                /// <summary>
                /// Enumerator over seq1413_filter, opened in state 1 and released in state 3 or by
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// 1 means not started, 2 means pulling from the inner enumerator, 3 means
                /// releasing it, and 0 means finished.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1412_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// State 0 sends the next MoveNext to the default case, which returns false. After
                /// Reset this enumerator yields nothing more instead of starting over, while pos
                /// goes back to 0.
                /// </summary>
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
                /// Loops until it can return. A break inside the switch leaves only the switch, so
                /// the for loop runs the next state in the same call. That lets the first call both
                /// open the inner enumerator and test its items, and it skips items that fail the
                /// test without returning to the caller.
                /// </summary>
                public bool MoveNext()
                {
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                // The inner chain is built on the first MoveNext, not in the
                                // constructor, so no input node is touched until enumeration
                                // starts.
                                var2_filter = ( new MappingMapToExcel_file_2.seq1413_filter( closure.var1_filter_elements_qname) ).GetEnumerator();
                                break;
                            case 2 : 
                                // When the inner sequence is exhausted, moving to state 3 lets the
                                // next pass of the loop release it and return false within this
                                // same call.
                                if (!var2_filter.MoveNext()) { state = 3; break; }
                                // Each level uses First, so only the first ScheduleCFL, the first
                                // year block and the first CarryFwdLossDetail are examined. An
                                // item whose first CarryFwdLossDetail lacks OthSrcLossRaceHorseCF
                                // is dropped even if a later sibling has one. Example: of three
                                // incoming items where only the second passes, the first call
                                // returns the second item and the next call returns false.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                                {
                                    // The accepted item is passed on unchanged; the descent into
                                    // its children is used only for the test.
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3 : 
                                // State 0 is set before the release, so any later MoveNext goes to
                                // the default case and never touches the released enumerator.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                            // Covers state 0 and any value not listed, ending the sequence.
                            default :
                                return false;
                        }
                    }
                }
                
                /// <summary>
                /// Releases the inner enumerator when the caller stops early; after state 3 has
                /// run, the field is already null here.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Middle of the 4th-year chain: passes on the items of seq1414_filter whose first
        /// ScheduleCFL child contains a LossCFFromPrev4thYearFromAY element. The deeper test on
        /// CarryFwdLossDetail is left to seq1412_filter.
        /// </summary>
        private class seq1413_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Not read here; it is handed down unchanged to seq1414_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1413_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1413_filter.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1413_filter closure;
                /// <summary>
                /// Enumerator over seq1414_filter; it stays null until the first MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1413_filter closure)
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
                /// Same loop as the enumerator of seq1412_filter: open the inner sequence, return
                /// the next item that passes the test, and release the inner enumerator when it
                /// runs out.
                /// </summary>
                public bool MoveNext()
                {
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                // The lower filter is created per enumerator, so two enumerations
                                // of this sequence walk the input separately.
                                var2_filter = ( new MappingMapToExcel_file_2.seq1414_filter( closure.var1_filter_elements_qname) ).GetEnumerator();
                                break;
                            case 2 : 
                                // Running out of inner items moves to state 3 and, through the
                                // loop, ends in this same call.
                                if (!var2_filter.MoveNext()) { state = 3; break; }
                                // Checks only that the year block exists under the first
                                // ScheduleCFL. Nesting this filter under seq1412_filter is what
                                // yields the full path test.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3 : 
                                // Finishing first keeps later MoveNext calls on the default case.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                            default :
                                return false;
                        }
                    }
                }
                
                /// <summary>
                /// Releases the inner enumerator when enumeration stops before state 3 has run.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Base of the 4th-year chain. It takes the first item of its input as a node, enumerates
        /// that node's ITR2 child elements and keeps those with at least one ScheduleCFL child.
        /// </summary>
        private class seq1414_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is ever read.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1414_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1414_filter.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1414_filter closure;
                /// <summary>
                /// Enumerator over the ITR2 child elements themselves, so this class does the only
                /// direct read of the input in its chain.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Same state scheme as the other filters: 1 opens, 2 pulls, 3 releases, 0 is
                /// finished.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1414_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // As in the other enumerators, state 0 makes every later MoveNext return
                    // false.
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
                /// Unlike the filters above it, this one filters a library element sequence instead
                /// of another seq class, but the loop and the state flow are the same.
                /// </summary>
                public bool MoveNext()
                {
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                // The cast requires the first input item to be a node; an object
                                // of any other type makes the cast throw InvalidCastException.
                                // Further items in the input sequence are ignored.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
                                break;
                            case 2 : 
                                // An input node with no ITR2 children ends the sequence on the
                                // first call, so every filter above it also returns false at once.
                                if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
                                // An ITR2 element without any ScheduleCFL child is skipped by
                                // going round the loop again.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    // The ITR2 element itself is the item, so the filters above it
                                    // start their paths at ScheduleCFL.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3 : 
                                // Ending before the release means a later Dispose only sees the
                                // null field.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                            default :
                                return false;
                        }
                    }
                }
                
                /// <summary>
                /// Releases the child enumerator if the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Fixed sequence of three items for the OthSrcLossRaceHorseCF value of the 4th-year block:
        /// the given node, an attribute with value "n", and the value as text. Its three fields are
        /// captured in the constructor and read on every enumeration.
        /// </summary>
        private class seq1415_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute built as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node from which the ScheduleCFL path is walked for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1415_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumerator starts at state 1, so each new enumeration yields all three
                // items again.
                return new MappingMapToExcel_file_2.seq1415_seq_.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1415_seq_ closure;
                /// <summary>
                /// 1, 2 and 3 select the next item to return; 0 means all three have been returned.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1415_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // Leaves the enumerator finished, not rewound: the next MoveNext returns
                    // false.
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
                /// Each call returns the next of the three items; the fourth call finds state 0,
                /// leaves the switch and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 : 
                                state = 3;
                                // Built only when the second MoveNext call runs, with the name
                                // from var2_create_qname and the string "n" as value.
                                current = ( Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n") ) );
                                pos++;
                                return true;
                            case 3 : 
                                state = 0;
                                // Same path and number chain as the LTCGLossCF value in
                                // seq1411_seq_, here ending at OthSrcLossRaceHorseCF. The value is
                                // read only when the third MoveNext call runs. Example: text "12"
                                // becomes decimal 12, integer 12, unsigned 12, decimal 12, double
                                // 12, and then text again.
                                current = ( Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))) );
                                pos++;
                                return true;
                        }
                        // Only state 0 or an unknown state gets here.
                        return false;
                    }
                }
                
                /// <summary>
                /// No inner enumerator or other resource is held, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Base of the next layer of the 3rd-year chain: passes on the items of seq1417_filter
        /// whose first ScheduleCFL child holds LossCFFromPrev3rdYearFromAY.
        /// </summary>
        private class seq1416_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed down unchanged to seq1417_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1416_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1416_filter.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1416_filter closure;
                /// <summary>
                /// Enumerator over seq1417_filter, opened on the first MoveNext and released on
                /// exhaustion or by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1416_filter closure)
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
                /// Same loop as the other filter enumerators: a break keeps the loop running within
                /// the call until an item passes or the inner sequence ends.
                /// </summary>
                public bool MoveNext()
                {
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                // Building the chain here keeps construction free of reads.
                                var2_filter = ( new MappingMapToExcel_file_2.seq1417_filter( closure.var1_filter_elements_qname) ).GetEnumerator();
                                break;
                            case 2 : 
                                if (!var2_filter.MoveNext()) { state = 3; break; }
                                // Only the first ScheduleCFL is examined; a 3rd-year block inside
                                // a later ScheduleCFL does not count.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3 : 
                                // Later calls see state 0 and go to the default case.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                            default :
                                return false;
                        }
                    }
                }
                
                /// <summary>
                /// Releases the inner enumerator when the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Works like seq1414_filter: the first input node, then its ITR2 children that have a
        /// ScheduleCFL child. It forms the base of the seq1416_filter chain.
        /// </summary>
        private class seq1417_filter: System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1417_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1417_filter.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1417_filter closure;
                /// <summary>
                /// Enumerator over the ITR2 child elements of the first input node.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1417_filter closure)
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
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                // The first input item must be a node for the cast; other items in
                                // the input are never read.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
                                break;
                            case 2 : 
                                if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
                                // Elements without ScheduleCFL are skipped by looping again within
                                // the same call.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3 : 
                                state = 0;
                                // State 0 is already set, so a later Dispose gets the null field
                                // and MoveNext keeps returning false.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                            default :
                                return false;
                        }
                    }
                }
                
                /// <summary>
                /// Releases the child enumerator if enumeration ends early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Sequence of four items for the DateOfFiling of the 3rd-year block: the given node, an
        /// attribute with value "n", an attribute f with value "d", and the date as an XLSX day
        /// number in text.
        /// </summary>
        private class seq1418_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// First item, returned unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the second item's attribute.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node that starts the ScheduleCFL path to DateOfFiling.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1418_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1418_seq_.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1418_seq_ closure;
                /// <summary>
                /// Runs from 1 to 4 to pick the next item; 0 means finished.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1418_seq_ closure)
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
                /// Each call returns the next of the four items; the fifth call finds state 0,
                /// falls out of the switch and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2 : 
                                state = 3;
                                current = ( Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n") ) );
                                pos++;
                                return true;
                            case 3 : 
                                state = 4;
                                // Adds a fixed attribute with an empty namespace between the "n"
                                // attribute and the value, which moves the value to the fourth
                                // position.
                                current = ( Altova.Functions.Core.CreateAttribute( Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d") ) );
                                pos++;
                                return true;
                            case 4 : 
                                state = 0;
                                // Parses the DateOfFiling text as a date and converts it with
                                // DateToXLSX to a double, which is then formatted as text; the
                                // amount chain of the other seq_ classes does not apply here. The
                                // first DateOfFiling under the first 3rd-year CarryFwdLossDetail
                                // is used.
                                current = ( Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))) );
                                pos++;
                                return true;
                        }
                        // Reached only after the fourth item, or after Reset.
                        return false;
                    }
                }
                
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        /// <summary>
        /// Top of the HPLossCF chain: passes on the items of seq1420_filter whose first
        /// ScheduleCFL, first LossCFFromPrev3rdYearFromAY and first CarryFwdLossDetail have an
        /// HPLossCF child.
        /// </summary>
        private class seq1419_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Handed down unchanged through seq1420_filter to seq1421_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1419_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1419_filter.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1419_filter closure;
                /// <summary>
                /// Enumerator over seq1420_filter; it stays null until the first MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1419_filter closure)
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
                /// Same loop as the other filters: the inner chain opens on the first call and
                /// rejected items are skipped within that call.
                /// </summary>
                public bool MoveNext()
                {
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                // Each enumeration builds its own two-level chain below this
                                // filter.
                                var2_filter = ( new MappingMapToExcel_file_2.seq1420_filter( closure.var1_filter_elements_qname) ).GetEnumerator();
                                break;
                            case 2 : 
                                if (!var2_filter.MoveNext()) { state = 3; break; }
                                // Only the first element matched at each of the three levels is
                                // examined; an HPLossCF under a later CarryFwdLossDetail does not
                                // let the item pass.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                                {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3 : 
                                state = 0;
                                // State 0 is already set, so later MoveNext calls return false
                                // without using the released enumerator.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                            default :
                                return false;
                        }
                    }
                }
                
                /// <summary>
                /// Releases the inner enumerator when enumeration stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Middle of the HPLossCF chain: the same LossCFFromPrev3rdYearFromAY test as
        /// seq1416_filter, applied to the items of seq1421_filter.
        /// </summary>
        private class seq1420_filter: System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1420_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1420_filter.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1420_filter closure;
                /// <summary>
                /// Enumerator over seq1421_filter, opened in state 1.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1420_filter closure)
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
                /// Runs the same open, filter and release loop as the other filter enumerators.
                /// </summary>
                public bool MoveNext()
                {
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                var2_filter = ( new MappingMapToExcel_file_2.seq1421_filter( closure.var1_filter_elements_qname) ).GetEnumerator();
                                break;
                            case 2 : 
                                if (!var2_filter.MoveNext()) { state = 3; break; }
                                // Tests only the year block; the HPLossCF test is made by
                                // seq1419_filter above.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3 : 
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                            default :
                                return false;
                        }
                    }
                }
                
                /// <summary>
                /// Releases the inner enumerator if the caller stops before exhaustion.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Base of the HPLossCF chain, working like seq1414_filter: the ITR2 children of the first
        /// input node that have a ScheduleCFL child.
        /// </summary>
        private class seq1421_filter: System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1421_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_2.seq1421_filter.Enumerator(this);
            }
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1421_filter closure;
                /// <summary>
                /// Enumerator over the ITR2 child elements; set to null once the sequence ends.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1421_filter closure)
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
                    for(;;)
                    {
                        switch (state)
                        {
                            case 1 : 
                                state = 2;
                                // The first input item is cast to a node, and only that item's
                                // children are enumerated.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
                                break;
                            case 2 : 
                                if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
                                // Keeps an ITR2 element when it has any ScheduleCFL child, not
                                // only the first one.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3 : 
                                state = 0;
                                // Releasing happens after state 0 is set, so the enumerator cannot
                                // be used again.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                            default :
                                return false;
                        }
                    }
                }
                
                /// <summary>
                /// Releases the child enumerator when the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        private partial class seq1422_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// Returned unchanged as the first item, as in the other seq_ classes.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute these sequences build with value "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node that the value path starts from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1422_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new enumerator starting at state 1 is created on each call, so every
                // enumeration begins again with the first item.
                return new MappingMapToExcel_file_2.seq1422_seq_.Enumerator(this);
            }
            private partial class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_2.seq1422_seq_ closure;
                /// <summary>
                /// Starts at 1; 0 marks the sequence as finished.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1422_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // Sets state to 0 rather than 1, so the enumerator reports no more items after
                    // Reset.
                    state = 0;
                    pos = 0;
                }
                public int Position
                {
                    // Number of items returned since creation or since the last Reset.
                    get { return pos; }
                }
                public object Current
                {
                    get { return current; }
                }
            }
        }
    }
}
