/*
 * Builds lazy sequences of nodes for an output tree from an input XML tree. Each nested class
 * stores the values it is constructed with and hands out an enumerator whose MoveNext is a
 * resumable state machine that produces one item per call. seq405_filter picks ITR5 children that
 * have a ScheduleTDS2 child. seq406_join emits a block: a "TDS2" attribute, a supplied node, a
 * header row from seq407_seq_, then one row per TDSonOthThanSal element, built by seq414_join. The
 * small seq4xx_seq_ classes supply each row element's children, and every FilterElements or
 * CreateElement call in a MoveNext runs only when enumeration reaches that step.
 */
namespace XmlToDataSet
{
    using Altova;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web;

    using Altova.Mapforce;
    using Altova.Functions;

    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        private partial class seq405_filter : System.Collections.IEnumerable
        {
            private partial class Enumerator :  Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Resumable state machine. State 1 sets up the scan, state 2 resumes it, state 3
                /// releases the inner enumerator, and 0 means finished. Each true return leaves
                /// current on one matching element, with pos counting the matches so far.
                /// </summary>
                public Boolean MoveNext()
                {
                    // Once state reaches 0, any further call skips the loop and returns false
                    // without touching the inner enumerator, so calling MoveNext again after the
                    // end is harmless.
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            // Runs on the first call only. It takes the first item of the
                            // closure's sequence and enumerates that node's ITR5 child elements.
                            case 1: 
                                // State moves to 2 before the enumerator is built, so a later call
                                // resumes the scan instead of creating a second enumerator over
                                // the same children.
                                this.state = 2;
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
                                        Altova.Functions.Core.CreateQName(
                                            "ITR5", 
                                            "http://incometaxindiaefiling.gov.in/ITR5"
                                        ),
                                        (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
                                    ).GetEnumerator();
                                // Falls straight into the scan so the first call can already
                                // return a match instead of spending a call on setup.
                                goto case 2;
                            case 2: 
                                // Skips children that fail the test. Example: ITR5 children A (no
                                // ScheduleTDS2) and B (with one): the first call passes over A,
                                // yields B and sets pos to 1; the next call finds no more children
                                // and returns false.
                                while (true)
                                {
                                    // Re-arming state 2 on every turn means that after a return,
                                    // the next call continues with the child after the one just
                                    // yielded.
                                    this.state = 2;
                                    if (!var2_filter_elements_qname.MoveNext())
                                    {
                                        // The ITR5 children are used up, so control moves to
                                        // cleanup in this same call and it returns false.
                                        this.state = 3;
                                        goto case 3;
                                    }
                                    // Exists over the filtered children: an ITR5 element qualifies
                                    // when it has at least one ScheduleTDS2 child. Having two or
                                    // more makes no difference, and the element is still yielded
                                    // once.
                                    if ((Altova.Functions.Core.Exists(
                                            Altova.Functions.Core.FilterElements(
                                                Altova.Functions.Core.CreateQName(
                                                    "ScheduleTDS2", 
                                                    "http://incometaxindiaefiling.gov.in/Corpmaster"
                                                ),
                                                (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
                                            )
                                        )))
                                    {
                                        // Leaving the loop keeps the inner enumerator's Current on
                                        // the matching element, which the next lines hand out.
                                        break;
                                    }
                                    this.state = 2;
                                }
                                // State is still 2 here, so the following call advances past this
                                // element rather than yielding it again.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            // Cleanup runs once. State goes to 0 first, so later calls never reach
                            // this case again.
                            case 3: 
                                this.state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                // Clearing the field means the finished scan is not kept alive by
                                // this enumerator after the sequence ends.
                                var2_filter_elements_qname = null;
                                return false;
                        
                            default:
                                continue;
                        }
                    }
                    // Reached only when state is 0 on entry, that is, after the sequence has
                    // ended.
                    return false;
                }

