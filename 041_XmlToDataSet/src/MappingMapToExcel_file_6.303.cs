/*
 * Builds parts of an XML output tree lazily, one item per MoveNext call. Each nested class is an
 * IEnumerable whose enumerator is a hand-written state machine that yields attributes, elements,
 * text or selected source nodes. The seq_ classes yield a fixed series of items: nodes passed to
 * their constructors, or nodes made on the spot with Altova.Functions.Core.CreateAttribute and
 * CreateElement. The filter classes walk the child elements of a source node and keep only those
 * that contain a given child, and seq3406_join mixes fixed items with one element per DoneeDetail
 * source node. Sequences nest, because an element's content is often a new instance of another
 * class here, so nothing is built until a consumer enumerates it. Each enumerator keeps its own
 * state, current item and count, and reads its inputs only from the sequence object that created
 * it.
 */
using Altova;
using Altova.Types;
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

#pragma warning disable 1591

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq3399_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the three inputs that the enumerator reads: a prebuilt attribute that is
            /// yielded unchanged, the name for a new attribute, and the source node whose text is
            /// converted to a number.
            /// </summary>
            public seq3399_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// Each call returns a new enumerator that starts at state 1. The sequence can
            /// therefore be walked any number of times, and separate walks never share progress.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Three-item state machine. State 1 yields the prebuilt attribute, state 2 yields a
            /// new attribute, state 3 yields the converted number text, and state 0 means the
            /// sequence is finished.
            /// </summary>
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    /// <summary>
                    /// Item from the last MoveNext that returned true. It is null until the first
                    /// such call.
                    /// </summary>
                    private object current;
                    /// <summary>
                    /// Count of items yielded so far, which is also the one-based position of
                    /// Current. After the third item it is 3.
                    /// </summary>
                    private int pos;
                
                    /// <summary>
                    /// The sequence that created this enumerator. Its fields are read at each step
                    /// rather than copied when the enumerator is built.
                    /// </summary>
                    private seq3399_seq_ closure;
                    /// <summary>
                    /// Starts at 1 so that the first MoveNext yields the first item. The value 0 is
                    /// the terminal state.
                    /// </summary>
                    private int state = 1;
                    
                    public Enumerator(seq3399_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    
                    /// <summary>
                    /// Puts the enumerator into the terminal state, not the starting one, so any
                    /// later MoveNext returns false at once. To walk the sequence again, get a new
                    /// enumerator from GetEnumerator.
                    /// </summary>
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
                    /// Each case sets the next state before it returns true, so the following call
                    /// resumes at the next item. Once state is 0 the loop body is skipped and false
                    /// is returned. Three calls return true and the fourth returns false.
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
                                // A fresh attribute is created on every walk. It takes its name
                                // from the stored QName and has the literal value n.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box( "n" ));
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // Reads the source node as text and parses it as a decimal. The
                                // value then passes through integer and unsigned-long conversions
                                // before it goes back to decimal, then double, then string.
                                // Because of the integer step, the number that reaches the string
                                // conversion has no fractional part; text such as 1500.75 loses
                                // its fraction before it is formatted.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
                                pos++;
                                return true;
                        }
                        }
                        // Reached only when state is already 0 on entry, which happens after the
                        // last item or after Reset.
                        return false;
                    }
                    
                    /// <summary>
                    /// Nothing to release, because this enumerator holds no inner enumerator.
                    /// </summary>
                    public void Dispose()
                    {
                    }
                }
        }
        
        /// <summary>
        /// Yields the ITR6 child elements of the first input node that have at least one
        /// Schedule10BA child, in the order FilterElements returns them.
        /// </summary>
        private class seq3400_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Source sequence. Only its first item is used, and that item is cast to IMFNode, so
            /// it has to be a node.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            /// <summary>
            /// Stores only the source sequence. No lookup happens here, so the source is not read
            /// until enumeration begins.
            /// </summary>
            public seq3400_filter(System.Collections.IEnumerable var1_filter_elements_qname){
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Returns a new enumerator each time, so every walk repeats the child lookup from the
            /// start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// State 1 opens an enumerator over the ITR6 children. State 2 advances it until a
            /// candidate passes the test. State 3 releases it and ends the sequence.
            /// </summary>
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    /// <summary>
                    /// The candidate ITR6 element returned by the last successful MoveNext.
                    /// </summary>
                    private object current;
                    private int pos;
                
                    private seq3400_filter closure;
                    /// <summary>
                    /// Inner enumerator over the candidate ITR6 elements. It is set in state 1,
                    /// used in state 2, and null before the first call and after the end or
                    /// Dispose.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter_elements_qname;
                    private int state = 1;
                    
                    public Enumerator(seq3400_filter closure)
                    {
                        this.closure = closure;
                    }
                    
                    /// <summary>
                    /// Moves to state 0 without releasing the inner enumerator. Any later MoveNext
                    /// returns false at once, and only Dispose frees the inner enumerator.
                    /// </summary>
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
                    /// State 1 falls into state 2 through goto. State 2 loops over the candidates
                    /// and returns the first one that has a Schedule10BA child, leaving state at 2
                    /// so the next call continues after it. When the candidates run out, the loop
                    /// breaks and goto case 3 releases the inner enumerator and returns false. With
                    /// children A (no Schedule10BA), B (has one) and C (has one), the calls yield
                    /// B, then C, then return false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            case 1:
                            
                            state = 2;
                            // The lookup runs on the first MoveNext, not in the constructor. Only
                            // the first node of the input is searched for ITR6 children in the
                            // ITR6 namespace.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR6", "http://incometaxindiaefiling.gov.in/ITR6" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
                            goto case 2;
                            
                            case 2:
                            
                            while (true)
                            {
                                // Setting state to 2 on every pass keeps the enumerator resumable
                                // at this point after a return.
                                state = 2;
                                // Case: 3
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // A candidate is kept only if it has at least one Schedule10BA
                                // child in the Corpmaster namespace. Candidates without one are
                                // skipped within the same call, so one MoveNext can read several
                                // inner items.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Schedule10BA", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current )))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                            }
                            goto case 3;
                            
                            case 3:
                            state = 0;
                            // Releasing here, as well as in Dispose, means a fully walked
                            // enumerator frees its source even if the caller never disposes it.
                            // Nulling the field stops the enumerator from using a released object.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                    }
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Frees the inner enumerator when the caller stops early, for example when a
                    /// foreach loop exits before the end.
                    /// </summary>
                    public void Dispose()
                    {
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                }
        }
        
        /// <summary>
        /// Yields three items. The first is an attribute with the value 10BA. The other two are
        /// elements that share the var2 name, each wrapping one var3 element whose content comes
        /// from seq3402_seq_ or seq3403_seq_.
        /// </summary>
        private class seq3401_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Name of the attribute created with the value 10BA.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Name shared by the two outer elements yielded in states 2 and 3.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Name of the inner element placed inside each outer element.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Prebuilt attribute that goes only into the first inner element, through
            /// seq3402_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            /// <summary>
            /// Prebuilt attribute used in both inner elements, since it is passed to seq3402_seq_
            /// and to seq3403_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            /// <summary>
            /// Name of the attribute with the value n that goes into the second inner element.
            /// </summary>
            private Altova.Types.QName var6_create_qname;
            
            public seq3401_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname){
                this.var1_create_qname = var1_create_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_qname = var6_create_qname;
            }
            
            /// <summary>
            /// Returns a new enumerator each time, so each walk builds a new set of attribute and
            /// element nodes.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// States 1, 2 and 3 each yield one item, and state 0 ends the sequence.
            /// </summary>
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    private object current;
                    private int pos;
                
                    private seq3401_seq_ closure;
                    private int state = 1;
                    
                    public Enumerator(seq3401_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    
                    public void Reset()
                    {
                        // After this call, MoveNext returns false until a new enumerator is
                        // requested.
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
                    /// The content of each inner element is given as a new sequence object built
                    /// from the stored attributes. Which children that element gets depends on that
                    /// object's enumerator.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            case 1:
                                state = 2;
                                // A new attribute is created on every walk of this sequence. Each
                                // walk therefore yields a separate node, even though the value
                                // stays the same.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box( "10BA" ));
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                // The inner element is built first and boxed as the only content
                                // of the outer element. The inner element's content is two
                                // attributes followed by a text item.
                                current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box( Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3402_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname)) ));
                                pos++;
                                return true;
                            
                            case 3:
                                state = 0;
                                // Uses the same outer and inner names as the previous step, but
                                // the content comes from seq3403_seq_: the shared var5 attribute,
                                // then a new attribute with the value n.
                                current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box( Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3403_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname)) ));
                                pos++;
                                return true;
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
        /// Yields two given attribute nodes and then the literal string DedFromUndertaking, in that
        /// fixed order. seq3401_seq_ uses it as the content of its first inner element.
        /// </summary>
        private class seq3402_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The order of the arguments is the order in which the two attributes are yielded.
            /// </summary>
            public seq3402_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname){
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    private object current;
                    private int pos;
                
                    private seq3402_seq_ closure;
                    private int state = 1;
                    
                    public Enumerator(seq3402_seq_ closure)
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
                    /// Yields both attributes and then the string, so there are three true returns
                    /// followed by false.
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
                                // A plain string, not a node. It is yielded as an item alongside
                                // the attribute nodes.
                                current = "DedFromUndertaking";
                                pos++;
                                return true;
                        }
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Nothing to release, because the items come straight from fields or literals.
                    /// </summary>
                    public void Dispose()
                    {
                    }
                }
        }
        
        /// <summary>
        /// Yields one given attribute, then a new attribute named by the stored QName with the
        /// value n.
        /// </summary>
        private class seq3403_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            
            /// <summary>
            /// The first argument is yielded as is. The second is only a name, used later to create
            /// the attribute.
            /// </summary>
            public seq3403_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname){
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    private object current;
                    private int pos;
                
                    private seq3403_seq_ closure;
                    private int state = 1;
                    
                    public Enumerator(seq3403_seq_ closure)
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
                    /// Two items. State 1 yields the given attribute and moves to 2, and state 2
                    /// yields the new attribute and moves to 0. The third call returns false.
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
                                state = 0;
                                // Created on each walk, so two walks yield two distinct attribute
                                // nodes.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box( "n" ));
                                pos++;
                                return true;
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
        /// Narrows the output of seq3405_filter, which is the ITR6 elements that have a Schedule80G
        /// child. It keeps only those whose first Schedule80G child has a Don100Percent child.
        /// </summary>
        private class seq3404_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed on unchanged to seq3405_filter, which takes the first node from it.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3404_filter(System.Collections.IEnumerable var1_filter_elements_qname){
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    private object current;
                    private int pos;
                
                    private seq3404_filter closure;
                    /// <summary>
                    /// Inner enumerator over the results of seq3405_filter. It is opened on the
                    /// first MoveNext and released when it runs out or when Dispose is called.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter;
                    private int state = 1;
                    
                    public Enumerator(seq3404_filter closure)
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
                    /// Follows the same flow as the other filters. State 1 opens the inner sequence
                    /// and falls into state 2. State 2 returns each candidate that passes the test
                    /// and resumes after it on the next call. State 3 releases the inner enumerator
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
                            // Chaining the two filters means each candidate has already passed the
                            // Schedule80G test before the Don100Percent test runs.
                            var2_filter = new seq3405_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            goto case 2;
                            
                            case 2:
                            
                            while (true)
                            {
                                state = 2;
                                // Case: 3
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Only the first Schedule80G child is checked, so a Don100Percent
                                // under a later Schedule80G does not count. For example, an ITR6
                                // whose first Schedule80G has no Don100Percent and whose second
                                // one does is skipped.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Don100Percent", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Schedule80G", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter.Current )) )))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                            }
                            goto case 3;
                            
                            case 3:
                            state = 0;
                            // Frees the whole inner filter chain as soon as it runs out.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                    }
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Called when enumeration stops early. It releases the inner enumerator, which
                    /// in turn holds the enumerator of seq3405_filter.
                    /// </summary>
                    public void Dispose()
                    {
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                }
        }
        
        /// <summary>
        /// Yields the ITR6 children of the first input node that have at least one Schedule80G
        /// child. seq3404_filter applies its own test on top of this result.
        /// </summary>
        private class seq3405_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq3405_filter(System.Collections.IEnumerable var1_filter_elements_qname){
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    private object current;
                    private int pos;
                
                    private seq3405_filter closure;
                    /// <summary>
                    /// Enumerator over the ITR6 children of the first input node. It is live only
                    /// between the first MoveNext and the end or Dispose.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter_elements_qname;
                    private int state = 1;
                    
                    public Enumerator(seq3405_filter closure)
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
                    /// Works the same way as the enumerator of seq3400_filter, except that the
                    /// required child is Schedule80G. Candidates that fail are skipped within the
                    /// same call.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            case 1:
                            
                            state = 2;
                            // The lookup starts on the first MoveNext and uses only the first item
                            // of the input.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR6", "http://incometaxindiaefiling.gov.in/ITR6" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname) ).GetEnumerator();
                            goto case 2;
                            
                            case 2:
                            
                            while (true)
                            {
                                state = 2;
                                // Case: 3
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Any number of Schedule80G children of one ITR6 yields that ITR6
                                // once, because Exists only checks for at least one match.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Schedule80G", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current )))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                            }
                            goto case 3;
                            
                            case 3:
                            state = 0;
                            // Releases the enumerator as soon as it runs out, so the caller does
                            // not have to call Dispose after a full walk.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                    }
                        }
                        return false;
                    }
                    
                    public void Dispose()
                    {
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                }
        }
        
        /// <summary>
        /// Yields three fixed items and then one element per DoneeDetail node. The fixed items are
        /// an attribute with the value 80G100, a prebuilt element, and an element built from
        /// seq3407_seq_. The DoneeDetail nodes are found under the first Don100Percent of the first
        /// Schedule80G of var15_current, and each element for them is built with seq3414_seq_.
        /// </summary>
        private class seq3406_join : System.Collections.IEnumerable
        {
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Prebuilt element yielded unchanged as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name used both for the element built from seq3407_seq_ and for every element built
            /// per DoneeDetail.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            private Altova.Types.QName var4_create_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_element_qname;
            private Altova.Mapforce.IMFNode var11_create_element_qname;
            private Altova.Mapforce.IMFNode var12_create_element_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            /// <summary>
            /// Source node that states 4 and 5 search for Schedule80G, then Don100Percent, then
            /// DoneeDetail.
            /// </summary>
            private Altova.Mapforce.IMFNode var15_current;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Types.QName var20_create_qname;
            
            public seq3406_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Types.QName var20_create_qname){
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_element_qname = var10_create_element_qname;
                this.var11_create_element_qname = var11_create_element_qname;
                this.var12_create_element_qname = var12_create_element_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_current = var15_current;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_qname = var20_create_qname;
            }
            
            /// <summary>
            /// Each new enumerator searches for DoneeDetail again, so source changes made between
            /// walks show up on the next walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    private object current;
                    private int pos;
                
                    private seq3406_join closure;
                    /// <summary>
                    /// Enumerator over the DoneeDetail nodes. It is set in state 4, advanced in
                    /// state 5, and released in state 6 or in Dispose.
                    /// </summary>
                    private System.Collections.IEnumerator var16_filter_elements_qname;
                    private int state = 1;
                    
                    public Enumerator(seq3406_join closure)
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
                    /// The first three items are always yielded. After them, the count depends on
                    /// the source. With two DoneeDetail nodes, MoveNext returns true five times and
                    /// then false; with none, it returns true three times.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            case 1:
                                state = 2;
                                // A new attribute with the value 80G100 is created on each walk.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box( "80G100" ));
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            
                            case 3:
                                state = 4;
                                // This element and every element made per DoneeDetail share the
                                // var3 name. The output therefore has one fixed element of that
                                // name followed by one per donee.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3407_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 4:
                            
                            state = 5;
                            // Only the first match is taken at each level: the first Schedule80G
                            // child of var15_current, then its first Don100Percent child, whose
                            // DoneeDetail children are the ones enumerated.
                            var16_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DoneeDetail", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Don100Percent", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "Schedule80G", "http://incometaxindiaefiling.gov.in/Corpmaster" ), closure.var15_current )) )) ).GetEnumerator();
                            goto case 5;
                            
                            case 5:
                            
                            // Unlike the filters, this state has no inner loop. Each DoneeDetail
                            // yields exactly one element and none is skipped.
                            state = 5;
                            // Case: 6
                            if (!var16_filter_elements_qname.MoveNext())
                            {
                                state = 6;
                                // This break leaves the switch, not a loop. The outer while then
                                // sees state 6 and runs case 6 in the same call, which releases
                                // the enumerator and returns false.
                                break;
                            }
                            // The current DoneeDetail node is passed in together with the stored
                            // names and attributes. The argument order must match the constructor
                            // of seq3414_seq_ and differs from the order used for seq3407_seq_
                            // above; for example, var7 comes before var5 here.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3414_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname));
                            pos++;
                            return true;
                            
                            case 6:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                            var16_filter_elements_qname = null;
                            return false;
                    }
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Releases the DoneeDetail enumerator if the caller stops before state 6 is
                    /// reached.
                    /// </summary>
                    public void Dispose()
                    {
                        Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                        var16_filter_elements_qname = null;
                    }
                }
        }
        
        /// <summary>
        /// Yields nine items in a fixed order. First come four elements named var1, built from
        /// seq3408_seq_ to seq3411_seq_. Then come three prebuilt elements, and finally two more
        /// var1 elements built from seq3412_seq_ and seq3413_seq_.
        /// </summary>
        private class seq3407_seq_ : System.Collections.IEnumerable
        {
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Attribute placed first in each of the six var1 elements that this sequence creates.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            /// <summary>
            /// The three prebuilt elements in fields var7 to var9 are yielded unchanged in states 5
            /// to 7.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_element_qname;
            private Altova.Mapforce.IMFNode var8_create_element_qname;
            private Altova.Mapforce.IMFNode var9_create_element_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            
            public seq3407_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname){
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_element_qname = var7_create_element_qname;
                this.var8_create_element_qname = var8_create_element_qname;
                this.var9_create_element_qname = var9_create_element_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    private object current;
                    private int pos;
                
                    private seq3407_seq_ closure;
                    private int state = 1;
                    
                    public Enumerator(seq3407_seq_ closure)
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
                    /// Each state builds or returns one item and then advances by one. State 9 sets
                    /// state to 0, so the tenth call returns false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                            case 1:
                                state = 2;
                                // Each generated element pairs the shared var2 attribute with a
                                // different second attribute. Every time this step runs, it
                                // creates a new sequence object to hold that element's content.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3408_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 2:
                                state = 3;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3409_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 3:
                                state = 4;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3410_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 4:
                                state = 5;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3411_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 5:
                                state = 6;
                                // States 5 to 7 insert already built elements between the
                                // generated ones without changing them.
                                current = closure.var7_create_element_qname;
                                pos++;
                                return true;
                            
                            case 6:
                                state = 7;
                                current = closure.var8_create_element_qname;
                                pos++;
                                return true;
                            
                            case 7:
                                state = 8;
                                current = closure.var9_create_element_qname;
                                pos++;
                                return true;
                            
                            case 8:
                                state = 9;
                                // The last two generated elements use the var10 and var11
                                // attributes and come after the prebuilt elements.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3412_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
                                pos++;
                                return true;
                            
                            case 9:
                                state = 0;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3413_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos++;
                                return true;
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
        /// Yields two given attribute nodes and then the literal string Don_Type. seq3407_seq_ uses
        /// it as the content of its first element.
        /// </summary>
        private class seq3408_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq3408_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname){
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    private object current;
                    private int pos;
                
                    private seq3408_seq_ closure;
                    private int state = 1;
                    
                    public Enumerator(seq3408_seq_ closure)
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
                    /// Yields three items and then returns false. The string always comes after
                    /// both attributes.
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
                                // A plain string item, yielded after the attribute nodes just like
                                // the text item in seq3402_seq_.
                                current = "Don_Type";
                                pos++;
                                return true;
                        }
                        }
                        return false;
                    }
                    
                    public void Dispose()
                    {
                    }
                }
        }
        
        private partial class seq3409_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First attribute. seq3407_seq_ passes its shared attribute here.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second attribute. seq3407_seq_ passes its var4 attribute here.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq3409_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname){
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a new enumerator at state 1 on each call, so walks do not share progress.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
            {
                    /// <summary>
                    /// Item from the last successful step. It is null before the first one.
                    /// </summary>
                    private object current;
                    /// <summary>
                    /// Count of items yielded so far, returned by Position.
                    /// </summary>
                    private int pos;
                
                    /// <summary>
                    /// Sequence whose two attribute fields this enumerator reads.
                    /// </summary>
                    private seq3409_seq_ closure;
                    /// <summary>
                    /// Starts at 1 for the first item. The value 0 is the terminal state.
                    /// </summary>
                    private int state = 1;
                    
                    public Enumerator(seq3409_seq_ closure)
                    {
                        this.closure = closure;
                    }
                    
                    /// <summary>
                    /// Sets the terminal state rather than the starting one, so any later MoveNext
                    /// returns false.
                    /// </summary>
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
                }
        }
    }
}
