/*
 * Defines a series of private nested sequence classes inside the partial mapping class; every
 * sequence whose MoveNext appears here yields a fixed list of three items: the two attribute qname
 * nodes passed to its constructor, then one constant string that differs from class to class. A
 * caller builds a sequence from two nodes and enumerates it. GetEnumerator creates a fresh
 * Enumerator that keeps the sequence as closure and reads its two node fields only when it reaches
 * them. Each Enumerator is a small state machine (1, 2, 3, then 0 for finished), with pos counting
 * the items delivered. No enumerator shares state with another.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Xml.Schema;

using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        //##################################################
        // Begin internal class definitions: SEQ1885.seq
        //##################################################
        private partial class seq1885_seq_ : IEnumerable
        {
            /// <summary>
            /// Stores both nodes unchecked and in the given order, which is the order they are
            /// yielded; a null node is kept and later yielded as a null item with MoveNext still
            /// returning true.
            /// </summary>
            public seq1885_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Read by the enumerator in state 1, not copied into it at creation.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                // Read by the enumerator in state 2, just before the constant string.
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Every call builds a new Enumerator starting in state 1, so two loops over the same
            /// sequence advance independently and both see the same pair of nodes.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Walks the three-item list one item per MoveNext call: true three times, then false
            /// on every later call.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Null before the first MoveNext. After the walk it keeps the constant string,
                /// because the final false call leaves it untouched.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items delivered so far: 0 at start, then 1, 2 and 3. The call that
                /// returns false does not change it, so it stays at 3 once the list is exhausted.
                /// </summary>
                private int pos;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first node. Values 2 and 3 select
                /// the next items, and 0 means finished.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// The sequence being walked; its node fields are read at the moment each item is
                /// produced.
                /// </summary>
                private seq1885_seq_ closure;
                
                /// <summary>
                /// Only links the enumerator to its sequence; no item is produced until MoveNext is
                /// called.
                /// </summary>
                public Enumerator(seq1885_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, the value MoveNext treats as finished, and sets the item count
                /// back to zero.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// After a successful MoveNext this is the 1-based index of Current: 1 for the
                /// first node, 2 for the second, 3 for the string.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Typed as object because the list mixes two IMFNode values with a string, so a
                /// consumer has to check the type of each item.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Trace: call one finds state 1, moves to 2, sets Current to the first node and
                /// pos to 1, and returns true. Call two yields the second node with pos 2. Call
                /// three yields the string with pos 3 and sets state 0. Call four finds state 0,
                /// skips the loop and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // Guards only against the finished state. Every case returns, so the body runs
                    // at most once per call.
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                // The state is advanced before returning, so the next call
                                // continues with the following item instead of repeating this one.
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                // Advances to state 3 so the next call yields the constant string.
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                // Setting state 0 here makes the string the last item. Any further
                                // MoveNext falls through to return false.
                                this.state = 0;
                                // Unlike the first two items, this one is a constant literal and
                                // does not depend on the constructor arguments.
                                this.current = "TotPropFund";
                                this.pos++;
                                return true;
                        }
                    }
                    // Reached only when state is 0, either after the third item or after Reset.
                    return false;
                }
                /// <summary>
                /// Nothing to release: the enumerator holds only its counters, the current item and
                /// a link to the sequence.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1886.seq
        //##################################################
        private class seq1886_seq_ : IEnumerable
        {
            /// <summary>
            /// First item of the list, yielded in state 1.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second item, yielded in state 2, immediately before the constant string.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Example: with nodes a and b, a foreach over this sequence visits a, then b, then the
            /// string "ForeignCurrLoan".
            /// </summary>
            public seq1886_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A new enumerator per call means an abandoned loop has no effect on the next one; the
            /// next loop starts again at the first node.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Holds whichever of the three items the last successful MoveNext produced.
                /// </summary>
                private object current;
                private int pos;
                /// <summary>
                /// Follows the same 1, 2, 3, 0 progression as the other sequences in this class.
                /// </summary>
                private int state = 1;
                private seq1886_seq_ closure;
                
                public Enumerator(seq1886_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    // Zero is the finished state, so after this MoveNext finds nothing to yield.
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Produces at most three items per enumerator. The third is always
                /// "ForeignCurrLoan", whatever nodes were supplied.
                /// </summary>
                public bool MoveNext()
                {
                    // States 1 to 3 are the only values assigned besides 0, so every iteration
                    // hits one of the three cases.
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Same literal instance on every walk, since C# interns string
                                // literals.
                                this.current = "ForeignCurrLoan";
                                this.pos++;
                                return true;
                        }
                    }
                    // Leaves current and pos as they were, so Current still returns the string
                    // after the end.
                    return false;
                }
                /// <summary>
                /// Empty on purpose because the enumerator owns nothing that needs releasing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1887.seq
        //##################################################
        private class seq1887_seq_ : IEnumerable
        {
            /// <summary>
            /// Both node fields are private and assigned only in the constructor, so every
            /// enumerator of one instance yields the same pair.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Nothing here is validated or transformed; the list's content is fixed the moment the
            /// sequence is built.
            /// </summary>
            public seq1887_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Each enumerator carries its own state, pos and current, so several can walk one
            /// seq1887_seq_ at the same time without interfering.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// An int field initializer, so it is 1 in every new enumerator before its
                /// constructor body runs.
                /// </summary>
                private int state = 1;
                private seq1887_seq_ closure;
                
                public Enumerator(seq1887_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Reads 0 until the first MoveNext and tops out at 3.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// A full walk yields exactly three items, the last being "FrmBankSecure".
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            // Entered only on the first call after construction.
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The only item that differs from neighbouring sequences; the
                                // surrounding state logic is the same for each of them.
                                this.current = "FrmBankSecure";
                                this.pos++;
                                return true;
                        }
                    }
                    // Reached on the fourth and every later call.
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1888.seq
        //##################################################
        private class seq1888_seq_ : IEnumerable
        {
            /// <summary>
            /// Supplied by the caller and yielded unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Supplied by the caller and yielded unchanged as the second item.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Example: nodes x and y give the item list x, y, "FrmOthrsSecure", with Position
            /// reading 1, 2 and 3 at those items.
            /// </summary>
            public seq1888_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;
                /// <summary>
                /// Lets MoveNext reach the two node fields of the owning sequence without copying
                /// them.
                /// </summary>
                private seq1888_seq_ closure;
                
                public Enumerator(seq1888_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    // After this, Position reads 0 and the state is the finished value.
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    // Returns the stored item without advancing, so reading it twice gives the
                    // same value.
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Each call does a constant amount of work: one switch dispatch, two field writes
                /// and an increment.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Yielded as a plain string, not wrapped in a node.
                                this.current = "FrmOthrsSecure";
                                this.pos++;
                                return true;
                        }
                    }
                    // The while condition failed at once because state was 0.
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1889.seq
        //##################################################
        private class seq1889_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the two nodes for later; building the sequence does not enumerate anything.
            /// </summary>
            public seq1889_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Three-item enumerator whose final item is "TotRupeeLoanSecure".
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Once it reaches 0 it stays there. No case of MoveNext sets it back to a higher
                /// value.
                /// </summary>
                private int state = 1;
                private seq1889_seq_ closure;
                
                public Enumerator(seq1889_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Equals the number of true results MoveNext has returned so far, capped at 3.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// If either node is null, the matching step still returns true with Current set to
                /// null. The walk is never cut short by a null item.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Set together with state 0, so this item closes the list.
                                this.current = "TotRupeeLoanSecure";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Kept empty; the enumerator holds no handle or stream.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1890.seq
        //##################################################
        private class seq1890_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The pair is used exactly as given, and the third item "TotSecrLoan" is fixed in
            /// MoveNext.
            /// </summary>
            public seq1890_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Same three-state walk as the other enumerators here, differing only in the literal
            /// it yields last.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// 1 means the first node is next, 2 the second node, 3 the string, and 0 that
                /// nothing is left.
                /// </summary>
                private int state = 1;
                private seq1890_seq_ closure;
                
                public Enumerator(seq1890_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Example: three calls return true, setting Current to the first node, the second
                /// node and "TotSecrLoan"; the fourth returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                // The field is read at this point rather than in the enumerator
                                // constructor.
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                this.current = "TotSecrLoan";
                                this.pos++;
                                return true;
                        }
                    }
                    // The false result signals the end of the three-item list to foreach or any
                    // manual loop.
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1891.seq
        //##################################################
        private class seq1891_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The two nodes come first in the yielded list and the literal "FrmBankUnSecure" comes
            /// last.
            /// </summary>
            public seq1891_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                // Passing this as closure ties the enumerator to this instance's two nodes.
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Begins at the first step; no warm-up call is needed before reading items.
                /// </summary>
                private int state = 1;
                private seq1891_seq_ closure;
                
                public Enumerator(seq1891_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Not meaningful before the first MoveNext, when it is still null.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// The switch is ordered 1, 2, 3 to match the order of the items. The state field,
                /// not the case order, decides which item comes next.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Fixed third item of this sequence.
                                this.current = "FrmBankUnSecure";
                                this.pos++;
                                return true;
                        }
                    }
                    // pos stays at 3 here because no increment happens on this path.
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1892.seq
        //##################################################
        private class seq1892_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Two sequences built from the same nodes yield identical first and second items and
            /// differ only in their constant third item.
            /// </summary>
            public seq1892_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Its single link to data is the closure field. Current and pos are its own.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;
                private seq1892_seq_ closure;
                
                public Enumerator(seq1892_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    // Puts the enumerator in the finished state with its counter cleared.
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Three true results, then false. Example: a caller counting items in a loop ends
                /// with a count of 3, equal to Position.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The literal "FrmOthrsUnSecure" is yielded as the final item.
                                this.current = "FrmOthrsUnSecure";
                                this.pos++;
                                return true;
                        }
                    }
                    // No exception is thrown at the end; the caller just sees false.
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1893.seq
        //##################################################
        private class seq1893_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The first node becomes item 1 and the second becomes item 2; the items are not
            /// sorted or de-duplicated, so passing the same node twice yields it twice.
            /// </summary>
            public seq1893_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// The initial value starts each new walk at the first node.
                /// </summary>
                private int state = 1;
                private seq1893_seq_ closure;
                
                public Enumerator(seq1893_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Because each case returns, the loop never runs a second iteration in the same
                /// call.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Item 3, "TotUnSecrLoan", is yielded no matter what nodes the
                                // sequence holds.
                                this.current = "TotUnSecrLoan";
                                this.pos++;
                                return true;
                        }
                    }
                    // Every call after the third one ends here.
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1894.seq
        //##################################################
        private class seq1894_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Example: seq1894_seq_(p, q) yields p, q, "TotLoanFund".
            /// </summary>
            public seq1894_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Has no look-ahead: each item is fetched only when MoveNext reaches its step.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;
                private seq1894_seq_ closure;
                
                public Enumerator(seq1894_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Useful to a caller that needs the item's index: 1 and 2 for the nodes, 3 for
                /// "TotLoanFund".
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Same transitions as the other sequences: 1 to 2, 2 to 3, 3 to 0, and 0 returns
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
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The only line that distinguishes this sequence's output from its
                                // neighbours'.
                                this.current = "TotLoanFund";
                                this.pos++;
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
        
        //##################################################
        // Begin internal class definitions: SEQ1895.seq
        //##################################################
        private class seq1895_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Builds the list whose third item is "DeferredTax"; the nodes are kept as given,
            /// including null.
            /// </summary>
            public seq1895_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Holds no lock, so one enumerator instance belongs to one caller, while separate
            /// enumerators from GetEnumerator are independent.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;
                private seq1895_seq_ closure;
                
                public Enumerator(seq1895_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// The enumerator ends up in the same state as after its third item, with pos at 0
                /// instead of 3.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Trace with nodes m and n: true/m/1, true/n/2, true/"DeferredTax"/3, then false
                /// with Current still "DeferredTax".
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                this.current = "DeferredTax";
                                this.pos++;
                                return true;
                        }
                    }
                    // No work after the end besides the state test.
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1896.seq
        //##################################################
        private class seq1896_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Building the sequence costs only two field writes; all item production is deferred
            /// to MoveNext.
            /// </summary>
            public seq1896_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Only MoveNext and Reset write this field.
                /// </summary>
                private int state = 1;
                private seq1896_seq_ closure;
                
                public Enumerator(seq1896_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Yields "TotFundSrc" as its third and last item.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Constant item, same for every instance of this class.
                                this.current = "TotFundSrc";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// No cleanup is required after a walk, whether it completed or stopped early.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1897.seq
        //##################################################
        private class seq1897_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Example: nodes r and s give the list r, s, "GrossBlockFA".
            /// </summary>
            public seq1897_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// A fresh enumerator always starts here, so repeated GetEnumerator calls replay
                /// the full list.
                /// </summary>
                private int state = 1;
                private seq1897_seq_ closure;
                
                public Enumerator(seq1897_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Each successful call writes current and pos together, so Position and Current
                /// always describe the same item.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third item; after it the enumerator is finished.
                                this.current = "GrossBlockFA";
                                this.pos++;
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
        
        //##################################################
        // Begin internal class definitions: SEQ1898.seq
        //##################################################
        private class seq1898_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Holds the two nodes that precede "Depreciation" in the yielded list.
            /// </summary>
            public seq1898_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Value 3 is reached only after both nodes have been yielded.
                /// </summary>
                private int state = 1;
                private seq1898_seq_ closure;
                
                public Enumerator(seq1898_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Three items per walk. The nodes come first because state 1 and state 2 are
                /// handled before state 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Literal yielded in state 3; it never changes between walks.
                                this.current = "Depreciation";
                                this.pos++;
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
        
        //##################################################
        // Begin internal class definitions: SEQ1899.seq
        //##################################################
        private class seq1899_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The nodes are yielded ahead of the literal "NetBlock".
            /// </summary>
            public seq1899_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Moves only forward through 1, 2 and 3 during a walk, ending at 0.
                /// </summary>
                private int state = 1;
                private seq1899_seq_ closure;
                
                public Enumerator(seq1899_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Returns false only once the state is 0, so an enumerator yields all three items
                /// unless Reset is called first.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Fixed last item of this sequence.
                                this.current = "NetBlock";
                                this.pos++;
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
        
        //##################################################
        // Begin internal class definitions: SEQ1900.seq
        //##################################################
        private class seq1900_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Example: nodes u and v give u, v, "CapWrkProg", which is three items.
            /// </summary>
            public seq1900_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Same starting point as in every other enumerator of this class.
                /// </summary>
                private int state = 1;
                private seq1900_seq_ closure;
                
                public Enumerator(seq1900_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Identical control flow to the sibling sequences, with "CapWrkProg" as the third
                /// item.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                this.current = "CapWrkProg";
                                this.pos++;
                                return true;
                        }
                    }
                    // Exhausted enumerators keep returning false on repeated calls without side
                    // effects.
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
        
        //##################################################
        // Begin internal class definitions: SEQ1901.seq
        //##################################################
        private class seq1901_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The third item, "TotFixedAsset", is fixed in MoveNext and cannot be changed through
            /// the constructor.
            /// </summary>
            public seq1901_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Selects the next item to yield; see MoveNext for the transitions.
                /// </summary>
                private int state = 1;
                private seq1901_seq_ closure;
                
                public Enumerator(seq1901_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Example: a caller that only reads the first two items never reaches state 3, and
                /// the string is never read.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Yielded once per walk, as the final element.
                                this.current = "TotFixedAsset";
                                this.pos++;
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
        
        //##################################################
        // Begin internal class definitions: SEQ1902.seq
        //##################################################
        private class seq1902_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Builds the list that ends with "GovtOthSecQuoted"; the two nodes are yielded first,
            /// in argument order.
            /// </summary>
            public seq1902_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Starts the walk at the first node.
                /// </summary>
                private int state = 1;
                private seq1902_seq_ closure;
                
                public Enumerator(seq1902_seq_ closure)
                {
                    this.closure = closure;
                }
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                /// <summary>
                /// Per call: state 1 gives node one, state 2 gives node two, state 3 gives
                /// "GovtOthSecQuoted", and state 0 returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                                this.state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Literal item yielded last, after both nodes.
                                this.current = "GovtOthSecQuoted";
                                this.pos++;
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
        
        //##################################################
        // Begin internal class definitions: SEQ1903.seq
        //##################################################
        private partial class seq1903_seq_ : IEnumerable
        {
            /// <summary>
            /// First node held by this sequence, kept exactly as passed in.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second node held by this sequence, kept exactly as passed in.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the pair for the enumerators; nothing is validated or produced at
            /// construction.
            /// </summary>
            public seq1903_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Hands out an independent enumerator bound to this instance, starting in state 1.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last item delivered by this enumerator; null until one is produced.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items delivered so far, zero at creation.
                /// </summary>
                private int pos;
                /// <summary>
                /// Starts at 1, the first step of the walk, like the enumerators of the other
                /// sequences.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Owning sequence whose two nodes this enumerator reads.
                /// </summary>
                private seq1903_seq_ closure;
                
                /// <summary>
                /// Binds the enumerator to its sequence and nothing more.
                /// </summary>
                public Enumerator(seq1903_seq_ closure)
                {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state to 0, the finished value, and clears the item count.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
            }
        }
    }
}
