/*
 * Builds parts of an XML output tree on demand, taking its values from ScheduleEI data found under
 * ITR6 elements of the input. Each nested class stores what it needs in its constructor and does
 * no work there. Its Enumerator hands out one output item per MoveNext call, driven by an integer
 * state that moves forward and reaches 0 when finished. One sequence keeps only the ITR6 elements
 * that have a ScheduleEI child. Two others emit two attributes followed by a number read from
 * ScheduleEI, and seq3721_seq_ nests seq3722_seq_, which emits 21 same-named elements, each filled
 * by its own two-attribute-plus-text sequence.
 */
namespace XmlToDataSet {
    using System;
    using System.Xml.Schema;
    using System.Data.SqlTypes;
    using System.Collections;
    using System.Collections.Generic;
    using Altova;
    using Altova.Mapforce;
    using Altova.Functions;
    
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
        private partial class seq3718_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yields exactly three items, one per MoveNext call: the captured attribute node, a
            /// newly made attribute named by var2_create_qname with the value "n", and then a text
            /// value read from the input. Nothing is read from the input until the caller asks for
            /// the third item.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Holds the item produced by the latest MoveNext; it stays null until the first
                /// call, because object fields start as null.
                /// </summary>
                object current;
                /// <summary>
                /// Counts the items handed out so far, so after all three items it is 3.
                /// </summary>
                int pos = 0;
                
                /// <summary>
                /// The owning sequence, through which the enumerator reads the values captured when
                /// that sequence was built.
                /// </summary>
                MappingMapToExcel_file_6.seq3718_seq_ closure;
                
                /// <summary>
                /// 1 means nothing has been yielded yet, 2 and 3 name the next item to produce, and
                /// 0 means the sequence is finished.
                /// </summary>
                int state = 1;
                
                /// <summary>
                /// Only keeps the reference; every item is computed later, inside MoveNext.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_6.seq3718_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Exposes the running count from pos, which rises by one for each item returned.
                /// </summary>
                public int Position {
                    get { return pos; }
                }
                
