/*
 * Builds small fixed sequences for a mapping class that derives from TraceProvider. Six
 * IEnumerable types each yield exactly three items: the two IMFNode values given to their
 * constructor, in order, followed by one fixed string literal. Each sequence returns a fresh
 * Enumerator from every GetEnumerator call, so two passes never share a position. That enumerator
 * is a state machine: state moves 1 to 2 to 3 to 0, and pos counts the items yielded so far.
 * seq989_join stores an element sequence, a QName and many IMFNode values, and its enumerator adds
 * IEnumerator fields next to the usual state, current and pos.
 */
using System;
using System.Collections;

using Altova;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : TraceProvider
    {
            /// <summary>
            /// Three-item sequence whose third item is the literal "HPLSA". It holds no other
            /// state, so any number of enumerations can run over the same instance at once.
            /// </summary>
            private class seq983_seq_ : IEnumerable
            {
                /// <summary>
                /// The first item yielded. It is stored once by the constructor and read again on
                /// every pass.
                /// </summary>
                private IMFNode var1_create_attribute_qname;
                private IMFNode var2_create_attribute_qname;
                
                /// <summary>
                /// Keeps both node references exactly as passed in. There is no null check, so a
                /// null argument is later yielded as a null Current while MoveNext still returns
                /// true.
                /// </summary>
                public seq983_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                }
                
                /// <summary>
                /// Each call starts a new Enumerator at state 1. Every foreach over this object
                /// therefore begins again at the first node.
                /// </summary>
                public IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                
                /// <summary>
                /// Walks the closure's two nodes and then the literal, one per MoveNext call.
                /// </summary>
                private class Enumerator : IMFEnumerator
                {
                    /// <summary>
                    /// The owning sequence. The nodes are read through it at the moment they are
                    /// yielded, not copied into the enumerator.
                    /// </summary>
                    private seq983_seq_ closure;
                    /// <summary>
                    /// 1 means the first node is next, 2 the second node, 3 the literal, and 0
                    /// means the sequence is exhausted.
                    /// </summary>
                    private int state = 1;
                    /// <summary>
                    /// Stays null until the first successful MoveNext. After the end it keeps the
                    /// last item yielded.
                    /// </summary>
                    private object current;
                    /// <summary>
                    /// A 1-based count of items yielded. It is 0 before the first MoveNext and 3
                    /// once the literal has been returned.
                    /// </summary>
                    private int pos = 0;
                    
                    public Enumerator(seq983_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    
                    public void Reset()
                    {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    /// <summary>
                    /// Gives the number of items delivered so far, so it also works as the 1-based
                    /// index of Current.
                    /// </summary>
                    public int Position { get { return pos; } }
                    
                    public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Each case returns, so one call advances exactly one step. Trace: call 1
                    /// yields the first node with pos 1; call 2 yields the second node with pos 2;
                    /// call 3 yields "HPLSA" with pos 3 and sets state to 0. Call 4 skips the loop
                    /// and returns false, leaving Current and pos unchanged.
                    /// </summary>
                    public bool MoveNext()
                    {
                        // The loop body always returns on its first pass. The condition matters
                        // only because it skips straight to false once state is 0.
                        while (this.state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    // State is advanced before returning, so the next call resumes
                                    // at the second node.
                                    state = 2;
                                    current = this.closure.var1_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 2:
                                    state = 3;
                                    current = this.closure.var2_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 3:
                                    state = 0;
                                    // Setting state to 0 here makes this the last item. Every
                                    // later call falls through to false.
                                    current = "HPLSA";
                                    pos+=1;
                                    return true;
                            }
                        }
                        
                        // Reached only once state is 0. This end is final, because no path sets
                        // state back to a nonzero value.
                        return false;
                    }
                    #region IDisposable Members
                    
                    /// <summary>
                    /// Has nothing to release, because the enumerator holds only references.
                    /// </summary>
                    public void Dispose()
                    {
                    }
                    #endregion
                }
            }
            
            /// <summary>
            /// Same shape as seq983_seq_: the two constructor nodes followed by the literal
            /// "BPLSA".
            /// </summary>
            private class seq984_seq_ : IEnumerable
            {
                private IMFNode var1_create_attribute_qname;
                private IMFNode var2_create_attribute_qname;
                
                /// <summary>
                /// Stores the two nodes without validating them. Whatever is passed, including
                /// null, comes back unchanged as the first two items.
                /// </summary>
                public seq984_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                }
                
                /// <summary>
                /// A fresh enumerator per call keeps separate enumerations independent and each one
                /// complete.
                /// </summary>
                public IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                
                /// <summary>
                /// State machine over the closure's nodes, then the fixed string.
                /// </summary>
                private class Enumerator : IMFEnumerator
                {
                    private seq984_seq_ closure;
                    /// <summary>
                    /// Starts at 1 so the first MoveNext yields the first node. 0 is the terminal
                    /// state.
                    /// </summary>
                    private int state = 1;
                    private object current;
                    /// <summary>
                    /// Incremented once per successful MoveNext, reaching a maximum of 3.
                    /// </summary>
                    private int pos = 0;
                    
                    public Enumerator(seq984_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    
                    public void Reset()
                    {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    public int Position { get { return pos; } }
                    
                    public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Yields the first node, the second node and "BPLSA" on successive calls, then
                    /// returns false from then on.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (this.state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    current = this.closure.var1_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 2:
                                    state = 3;
                                    current = this.closure.var2_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 3:
                                    state = 0;
                                    // The final item. State 0 afterwards makes the fourth MoveNext
                                    // return false.
                                    current = "BPLSA";
                                    pos+=1;
                                    return true;
                            }
                        }
                        
                        // Any call after the third item ends here without changing Current.
                        return false;
                    }
                    #region IDisposable Members
                    
                    public void Dispose()
                    {
                    }
                    #endregion
                }
            }
            
            /// <summary>
            /// Three-item sequence ending with the literal "OSLSA". The first two items are the
            /// constructor's nodes in argument order.
            /// </summary>
            private class seq985_seq_ : IEnumerable
            {
                private IMFNode var1_create_attribute_qname;
                private IMFNode var2_create_attribute_qname;
                
                /// <summary>
                /// Argument order decides output order: the first parameter is yielded first.
                /// </summary>
                public seq985_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                }
                
                /// <summary>
                /// Enumeration always restarts from the first node, because state starts at 1 in
                /// each new enumerator.
                /// </summary>
                public IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                
                /// <summary>
                /// Same stepping logic as the sibling enumerators. Only the literal returned in
                /// state 3 differs.
                /// </summary>
                private class Enumerator : IMFEnumerator
                {
                    private seq985_seq_ closure;
                    private int state = 1;
                    private object current;
                    private int pos = 0;
                    
                    public Enumerator(seq985_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    
                    public void Reset()
                    {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    public int Position { get { return pos; } }
                    
                    public object Current { get { return current; } }
                    
                    /// <summary>
                    /// With two null nodes it still yields three items: null, null, then "OSLSA".
                    /// There is no skipping.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (this.state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    current = this.closure.var1_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 2:
                                    state = 3;
                                    current = this.closure.var2_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 3:
                                    state = 0;
                                    // Yielded last, while pos becomes 3 and state drops to 0.
                                    current = "OSLSA";
                                    pos+=1;
                                    return true;
                            }
                        }
                        
                        return false;
                    }
                    #region IDisposable Members
                    
                    public void Dispose()
                    {
                    }
                    #endregion
                }
            }
            
            /// <summary>
            /// Yields its two constructor nodes and then the literal "HPLSREM".
            /// </summary>
            private class seq986_seq_ : IEnumerable
            {
                private IMFNode var1_create_attribute_qname;
                private IMFNode var2_create_attribute_qname;
                
                /// <summary>
                /// Stores the two nodes that become items one and two of every enumeration.
                /// </summary>
                public seq986_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                }
                
                public IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                
                /// <summary>
                /// Forward-only enumerator over exactly three items.
                /// </summary>
                private class Enumerator : IMFEnumerator
                {
                    private seq986_seq_ closure;
                    /// <summary>
                    /// State values 1, 2 and 3 select the next item, and 0 ends the sequence.
                    /// </summary>
                    private int state = 1;
                    private object current;
                    private int pos = 0;
                    
                    public Enumerator(seq986_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    
                    public void Reset()
                    {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    public int Position { get { return pos; } }
                    
                    public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Example: after two calls Position is 2 and Current is the second node. The
                    /// third call returns "HPLSREM", and any further call returns false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (this.state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    current = this.closure.var1_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 2:
                                    state = 3;
                                    current = this.closure.var2_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 3:
                                    state = 0;
                                    // The only string in this sequence. State 0 afterwards keeps
                                    // it as the last Current.
                                    current = "HPLSREM";
                                    pos+=1;
                                    return true;
                            }
                        }
                        
                        return false;
                    }
                    #region IDisposable Members
                    
                    public void Dispose()
                    {
                    }
                    #endregion
                }
            }
            
            /// <summary>
            /// Yields its two constructor nodes and then the literal "BPLSREM".
            /// </summary>
            private class seq987_seq_ : IEnumerable
            {
                private IMFNode var1_create_attribute_qname;
                private IMFNode var2_create_attribute_qname;
                
                /// <summary>
                /// Both nodes are captured by reference, and their order here is the order in which
                /// they are yielded.
                /// </summary>
                public seq987_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                }
                
                public IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                
                /// <summary>
                /// Enumerator whose only state is the step counter, the current item and the
                /// yielded count.
                /// </summary>
                private class Enumerator : IMFEnumerator
                {
                    private seq987_seq_ closure;
                    private int state = 1;
                    private object current;
                    private int pos = 0;
                    
                    public Enumerator(seq987_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    
                    public void Reset()
                    {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    public int Position { get { return pos; } }
                    
                    public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Returns true three times and false on every call after that. pos tracks the
                    /// count of true results.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (this.state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    current = this.closure.var1_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 2:
                                    state = 3;
                                    current = this.closure.var2_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 3:
                                    state = 0;
                                    // Third and last item, followed by the switch to the terminal
                                    // state 0.
                                    current = "BPLSREM";
                                    pos+=1;
                                    return true;
                            }
                        }
                        
                        return false;
                    }
                    #region IDisposable Members
                    
                    public void Dispose()
                    {
                    }
                    #endregion
                }
            }
            
            /// <summary>
            /// Yields its two constructor nodes and then the literal "OSLSREM".
            /// </summary>
            private class seq988_seq_ : IEnumerable
            {
                private IMFNode var1_create_attribute_qname;
                private IMFNode var2_create_attribute_qname;
                
                /// <summary>
                /// No checks or transformation: the stored nodes are exactly the first two items
                /// each enumeration yields.
                /// </summary>
                public seq988_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
                {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_attribute_qname = var2_create_attribute_qname;
                }
                
                public IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                
                /// <summary>
                /// Same three-state enumerator as above, with "OSLSREM" as its terminal item.
                /// </summary>
                private class Enumerator : IMFEnumerator
                {
                    private seq988_seq_ closure;
                    private int state = 1;
                    private object current;
                    private int pos = 0;
                    
                    public Enumerator(seq988_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    
                    public void Reset()
                    {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    public int Position { get { return pos; } }
                    
                    public object Current { get { return current; } }
                    
                    /// <summary>
                    /// The loop is exited by a return in every case. False is returned only after
                    /// state has reached 0 on the third call.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (this.state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    current = this.closure.var1_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 2:
                                    state = 3;
                                    current = this.closure.var2_create_attribute_qname;
                                    pos+=1;
                                    return true;
                                case 3:
                                    state = 0;
                                    // Final item. Afterwards pos is 3 and further calls yield
                                    // nothing new.
                                    current = "OSLSREM";
                                    pos+=1;
                                    return true;
                            }
                        }
                        
                        return false;
                    }
                    #region IDisposable Members
                    
                    public void Dispose()
                    {
                    }
                    #endregion
                }
            }
            
            private partial class seq989_join : IEnumerable
            {
                /// <summary>
                /// The element sequence this join reads from. It is held as a plain IEnumerable, so
                /// its item type is not fixed here.
                /// </summary>
                private IEnumerable var1_filter_elements_qname;
                /// <summary>
                /// A QName kept alongside the nodes for use during enumeration.
                /// </summary>
                private QName var3_create_qname;
                /// <summary>
                /// The first of 48 IMFNode fields (var4, var5, then the odd numbers var7 through
                /// var97), each stored unchanged from the constructor.
                /// </summary>
                private IMFNode var4_create_attribute_qname;
                private IMFNode var5_create_attribute_qname;
                private IMFNode var7_create_attribute_qname;
                private IMFNode var9_create_attribute_qname;
                private IMFNode var11_create_attribute_qname;
                private IMFNode var13_create_attribute_qname;
                private IMFNode var15_create_attribute_qname;
                private IMFNode var17_create_attribute_qname;
                private IMFNode var19_create_attribute_qname;
                private IMFNode var21_create_attribute_qname;
                private IMFNode var23_create_attribute_qname;
                private IMFNode var25_create_attribute_qname;
                private IMFNode var27_create_attribute_qname;
                private IMFNode var29_create_attribute_qname;
                private IMFNode var31_create_attribute_qname;
                private IMFNode var33_create_attribute_qname;
                private IMFNode var35_create_attribute_qname;
                private IMFNode var37_create_attribute_qname;
                private IMFNode var39_create_attribute_qname;
                private IMFNode var41_create_attribute_qname;
                private IMFNode var43_create_attribute_qname;
                private IMFNode var45_create_attribute_qname;
                private IMFNode var47_create_attribute_qname;
                private IMFNode var49_create_attribute_qname;
                private IMFNode var51_create_attribute_qname;
                private IMFNode var53_create_attribute_qname;
                private IMFNode var55_create_attribute_qname;
                private IMFNode var57_create_attribute_qname;
                private IMFNode var59_create_attribute_qname;
                private IMFNode var61_create_attribute_qname;
                private IMFNode var63_create_attribute_qname;
                private IMFNode var65_create_attribute_qname;
                private IMFNode var67_create_attribute_qname;
                private IMFNode var69_create_attribute_qname;
                private IMFNode var71_create_attribute_qname;
                private IMFNode var73_create_attribute_qname;
                private IMFNode var75_create_attribute_qname;
                private IMFNode var77_create_attribute_qname;
                private IMFNode var79_create_attribute_qname;
                private IMFNode var81_create_attribute_qname;
                private IMFNode var83_create_attribute_qname;
                private IMFNode var85_create_attribute_qname;
                private IMFNode var87_create_attribute_qname;
                private IMFNode var89_create_attribute_qname;
                private IMFNode var91_create_attribute_qname;
                private IMFNode var93_create_attribute_qname;
                private IMFNode var95_create_attribute_qname;
                private IMFNode var97_create_attribute_qname;
                
                /// <summary>
                /// Takes the element sequence, the QName and the 48 nodes as positional parameters.
                /// Because every node parameter has the same type, swapping two arguments compiles
                /// silently and moves a node to a different field.
                /// </summary>
                public seq989_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var97_create_attribute_qname)
                {
                    // The assignments copy each parameter into the same-named field. They perform
                    // no validation, so null arguments are stored as null.
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
                    this.var3_create_qname = var3_create_qname;
                    this.var4_create_attribute_qname = var4_create_attribute_qname;
                    this.var5_create_attribute_qname = var5_create_attribute_qname;
                    this.var7_create_attribute_qname = var7_create_attribute_qname;
                    this.var9_create_attribute_qname = var9_create_attribute_qname;
                    this.var11_create_attribute_qname = var11_create_attribute_qname;
                    this.var13_create_attribute_qname = var13_create_attribute_qname;
                    this.var15_create_attribute_qname = var15_create_attribute_qname;
                    this.var17_create_attribute_qname = var17_create_attribute_qname;
                    this.var19_create_attribute_qname = var19_create_attribute_qname;
                    this.var21_create_attribute_qname = var21_create_attribute_qname;
                    this.var23_create_attribute_qname = var23_create_attribute_qname;
                    this.var25_create_attribute_qname = var25_create_attribute_qname;
                    this.var27_create_attribute_qname = var27_create_attribute_qname;
                    this.var29_create_attribute_qname = var29_create_attribute_qname;
                    this.var31_create_attribute_qname = var31_create_attribute_qname;
                    this.var33_create_attribute_qname = var33_create_attribute_qname;
                    this.var35_create_attribute_qname = var35_create_attribute_qname;
                    this.var37_create_attribute_qname = var37_create_attribute_qname;
                    this.var39_create_attribute_qname = var39_create_attribute_qname;
                    this.var41_create_attribute_qname = var41_create_attribute_qname;
                    this.var43_create_attribute_qname = var43_create_attribute_qname;
                    this.var45_create_attribute_qname = var45_create_attribute_qname;
                    this.var47_create_attribute_qname = var47_create_attribute_qname;
                    this.var49_create_attribute_qname = var49_create_attribute_qname;
                    this.var51_create_attribute_qname = var51_create_attribute_qname;
                    this.var53_create_attribute_qname = var53_create_attribute_qname;
                    this.var55_create_attribute_qname = var55_create_attribute_qname;
                    this.var57_create_attribute_qname = var57_create_attribute_qname;
                    this.var59_create_attribute_qname = var59_create_attribute_qname;
                    this.var61_create_attribute_qname = var61_create_attribute_qname;
                    this.var63_create_attribute_qname = var63_create_attribute_qname;
                    this.var65_create_attribute_qname = var65_create_attribute_qname;
                    this.var67_create_attribute_qname = var67_create_attribute_qname;
                    this.var69_create_attribute_qname = var69_create_attribute_qname;
                    this.var71_create_attribute_qname = var71_create_attribute_qname;
                    this.var73_create_attribute_qname = var73_create_attribute_qname;
                    this.var75_create_attribute_qname = var75_create_attribute_qname;
                    this.var77_create_attribute_qname = var77_create_attribute_qname;
                    this.var79_create_attribute_qname = var79_create_attribute_qname;
                    this.var81_create_attribute_qname = var81_create_attribute_qname;
                    this.var83_create_attribute_qname = var83_create_attribute_qname;
                    this.var85_create_attribute_qname = var85_create_attribute_qname;
                    this.var87_create_attribute_qname = var87_create_attribute_qname;
                    this.var89_create_attribute_qname = var89_create_attribute_qname;
                    this.var91_create_attribute_qname = var91_create_attribute_qname;
                    this.var93_create_attribute_qname = var93_create_attribute_qname;
                    this.var95_create_attribute_qname = var95_create_attribute_qname;
                    this.var97_create_attribute_qname = var97_create_attribute_qname;
                }
                
                /// <summary>
                /// Creates a new Enumerator bound to this instance. Every enumeration reads the
                /// same stored fields but keeps its own state.
                /// </summary>
                public IEnumerator GetEnumerator()
                {
                    return new Enumerator(this);
                }
                
                private partial class Enumerator : IMFEnumerator
                {
                    /// <summary>
                    /// The join instance whose stored sequence, QName and nodes this enumerator
                    /// reads.
                    /// </summary>
                    private seq989_join closure;
                    /// <summary>
                    /// Starts at 1 like the sequence enumerators above, and uses 0 as the finished
                    /// state.
                    /// </summary>
                    private int state = 1;
                    private object current;
                    /// <summary>
                    /// Number of items yielded so far. It is 0 until the first successful move.
                    /// </summary>
                    private int pos = 0;
                    /// <summary>
                    /// The first of 47 IEnumerator fields (var2, then the even numbers var6 through
                    /// var96). They are per-enumeration state, so concurrent enumerations of one
                    /// join do not share them.
                    /// </summary>
                    private IEnumerator var2_filter;
                    private IEnumerator var6_filter;
                    private IEnumerator var8_filter;
                    private IEnumerator var10_filter;
                    private IEnumerator var12_filter;
                    private IEnumerator var14_filter;
                    private IEnumerator var16_filter;
                    private IEnumerator var18_filter;
                    private IEnumerator var20_filter;
                    private IEnumerator var22_filter;
                    private IEnumerator var24_filter;
                    private IEnumerator var26_filter;
                    private IEnumerator var28_filter;
                    private IEnumerator var30_filter;
                    private IEnumerator var32_filter;
                    private IEnumerator var34_filter;
                    private IEnumerator var36_filter;
                    private IEnumerator var38_filter;
                    private IEnumerator var40_filter;
                    private IEnumerator var42_filter;
                    private IEnumerator var44_filter;
                    private IEnumerator var46_filter;
                    private IEnumerator var48_filter;
                    private IEnumerator var50_filter;
                    private IEnumerator var52_filter;
                    private IEnumerator var54_filter;
                    private IEnumerator var56_filter;
                    private IEnumerator var58_filter;
                    private IEnumerator var60_filter;
                    private IEnumerator var62_filter;
                    private IEnumerator var64_filter;
                    private IEnumerator var66_filter;
                    private IEnumerator var68_filter;
                    private IEnumerator var70_filter;
                    private IEnumerator var72_filter;
                    private IEnumerator var74_filter;
                    private IEnumerator var76_filter;
                    private IEnumerator var78_filter;
                    private IEnumerator var80_filter;
                    private IEnumerator var82_filter;
                    private IEnumerator var84_filter;
                    private IEnumerator var86_filter;
                    private IEnumerator var88_filter;
                    private IEnumerator var90_filter;
                    private IEnumerator var92_filter;
                    private IEnumerator var94_filter;
                    private IEnumerator var96_filter;
                    
                    /// <summary>
                    /// Only stores the closure. The IEnumerator fields stay null until enumeration
                    /// assigns them.
                    /// </summary>
                    public Enumerator(seq989_join closure)
                    {
                        this.closure = closure;
                    }
                    
                    public void Reset()
                    {
                        this.state = 0;
                        pos = 0;
                    }
                    
                    /// <summary>
                    /// Reports pos, the count of items delivered by this enumerator.
                    /// </summary>
                    public int Position { get { return pos; } }
                    
                    /// <summary>
                    /// Null until the first item has been produced.
                    /// </summary>
                    public object Current { get { return current; } }
                }
            }
        }
    
}
