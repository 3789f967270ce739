/*
 * Gives the compiled mapping class a set of nested pull sequences. When enumerated, each one
 * yields exactly three items in a fixed order: the first node handed to its constructor, then the
 * second node, then a constant string written into its MoveNext. The sequence object only stores
 * the two nodes. Each GetEnumerator call builds a fresh Enumerator that keeps a reference back to
 * that object and reads the nodes from it step by step. Inside the Enumerator, state 1, 2 and 3
 * pick the next item, state 0 means finished, and pos counts the items yielded. The nodes are
 * passed through as plain objects and are never inspected.
 */
using System;
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using XmlToDataSet;
namespace XmlToDataSet
{
    /// <summary>
    /// This class represents a compiled mapping
    /// </summary>
    public partial class MappingMapToExcel_file_5 : TraceProvider
    {
        // nested classes
        private partial class seq202_seq_ : System.Collections.IEnumerable
        {
            private sealed partial class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                public bool MoveNext()
                {
                    // Every case returns, and so does default, so each call makes a single pass
                    // through the switch. The loop only frames the state machine, and the state
                    // field is the one record of progress kept between calls.
                    while (true) switch (state)
                    {
                        // The first call after creation yields the first node stored in the
                        // enclosing sequence, moves on to state 2 and makes Position 1.
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The second call yields the second stored node and makes Position 2.
                        // Moving to state 3 lines up the constant as the last item.
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The third call yields the constant and sets the machine to state 0,
                        // which no case matches. The sequence therefore holds exactly three items,
                        // and a fourth MoveNext returns false.
                        case 3:
                            state = 0;
                            this.current = "RebateUs88E";
                            this.pos++;
                            return true;
                        // This is reached in state 0 once all three items are out. Current and
                        // Position are left as they were, so Current still reads the constant and
                        // Position still reads 3.
                        default:
                            return false;
                    } // end of while
                }
                /// <summary>
                /// The body is empty, so state, pos and current survive Dispose, and a later
                /// MoveNext would carry on from where it stopped.
                /// </summary>
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq202_seq_
        /// <summary>
        /// Holds two nodes and, when enumerated, yields them in constructor order followed by the
        /// constant "Surcharge". The class does no work beyond storing the nodes and handing out
        /// enumerators.
        /// </summary>
        private class seq203_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq203_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Arguments are kept as given, with no null check. A null node is later yielded as
                // a null item and is still counted in Position.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// These fields are private and set only by the constructor, so every enumerator made
            /// from this instance reads the same pair of nodes.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Makes a new Enumerator on each call, so two loops over one instance each start at
            /// state 1 and do not disturb one another.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            /// <summary>
            /// Nested so that it can read the outer instance's private node fields through closure.
            /// The state field picks the next item, and pos counts the items already yielded.
            /// </summary>
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                /// <summary>
                /// Item counter behind Position: 0 before the first MoveNext, then 1, 2 and 3 as
                /// each item is produced.
                /// </summary>
                private int pos = 0;
                private seq203_seq_ closure;
                /// <summary>
                /// Must start at 1, because 0 is the finished state; an enumerator begun at 0 would
                /// report an empty sequence.
                /// </summary>
                private int state = 1;
                public Enumerator(seq203_seq_ closure)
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
                    get { return this.pos; }
                }
                /// <summary>
                /// Null until the first successful MoveNext, because current starts as null. After
                /// that it holds the last item yielded.
                /// </summary>
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// One full pass: MoveNext returns true, true, true, false. Current reads node one,
                /// node two, then "Surcharge", and still reads "Surcharge" after the false.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            state = 0;
                            this.current = "Surcharge";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq203_seq_
        /// <summary>
        /// Same structure as seq203_seq_. The only difference in behaviour is the third item, the
        /// constant "EducationCess".
        /// </summary>
        private class seq204_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq204_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // The constructor stores the nodes and nothing else, so construction is cheap. The
                // nodes are read only when an enumerator reaches states 1 and 2.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // The new enumerator gets this instance as its closure, which is how it reaches
                // the private node fields.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                /// <summary>
                /// Reference back to the owning sequence. The nodes are fetched through it at each
                /// step instead of being copied when the enumerator is made.
                /// </summary>
                private seq204_seq_ closure;
                private int state = 1;
                public Enumerator(seq204_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// Counts the items delivered so far. After the full pass it reads 3, and the final
                /// call that returns false does not change it.
                /// </summary>
                public int Position
                {
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                public bool MoveNext()
                {
                    // Each call handles one state and returns at once, so every call does the same
                    // small amount of work whichever item comes next.
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Once the constant is out, state 0 sends every later call to default, so
                        // the sequence stops at three items.
                        case 3:
                            state = 0;
                            this.current = "EducationCess";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq204_seq_
        /// <summary>
        /// Three-item sequence built from the two nodes passed in, ending with the constant
        /// "GrossTaxLiability".
        /// </summary>
        private class seq205_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq205_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Both nodes are typed IMFNode but are handed out through the object-typed
                // Current, so callers receive them as plain objects.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The sequence keeps no iteration state of its own, so it can be enumerated any number
            /// of times, each time starting from the first node.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            /// <summary>
            /// Implements IMFEnumerator, which exposes Position alongside Current and MoveNext.
            /// </summary>
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq205_seq_ closure;
                /// <summary>
                /// The values 1, 2 and 3 select the next item, and 0 marks the end. No other value
                /// is ever assigned to this field.
                /// </summary>
                private int state = 1;
                public Enumerator(seq205_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// With nodes A and B, successive calls give A at Position 1, B at 2 and
                /// "GrossTaxLiability" at 3, then return false.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The third item is a string while the first two are IMFNode values, so
                        // the sequence mixes both types behind one Current.
                        case 3:
                            state = 0;
                            this.current = "GrossTaxLiability";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq205_seq_
        /// <summary>
        /// Yields its two nodes in constructor order, then the constant "Credit115JD".
        /// </summary>
        private class seq206_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq206_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// The first node, returned by the first MoveNext of any enumerator over this instance.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The second node, returned by the second MoveNext.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // Passing this as closure ties the enumerator to this instance's nodes, so
                // enumerators from different instances never share items.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq206_seq_ closure;
                /// <summary>
                /// The next item to produce. It advances 1 to 2 to 3 to 0 and never goes back
                /// within the shown MoveNext.
                /// </summary>
                private int state = 1;
                public Enumerator(seq206_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                public bool MoveNext()
                {
                    // A finished enumerator, in state 0, only ever takes the default branch,
                    // however many times it is called.
                    while (true) switch (state)
                    {
                        // The field is read through closure at call time. It is set only in the
                        // constructor, so it is the same node for every enumerator.
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Setting state to 0 before returning is what ends the sequence. Without
                        // it the next call would fall back into a matched case.
                        case 3:
                            state = 0;
                            this.current = "Credit115JD";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq206_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "Section90".
        /// </summary>
        private class seq207_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq207_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Order matters: the first argument becomes the first item yielded and the second
                // argument the second item.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // Each call creates a separate enumerator with pos 0 and state 1, so it never
                // resumes where an earlier loop left off.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                /// <summary>
                /// Set once in the enumerator's constructor and read on each of the first two
                /// MoveNext calls.
                /// </summary>
                private seq207_seq_ closure;
                private int state = 1;
                public Enumerator(seq207_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Produces one item per call from the current state. The three successful calls
                /// raise pos from 0 to 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Last of the three items. Any later call returns false and leaves Current
                        // on this constant.
                        case 3:
                            state = 0;
                            this.current = "Section90";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq207_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "Section91".
        /// </summary>
        private class seq208_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq208_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // No validation is done here, and both nodes are kept exactly as given.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // Gives this instance to the enumerator so it can read the two nodes when states 1
                // and 2 are reached.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq208_seq_ closure;
                /// <summary>
                /// State 1 at creation means the first MoveNext produces the first node without any
                /// setup call.
                /// </summary>
                private int state = 1;
                public Enumerator(seq208_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Trace: state 1 gives node one (pos 1), state 2 gives node two (pos 2), state 3
                /// gives "Section91" (pos 3), and state 0 returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            state = 0;
                            this.current = "Section91";
                            this.pos++;
                            return true;
                        // The end of the sequence is the only path that returns false; the three
                        // numbered states always return true.
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq208_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "NetTaxLiability".
        /// </summary>
        private class seq209_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq209_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Stores the first node, which enumerators will yield at Position 1.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                // Stores the second node, which enumerators will yield at Position 2.
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // A fresh enumerator per call means nested loops over the same instance each see
                // all three items.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq209_seq_ closure;
                /// <summary>
                /// Holds 1, 2, 3 or 0. MoveNext branches on it and every branch except default
                /// updates it.
                /// </summary>
                private int state = 1;
                public Enumerator(seq209_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Current is set before pos is raised and before true is returned, so Current and
                /// Position agree when the caller reads them.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The third step swaps the node reads for a literal. This constant is the
                        // only thing that varies between the sibling sequences.
                        case 3:
                            state = 0;
                            this.current = "NetTaxLiability";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq209_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "IntrstPayUs234A".
        /// </summary>
        private class seq210_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq210_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Keeps references to the caller's nodes, so the nodes yielded are the very
                // objects passed here.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // The returned enumerator begins before the first item, and Current is null until
                // MoveNext is called.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq210_seq_ closure;
                /// <summary>
                /// Advances once per successful MoveNext. Three successful calls move it through 2,
                /// 3 and finally 0.
                /// </summary>
                private int state = 1;
                public Enumerator(seq210_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Exactly three calls return true, whatever the nodes hold, because no step tests
                /// the node values.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // After this step Position reads 3 and Current reads "IntrstPayUs234A".
                        // Both remain so after the end is reached.
                        case 3:
                            state = 0;
                            this.current = "IntrstPayUs234A";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq210_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "IntrstPayUs234B".
        /// </summary>
        private class seq211_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq211_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Assignments only. Passing the same node twice is allowed and simply yields that
                // node as both the first and the second item.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // Enumerating this instance again gives the same three items, because nothing on
                // the instance changes between loops.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq211_seq_ closure;
                /// <summary>
                /// The initial state of 1 selects the first node on the first MoveNext.
                /// </summary>
                private int state = 1;
                public Enumerator(seq211_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Example with the same node N passed twice: N at Position 1, N at Position 2,
                /// "IntrstPayUs234B" at Position 3, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            state = 0;
                            this.current = "IntrstPayUs234B";
                            this.pos++;
                            return true;
                        // Any state outside 1 to 3 lands here and reports the end without side
                        // effects.
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq211_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "IntrstPayUs234C".
        /// </summary>
        private class seq212_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq212_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Only references are stored. The sequence neither copies nor changes the nodes.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // The enumerator holds this instance as closure, so it can reach the private node
                // fields.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                /// <summary>
                /// Raised once in each of the three yielding cases and never in default, so its
                /// highest value is 3.
                /// </summary>
                private int pos = 0;
                private seq212_seq_ closure;
                private int state = 1;
                public Enumerator(seq212_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Each yielding case makes the same three moves: it advances state, sets Current
                /// and raises pos.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The third call; state 0 afterwards keeps a fourth call from producing
                        // anything.
                        case 3:
                            state = 0;
                            this.current = "IntrstPayUs234C";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq212_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "TotTaxPlusIntrstPay".
        /// </summary>
        private class seq213_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq213_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // The first constructor argument is stored for state 1 of every enumerator over
                // this instance.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // Creating the enumerator does no reading; the nodes are fetched lazily during
                // MoveNext.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq213_seq_ closure;
                /// <summary>
                /// Begins at 1, so the first MoveNext goes straight to the first node.
                /// </summary>
                private int state = 1;
                public Enumerator(seq213_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Trace: calls one to three return true with Position 1, 2, 3. Call four finds
                /// state 0 and returns false, and Position stays 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Yields the fixed constant for this sequence and closes the state
                        // machine.
                        case 3:
                            state = 0;
                            this.current = "TotTaxPlusIntrstPay";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq213_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "AdvanceTax".
        /// </summary>
        private class seq214_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq214_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // The nodes are held for the life of this instance and are shared by all of its
                // enumerators.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // Each returned enumerator keeps its own state, pos and current, while the nodes
                // come from the shared closure.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                /// <summary>
                /// The enumerator's only link to the nodes. It is assigned once in the enumerator's
                /// constructor.
                /// </summary>
                private seq214_seq_ closure;
                private int state = 1;
                public Enumerator(seq214_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Produces at most three items. The state value alone, not the node contents,
                /// decides whether a call succeeds.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The constant is yielded last, after both nodes, at Position 3.
                        case 3:
                            state = 0;
                            this.current = "AdvanceTax";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq214_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "TDS".
        /// </summary>
        private class seq215_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq215_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Unchecked assignments: whatever is passed, including null, is what the
                // enumerators will yield.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // Starting a new enumeration never needs Reset, because each call to this method
                // starts from state 1.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq215_seq_ closure;
                /// <summary>
                /// State 1 is the entry point. State 0 is reached only after the third item, or
                /// through Reset.
                /// </summary>
                private int state = 1;
                public Enumerator(seq215_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Each call that returns true raises pos by exactly one, so Position equals the
                /// number of items read so far.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Ends on the constant "TDS". The switch in state 0 then answers false.
                        case 3:
                            state = 0;
                            this.current = "TDS";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq215_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "TCS".
        /// </summary>
        private class seq216_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq216_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // First stored node, yielded when the enumerator is in state 1.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                // Second stored node, yielded when the enumerator is in state 2.
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // Returned through the non-generic IEnumerable interface, so callers receive items
                // as object.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq216_seq_ closure;
                /// <summary>
                /// Marks the next item to produce. It is the only field that MoveNext branches on.
                /// </summary>
                private int state = 1;
                public Enumerator(seq216_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// With a null first node the first call still returns true and Current is null, so
                /// null never stops the sequence early.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // State 3 is the only case that does not read through closure; it yields
                        // the literal.
                        case 3:
                            state = 0;
                            this.current = "TCS";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq216_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "SelfAssessmentTax".
        /// </summary>
        private class seq217_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq217_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Stored as given. Which node comes first in the output depends only on argument
                // order here.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // A new enumerator each time, so Position restarts at 0 for every loop.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq217_seq_ closure;
                /// <summary>
                /// Holds the position in the fixed order node, node, constant, with 0 after the
                /// constant.
                /// </summary>
                private int state = 1;
                public Enumerator(seq217_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// The three yielding cases differ only in what they assign to current, and the
                /// third ends the run by setting state to 0.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Third and last item. Position becomes 3 here.
                        case 3:
                            state = 0;
                            this.current = "SelfAssessmentTax";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq217_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "BalTaxPayable".
        /// </summary>
        private class seq218_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq218_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // The first node is kept for the first item of every enumeration of this instance.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // The enumerator does not copy the nodes but reads them from this instance when
                // they are needed.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq218_seq_ closure;
                /// <summary>
                /// Starts at 1, so no priming call is needed before the first item.
                /// </summary>
                private int state = 1;
                public Enumerator(seq218_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Trace with nodes P and Q: true with P, true with Q, true with "BalTaxPayable",
                /// then false with Current still "BalTaxPayable".
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            state = 0;
                            this.current = "BalTaxPayable";
                            this.pos++;
                            return true;
                        // Once the run is over, repeated calls keep returning false and change
                        // nothing.
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq218_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "RefundDue".
        /// </summary>
        private class seq219_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq219_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // The first node is stored without any check on it.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                // The second node is stored without any check on it.
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // Gives every caller an independent pass over the same three items.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq219_seq_ closure;
                /// <summary>
                /// Advances on each successful call. The value 0 means all three items have been
                /// delivered.
                /// </summary>
                private int state = 1;
                public Enumerator(seq219_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Returns true for the first three calls and false for every call after that.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // Produces "RefundDue" at Position 3 and moves to the finished state.
                        case 3:
                            state = 0;
                            this.current = "RefundDue";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq219_seq_
        /// <summary>
        /// Yields its two nodes, then the constant "RentOfEarlierYrSec25AandAA".
        /// </summary>
        private class seq220_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq220_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // The first argument is yielded first and the second argument second, both exactly
                // as passed.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public IEnumerator GetEnumerator()
            {
                // The enumerator keeps this instance as its closure for the node reads in states 1
                // and 2.
                return new Enumerator(this); // enumerator for pull sequence expression
            }
            private sealed class Enumerator : IMFEnumerator
            {
                // object generated enumerator class for a pull sequence expression
                private object current = null;
                private int pos = 0;
                private seq220_seq_ closure;
                /// <summary>
                /// Begins at the first item. Moving through states 2 and 3 to 0 produces the three
                /// items.
                /// </summary>
                private int state = 1;
                public Enumerator(seq220_seq_ closure)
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
                    get { return this.pos; }
                }
                public Object Current
                {
                    get { return this.current; }
                }
                /// <summary>
                /// Same three-step pattern as its siblings, ending after the constant with state 0.
                /// </summary>
                public bool MoveNext()
                {
                    while (true) switch (state)
                    {
                        case 1:
                            state = 2;
                            this.current = closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        // The longest constant among these sequences, yielded like the others as a
                        // plain string at Position 3.
                        case 3:
                            state = 0;
                            this.current = "RentOfEarlierYrSec25AandAA";
                            this.pos++;
                            return true;
                        default:
                            return false;
                    } // end of while
                }
                public void Dispose()
                {
                    // nothing to do here
                }
            } // end of nested class Enumerator
        } // end of nested class seq220_seq_
        private partial class seq221_seq_ : System.Collections.IEnumerable
        {
            // object representing a pull sequence of 3 expressions
            public seq221_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                // Keeps the first node for later use by this type's enumeration code.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                // Keeps the second node alongside it.
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Private and set only in the constructor, so its value is fixed for the life of the
            /// instance.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Paired with the field above; together they hold everything the constructor received.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
        } // end of nested class seq221_seq_
    } // end of class MappingMapToExcel_file_5
} // end of namespace XmlToDataSet