                /// <summary>
                /// Returns whatever the last MoveNext stored, without computing anything new.
                /// </summary>
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Each case sets the state for the next call before it returns, so repeated calls
                /// walk 1, 2, 3 and then stop. Once state is 0 the while loop is skipped and false
                /// is returned on every later call.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                // The next state is set before returning, so the following call
                                // resumes at case 2 and does not yield this node again.
                                state = 2;
                                // The attribute node is yielded as it was captured; it is not
                                // copied or rebuilt here.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // A new attribute node is created on each pass through this case,
                                // so two enumerators over the same sequence each get their own
                                // instance.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // Setting 0 here makes this the last item; the next call falls
                                // through to the final return false.
                                state = 0;
                                // Reads the first ScheduleEI child of closure.var3_current, then
                                // its first NetAgriIncOrOthrIncRule7 child, and takes that node's
                                // text. The text goes through ParseDecimal, DecimalToInteger,
                                // DecimalToULong, ULongToDecimal, DecimalToDouble and
                                // DoubleToString in that order. For example, the text "250000"
                                // keeps the value 250000 at every step, and only DoubleToString
                                // decides the final text. A fractional part does not survive
                                // DecimalToInteger, and the value must fit an unsigned 64-bit
                                // type. What happens to negative or non-numeric text is decided
                                // inside Altova.CoreTypes.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgriIncOrOthrIncRule7", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only after the three items have been produced, when state is 0.
                    return false;
                }
                
                /// <summary>
                /// Empty because this enumerator holds no inner enumerator or other resource
                /// between calls.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        
        /// <summary>
        /// Keeps only the ITR6 children of the first node in var1_filter_elements_qname that
        /// contain at least one ScheduleEI element. Matches are yielded in input order, and each
        /// one is found only when the caller asks for the next item.
        /// </summary>
        private class seq3719_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The source sequence; only its first item is used, as the parent whose ITR6 children
            /// are scanned.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            /// <summary>
            /// Stores the source without enumerating it; reading starts on the first MoveNext.
            /// </summary>
            public seq3719_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call returns a fresh enumerator with its own inner cursor, so every pass over
            /// this sequence scans the input again from the start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3719_filter.Enumerator(this);
            }
            
            /// <summary>
            /// Walks the ITR6 children with an inner enumerator and yields those that pass the
            /// ScheduleEI test. The inner enumerator is disposed either when the scan runs out or
            /// when the caller disposes this one.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int pos = 0;
                
                /// <summary>
                /// Gives access to the captured source sequence that case 1 reads.
                /// </summary>
                MappingMapToExcel_file_6.seq3719_filter closure;
                
                /// <summary>
                /// Inner cursor over the ITR6 children. It is opened in state 1, advanced in state
                /// 2, and disposed and set to null in state 3 or in Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                
                /// <summary>
                /// 1 opens the inner cursor, 2 scans for the next match, 3 closes the cursor, and 0
                /// is finished.
                /// </summary>
                int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3719_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Unlike the fixed sequences, one call can pass through several states. Case 1
                /// breaks instead of returning, so the while loop goes straight into case 2. Case 2
                /// can loop over many non-matching children before it returns. For example, with
                /// three ITR6 children where only the second has ScheduleEI, the first call skips
                /// child one and yields child two. The second call reaches the end, disposes the
                /// cursor and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            // Runs once per enumerator, before any item is produced.
                            case 1:
                                state = 2;
                                // Uses Core.First on the captured sequence, so only the first
                                // source node is searched, even when the sequence holds more than
                                // one.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                                // Breaks out of the switch rather than returning, so the same
                                // MoveNext call continues into case 2 with the new cursor.
                                break;
                            case 2:
                                // Keeps pulling children until one matches or the cursor runs out;
                                // children that fail the test are never yielded.
                                while (true) {
                                    // Keeps state at 2 on each pass, so that after a match is
                                    // returned, the next call resumes the scan from the following
                                    // child.
                                    state = 2;
                                    if (!var2_filter_elements_qname.MoveNext())
                                    {
                                        // Moves to the cleanup state once no children remain; the
                                        // two breaks that follow end the inner loop and the
                                        // switch, and the outer while runs case 3 in the same
                                        // call.
                                        state = 3;
                                        break;
                                    }
                                    // Core.Exists checks whether this ITR6 child has at least one
                                    // ScheduleEI element, so a child without one is skipped
                                    // silently.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        // Yields the ITR6 element itself, not its ScheduleEI
                                        // child.
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                break;
                            case 3:
                                // State becomes 0 before the cursor is released, so any later
                                // MoveNext returns false without touching the disposed cursor.
                                state = 0;
                                // Releases the exhausted inner cursor, and the field is cleared so
                                // Dispose does not hold on to it.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Covers the case where the caller stops before the scan ends, by releasing the
                /// cursor still open in state 2. After a full scan the field is already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        
        /// <summary>
        /// Emits the same three-part sequence as seq3718_seq_: the captured attribute, a new
        /// attribute with value "n", and a number as text. Here the number is taken from
        /// TotalExemptInc under ScheduleEI instead of NetAgriIncOrOthrIncRule7.
        /// </summary>
        private class seq3720_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// An already built attribute node, yielded first and unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name used for the second item, a new attribute whose value is always "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The node whose first ScheduleEI child holds the TotalExemptInc value read in the
            /// third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            /// <summary>
            /// Only stores the three values; no node is created and no input is read until
            /// enumeration starts.
            /// </summary>
            public seq3720_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// Each call starts a new enumerator at state 1, so the attribute in step 2 and the
            /// text in step 3 are rebuilt on every pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3720_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// A three-state enumerator that yields one item per call and then stops; it has no
            /// inner cursor to release.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int pos = 0;
                
                MappingMapToExcel_file_6.seq3720_seq_ closure;
                
                int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3720_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Steps 1, 2 and 3 each return one item and set the following state; after step 3,
                /// state is 0 and every later call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                // Prepares step 2 before handing out the captured attribute, so
                                // this node is produced only once per enumerator.
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Creates a new attribute node each time this step runs, named by
                                // the captured QName with the text "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Reads the first TotalExemptInc under the first ScheduleEI of
                                // var3_current and converts it through the same chain as in
                                // seq3718_seq_. Text such as "1200" stays 1200 through every step
                                // until the final DoubleToString. A fractional part is lost at
                                // DecimalToInteger, and the value must fit an unsigned 64-bit
                                // type.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalExemptInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing to release, because the enumerator keeps only the closure reference and
                /// plain fields.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        
        /// <summary>
        /// Emits four items in a fixed order: a new attribute with value "MAT", a prebuilt element,
        /// and two elements that share the name var3_create_qname. The first of those two takes its
        /// content from seq3722_seq_, the second from seq3744_join. The 28 captured values are
        /// passed through to those two inner sequences, so each field's position decides which part
        /// of the output it ends up in.
        /// </summary>
        private class seq3721_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Name for the attribute created in step 1, whose value is always "MAT".
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// A prebuilt element node, yielded in step 2 as it was captured.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Shared by steps 3 and 4, so both generated elements carry the same name.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Passed to both inner sequences; seq3722_seq_ uses it as the name of each of its 21
            /// child elements.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// Becomes the shared first attribute of every child in seq3722_seq_; the constructor
            /// there receives it as var2_create_attribute_qname.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            /// <summary>
            /// var6 to var26 become var3 to var23 in seq3722_seq_, one distinct attribute for each
            /// of its 21 child elements, in order.
            /// </summary>
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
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
            /// <summary>
            /// Source sequence handed only to seq3744_join in step 4; seq3722_seq_ does not see it.
            /// </summary>
            private System.Collections.IEnumerable var27_filter_elements_qname;
            /// <summary>
            /// Used only by seq3744_join, which receives it right after
            /// var8_create_attribute_qname.
            /// </summary>
            private Altova.Types.QName var28_create_qname;
            
            /// <summary>
            /// Stores all 28 values positionally and performs no work; each argument has to line up
            /// with the field of the same number.
            /// </summary>
            public seq3721_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, System.Collections.IEnumerable var27_filter_elements_qname, Altova.Types.QName var28_create_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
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
                this.var27_filter_elements_qname = var27_filter_elements_qname;
                this.var28_create_qname = var28_create_qname;
            }
            
            /// <summary>
            /// A new enumerator each time, so the "MAT" attribute and both generated elements are
            /// created again on every pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3721_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// Walks four states, creating the two outer elements only when the caller reaches
            /// them.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int pos = 0;
                
                MappingMapToExcel_file_6.seq3721_seq_ closure;
                
                int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3721_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Produces four items and then returns false. Each element in steps 3 and 4 is
                /// built around an inner sequence object that is constructed at that moment from
                /// the captured fields.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Step 1 creates a new attribute from var1_create_qname with the
                                // text "MAT".
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("MAT"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Yields the captured element unchanged, between the "MAT"
                                // attribute and the two generated elements.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // The element's content is a seq3722_seq_ built from var4 and var5
                                // to var26, in the order of its constructor. It yields 21 child
                                // elements, all named var4_create_qname.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq3722_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 0;
                                // The second element has the same name as the first, but its
                                // content comes from seq3744_join over
                                // var27_filter_elements_qname. Its arguments follow that class's
                                // own order: var6 comes before var5, and var28 follows var8.
                                // Reordering them has to match its constructor, not
                                // seq3722_seq_'s.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq3744_join(closure.var27_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var28_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Empty; all captured values are owned by the closure, and no inner enumerator is
                /// left open.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        
        /// <summary>
        /// Emits 21 elements that all share the name var1_create_qname. Each is filled by a
        /// separate two-attribute sequence class (seq3723_seq_ to seq3743_seq_), made from the
        /// shared var2 attribute plus one of var3 to var23. For example, step 1 pairs var2 with
        /// var3 in seq3723_seq_, and step 21 pairs var2 with var23 in seq3743_seq_.
        /// </summary>
        private class seq3722_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Name given to every one of the 21 elements this sequence produces.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Passed as the first argument to every inner sequence, so the same attribute node is
            /// placed in all 21 elements.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// var3 to var23 each appear in exactly one of the 21 elements, in step order.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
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
            
            /// <summary>
            /// Stores the 23 values positionally and does nothing else; the elements are created
            /// later, one per MoveNext call.
            /// </summary>
            public seq3722_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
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
            }
            
            /// <summary>
            /// A fresh enumerator starts again at state 1, so all 21 elements are created anew on
            /// each pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3722_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// Counts through states 1 to 21, building one element per call; state 0 after step 21
            /// ends the sequence.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int pos = 0;
                
                MappingMapToExcel_file_6.seq3722_seq_ closure;
                
                int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3722_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Every case follows one pattern: set the next state, build an element named
                /// var1_create_qname around a new inner sequence, count it and return true. Only
                /// the inner sequence class and the second attribute differ between steps, so
                /// adding a row means adding a case and moving the final state 0 to it.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // First row: seq3723_seq_ receives the shared var2 attribute and
                                // var3, and ends with the text "ISPL".
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3723_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second row: seq3724_seq_ pairs var2 with var4 and ends with the
                                // text "ISAGM".
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3724_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // From here each step passes the shared var2 and the next numbered
                                // attribute, so step n uses var(n+2); step 3 uses var5.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3725_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 5;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3726_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                            case 5:
                                state = 6;
                                // Step 5 pairs var2 with var7, in line with the var(n+2) pattern.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3727_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
                                pos++;
                                return true;
                            case 6:
                                state = 7;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3728_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
                                pos++;
                                return true;
                            case 7:
                                state = 8;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3729_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
                                pos++;
                                return true;
                            case 8:
                                state = 9;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3730_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
                                pos++;
                                return true;
                            case 9:
                                state = 10;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3731_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos++;
                                return true;
                            case 10:
                                state = 11;
                                // Step 10 uses var12 with seq3732_seq_; the inner class number is
                                // always 3722 plus the step.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3732_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
                                pos++;
                                return true;
                            case 11:
                                state = 12;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3733_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
                                pos++;
                                return true;
                            case 12:
                                state = 13;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3734_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
                                pos++;
                                return true;
                            case 13:
                                state = 14;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3735_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
                                pos++;
                                return true;
                            case 14:
                                state = 15;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3736_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
                                pos++;
                                return true;
                            case 15:
                                state = 16;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3737_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
                                pos++;
                                return true;
                            case 16:
                                state = 17;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3738_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
                                pos++;
                                return true;
                            case 17:
                                state = 18;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3739_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
                                pos++;
                                return true;
                            case 18:
                                state = 19;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3740_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
                                pos++;
                                return true;
                            case 19:
                                state = 20;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3741_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
                                pos++;
                                return true;
                            case 20:
                                state = 21;
                                // Step 20 uses var22 with seq3742_seq_, the last step before the
                                // final one.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3742_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
                                pos++;
                                return true;
                            case 21:
                                // The final step sets state 0 before it returns, so the next call
                                // finds the loop condition false and returns false.
                                state = 0;
                                // Step 21 uses var23 in seq3743_seq_ and is the last element
                                // produced.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq3743_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// No inner cursor is held between calls, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        
        /// <summary>
        /// Yields three items as one element's content: the shared attribute, the row's own
        /// attribute, and then the literal text "ISPL". seq3722_seq_ uses it for its first row.
        /// </summary>
        private class seq3723_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The attribute shared with the other rows, yielded first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The attribute specific to this row, yielded second.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Only stores both nodes; they are handed out unchanged when enumerated.
            /// </summary>
            public seq3723_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A new enumerator starts at state 1, so each pass yields the same two nodes and the
            /// same string again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3723_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// Three states, one item each, with no inner resources.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int pos = 0;
                
                MappingMapToExcel_file_6.seq3723_seq_ closure;
                
                int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3723_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Returns the shared attribute, then the row attribute, then the string, and
                /// reports false from the fourth call on.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                // Moving to state 2 before returning makes the next call yield the
                                // row attribute instead of repeating this one.
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The row attribute is yielded second, after the shared one.
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // The text is a fixed literal, not taken from input, so this row's
                                // content is the same on every run.
                                current = "ISPL";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Empty, since the enumerator holds only the closure and plain fields.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        
        /// <summary>
        /// Same shape as seq3723_seq_: the shared attribute, the row's own attribute, then a fixed
        /// string. Here the string is "ISAGM", and seq3722_seq_ uses this class for its second row.
        /// </summary>
        private class seq3724_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the two attribute nodes in the order they will be yielded.
            /// </summary>
            public seq3724_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call returns a new enumerator that starts again at the shared attribute.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3724_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// A three-state enumerator matching seq3723_seq_'s, differing only in the literal text
            /// of its last item.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                object current;
                int pos = 0;
                
                MappingMapToExcel_file_6.seq3724_seq_ closure;
                
                int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3724_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get { return current; }
                }
                
                /// <summary>
                /// Yields the shared attribute, the row attribute and "ISAGM" in that order, then
                /// returns false once state reaches 0.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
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
                                // A fixed literal, so this row's text does not depend on the input
                                // document.
                                current = "ISAGM";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing to release; no inner enumerator is opened by this sequence.
                /// </summary>
                public void Dispose() {
                }
            }
        }
    }
}
