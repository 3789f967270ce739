/*
 * Builds, on demand, parts of an output XML tree from an input return document, using small lazy
 * sequences that produce one item per MoveNext call. Each sequence object stores the values it was
 * created with, and every enumerator it hands out reads them through its closure field. Each
 * enumerator also tracks a numbered state that says which item or scan step comes next. Two filter
 * sequences pick ITR6 elements: seq2352_filter keeps those with a ScheduleCG child, and
 * seq2351_filter narrows that result to those with a Short-Term entry. The seq_ classes emit fixed
 * runs of items, either passed-in nodes, new attributes, elements and number strings read from a
 * fixed child path, with seq2354_seq_ nesting seq2355_seq_ and seq2385_join as element contents.
 * Callers must call MoveNext and get true before reading Current.
 */
namespace XmlToDataSet
{
    using System;
    using System.Linq;
    using System.Xml.XPath;
    using System.Xml.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using Altova.Mapforce;
    using System.Data.OleDb;
    using System.Data.Odbc;
    using Altova.Functions;

    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq2350_seq_ : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Produces exactly three items, one per call, then false. They are the attribute
                /// node held in the closure, a new attribute named by var2_create_qname with the
                /// value "n", and a number string read from var3_current. Each case stores the next
                /// state before it returns, so the following call resumes at the next item rather
                /// than starting over.
                /// </summary>
                public bool MoveNext()
                {
                    
                        // The loop only runs while work is pending; after the third item state is
                        // 0, so every later call drops straight to the final return false.
                        while ( state != 0 ) 
                        {
                            switch ( state ) 
                            {
                                case 1:
                                    state = 2;
                                    // The first item is the very node object stored in the
                                    // closure, passed through without being rebuilt.
                                    current = closure.var1_create_attribute_qname;
                                    // pos counts the items handed out, so Position reads 1, 2 and
                                    // 3 after the three successful calls and stays 3 once the
                                    // sequence ends.
                                    pos++;
                                    return true;
                                case 2:
                                    state = 3;
                                    // The attribute is created at this call, not when the sequence
                                    // object was built, so its name comes from whatever
                                    // var2_create_qname holds at enumeration time.
                                    current = Altova.Functions.Core.CreateAttribute( (Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box((global::System.String)"n") );
                                    pos++;
                                    return true;
                                case 3:
                                    // Setting state 0 before returning makes this the last item;
                                    // the next MoveNext finds the loop condition false and returns
                                    // false.
                                    state = 0;
                                    // Walks down from var3_current through ScheduleCG,
                                    // AccruOrRecOfCG, Short-Term-Under-111A, DateRange and
                                    // Up16Of3To31Of3, taking only the first matching child at each
                                    // level. It then parses the leaf's text as a decimal and
                                    // passes it through integer and unsigned-long conversions
                                    // before formatting it from a double. Because an unsigned long
                                    // holds no fraction, text such as 1500.75 comes out as a whole
                                    // number.
                                    current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"Up16Of3To31Of3", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"DateRange", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"Short-Term-Under-111A", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"AccruOrRecOfCG", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"ScheduleCG", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) )  )  );
                                    pos++;
                                    return true;
                            }
                        }
                    
                        // Reached only when MoveNext is entered with state already 0, that is,
                        // after the three items have been given out.
                        return false;
                }
            
                /// <summary>
                /// This enumerator holds no inner enumerator or other resource, so there is nothing
                /// to release.
                /// </summary>
                public void Dispose() 
                {}
            }
        
        }
    
        /// <summary>
        /// Lazy filter over the ITR6 elements that seq2352_filter yields for the same input. It
        /// keeps only those whose first ScheduleCG child has a first AccruOrRecOfCG child with at
        /// least one Short-Term child. Matches come out in the order seq2352_filter produces them.
        /// </summary>
        private class seq2351_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence, left unread until the first MoveNext; it is passed on whole to
            /// seq2352_filter, which uses only its first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2351_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        
            /// <summary>
            /// Each call builds a fresh enumerator with its own state, so every enumeration
            /// rebuilds the inner filter and walks the input again.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            /// <summary>
            /// Resumable scan over the inner filter's results. It returns each qualifying element
            /// and keeps its place between calls through state and var2_filter.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(MappingMapToExcel_file_6.seq2351_filter closure)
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
                /// Last item returned; only meaningful after MoveNext has returned true.
                /// </summary>
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2351_filter closure;
                /// <summary>
                /// Inner enumerator over seq2352_filter's output. It is created on the first
                /// MoveNext and released either when the scan runs out or when Dispose is called.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
            
                /// <summary>
                /// State 1 means not started, 2 means scanning the inner results, 3 means
                /// finishing, and 0 means done.
                /// </summary>
                private int state = 1;
                public bool MoveNext()
                {
                    
                        while ( state != 0 ) 
                        {
                            switch ( state ) 
                            {
                                case 1:
                                    state = 2;
                                    // Creating the inner enumerator here rather than in the
                                    // constructor keeps the input untouched until the first item
                                    // is actually requested.
                                    var2_filter = new MappingMapToExcel_file_6.seq2352_filter( (System.Collections.IEnumerable)closure.var1_filter_elements_qname ).GetEnumerator();
                                    // Goes straight into the scan, so even the first call can
                                    // return a match.
                                    goto case 2;
                                case 2:
                                    while (true)
                                    {
                                        // The state stays 2 across returns, so the next call picks
                                        // up the scan right after the last element it yielded.
                                        state = 2;
                                        if (var2_filter.MoveNext() == false) 
                                        {
                                            // The inner results are empty or used up, so control
                                            // moves to cleanup, which ends the sequence with
                                            // false.
                                            state = 3;
                                            goto case 3;
                                        }
                                        // Exists is true when the filtered Short-Term list has at
                                        // least one item. Because First is taken at the ScheduleCG
                                        // and AccruOrRecOfCG levels, a Short-Term under a second
                                        // AccruOrRecOfCG is not looked at.
                                        if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"Short-Term", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"AccruOrRecOfCG", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"ScheduleCG", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current ) ) ) ) ) ))
                                        {    
                                            // A match leaves the inner loop with var2_filter still
                                            // positioned on it, so the element can be returned
                                            // below.
                                            break;                                    
                                        }              
                                        state = 2;
                                    }
                                    // The returned item is the ITR6 element itself, not the
                                    // Short-Term node that qualified it.
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                case 3:
                                    state = 0;
                                    // The inner enumerator is released as soon as it is exhausted,
                                    // and the field is cleared so no later step reads the finished
                                    // enumerator.
                                    Altova.Mapforce.MFEnumerator.Dispose((object)var2_filter);
                                    var2_filter = null;
                                    return false;
                            }
                        }
                    
                        return false;
                }
            
                /// <summary>
                /// Lets a caller that stops before the end release the inner enumerator. It can
                /// also run after case 3 has already cleared the field.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose((object)var2_filter); 
                    var2_filter = null;
                }
            }
        }
    
        /// <summary>
        /// Yields the ITR6 children of the first input item that have at least one ScheduleCG
        /// child. ITR6 is matched in its own namespace, and ScheduleCG is matched in the namespace
        /// used by the other path steps in this document.
        /// </summary>
        private class seq2352_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence; only its first item is searched, and any further items are ignored.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2352_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            /// <summary>
            /// Resumable scan over the ITR6 children. Its layout and states match seq2351_filter's
            /// enumerator, with the child enumerator in place of the inner filter.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(MappingMapToExcel_file_6.seq2352_filter closure)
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

                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2352_filter closure;
                /// <summary>
                /// Enumerator over the ITR6 children of the first input item. It is set on the
                /// first MoveNext and released at the end of the scan or on Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
            
                /// <summary>
                /// State 1 means not started, 2 means scanning children, 3 means finishing, and 0
                /// means done.
                /// </summary>
                private int state = 1;
                public bool MoveNext()
                {
                    
                        while ( state != 0 ) 
                        {
                            switch ( state ) 
                            {
                                case 1:
                                    state = 2;
                                    // First takes the single root item out of the input, and
                                    // FilterElements lists its ITR6 children. The listing is built
                                    // lazily on the first call rather than at construction.
                                    var2_filter_elements_qname = Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"ITR6", (global::System.String)"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( (System.Collections.IEnumerable)closure.var1_filter_elements_qname ) ).GetEnumerator();
                                    goto case 2;
                                case 2:
                                    while (true)
                                    {
                                        state = 2;
                                        // No more ITR6 children remain, so the sequence ends
                                        // through cleanup in case 3.
                                        if (var2_filter_elements_qname.MoveNext() == false) 
                                        {
                                            state = 3;
                                            goto case 3;
                                        }
                                        // Keeps an ITR6 element only if at least one ScheduleCG
                                        // child exists; elements without one are skipped, and the
                                        // loop moves to the next child.
                                        if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"ScheduleCG", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ))
                                        {    
                                            break;                                    
                                        }              
                                        state = 2;
                                    }
                                    // Returns the ITR6 element itself. seq2351_filter then tests
                                    // this same node further down its ScheduleCG path.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                case 3:
                                    state = 0;
                                    // Frees the child enumerator once it is exhausted. Dispose may
                                    // run afterwards with the field already cleared.
                                    Altova.Mapforce.MFEnumerator.Dispose((object)var2_filter_elements_qname);
                                    var2_filter_elements_qname = null;
                                    return false;
                            }
                        }
                    
                        return false;
                }
            
                /// <summary>
                /// Allows early release when a caller abandons the scan before it ends.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose((object)var2_filter_elements_qname); 
                    var2_filter_elements_qname = null;
                }
            }
        }
    
        /// <summary>
        /// Same three-item shape as seq2350_seq_: the stored attribute node, a new attribute with
        /// value "n", and a number string. The difference is that the number is read through
        /// Short-Term instead of Short-Term-Under-111A.
        /// </summary>
        private class seq2353_seq_ : IEnumerable
        {
            /// <summary>
            /// Only stores its arguments; nothing is read from var3_current until the third
            /// MoveNext.
            /// </summary>
            public seq2353_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
        
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            /// <summary>
            /// Hands out the three items in a fixed order, keeping no inner enumerator.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(MappingMapToExcel_file_6.seq2353_seq_ closure)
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

                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2353_seq_ closure;
            
                /// <summary>
                /// State 1 means the passed-in node is next, 2 the "n" attribute, 3 the number
                /// string, and 0 means done.
                /// </summary>
                private int state = 1;
                public bool MoveNext()
                {
                    
                        while ( state != 0 ) 
                        {
                            switch ( state ) 
                            {
                                case 1:
                                    state = 2;
                                    // The first item is the same node object the constructor
                                    // received.
                                    current = closure.var1_create_attribute_qname;
                                    pos++;
                                    return true;
                                case 2:
                                    state = 3;
                                    // The attribute is made at this call, named by
                                    // var2_create_qname, with the boxed string "n" as its value.
                                    current = Altova.Functions.Core.CreateAttribute( (Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box((global::System.String)"n") );
                                    pos++;
                                    return true;
                                case 3:
                                    // Clearing the state first makes this the final item, so the
                                    // following call returns false.
                                    state = 0;
                                    // Follows the first ScheduleCG, AccruOrRecOfCG, Short-Term,
                                    // DateRange and Up16Of3To31Of3 children in turn, then converts
                                    // the leaf text as in seq2350_seq_. The value passes through
                                    // an unsigned long, so a fractional input such as 42.5 leaves
                                    // as a whole number.
                                    current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"Up16Of3To31Of3", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"DateRange", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"Short-Term", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"AccruOrRecOfCG", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( (Altova.Types.QName)Altova.Functions.Core.CreateQName((global::System.String)"ScheduleCG", (global::System.String)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) )  )  );
                                    pos++;
                                    return true;
                            }
                        }
                    
                        return false;
                }
            
                /// <summary>
                /// Holds no inner enumerator, so disposing has nothing to free.
                /// </summary>
                public void Dispose()
                {
                }
            }
        
            /// <summary>
            /// Node returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node that the third item's five-step child path starts from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
        }
        
        /// <summary>
        /// Three-item sequence: an attribute with the value "LG", then two elements that share the
        /// name var2_create_qname. The first element takes its children from seq2355_seq_, and the
        /// second takes them from seq2385_join over var35_filter_elements_qname.
        /// </summary>
        private class seq2354_seq_ : IEnumerable
        {
            /// <summary>
            /// Stores all 37 arguments as given without checking them. They are used only when
            /// MoveNext forwards them into child sequences.
            /// </summary>
            public seq2354_seq_(Altova.Types.QName var1_create_qname,Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname,Altova.Mapforce.IMFNode var4_create_attribute_qname,Altova.Mapforce.IMFNode var5_create_attribute_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var10_create_element_qname,Altova.Mapforce.IMFNode var11_create_attribute_qname,Altova.Mapforce.IMFNode var12_create_attribute_qname,Altova.Mapforce.IMFNode var13_create_attribute_qname,Altova.Mapforce.IMFNode var14_create_attribute_qname,Altova.Mapforce.IMFNode var15_create_attribute_qname,Altova.Mapforce.IMFNode var16_create_attribute_qname,Altova.Mapforce.IMFNode var17_create_attribute_qname,Altova.Mapforce.IMFNode var18_create_attribute_qname,Altova.Mapforce.IMFNode var19_create_attribute_qname,Altova.Mapforce.IMFNode var20_create_attribute_qname,Altova.Mapforce.IMFNode var21_create_attribute_qname,Altova.Mapforce.IMFNode var22_create_attribute_qname,Altova.Mapforce.IMFNode var23_create_attribute_qname,Altova.Mapforce.IMFNode var24_create_attribute_qname,Altova.Mapforce.IMFNode var25_create_attribute_qname,Altova.Mapforce.IMFNode var26_create_attribute_qname,Altova.Mapforce.IMFNode var27_create_attribute_qname,Altova.Mapforce.IMFNode var28_create_attribute_qname,Altova.Mapforce.IMFNode var29_create_attribute_qname,Altova.Mapforce.IMFNode var30_create_attribute_qname,Altova.Mapforce.IMFNode var31_create_attribute_qname,Altova.Mapforce.IMFNode var32_create_attribute_qname,Altova.Mapforce.IMFNode var33_create_attribute_qname,Altova.Mapforce.IMFNode var34_create_attribute_qname,System.Collections.IEnumerable var35_filter_elements_qname,Altova.Types.QName var36_create_qname,Altova.Mapforce.IMFNode var37_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_element_qname = var10_create_element_qname;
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
                this.var35_filter_elements_qname = var35_filter_elements_qname;
                this.var36_create_qname = var36_create_qname;
                this.var37_create_attribute_qname = var37_create_attribute_qname;
            }
        
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            /// <summary>
            /// Emits the three items in order, building each one only when its turn comes.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(MappingMapToExcel_file_6.seq2354_seq_ closure)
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

                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq2354_seq_ closure;
            
                /// <summary>
                /// State 1 means the "LG" attribute is next, 2 the first element, 3 the second
                /// element, and 0 means done.
                /// </summary>
                private int state = 1;
                public bool MoveNext()
                {
                    
                        while ( state != 0 ) 
                        {
                            switch ( state ) 
                            {
                                case 1:
                                    state = 2;
                                    // The attribute is named by var1_create_qname and carries the
                                    // boxed string "LG".
                                    current = Altova.Functions.Core.CreateAttribute( (Altova.Types.QName)closure.var1_create_qname, Altova.Functions.Core.Box((global::System.String)"LG") );
                                    pos++;
                                    return true;
                                case 2:
                                    state = 3;
                                    // Forwards var3 through var34 in order, 32 values in all,
                                    // which line up one-for-one with seq2355_seq_'s 32 constructor
                                    // parameters.
                                    current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var2_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq2355_seq_( (Altova.Types.QName)closure.var3_create_qname,  (Altova.Mapforce.IMFNode)closure.var4_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var5_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var6_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var7_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var8_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var9_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var10_create_element_qname,  (Altova.Mapforce.IMFNode)closure.var11_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var12_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var13_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var14_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var15_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var16_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var17_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var18_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var19_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var20_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var21_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var22_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var23_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var24_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var25_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var26_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var27_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var28_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var29_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var30_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var31_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var32_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var33_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var34_create_attribute_qname )  );
                                    pos++;
                                    return true;
                                case 3:
                                    state = 0;
                                    // The second element reuses var2_create_qname but draws its
                                    // children from seq2385_join over var35_filter_elements_qname.
                                    // Compared with the first call, var4 is dropped,
                                    // var36_create_qname comes after var5, and var37 takes the
                                    // slot that var10 fills there.
                                    current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var2_create_qname, (System.Collections.IEnumerable)new seq2385_join( (System.Collections.IEnumerable)closure.var35_filter_elements_qname,  (Altova.Types.QName)closure.var3_create_qname,  (Altova.Mapforce.IMFNode)closure.var5_create_attribute_qname,  (Altova.Types.QName)closure.var36_create_qname,  (Altova.Mapforce.IMFNode)closure.var6_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var7_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var8_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var9_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var37_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var11_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var12_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var13_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var14_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var15_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var16_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var17_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var18_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var19_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var20_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var21_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var22_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var23_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var24_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var25_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var26_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var27_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var28_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var29_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var30_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var31_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var32_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var33_create_attribute_qname,  (Altova.Mapforce.IMFNode)closure.var34_create_attribute_qname )  );
                                    pos++;
                                    return true;
                            }
                        }
                    
                        return false;
                }
            
                /// <summary>
                /// The child sequences are built inside the created elements, so this enumerator
                /// keeps nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        
            /// <summary>
            /// Name for the "LG" attribute, the first item.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Element name shared by both elements this sequence emits.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Passed first to both child sequences.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Passed only to seq2355_seq_; the join call leaves it out.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            /// <summary>
            /// Used only in the first element; the join call passes var37 in its place.
            /// </summary>
            private Altova.Mapforce.IMFNode var10_create_element_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            private Altova.Mapforce.IMFNode var30_create_attribute_qname;
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            private Altova.Mapforce.IMFNode var32_create_attribute_qname;
            private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            private Altova.Mapforce.IMFNode var34_create_attribute_qname;
            /// <summary>
            /// Input that the second element's join is built over; it is not read here.
            /// </summary>
            private System.Collections.IEnumerable var35_filter_elements_qname;
            /// <summary>
            /// Used only by the join call, placed right after var5.
            /// </summary>
            private Altova.Types.QName var36_create_qname;
            /// <summary>
            /// Stands in for var10 in the join call.
            /// </summary>
            private Altova.Mapforce.IMFNode var37_create_attribute_qname;
        }

        private partial class seq2355_seq_ : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Keeps the owning sequence so that each item can read the 32 values it was built
                /// with.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_6.seq2355_seq_ closure)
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
                /// Last item handed out; valid only after a successful MoveNext.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items given out so far, exposed through Position.
                /// </summary>
                private int pos;
                /// <summary>
                /// Owning sequence whose fields supply every value this enumerator emits.
                /// </summary>
                private MappingMapToExcel_file_6.seq2355_seq_ closure;
                /// <summary>
                /// Starts at 1, so the first MoveNext begins at the first item; 0 marks the end.
                /// </summary>
                private int state = 1;
            }
        
            /// <summary>
            /// Captures the 32 values that seq2354_seq_ forwards, its var3 through var34, in the
            /// same order; here they are renumbered var1 through var32.
            /// </summary>
            public seq2355_seq_(Altova.Types.QName var1_create_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_create_attribute_qname,Altova.Mapforce.IMFNode var4_create_attribute_qname,Altova.Mapforce.IMFNode var5_create_attribute_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_create_element_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var10_create_attribute_qname,Altova.Mapforce.IMFNode var11_create_attribute_qname,Altova.Mapforce.IMFNode var12_create_attribute_qname,Altova.Mapforce.IMFNode var13_create_attribute_qname,Altova.Mapforce.IMFNode var14_create_attribute_qname,Altova.Mapforce.IMFNode var15_create_attribute_qname,Altova.Mapforce.IMFNode var16_create_attribute_qname,Altova.Mapforce.IMFNode var17_create_attribute_qname,Altova.Mapforce.IMFNode var18_create_attribute_qname,Altova.Mapforce.IMFNode var19_create_attribute_qname,Altova.Mapforce.IMFNode var20_create_attribute_qname,Altova.Mapforce.IMFNode var21_create_attribute_qname,Altova.Mapforce.IMFNode var22_create_attribute_qname,Altova.Mapforce.IMFNode var23_create_attribute_qname,Altova.Mapforce.IMFNode var24_create_attribute_qname,Altova.Mapforce.IMFNode var25_create_attribute_qname,Altova.Mapforce.IMFNode var26_create_attribute_qname,Altova.Mapforce.IMFNode var27_create_attribute_qname,Altova.Mapforce.IMFNode var28_create_attribute_qname,Altova.Mapforce.IMFNode var29_create_attribute_qname,Altova.Mapforce.IMFNode var30_create_attribute_qname,Altova.Mapforce.IMFNode var31_create_attribute_qname,Altova.Mapforce.IMFNode var32_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_element_qname = var8_create_element_qname;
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
            }
        
            /// <summary>
            /// Every call returns a new enumerator starting at state 1, so the sequence can be
            /// walked more than once.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        
            /// <summary>
            /// Name value received from seq2354_seq_'s var3_create_qname.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            /// <summary>
            /// Node received from seq2354_seq_'s var10_create_element_qname, stored as given like
            /// the attribute nodes around it.
            /// </summary>
            private Altova.Mapforce.IMFNode var8_create_element_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            private Altova.Mapforce.IMFNode var30_create_attribute_qname;
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            private Altova.Mapforce.IMFNode var32_create_attribute_qname;
        }
    }
}