                /// <summary>
                /// Lets a consumer that stops early release the ITR5 scan. State is left unchanged.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Produces one block of output: a "TDS2" attribute, a supplied node, a header row element
        /// and one data row element per TDSonOthThanSal entry under the input node's first
        /// ScheduleTDS2 child. All inputs are fixed at construction, and the input tree is read
        /// only while the sequence is enumerated.
        /// </summary>
        private class seq406_join : System.Collections.IEnumerable
        {
            /// <summary>
            /// Name of the attribute whose value is the boxed text "TDS2", the first item of the
            /// block.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// A node built elsewhere and yielded unchanged as the second item, so every
            /// enumeration returns this same instance.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Element name shared by the header row and every data row.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Name handed to seq407_seq_ and seq414_join, which use it for each child element
            /// inside a row.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// First of seven attribute nodes shared by the header row and the data rows.
            /// seq414_join receives var5 and var6 in swapped order compared with seq407_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            /// <summary>
            /// Input node searched for ScheduleTDS2. Only its first ScheduleTDS2 child supplies
            /// data rows.
            /// </summary>
            private Altova.Mapforce.IMFNode var12_current;
            /// <summary>
            /// Passed through only to seq414_join, which hands it to the row cells built from
            /// seq418_seq_ through seq420_seq_.
            /// </summary>
            private Altova.Types.QName var14_create_qname;
            /// <summary>
            /// Stores references only. No element is created and no filter runs until an enumerator
            /// is driven.
            /// </summary>
            public seq406_join(
                        Altova.Types.QName var1_create_qname, 
                        Altova.Mapforce.IMFNode var2_create_element_qname, 
                        Altova.Types.QName var3_create_qname, 
                        Altova.Types.QName var4_create_qname, 
                        Altova.Mapforce.IMFNode var5_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var6_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var7_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var8_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var9_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var10_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var11_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var12_current, 
                        Altova.Types.QName var14_create_qname)
            {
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
                this.var12_current = var12_current;
                this.var14_create_qname = var14_create_qname;
            }
            /// <summary>
            /// Each call returns a fresh enumerator starting at state 1, so the block can be
            /// enumerated more than once, and each pass rebuilds its elements and re-runs the
            /// TDSonOthThanSal filter.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq406_join.Enumerator(this);
            }
            /// <summary>
            /// Walks the block in a fixed order: attribute, supplied node, header row, then the
            /// data rows. The only resource it owns is the TDSonOthThanSal scan.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq406_join closure;
                /// <summary>
                /// Live from state 4 until cleanup in state 6 or an early Dispose. It is null
                /// before the scan starts.
                /// </summary>
                private System.Collections.IEnumerator var13_filter_elements_qname;
                /// <summary>
                /// Starting at 1 selects the attribute step on the first MoveNext. A value of 0
                /// marks the end.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq406_join closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0 rather than back to 1, so after Reset MoveNext returns false
                /// instead of replaying the block. pos returns to 0.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Number of items yielded so far. For example, it reads 3 right after the header
                /// row is returned.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Last yielded item. It is null until the first successful MoveNext, because
                /// object fields start as null.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// States 1 to 3 each yield one fixed item, state 4 builds the scan, state 5 yields
                /// one row per TDSonOthThanSal element, and state 6 cleans up. Example: two
                /// TDSonOthThanSal entries give five true returns (attribute, node, header, row,
                /// row) with pos ending at 5, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            // The attribute is created anew on each pass, with its value boxed so
                            // CreateAttribute receives an object.
                            case 1: 
                                this.state = 2;
                                current = Altova.Functions.Core.CreateAttribute(
                                        closure.var1_create_qname, 
                                        Altova.Functions.Core.Box("TDS2")
                                    );
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                // No copy is made here: the stored node itself becomes the second
                                // item.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3: 
                                this.state = 4;
                                // The header row uses seq407_seq_, which holds only stored
                                // attribute nodes and fixed names. Nothing is read from the input
                                // tree, so this row appears even when no data rows follow.
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var3_create_qname, 
                                        new MappingMapToExcel_file_5.seq407_seq_(
                                            closure.var4_create_qname, 
                                            closure.var5_create_attribute_qname, 
                                            closure.var6_create_attribute_qname, 
                                            closure.var7_create_attribute_qname, 
                                            closure.var8_create_attribute_qname, 
                                            closure.var9_create_attribute_qname, 
                                            closure.var10_create_attribute_qname, 
                                            closure.var11_create_attribute_qname
                                        )
                                    );
                                pos++;
                                return true;
                            case 4: 
                                this.state = 5;
                                // Two-level lookup: the first ScheduleTDS2 child of var12_current,
                                // then all TDSonOthThanSal children of that node. Any further
                                // ScheduleTDS2 children are never read.
                                var13_filter_elements_qname = Altova.Functions.Core.FilterElements(
                                        Altova.Functions.Core.CreateQName(
                                            "TDSonOthThanSal", 
                                            "http://incometaxindiaefiling.gov.in/Corpmaster"
                                        ),
                                        (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                                                Altova.Functions.Core.CreateQName(
                                                    "ScheduleTDS2", 
                                                    "http://incometaxindiaefiling.gov.in/Corpmaster"
                                                ),
                                                closure.var12_current
                                            ))
                                    ).GetEnumerator();
                                // Moves into the scan in the same call, so the first data row is
                                // returned without an extra MoveNext.
                                goto case 5;
                            case 5: 
                                // Stays in state 5 so that each later call pulls the next
                                // TDSonOthThanSal entry.
                                this.state = 5;
                                if (!var13_filter_elements_qname.MoveNext())
                                {
                                    // No entries remain. Control passes to cleanup below instead
                                    // of returning.
                                    this.state = 6;
                                }
                                else
                                {
                                    // One row per TDSonOthThanSal entry, each with its own
                                    // seq414_join over that entry. The order of arguments follows
                                    // seq414_join's constructor, which is why var6 comes before
                                    // var5 here.
                                    current = Altova.Functions.Core.CreateElement(
                                            closure.var3_create_qname, 
                                            new MappingMapToExcel_file_5.seq414_join(
                                                closure.var4_create_qname, 
                                                closure.var6_create_attribute_qname, 
                                                closure.var5_create_attribute_qname, 
                                                (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current, 
                                                closure.var7_create_attribute_qname, 
                                                closure.var8_create_attribute_qname, 
                                                closure.var9_create_attribute_qname, 
                                                closure.var14_create_qname, 
                                                closure.var10_create_attribute_qname, 
                                                closure.var11_create_attribute_qname
                                            )
                                        );
                                    pos++;
                                    return true;
                                }
                                // Reached only when the scan is used up. It runs cleanup at once,
                                // so the call that finds no more entries returns false.
                                goto case 6;
                            case 6: 
                                this.state = 0;
                                // Releases the scan after state is set to 0, so a later Dispose
                                // call only repeats a release of null.
                                Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
                                var13_filter_elements_qname = null;
                                return false;
                        
                            default:
                                continue;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Frees the scan when enumeration stops before state 6, for example after only the
                /// header row was consumed.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
                    var13_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Header row contents: exactly six elements, each named var1_create_qname. Each pairs var2
        /// with one of var3 to var8 through its own small sequence class. All values are fixed at
        /// construction, so no input is read.
        /// </summary>
        private class seq407_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Name given to each of the six child elements.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Common first item placed inside every one of the six children.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Second item of the first child. var4 to var8 fill the same slot in children two to
            /// six.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            /// <summary>
            /// Stores references only. The six elements are created one per MoveNext call.
            /// </summary>
            public seq407_seq_(
                        Altova.Types.QName var1_create_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var3_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var4_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var5_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var6_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var7_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var8_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }
            /// <summary>
            /// A fresh enumerator on each call, so consuming the header twice builds twelve new
            /// elements in total.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq407_seq_.Enumerator(this);
            }
            /// <summary>
            /// Needs no scan or other resource, so Dispose below is empty.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq407_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq407_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Reset leaves state at 0, so the next MoveNext returns false rather than
                /// restarting the six children.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Ranges from 0 to 6, going up by one for each child yielded.
                /// </summary>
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
                /// Walks states 1 to 6 in order, each yielding one element whose children come from
                /// a different seq4xx_seq_ class, in this order: TAN, DedName, UniqueTDSCerNo,
                /// DeductedYr, TotTDSOnAmtPaid, TdsClaimed.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1: 
                                this.state = 2;
                                // First element: var2, var3 and the text "TAN".
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq408_seq_(
                                            closure.var2_create_attribute_qname, 
                                            closure.var3_create_attribute_qname
                                        )
                                    );
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                // Second element pairs var2 with var4 and the text "DedName".
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq409_seq_(
                                            closure.var2_create_attribute_qname, 
                                            closure.var4_create_attribute_qname
                                        )
                                    );
                                pos++;
                                return true;
                            case 3: 
                                this.state = 4;
                                // Third element pairs var2 with var5 and the text
                                // "UniqueTDSCerNo".
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq410_seq_(
                                            closure.var2_create_attribute_qname, 
                                            closure.var5_create_attribute_qname
                                        )
                                    );
                                pos++;
                                return true;
                            case 4: 
                                this.state = 5;
                                // Fourth element pairs var2 with var6 and the text "DeductedYr".
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq411_seq_(
                                            closure.var2_create_attribute_qname, 
                                            closure.var6_create_attribute_qname
                                        )
                                    );
                                pos++;
                                return true;
                            case 5: 
                                this.state = 6;
                                // Fifth element pairs var2 with var7 and the text
                                // "TotTDSOnAmtPaid".
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq412_seq_(
                                            closure.var2_create_attribute_qname, 
                                            closure.var7_create_attribute_qname
                                        )
                                    );
                                pos++;
                                return true;
                            case 6: 
                                // State goes to 0 before the last element is built, so the seventh
                                // call skips the loop and returns false.
                                this.state = 0;
                                // Sixth and last element pairs var2 with var8 and the text
                                // "TdsClaimed".
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq413_seq_(
                                            closure.var2_create_attribute_qname, 
                                            closure.var8_create_attribute_qname
                                        )
                                    );
                                pos++;
                                return true;
                        
                            default:
                                continue;
                        }
                    }
                    // Only reached once all six elements have been produced or Reset was called.
                    return false;
                }
                
                /// <summary>
                /// Nothing to release, because this enumerator opens no inner sequence.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Three-item child list for the "TAN" header cell: two stored attribute nodes, then the
        /// text "TAN". The text is a plain string, not a node.
        /// </summary>
        private class seq408_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq408_seq_(
                        Altova.Mapforce.IMFNode var1_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                // Stores references only. Order matters, since var1 is yielded before var2.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumeration yields the same two node instances followed by the same string.
                return new seq408_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq408_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq408_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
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
                /// Three fixed steps. State 0 is set on the last step, so the fourth call returns
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1: 
                                this.state = 2;
                                // The first stored node, returned as is.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3: 
                                this.state = 0;
                                // Plain string item, which becomes the content that follows the
                                // two attribute nodes in the element built by seq407_seq_.
                                current = "TAN";
                                pos++;
                                return true;
                        
                            default:
                                continue;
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
        /// Same three-item layout as seq408_seq_, ending with the text "DedName".
        /// </summary>
        private class seq409_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq409_seq_(
                        Altova.Mapforce.IMFNode var1_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                // var1 arrives from seq407_seq_'s shared var2, and var2 from its var4.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq409_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq409_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq409_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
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
                /// Yields var1, var2 and then the string, after which the enumerator is finished.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1: 
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3: 
                                this.state = 0;
                                // The final item is a fixed label. It does not depend on any input
                                // data.
                                current = "DedName";
                                pos++;
                                return true;
                        
                            default:
                                continue;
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
        /// Same layout, ending with the text "UniqueTDSCerNo". Its second node is seq407_seq_'s
        /// var5.
        /// </summary>
        private class seq410_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq410_seq_(
                        Altova.Mapforce.IMFNode var1_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq410_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq410_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq410_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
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
                /// Three steps. A call after the third finds state 0 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1: 
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3: 
                                this.state = 0;
                                // Fixed label for this header cell.
                                current = "UniqueTDSCerNo";
                                pos++;
                                return true;
                        
                            default:
                                continue;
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
        /// Same layout, ending with "DeductedYr". Its second node is seq407_seq_'s var6.
        /// </summary>
        private class seq411_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq411_seq_(
                        Altova.Mapforce.IMFNode var1_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq411_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq411_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq411_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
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
                /// Three steps, ending when the label has been returned.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1: 
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3: 
                                this.state = 0;
                                // Fixed label for this header cell.
                                current = "DeductedYr";
                                pos++;
                                return true;
                        
                            default:
                                continue;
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
        /// Same layout, ending with "TotTDSOnAmtPaid". Its second node is seq407_seq_'s var7.
        /// </summary>
        private class seq412_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq412_seq_(
                        Altova.Mapforce.IMFNode var1_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq412_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq412_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq412_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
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
                /// Three steps, then finished.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1: 
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3: 
                                this.state = 0;
                                // Fixed label for this header cell.
                                current = "TotTDSOnAmtPaid";
                                pos++;
                                return true;
                        
                            default:
                                continue;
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
        /// Same layout, ending with "TdsClaimed". Its second node is seq407_seq_'s var8, the last
        /// attribute of the header.
        /// </summary>
        private class seq413_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq413_seq_(
                        Altova.Mapforce.IMFNode var1_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq413_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq413_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq413_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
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
                /// Three steps. pos reaches 3 at the end.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1: 
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3: 
                                this.state = 0;
                                // Fixed label for the last header cell.
                                current = "TdsClaimed";
                                pos++;
                                return true;
                        
                            default:
                                continue;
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
        /// Builds the cells of one data row for a single TDSonOthThanSal entry. It yields up to six
        /// elements named var1_create_qname. Two of them are emitted only when the entry's first
        /// EmployerOrDeductorOrCollectDetl child has a TDSCertificateNumber or TDSFinYr child, so a
        /// row has four, five or six cells.
        /// </summary>
        private class seq414_join : System.Collections.IEnumerable
        {
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Receives seq406_join's var6 through the swapped argument order. It is used only for
            /// the first cell.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Shared second item for the first three cells (seq415 to seq417).
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// The TDSonOthThanSal entry this row describes. Every cell reads its data from this
            /// node.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            /// <summary>
            /// Receives seq406_join's var5. It is used only for the second cell.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            /// <summary>
            /// Used only for the certificate-number cell, which may be skipped.
            /// </summary>
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            /// <summary>
            /// Used only for the financial-year cell, which may be skipped.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            /// <summary>
            /// Name passed to the last three cells (seq418 to seq420), in place of the shared var3
            /// node used by the first three.
            /// </summary>
            private Altova.Types.QName var8_create_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            /// <summary>
            /// Stores references only. The presence checks on the entry happen during MoveNext, not
            /// here.
            /// </summary>
            public seq414_join(
                        Altova.Types.QName var1_create_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var3_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var4_current, 
                        Altova.Mapforce.IMFNode var5_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var6_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var7_create_attribute_qname, 
                        Altova.Types.QName var8_create_qname, 
                        Altova.Mapforce.IMFNode var9_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var10_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_qname = var8_create_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
            }
            /// <summary>
            /// Each call starts a new pass, and the presence checks in states 3 and 6 are evaluated
            /// again on that pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq414_join.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq414_join closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq414_join closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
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
                /// State numbers jump 1, 2, 3, 6, 9, 10. States 3 and 6 either yield a cell or jump
                /// ahead. Example: an entry with TDSFinYr but no TDSCertificateNumber yields five
                /// cells (states 1, 2, 6, 9, 10). With both missing it yields four.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1: 
                                this.state = 2;
                                // First cell: seq415_seq_ adds the TAN text from the entry.
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq415_seq_(
                                            closure.var2_create_attribute_qname, 
                                            closure.var3_create_attribute_qname, 
                                            closure.var4_current
                                        )
                                    );
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                // Second cell: the entry is passed to seq416_seq_ with var5 and
                                // the shared var3.
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq416_seq_(
                                            closure.var5_create_attribute_qname, 
                                            closure.var3_create_attribute_qname, 
                                            closure.var4_current
                                        )
                                    );
                                pos++;
                                return true;
                            case 3: 
                                // State is set to 6 before the test, so a yielded cell and a
                                // skipped cell both continue at the financial-year check.
                                this.state = 6;
                                // Looks only under the first EmployerOrDeductorOrCollectDetl child
                                // of the entry. A TDSCertificateNumber under a later one is not
                                // seen.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                                            Altova.Functions.Core.CreateQName(
                                                "TDSCertificateNumber", 
                                                "http://incometaxindiaefiling.gov.in/Corpmaster"
                                            ),
                                            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                                                    Altova.Functions.Core.CreateQName(
                                                        "EmployerOrDeductorOrCollectDetl", 
                                                        "http://incometaxindiaefiling.gov.in/Corpmaster"
                                                    ),
                                                    closure.var4_current
                                                ))
                                        ))))
                                {
                                    // Jumps ahead in the same call, so a missing certificate
                                    // number drops the cell without wasting a MoveNext. The caller
                                    // gets the next cell instead.
                                    goto case 6;
                                }
                                // Certificate-number cell built with seq417_seq_, emitted only
                                // when the check above found the element.
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq417_seq_(
                                            closure.var6_create_attribute_qname, 
                                            closure.var3_create_attribute_qname, 
                                            closure.var4_current
                                        )
                                    );
                                pos++;
                                return true;
                            case 6: 
                                // As in state 3, state is set to 9 first, so both outcomes of the
                                // check continue at the seq419 cell.
                                this.state = 9;
                                // Same first-detail lookup as the certificate check, now for
                                // TDSFinYr.
                                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                                            Altova.Functions.Core.CreateQName(
                                                "TDSFinYr", 
                                                "http://incometaxindiaefiling.gov.in/Corpmaster"
                                            ),
                                            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                                                    Altova.Functions.Core.CreateQName(
                                                        "EmployerOrDeductorOrCollectDetl", 
                                                        "http://incometaxindiaefiling.gov.in/Corpmaster"
                                                    ),
                                                    closure.var4_current
                                                ))
                                        ))))
                                {
                                    // A missing TDSFinYr skips straight to the unconditional cells
                                    // in the same call.
                                    goto case 9;
                                }
                                // Financial-year cell. From here on, var8_create_qname replaces
                                // the shared var3 node in the cell's arguments.
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq418_seq_(
                                            closure.var7_create_attribute_qname, 
                                            closure.var8_create_qname, 
                                            closure.var4_current
                                        )
                                    );
                                pos++;
                                return true;
                            case 9: 
                                // This cell and the next are emitted whatever the two presence
                                // checks found.
                                this.state = 10;
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq419_seq_(
                                            closure.var9_create_attribute_qname, 
                                            closure.var8_create_qname, 
                                            closure.var4_current
                                        )
                                    );
                                pos++;
                                return true;
                            case 10: 
                                // State 0 is set before the last cell, so the next call ends the
                                // row with false.
                                this.state = 0;
                                current = Altova.Functions.Core.CreateElement(
                                        closure.var1_create_qname, 
                                        new MappingMapToExcel_file_5.seq420_seq_(
                                            closure.var10_create_attribute_qname, 
                                            closure.var8_create_qname, 
                                            closure.var4_current
                                        )
                                    );
                                pos++;
                                return true;
                        
                            default:
                                continue;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing to release, because the presence checks run inside MoveNext and keep no
                /// enumerator open.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Three items for the first data cell: two stored attribute nodes, then the text of the
        /// entry's TAN element, read when the third step runs.
        /// </summary>
        private class seq415_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The TDSonOthThanSal entry. It is kept as a node so its TAN is looked up on each
            /// enumeration.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores references only. No lookup happens at construction.
            /// </summary>
            public seq415_seq_(
                        Altova.Mapforce.IMFNode var1_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// A fresh enumerator for each pass. Each pass reads the TAN text from the current
            /// contents of var3_current.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq415_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq415_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq415_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Reset sets state to 0, which ends the sequence rather than restarting it.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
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
                /// Steps 1 and 2 return the stored nodes. Step 3 reads input data, and state 0 is
                /// set before that read, so a fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1: 
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: 
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3: 
                                this.state = 0;
                                // Path: the first EmployerOrDeductorOrCollectDetl child of the
                                // entry, then its first TAN child, converted to a string. Only the
                                // first match at each level is used.
                                current = Altova.CoreTypes.NodeToString(
                                        (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                                                Altova.Functions.Core.CreateQName(
                                                    "TAN", 
                                                    "http://incometaxindiaefiling.gov.in/Corpmaster"
                                                ),
                                                (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                                                        Altova.Functions.Core.CreateQName(
                                                            "EmployerOrDeductorOrCollectDetl", 
                                                            "http://incometaxindiaefiling.gov.in/Corpmaster"
                                                        ),
                                                        closure.var3_current
                                                    ))
                                            ))
                                    );
                                pos++;
                                return true;
                        
                            default:
                                continue;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing to release, because the TAN lookup completes within step 3.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        private partial class seq416_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Inputs mirror seq415_seq_: two attribute nodes yielded in order, then the entry node
            /// in var3_current.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The TDSonOthThanSal entry passed from seq414_join's second cell.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores references only. seq414_join passes its var5 node as the first argument here.
            /// </summary>
            public seq416_seq_(
                        Altova.Mapforce.IMFNode var1_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var2_create_attribute_qname, 
                        Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Each call starts a new enumerator with state 1 and pos 0.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq416_seq_.Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// The owning sequence, through which the stored nodes and the entry are reached.
                /// </summary>
                private MappingMapToExcel_file_5.seq416_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq416_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, so after Reset the sequence reports no items instead of
                /// replaying them.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Count of items handed out by this enumerator since it was created or last reset.
                /// </summary>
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
}
